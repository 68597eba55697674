/*
 * Builds Oracle SQL text for three kinds of client letters and runs it through members of the base
 * class: a debit-balance letter set, a list of clients opened in a date range, and a
 * dormant-account letter set. Caller filter values become SQL fragments by concatenation. Text
 * values pass through QuoteSqlLiteral and client lists through SqlInList, and the fragments are
 * appended to the WHERE or HAVING part of each statement. The debit method hands three named
 * queries together to ExecuteQueryUsingThread and then returns loDataSet; the other two methods
 * each run one statement through ExecuteDataTable. Every method reports through the ref
 * lcErrorMessage string, which carries the SQL text on request.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so it's becomes it''s; callers still supply the surrounding quotes. A null input stays
        /// null, and string.Format then renders it as nothing between the quotes.
        /// </summary>
        private static string QuoteSqlLiteral(string lcValue)
        {
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns rows for debit-balance letters: active clients whose ledger balance for the year
        /// and date window is positive, or at least nLedgerbal when that is nonzero. The result is
        /// expected to hold TblMain, TblLedger and TblAuthSign, the names given in the query list
        /// below. IsIncludeFinance decides whether TblMain is built here or by
        /// MainReport.ClientFinancialStquery. On failure lcErrorMessage is filled and the exception
        /// is rethrown.
        /// </summary>
        public DataSet GetDataForRptClientHavingDebitFinancialLetter(long lnFirmNumber,
            DateTime vFROMDATE,
            DateTime vTODATE,
            string vBRANCHCODE,
            string vGROUPCODE,
            string vFROMFAMILYCODE,
            string vTOFAMILYCODE,
            string vFROMCLIENTNAME,
            string vTOCLIENTNAME,
            bool vIsALPHA,
            string vFROMCLIENTID,
            string vTOCLIENTID,
            bool vIsCODE,
            string vUDSClients,
            bool vIsNONE,
            string vFinancialyear,
            bool IsIncludeFinance,
            double nLedgerbal,
            int vSORTORDER,
            string vReportOutput,
            bool vIsBranchlogin,
            string vUsername,
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects the AND conditions from the caller's client filters. The main query and the
            // balance query use the same text, so both select the same clients.
            string lcPersonalFilter = string.Empty;
            string lcSortOrder = string.Empty;
            StringBuilder lcQuery = null;
            StringBuilder lcFinanceQuery = null;
            StringBuilder lcQueryAuthorisedSign = null;
            // Holds the optional e-mail condition, which is filled only for Digital output.
            string lcEmailQuery = string.Empty;
            try
            {
                lcQuery = new StringBuilder();

                lcFinanceQuery = new StringBuilder();
                lcQueryAuthorisedSign = new StringBuilder();

                
                // Only 0 sorts by name; 1 and any other value sort by account code.
                // GetDataForRptDormentLetter maps these numbers the other way round.
                switch (vSORTORDER)
                {
                    case 0:
                        lcSortOrder = " Order By cclientname,caccountcode ";
                        break;
                    case 1:
                        lcSortOrder = " Order By caccountcode";
                        break;
                    default:
                        lcSortOrder = " Order By caccountcode ";
                        break;
                }

                // The single & evaluates both tests. The name range is added only when both ends
                // are non-blank and vIsALPHA is set, and it is wrapped in parentheses so it stays
                // one condition. Trimmed names compare as strings, so 'A' to 'M' takes 'Lx' but
                // not 'Ma', since 'M' sorts before any longer name starting with M.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        lcPersonalFilter += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", QuoteSqlLiteral(vFROMCLIENTNAME));
                        lcPersonalFilter += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", QuoteSqlLiteral(vTOCLIENTNAME));
                    }
                }
                // Client code range, applied only when vIsCODE is set. Codes compare as text, so
                // '10' sorts before '9'.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcPersonalFilter += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", QuoteSqlLiteral(vFROMCLIENTID));
                        lcPersonalFilter += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", QuoteSqlLiteral(vTOCLIENTID));
                    }
                }
                // User-chosen client list, applied only when vIsNONE is set. SqlInList's result is
                // placed directly after IN.
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        lcPersonalFilter += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                    }
                }
                // Branch and group filters need no flag: any non-blank value is applied.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcPersonalFilter += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", QuoteSqlLiteral(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcPersonalFilter += string.Format(" And Tblclmast.cgroupcode = '{0}' ", QuoteSqlLiteral(vGROUPCODE));
                }
                // The family code range needs both ends and, unlike the name and code ranges, no
                // flag.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcPersonalFilter += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", QuoteSqlLiteral(vFROMFAMILYCODE));
                    lcPersonalFilter += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", QuoteSqlLiteral(vTOFAMILYCODE));
                }
                // Limits clients to branches the operator may see. These are the branches listed
                // for the operator, firm and year in tblInternetUser, plus sub-branches in
                // tbliesubbranch marked Callowdplogin 'Y'. The subquery's opening parenthesis is
                // in this string and its closing one in the next, so the two appends must stay
                // together.
                if (vIsBranchlogin)
                {
                    lcPersonalFilter += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSqlLiteral(vFinancialyear), lnFirmNumber, QuoteSqlLiteral(vUsername));
                    lcPersonalFilter += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, QuoteSqlLiteral(vUsername));
                }

                // Exact, case-sensitive comparison; any other value, including null, adds no
                // e-mail condition.
                if (vReportOutput == "Digital")
                {
                    // Keeps only clients with a details row whose e-mail is not null and longer
                    // than one character.
                    lcEmailQuery += string.Format(" and (exists (select 'x' from tblcldetails where tblclmast.nfirmnumber=tblcldetails.nfirmnumber and tblclmast.cclientboid=tblcldetails.cclientboid and tblcldetails.cemailaddress is not null and length(nvl(tblcldetails.cemailaddress,' '))>1) ) ");
                }

                #region Without Financial Details
                // Without finance, TblMain is a grouped ledger query with address and holder
                // columns, built right here.
                if (!IsIncludeFinance)
                {
                    // dpcdsl.fnchkvalue is called per group with the firm and the account code.
                    // Both are GROUP BY columns, so the call is allowed beside the aggregates.
                    lcQuery.AppendLine(" select tblledger.caccountcode, dpcdsl.fnchkvalue('Clmast', tblledger.nfirmnumber, tblledger.caccountcode) cclientname, ");
                    lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    // cclientcityPin joins the city and the pin. City 'pune' gives 'Pune, Pin : '
                    // followed by the pin; a blank city gives only 'Pin : ' and the pin.
                    lcQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress, tblclbackoffdetails.cemailaddressbcc ,tblclbackoffdetails.cemailaddresscc,  ");
                    lcQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblcldetails.citpannumber,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                    // The balance is total debits minus total credits over the selected ledger
                    // rows: debits of 5000 and credits of 3200 give 1800.
                    lcQuery.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal, ");
                    // First- and second-holder names are built from five optional parts joined by
                    // spaces. Only each part and the whole are trimmed, so a missing inner part
                    // leaves a double space: title 'Mr', first 'A' and last 'B' with no middle
                    // name give 'Mr A  B'.
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cshtitle, '')) || ' ' || ");
                    lcQuery.AppendLine("     trim(nvl(tblcuststholder.cshfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cshmiddlename, '')) || ' ' || ");
                    lcQuery.AppendLine("       trim(nvl(tblcuststholder.cshlastname, ''))) as cClientShName, ");
                    lcQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||trim(nvl(tblcuststholder.cthtitle, '')) || ' ' || ");
                    lcQuery.AppendLine("     trim(nvl(tblcuststholder.cthfirstname, '')) || ' ' ||trim(nvl(tblcuststholder.cthmiddlename, '')) || ' ' || ");
                    lcQuery.AppendLine("       trim(nvl(tblcuststholder.cthlastname, ''))) as cClientThName ");
                    // Comma joins. The WHERE clause below links every table, and only
                    // tblcuststholder is outer-joined.
                    lcQuery.AppendLine(" from tblledger, tblcldetails, tblclmast,tblbrmast,tblclbackoffdetails,tblcuststholder ");
                    lcQuery.AppendFormat(" where ");
                    // Ledger window: rows dated within the range that are not entry code 1, plus
                    // every entry code 1 row of the year whatever its date. With 01/04 to 30/06, a
                    // code 1 row of the year counts even if dated outside the range, while a code
                    // 2 row dated 15/07 is left out.
                    lcQuery.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), QuoteSqlLiteral(vFinancialyear));
                    lcQuery.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", QuoteSqlLiteral(vFinancialyear));
                    lcQuery.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    lcQuery.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    lcQuery.AppendLine(" and tblledger.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                    lcQuery.AppendLine(" and tblledger.caccountcode = tblclbackoffdetails.cclientboid ");
                    lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    lcQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    // The (+) marks make tblcuststholder optional, so clients without a holder row
                    // still appear, with blank holder names.
                    lcQuery.AppendLine(" and tblledger.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    lcQuery.AppendLine(" and tblledger.caccountcode = tblcuststholder.cclientboid(+) ");
                    lcQuery.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", QuoteSqlLiteral(vFinancialyear));
                    lcQuery.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    // Only clients with status 'A' are taken.
                    lcQuery.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    // Extra conditions go after the fixed joins and before GROUP BY, so they
                    // filter ledger rows before summing.
                    if (!string.IsNullOrWhiteSpace(lcEmailQuery))
                    {
                        lcQuery.AppendFormat(" {0} ", lcEmailQuery);
                    }
                    if (!string.IsNullOrWhiteSpace(lcPersonalFilter))
                    {
                        lcQuery.AppendFormat(" {0} ", lcPersonalFilter);
                    }
                    // Every non-aggregated column in the select list must appear here. A column
                    // added above must also be added to this list, or Oracle rejects the
                    // statement.
                    lcQuery.AppendLine("  group by caccountcode, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    lcQuery.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    lcQuery.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode,tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress, tblclbackoffdetails.cemailaddressbcc,tblclbackoffdetails.cemailaddresscc ,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                    lcQuery.AppendLine(" tblcuststholder.cshsuffix,tblcuststholder.cshtitle,tblcuststholder.cshfirstname,tblcuststholder.cshmiddlename,tblcuststholder.cshlastname, ");
                    lcQuery.AppendLine(" tblcuststholder.cthsuffix,tblcuststholder.cthtitle,tblcuststholder.cthfirstname,tblcuststholder.cthmiddlename,tblcuststholder.cthlastname ");
                    // A nonzero nLedgerbal sets a minimum balance, so 2000 drops the 1800 example,
                    // while 0 falls back to any positive balance. A negative value would admit
                    // balances down to that value.
                    if (nLedgerbal != 0)
                    {
                        lcQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        lcQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                    // The ORDER BY text from the switch ends TblMain.
                    lcQuery.AppendFormat(lcSortOrder);
                    // No balance query is needed in this branch, so a one-row placeholder from
                    // dual, with a blank code and a zero balance, fills the second entry of the
                    // query list.
                    lcFinanceQuery.AppendFormat("select ' ' as caccountcode,  0 as nledbal  from dual ");
                }
                #endregion

                #region Financial Details
                else
                {
                    // With finance, MainReport builds TblMain into lcQuery from the same filters,
                    // dates, year, sort and balance limit, and lcFinanceQuery supplies per-account
                    // balances for the same clients.
                    MainReport ObjMainReport = new MainReport();

                    // lcQuery is passed as the StringBuilder to be filled, and lnFirmNumber is
                    // cast to int for this call.
                    ObjMainReport.ClientFinancialStquery(lcQuery, lcEmailQuery, lcPersonalFilter, " ", vFROMDATE.ToString("dd/MM/yyyy"), vTODATE.ToString("dd/MM/yyyy"), vFinancialyear, (int)lnFirmNumber, vSORTORDER, false, nLedgerbal, "DebitFinancialSTNew", vUsername);

                    // Uses the same ledger window, status, e-mail and personal filters, and HAVING
                    // rule as the non-finance query. It groups by account only and joins no branch
                    // or holder tables, so it returns one code and balance per qualifying client.
                    lcFinanceQuery.AppendLine(" select tblledger.caccountcode, ");
                    lcFinanceQuery.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal ");
                    lcFinanceQuery.AppendLine(" from tblledger, tblcldetails, tblclmast  ");
                    lcFinanceQuery.AppendFormat(" where ");
                    lcFinanceQuery.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcFinanceQuery.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), QuoteSqlLiteral(vFinancialyear));
                    lcFinanceQuery.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", QuoteSqlLiteral(vFinancialyear));
                    lcFinanceQuery.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    lcFinanceQuery.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    lcFinanceQuery.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcFinanceQuery.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    lcFinanceQuery.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", QuoteSqlLiteral(vFinancialyear));
                    lcFinanceQuery.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    lcFinanceQuery.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    if (!string.IsNullOrWhiteSpace(lcEmailQuery))
                    {
                        lcFinanceQuery.AppendFormat(" {0} ", lcEmailQuery);
                    }
                    if (!string.IsNullOrWhiteSpace(lcPersonalFilter))
                    {
                        lcFinanceQuery.AppendFormat(" {0} ", lcPersonalFilter);
                    }
                    lcFinanceQuery.AppendLine("  group by caccountcode ");
                    // Same balance threshold as the other branch, so both queries keep the same
                    // accounts.
                    if (nLedgerbal != 0)
                    {
                        lcFinanceQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        lcFinanceQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                }
                #endregion

                // TblAuthSign pairs the firm's signatories with the print-signature setting of
                // report code 19 in tblreport. It is built the same way in both branches.
                lcQueryAuthorisedSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcQueryAuthorisedSign.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcQueryAuthorisedSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcQueryAuthorisedSign.AppendFormat(" and tblreport.nreportcode=19 ");
                
                // Each entry pairs SQL text with the table name it is loaded under, in the order
                // main, ledger, signatory.
                List<lcQueryList> queries = new List<lcQueryList>();
                lcQueryList lq1 = new lcQueryList(), lq2 = new lcQueryList(), lq3 = new lcQueryList();
                
                lq1.lcQuery = lcQuery.ToString();
                lq1.lcTableName = "TblMain";
                lq2.lcQuery = lcFinanceQuery.ToString();
                lq2.lcTableName = "TblLedger";
                lq3.lcQuery = lcQueryAuthorisedSign.ToString();
                lq3.lcTableName = "TblAuthSign";
                queries.Add(lq1);
                queries.Add(lq2);
                queries.Add(lq3);
                // Runs the three queries; the method then returns the class's loDataSet.
                ExecuteQueryUsingThread(queries);
                
                // On success the message starts with 'OK' followed by both query texts, whatever
                // lbReturnError is.
                lcErrorMessage = "OK   " + System.Environment.NewLine + "Query : " + lcQuery.ToString() + System.Environment.NewLine + lcFinanceQuery.ToString();

                return loDataSet;
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not the exception message. The query texts are
                // added only when lbReturnError is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQuery.ToString() + System.Environment.NewLine + lcFinanceQuery.ToString();
                }
                // Unlike the other two methods, this one passes failures to the caller as the
                // rethrown exception rather than as a null result.
                throw;
            }
        }

        /// <summary>
        /// Lists active clients whose account opening date falls within the range, one row each
        /// through DISTINCT, with the status description from tbldpstatus and the opening and
        /// closing dates, ordered by client code. On failure it returns null, with the stack trace
        /// and SQL in lcErrorMessage.
        /// </summary>
        public DataTable GetClientListForDormentLetter(long vFirmnumber,DateTime vFROMDATE, DateTime vTODATE, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcquery = null;
            try
            {
                lcquery = new StringBuilder();
                lcquery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                lcquery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                lcquery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                lcquery.AppendLine(" where tblclmast.cclientstatus='A' ");
                lcquery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                lcquery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcquery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                // The outer join keeps a client even when its status has no tbldpstatus row; the
                // description is then null.
                lcquery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lcquery.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcquery.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcquery.AppendFormat(" and tblclmast.nfirmnumber =tblcldetails.nfirmnumber ");
                lcquery.AppendFormat(" and tblclmast.cClientBoId =tblcldetails.cClientBoId ");
                // Same branch restriction as in the debit query; the two strings open and close
                // one subquery.
                if (vIsBranchlogin)
                {
                    lcquery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSqlLiteral(vFinancialyear), vFirmnumber, QuoteSqlLiteral(vUsername));
                    lcquery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, QuoteSqlLiteral(vUsername));
                }
                lcquery.AppendLine(" order by tblclmast.cclientboid");

                // The SQL is appended to 'OK' only when lbReturnError is set, with no separator.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcquery.ToString();
                }

                // lcErrorMessage is set before the query runs, so if ExecuteDataTable throws, the
                // catch overwrites it.
                return ExecuteDataTable(lcquery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcquery.ToString();
                return null;
            }
        }
        
        /// <summary>
        /// Returns active clients, opened within the date range, whose latest transaction in
        /// tbltrnhistorynew is older than the firm's ndormantdays from tblparameter. The history
        /// table is inner-joined, so clients with no rows in it are not returned. On failure it
        /// returns null, with the stack trace and SQL in lcErrorMessage.
        /// </summary>
        public DataTable GetDataForRptDormentLetter(long lnFirmNumber,
            DateTime vFROMDATE,
            DateTime vTODATE,
            string vFROMCLIENTNAME,
            string vTOCLIENTNAME,
            bool vIsALPHA,
            string vFROMCLIENTID,
            string vTOCLIENTID,
            bool vIsCODE,
            string vUDSClients,
            bool vIsNONE,
            int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = null;
            string lcPersonalFilter = string.Empty;
            string lcSortOrder = string.Empty;
            // Created before the try block so the catch can always read it.
            lcQuery = new StringBuilder();
            try
            {
                
                // Same name, code and list filters as the debit query, but with no branch, group,
                // family or branch-login filters.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA)
                    {
                        lcPersonalFilter += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", QuoteSqlLiteral(vFROMCLIENTNAME));
                        lcPersonalFilter += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", QuoteSqlLiteral(vTOCLIENTNAME));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE)
                    {
                        lcPersonalFilter += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", QuoteSqlLiteral(vFROMCLIENTID));
                        lcPersonalFilter += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", QuoteSqlLiteral(vTOCLIENTID));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE)
                    {
                        lcPersonalFilter += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients));
                    }
                }
                // Here 0 sorts by client code, and any other value sorts by name and then code.
                if (vSORTORDER == 0)
                {
                    lcSortOrder = " order by tblclmast.cclientboid";
                }
                else
                {
                    lcSortOrder = " order by tblclmast.cclientname,tblclmast.cclientboid";
                }

                // ndate is whole days since the last transaction, rounded down: a last transaction
                // 200.4 days ago gives 200.
                lcQuery.AppendLine("select floor(sysdate - max(dtransactiondate)) as ndate, tblclmast.cclientboid, tblclmast.cclientname,  ");
                lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                lcQuery.AppendLine("max(dtransactiondate) as dtrandate, tblparameter.ndormantdays ");
                lcQuery.AppendLine("from tbltrnhistorynew, tblclmast, tblcldetails, tblparameter, tblcompany,tblbrmast ");
                // tblparameter reaches the firm through tblcompany and supplies ndormantdays.
                // ndormantdays is a GROUP BY column so that HAVING can compare against it.
                lcQuery.AppendLine("where tbltrnhistorynew.nfirmnumber = tblcompany.nfirmnumber ");
                lcQuery.AppendLine("and tblcompany.nfirmnumber = tblparameter.nfirmnumber ");
                lcQuery.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcQuery.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcQuery.AppendFormat("and  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // The date range here selects clients by account opening date, not by transaction
                // date.
                lcQuery.AppendFormat("and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                lcQuery.AppendLine("and tblclmast.cclientstatus = 'A' ");
                lcQuery.AppendLine("group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, ");
                lcQuery.AppendLine("         tblcldetails.cclientaddress3, tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry, ");
                lcQuery.AppendLine("         tblcldetails.cclientpincode, tblcldetails.cclienttelephoneno, tblparameter.ndormantdays,tblclmast.cbranchcode,tblbrmast.cbranchname, tblcldetails.cclientfaxno,tblcldetails.cemailaddress ");
                // Dormancy test: with ndormantdays at 180, a client whose last transaction was
                // 200.4 days ago qualifies, and one at 150 days does not.
                lcQuery.AppendLine("having sysdate - max(dtransactiondate) > tblparameter.ndormantdays ");
                // The personal filter is appended after HAVING, so its AND conditions become part
                // of the HAVING clause. They are valid there because client name and client code
                // are both grouping columns.
                if (!string.IsNullOrWhiteSpace(lcPersonalFilter))
                {
                    lcQuery.AppendLine(lcPersonalFilter);
                }
                lcQuery.AppendLine(lcSortOrder);
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcQuery.ToString();
                }
                // If the query throws, the catch returns null.
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcQuery.ToString();
                return null;
            }
        }

    }
}

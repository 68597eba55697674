/*
 * Builds Oracle SQL text for client letter reports and runs it through the connection helpers this
 * class inherits. Two methods each return one DataTable of client master rows joined to their
 * detail rows, with the status description outer-joined, filtered by firm and, in one of them, by
 * account opening date. The third method builds a main query and, when finance is included, a
 * per-account ledger balance query. It sends them as named table requests to
 * ExecuteQueryUsingThread and returns loDataSet. Each method reports its outcome through the ref
 * lcErrorMessage string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// Queries related with Letters
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {
        #region Letters
        /// <summary>
        /// Returns the clients of one firm whose account opening date lies between vFROMDATE and
        /// vTODATE, both ends inclusive, ordered by BO id. On success lcErrorMessage is "OK", or
        /// "OK" followed by the SQL when lbReturnError is true.
        /// </summary>
        public DataTable GetClientListForNoticeForCLoseLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared before the try so the catch block can append the SQL text built so far to
            // the error message.
            StringBuilder v_sql = null;
            try
            {
                v_sql = new StringBuilder();
                v_sql.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                v_sql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                v_sql.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                v_sql.AppendLine(" where ");
                // AppendFormat writes no line break, so each fragment starts with a space to keep
                // the SQL tokens apart.
                v_sql.AppendFormat("  tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // The .NET format dd/MM/yyyy and the Oracle mask dd/mm/yyyy must stay matched, or
                // to_date will misread day and month. to_date with no time part yields midnight.
                v_sql.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                v_sql.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                v_sql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The Oracle (+) marks an outer join, so a client whose status code has no
                // tbldpstatus row still appears, with a null description.
                v_sql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                v_sql.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                v_sql.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                // The message equals exactly "OK" only when lbReturnError is false.
                if (lbReturnError) { lcErrorMessage = "OK" + v_sql.ToString(); }
                return ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                // On any exception this method returns null instead of throwing, and the message
                // holds the stack trace and the SQL whatever lbReturnError is.
                lcErrorMessage = ex.StackTrace.ToString() + " " + v_sql.ToString();
                return null;
            }
        }
        /// <summary>
        /// Same columns and joins as the method above, but without the opening-date filter, so
        /// every client of the firm that has a details row is listed.
        /// </summary>
        public DataTable GetClientListforClientHavingDebitFinancialLetter(long vFirmnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder v_sql = null;
            try
            {
                v_sql = new StringBuilder();
                v_sql.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                v_sql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                v_sql.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                // AppendFormat with no arguments and no braces writes the text unchanged.
                v_sql.AppendFormat(" where ");
                v_sql.AppendLine(" tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                v_sql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                v_sql.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                v_sql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                v_sql.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                if (lbReturnError) { lcErrorMessage = "OK" + v_sql.ToString(); }
                return ExecuteDataTable(v_sql.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + " " + v_sql.ToString();
                return null;
            }
        }
        /// <summary>
        /// Builds the data for the debit letter. The selection filters combine with AND: a name
        /// range when vIsALPHA is set, a BO id range when vIsCODE is set, and an explicit client
        /// list when vIsNONE is set. Unlike the two methods above, a failure fills lcErrorMessage
        /// and then rethrows.
        /// </summary>
        public DataSet GetDataForRptClientHavingDebitFinancialLetter(long lnFirmNumber, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME, string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE, string vUDSClients, bool vIsNONE, string vFinancialyear, bool IsIncludeFinance, double nLedgerbal, int vSORTORDER, ref string lcErrorMessage, bool lbReturnError = false)
        {
            String lcCondition = String.Empty;
            String lcOrderBy = String.Empty;
            StringBuilder v_sql = null;
            StringBuilder lcLedgerQuery = null;
            try
            {
                v_sql = new StringBuilder();
                DataSet ldtResult = new DataSet();
                lcLedgerQuery = new StringBuilder();

                // Sort order 0 orders by name then account code, and 1 or any other value orders
                // by account code. lcOrderBy is appended only in the non-finance query. The
                // finance path passes vSORTORDER on instead.
                switch (vSORTORDER)
                {
                    case 0:
                        lcOrderBy = " Order By cclientname,caccountcode ";
                        break;
                    case 1:
                        lcOrderBy = " Order By caccountcode";
                        break;
                    default:
                        lcOrderBy = " Order By caccountcode ";
                        break;
                }

                // A range filter needs both bounds to be non-blank. If one is blank, that filter
                // is dropped without notice.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) & !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        // Names are compared as trimmed strings, so the range is lexical. With
                        // bounds 'A' and 'C', the name 'Cat' sorts above 'C' and is left out.
                        lcCondition = lcCondition + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(vFROMCLIENTNAME));
                        lcCondition = lcCondition + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(vTOCLIENTNAME));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) & !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    if (vIsCODE == true)
                    {
                        // BO ids are also compared as strings, inclusive at both ends, so ids of
                        // unequal length sort lexically, not numerically.
                        lcCondition = lcCondition + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(vFROMCLIENTID));
                        lcCondition = lcCondition + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(vTOCLIENTID));

                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    if (vIsNONE == true)
                    {
                        // The text SqlInList returns is placed straight after "in" with no added
                        // parentheses.
                        lcCondition = lcCondition + string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(vUDSClients.ToString()));

                    }
                }

                // Without finance, one grouped query returns a row per client account with its
                // address, branch and net ledger balance.
                if (IsIncludeFinance == false)
                {
                    v_sql.AppendLine(" select tblledger.caccountcode, dpcdsl.fnchkvalue('Clmast', tblledger.nfirmnumber, tblledger.caccountcode) cclientname, ");
                    v_sql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    // nvl(x,'') is still null in Oracle, so decode drops the city part when the
                    // city is missing. City 'MUMBAI' with pin '400001' gives 'Mumbai, Pin :
                    // 400001'. With no city the result is 'Pin : 400001'.
                    v_sql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    v_sql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    v_sql.AppendLine("tblcldetails.cclientcountry,tblcldetails.citpannumber,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                    v_sql.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal ");

                    v_sql.AppendLine(" from tblledger, tblcldetails, tblclmast,tblbrmast ");
                    v_sql.AppendFormat(" where ");
                    // Keeps rows dated inside the window whose entry code is not 1, plus every
                    // entry-code-1 row of the financial year whatever its date. The outer
                    // parentheses keep the OR from escaping the AND conditions that follow.
                    v_sql.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    v_sql.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), SqlText(vFinancialyear));
                    v_sql.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", SqlText(vFinancialyear));
                    v_sql.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    v_sql.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    v_sql.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    v_sql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    v_sql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    v_sql.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    v_sql.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    // Only clients with status 'A' are included.
                    v_sql.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        v_sql.AppendFormat(" {0} ", lcCondition);
                    }
                    // Every non-aggregated selected column must appear here. cclientname is
                    // computed from nfirmnumber and caccountcode, and both are grouped. A column
                    // added to the select list must be added here too, or Oracle rejects the
                    // query.
                    v_sql.AppendLine("  group by caccountcode, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    v_sql.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    v_sql.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode,tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                    // A non-zero nLedgerbal keeps balances at or above it: with 500, a balance of
                    // 500 stays and 499.99 is dropped. A zero value keeps only strictly positive
                    // balances, so a balance of exactly 0 is dropped.
                    if (nLedgerbal != 0)
                    {
                        v_sql.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        v_sql.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                    v_sql.AppendFormat(lcOrderBy);

                }
                // v_sql is still empty at this point, so the TblMain query is whatever
                // ClientFinancialStquery writes into it from these arguments.
                if (IsIncludeFinance == true)
                {
                    MainReport lrqy = new MainReport();
                    lrqy.ClientFinancialStquery(v_sql, "", lcCondition, " ", vFROMDATE.ToString("dd/MM/yyyy"),
                        vTODATE.ToString("dd/MM/yyyy"), vFinancialyear, (int)lnFirmNumber, vSORTORDER, false, nLedgerbal, "DebitFinancialSTNew");
                    // A companion query returns only each account's net balance. It uses the same
                    // date window, status, selection condition and balance threshold as the
                    // non-finance path, with no branch join and no ordering.
                    lcLedgerQuery.AppendLine(" select tblledger.caccountcode, ");
                    lcLedgerQuery.AppendLine(" (sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal ");
                    lcLedgerQuery.AppendLine(" from tblledger, tblcldetails, tblclmast  ");
                    lcLedgerQuery.AppendFormat(" where ");
                    lcLedgerQuery.AppendFormat(" ((dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    lcLedgerQuery.AppendFormat(" and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') and nentrycode <> 1 and tblledger.cfinancialyear = '{1}') or ", vTODATE.ToString("dd/MM/yyyy"), SqlText(vFinancialyear));
                    lcLedgerQuery.AppendFormat("(nentrycode = 1 and tblledger.cfinancialyear = '{0}')) ", SqlText(vFinancialyear));
                    lcLedgerQuery.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    lcLedgerQuery.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    lcLedgerQuery.AppendLine(" and tblledger.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcLedgerQuery.AppendLine(" and tblledger.caccountcode = tblcldetails.cclientboid ");
                    lcLedgerQuery.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", SqlText(vFinancialyear));
                    lcLedgerQuery.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    lcLedgerQuery.AppendFormat(" and tblclmast.cclientstatus = 'A' ");
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcLedgerQuery.AppendFormat(" {0} ", lcCondition);
                    }
                    lcLedgerQuery.AppendLine("  group by caccountcode ");
                    if (nLedgerbal != 0)
                    {
                        lcLedgerQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >= {0} ", nLedgerbal);
                    }
                    else
                    {
                        lcLedgerQuery.AppendFormat(" having sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt) >0 ");
                    }
                }
                // TblMain is always requested. TblLedger is added only on the finance path,
                // because lcLedgerQuery stays empty otherwise.
                List<lcQueryList> ListOfQuery = new List<lcQueryList>();
                lcQueryList ltMains = new lcQueryList();
                lcQueryList ltLedgers = new lcQueryList();
                ltMains.lcQuery = v_sql.ToString();
                ltMains.lcTableName = "TblMain";
                ltLedgers.lcQuery = lcLedgerQuery.ToString();
                ltLedgers.lcTableName = "TblLedger";

                ListOfQuery.Add(ltMains);
                if (IsIncludeFinance == true)
                {
                    ListOfQuery.Add(ltLedgers);
                }
                // The method returns loDataSet after this call, not a value returned by the call,
                // so the queries must have finished by the time it returns.
                ExecuteQueryUsingThread(ListOfQuery);
                // Unlike the other methods, the success message always carries the query text,
                // whatever lbReturnError is.
                lcErrorMessage = "OK   " + Environment.NewLine + "Query : " + v_sql.ToString() + Environment.NewLine + lcLedgerQuery.ToString();
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // The SQL is added to the error message only when lbReturnError is true.
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + v_sql.ToString() + Environment.NewLine + lcLedgerQuery.ToString(); }
                // A bare throw keeps the original stack trace, so callers get the exception and
                // not a null result.
                throw;
            }
        }
        #endregion

    }
}

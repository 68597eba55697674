using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Text;
using System.Collections.Generic;
using System.Threading;


namespace TelraVio
{
    #region CDSL
    public partial class MISReports:ValidateConnection
    {
        #region GetDataForSummaryMakercheckerZoom
        /// <summary>
        /// To Get Report For Maker Checker
        /// </summary>
        public DataTable GetDataForSummaryMakercheckerZoom(long vFirmnumber
                                                   , DateTime vFromdate
                                                   ,DateTime vTodate
                                                   ,long vFiletype
                                                   ,DateTime vClosingdate
                                                   ,int vExchangeId
                                                   ,ref string lcErrorMessage
                                                   , bool lbReturnError = false)
        {
            StringBuilder loStringBuilder = null;
            string lcSortField = string.Empty, lcSortOrder = string.Empty;
            
            try
            {    
                loStringBuilder = new StringBuilder();

                #region Delivery
                // Only file types 4, 5, 3 and 10 build a query. Each branch returns the same
                // column names and order, so callers can bind any of them to one layout.
                if (vFiletype == 4)
                {

                    loStringBuilder.AppendLine("  Select TBLINTERDEPOSITORY.DDATEOFISSUE As DDATEOFISSUE,TBLINTERDEPOSITORY.cslipno||TBLINTERDEPOSITORY.NSERIALNO As cSERIALNO,  ");  
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.CCLIENTBOID As CCLIENTBOID, TBLCLMAST.CCLIENTNAME As CCLIENTNAME,                         ");
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.CISINCODE As CISINCODE, TBLISIN.CISINSHORTNAME As CISINSHORTNAME,                        ");
                    // Exchange id 11 is shown as ZALVITRO, 12 as NSE, and any other value as OTHER.
                    loStringBuilder.AppendLine("         DECODE(TBLINTERDEPOSITORY.NEXCHANGEID, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') As cEXCHANGEID,                          ");
                    loStringBuilder.AppendLine("         TBLMARKETTYPE.CMARKETTYPEDESC As CMARKETTYPEDESC, TBLINTERDEPOSITORY.CSETTLEMENTTYPE As CSETTLEMENTTYPE,                 ");
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.CCOUNTERBOID As CCOUNTERBOID, TBLINTERDEPOSITORY.CCOUNTERDPID As CCOUNTERDPID,            ");
                    loStringBuilder.AppendLine("        NVL(TBLINTERDEPOSITORY.NQUANTITY, 0) As NQUANTITY,  ");
                    loStringBuilder.AppendLine("        NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) As NCLOSINGRATE,  ");
                    // Value is quantity times closing rate, e.g. 150 shares at 42.50 gives
                    // 6375.00; a missing rate or quantity becomes 0 through NVL, so the value is 0
                    // rather than null.
                    loStringBuilder.AppendLine("        (NVL(TBLINTERDEPOSITORY.NQUANTITY, 0) * NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0)) As namt,          ");
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.CMAKER As CMAKER, TBLINTERDEPOSITORY.CCHECKER As CCHECKER,                            ");
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.CRECHECKER As CRECHECKER, TBLINTERDEPOSITORY.CREVERIFY As CREVERIFY,                ");
                    // nqtysum and nvalsum repeat the per-row quantity and value under separate
                    // names for the caller to total.
                    loStringBuilder.AppendLine("         TBLINTERDEPOSITORY.NENTRYMETHOD As NENTRYMETHOD, NVL(TBLINTERDEPOSITORY.NQUANTITY, 0) As nqtysum,             ");
                    loStringBuilder.AppendLine("         NVL(TBLINTERDEPOSITORY.NQUANTITY, 0) * NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) As nvalsum,                  ");
                    // Always a single blank, kept so every branch returns a cEArlyPay column.
                    loStringBuilder.AppendLine("         ' ' As cEArlyPay                                                                                         ");
                    loStringBuilder.AppendLine("    From TBLINTERDEPOSITORY, TBLCLMAST, TBLISIN, TBLMARKETTYPE, TBLMARKETHISTORY                                    ");
                    loStringBuilder.AppendFormat("   Where TBLINTERDEPOSITORY.NFIRMNUMBER = {0} ", vFirmnumber);
                    // Dates are formatted as dd/MM/yyyy to match the TO_DATE mask; both the from
                    // and to bounds are inclusive.
                    loStringBuilder.AppendFormat("       And TBLINTERDEPOSITORY.DDATEOFISSUE >= TO_DATE('{0}','DD/MM/YYYY')    ", vFromdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("       And TBLINTERDEPOSITORY.DDATEOFISSUE <= TO_DATE('{0}','DD/MM/YYYY')   ", vTodate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.CCLIENTBOID = TBLCLMAST.CCLIENTBOID                                                 ");
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER                                                 ");
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.CISINCODE = TBLISIN.CISINCODE                                                       ");
                    // Market type is outer-joined on exchange, file type and market code, so an
                    // instruction with no matching market type keeps its row with a null
                    // description.
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.NEXCHANGEID = TBLMARKETTYPE.NEXCHANGECODE(+)                                        ");
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.NFILETYPE = TBLMARKETTYPE.NFILETYPE(+)                                              ");
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.CMARKETTYPE = TBLMARKETTYPE.CMARKETCODE(+)                                          ");
                    loStringBuilder.AppendLine("         And TBLINTERDEPOSITORY.CISINCODE = TBLMARKETHISTORY.CISINCODE(+)                                           ");
                    // The closing-rate filters carry (+) so they stay part of the outer join;
                    // without it, instructions with no rate for this date and exchange would drop
                    // out of the report instead of showing a zero rate.
                    loStringBuilder.AppendFormat("       And TBLMARKETHISTORY.DMARKETRATEASON(+) = TO_DATE('{0}','dd/mm/yyyy')  ", vClosingdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("       And TBLMARKETHISTORY.NEXCHANGEID(+) = {0} ", vExchangeId);
                    // Sorts by issue date and then by slip number joined with serial number, which
                    // are the first two selected columns.
                    loStringBuilder.AppendLine("   Order By 1, 2 ");
                }
                #endregion Delivery

                #region OffMarket
                if (vFiletype == 5)
                {
                    loStringBuilder.AppendLine(" Select TBLOFFMARKET.DDATEOFISSUE As DDATEOFISSUE, TBLOFFMARKET.cslipno||TBLOFFMARKET.NSERIALNO As cSERIALNO,   ");
                    loStringBuilder.AppendLine("        TBLOFFMARKET.CCLIENTBOID As CCLIENTBOID, TBLCLMAST.CCLIENTNAME As CCLIENTNAME,                          ");
                    loStringBuilder.AppendLine("        TBLOFFMARKET.CISINCODE As CISINCODE, TBLISIN.CISINSHORTNAME As CISINSHORTNAME,                          ");
                    loStringBuilder.AppendLine("        DECODE(TBLOFFMARKET.NEXCHANGEID, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') As cEXCHANGEID,                         ");
                    loStringBuilder.AppendLine("        TBLMARKETTYPE.CMARKETTYPEDESC As CMARKETTYPEDESC, TBLOFFMARKET.CSETTLEMENTTYPE As CSETTLEMENTTYPE,      ");
                    // Off-market instructions have no counterparty DP id here, so a blank is
                    // returned to keep the column set identical to the other branches.
                    loStringBuilder.AppendLine("        TBLOFFMARKET.CCOUNTERCDSLBOID As CCOUNTERBOID, ' ' As CCOUNTERDPID,                                     ");
                    loStringBuilder.AppendLine("         NVL(TBLOFFMARKET.NQUANTITY, 0)  As NQUANTITY,                                                          ");
                    loStringBuilder.AppendLine("         NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0)  As NCLOSINGRATE,                                                ");
                    loStringBuilder.AppendLine("       (NVL(TBLOFFMARKET.NQUANTITY, 0) * NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0)) As namt,                       ");
                    loStringBuilder.AppendLine("        TBLOFFMARKET.CMAKER As CMAKER, TBLOFFMARKET.CCHECKER As CCHECKER,                                       ");
                    loStringBuilder.AppendLine("        TBLOFFMARKET.CRECHECKER As CRECHECKER, TBLOFFMARKET.CREVERIFY As CREVERIFY,                             ");
                    loStringBuilder.AppendLine("        TBLOFFMARKET.NENTRYMETHOD As NENTRYMETHOD, NVL(TBLOFFMARKET.NQUANTITY, 0) As  nqtysum ,                 ");
                    loStringBuilder.AppendLine("        NVL(TBLOFFMARKET.NQUANTITY, 0) * NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) As nvalsum, ' ' As cEArlyPay     ");
                    loStringBuilder.AppendLine("   From TBLOFFMARKET, TBLCLMAST, TBLISIN, TBLMARKETTYPE, TBLMARKETHISTORY                                       ");
                    loStringBuilder.AppendFormat("  Where TBLOFFMARKET.NFIRMNUMBER =  {0} ", vFirmnumber);
                    loStringBuilder.AppendFormat("      And TBLOFFMARKET.DDATEOFISSUE >= TO_DATE('{0}','DD/MM/YYYY')    ", vFromdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("      And TBLOFFMARKET.DDATEOFISSUE <= TO_DATE('{0}','DD/MM/YYYY')   ", vTodate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.CCLIENTBOID = TBLCLMAST.CCLIENTBOID                                                    ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER                                                    ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.CISINCODE = TBLISIN.CISINCODE                                                          ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.NEXCHANGEID = TBLMARKETTYPE.NEXCHANGECODE(+)                                           ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.NFILETYPE = TBLMARKETTYPE.NFILETYPE(+)                                                 ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.CMARKETTYPE = TBLMARKETTYPE.CMARKETCODE(+)                                             ");
                    loStringBuilder.AppendLine("        And TBLOFFMARKET.CISINCODE = TBLMARKETHISTORY.CISINCODE(+)                                              ");
                    loStringBuilder.AppendFormat("      And TBLMARKETHISTORY.DMARKETRATEASON(+) =TO_DATE('{0}','dd/mm/yyyy')  ", vClosingdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("      And TBLMARKETHISTORY.NEXCHANGEID(+) = {0} ", vExchangeId);
                    loStringBuilder.AppendLine("  Order By 1, 2 ");
                }
                #endregion OffMarket

                #region Onmarket
                if (vFiletype == 3)
                {
                    loStringBuilder.AppendLine(" Select TBLONMARKET.DDATEOFISSUE As DDATEOFISSUE, TBLONMARKET.cslipno||TBLONMARKET.NSERIALNO As cSERIALNO, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CCLIENTBOID As CCLIENTBOID, TBLCLMAST.CCLIENTNAME As CCLIENTNAME,                      ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CISINCODE As CISINCODE, TBLISIN.CISINSHORTNAME As CISINSHORTNAME,                      ");
                    loStringBuilder.AppendLine("        DECODE(TBLONMARKET.NEXCHANGEID, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') As cEXCHANGEID,                     ");
                    loStringBuilder.AppendLine("        TBLMARKETTYPE.CMARKETTYPEDESC As CMARKETTYPEDESC, TBLONMARKET.CSETTLEMENTTYPE As CSETTLEMENTTYPE,  ");
                    // On-market rows use the clearing member id as the counterparty, and the DP id
                    // column is blank to match the shared layout.
                    loStringBuilder.AppendLine("        TBLONMARKET.CCMID As CCOUNTERBOID, ' ' As CCOUNTERDPID,                         ");
                    loStringBuilder.AppendLine("         NVL(TBLONMARKET.NQUANTITY, 0)  As NQUANTITY,  ");
                    loStringBuilder.AppendLine("         NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0)  As NCLOSINGRATE, ");
                    loStringBuilder.AppendLine("         NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) * NVL(TBLONMARKET.NQUANTITY, 0) As namt, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CMAKER As CMAKER, TBLONMARKET.CCHECKER As CCHECKER, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CRECHECKER As CRECHECKER, TBLONMARKET.CREVERIFY As CREVERIFY, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.NENTRYMETHOD As NENTRYMETHOD , NVL(TBLONMARKET.NQUANTITY, 0) As nqtysum,  ");
                    loStringBuilder.AppendLine("        NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) * NVL(TBLONMARKET.NQUANTITY, 0) As nvalsum,' ' As cEArlyPay ");
                    loStringBuilder.AppendLine("   From TBLONMARKET, TBLCLMAST, TBLISIN, TBLMARKETTYPE, TBLMARKETHISTORY                ");
                    loStringBuilder.AppendFormat("  Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber);
                    loStringBuilder.AppendLine("    And TBLONMARKET.CCLIENTBOID = TBLCLMAST.CCLIENTBOID                             ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER                             ");
                    // The ISIN join is outer here, so on-market rows without an ISIN master record
                    // still appear with a null short name; the delivery and off-market branches
                    // use an inner join and drop such rows.
                    loStringBuilder.AppendLine("    And TBLONMARKET.CISINCODE = TBLISIN.CISINCODE(+)                                ");
                    // TBLONMARKET holds both on-market and early pay-in instructions, so the file
                    // type is fixed here to keep early pay-in rows out.
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFILETYPE = 3                                                  ");
                    loStringBuilder.AppendFormat("  And TBLONMARKET.DDATEOFISSUE >= TO_DATE('{0}','DD/MM/YYYY')    ", vFromdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("  And TBLONMARKET.DDATEOFISSUE <= TO_DATE('{0}','DD/MM/YYYY')   ", vTodate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendLine("    And TBLONMARKET.NEXCHANGEID = TBLMARKETTYPE.NEXCHANGECODE(+)                    ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFILETYPE = TBLMARKETTYPE.NFILETYPE(+)                          ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.CMARKETTYPE = TBLMARKETTYPE.CMARKETCODE(+)                      ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.CISINCODE = TBLMARKETHISTORY.CISINCODE(+)                       ");
                    loStringBuilder.AppendFormat("  And TBLMARKETHISTORY.DMARKETRATEASON(+) = TO_DATE('{0}','dd/mm/yyyy')  ", vClosingdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("  And TBLMARKETHISTORY.NEXCHANGEID(+) = {0} ", vExchangeId);
                    loStringBuilder.AppendLine("  Order By 1, 2  ");
                }
               #endregion Onmarket

                #region EarlyPay

                if (vFiletype == 10)
                {
                    loStringBuilder.AppendLine(" Select TBLONMARKET.DDATEOFISSUE As DDATEOFISSUE, TBLONMARKET.cslipno||TBLONMARKET.NSERIALNO As cSERIALNO, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CCLIENTBOID As CCLIENTBOID, TBLCLMAST.CCLIENTNAME As CCLIENTNAME,                      ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CISINCODE As CISINCODE, TBLISIN.CISINSHORTNAME As CISINSHORTNAME,                      ");
                    loStringBuilder.AppendLine("        DECODE(TBLONMARKET.NEXCHANGEID, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') As cEXCHANGEID,                     ");
                    loStringBuilder.AppendLine("        TBLMARKETTYPE.CMARKETTYPEDESC As CMARKETTYPEDESC, TBLONMARKET.CSETTLEMENTTYPE As CSETTLEMENTTYPE,  ");
                    // For early pay-in the early pay-in BO id fills the counterparty column and
                    // the clearing member id fills the DP id column.
                    loStringBuilder.AppendLine("        TBLONMARKET.CEARLYPAYINBOID As CCOUNTERBOID, TBLONMARKET.CCMID As CCOUNTERDPID,                         ");
                    loStringBuilder.AppendLine("         NVL(TBLONMARKET.NQUANTITY, 0)  As NQUANTITY,  ");
                    loStringBuilder.AppendLine("         NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0)  As NCLOSINGRATE, ");
                    loStringBuilder.AppendLine("         NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) * NVL(TBLONMARKET.NQUANTITY, 0) As namt, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CMAKER As CMAKER, TBLONMARKET.CCHECKER As CCHECKER, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.CRECHECKER As CRECHECKER, TBLONMARKET.CREVERIFY As CREVERIFY, ");
                    loStringBuilder.AppendLine("        TBLONMARKET.NENTRYMETHOD As NENTRYMETHOD, NVL(TBLONMARKET.NQUANTITY, 0) As nqtysum,  ");
                    loStringBuilder.AppendLine("        NVL(TBLMARKETHISTORY.NCLOSINGRATE, 0) * NVL(TBLONMARKET.NQUANTITY, 0) As nvalsum,' ' As cEArlyPay ");
                    loStringBuilder.AppendLine("   From TBLONMARKET, TBLCLMAST, TBLISIN, TBLMARKETTYPE, TBLMARKETHISTORY                ");
                    loStringBuilder.AppendFormat("  Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber);
                    loStringBuilder.AppendLine("    And TBLONMARKET.CCLIENTBOID = TBLCLMAST.CCLIENTBOID                             ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER                             ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.CISINCODE = TBLISIN.CISINCODE(+)                                ");
                    // Restricts TBLONMARKET to early pay-in rows; the on-market branch uses 3 for
                    // the same table.
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFILETYPE = 10                                                  ");
                    loStringBuilder.AppendFormat("  And TBLONMARKET.DDATEOFISSUE >= TO_DATE('{0}','DD/MM/YYYY')    ", vFromdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("  And TBLONMARKET.DDATEOFISSUE <= TO_DATE('{0}','DD/MM/YYYY')   ", vTodate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendLine("    And TBLONMARKET.NEXCHANGEID = TBLMARKETTYPE.NEXCHANGECODE(+)                    ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.NFILETYPE = TBLMARKETTYPE.NFILETYPE(+)                          ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.CMARKETTYPE = TBLMARKETTYPE.CMARKETCODE(+)                      ");
                    loStringBuilder.AppendLine("    And TBLONMARKET.CISINCODE = TBLMARKETHISTORY.CISINCODE(+)                       ");
                    loStringBuilder.AppendFormat("  And TBLMARKETHISTORY.DMARKETRATEASON(+) = TO_DATE('{0}','dd/mm/yyyy')  ", vClosingdate.ToString("dd/MM/yyyy"));
                    loStringBuilder.AppendFormat("  And TBLMARKETHISTORY.NEXCHANGEID(+) = {0} ", vExchangeId);
                    loStringBuilder.AppendLine("  Order By 1, 2  ");
                }
                #endregion EarlyPay

                // Set before the query runs; if ExecuteDataTable throws, the catch block replaces
                // it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loStringBuilder.ToString());

            }
            catch (Exception ex)
            {
                // The message keeps the stack trace, and the SQL text is added only when
                // lbReturnError is true. The exception is still rethrown, so the caller gets both
                // the message through the ref parameter and the original exception.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                }
                throw;
            }
        }
        #endregion GetDataForSummaryMakercheckerZoom

        #region GetDataForSummaryMakercheckerSubZoom
        /// <summary>
        /// To Get Report For Maker Checker Sub Zoom
        /// </summary>
        public DataTable GetDataForSummaryMakercheckerSubZoom(long vFirmnumber
                                                    ,DateTime vTodate
                                                    ,string vcclientboid
                                                    ,string vIsin
                                                    ,ref string lcErrorMessage  
                                                    ,bool lbReturnError = false)
        {
            StringBuilder loStringBuilder = null;
            string lcSortField = string.Empty, lcSortOrder = string.Empty;
            
            try
            {    
                loStringBuilder = new StringBuilder();

                loStringBuilder.AppendLine("  select tbltrnhistorynew.cisincode,                          ");
                loStringBuilder.AppendLine("  tblisin.cisinshortname           As cisinshortname,          ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE   AS DTRANSACTIONDATE,     ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.NCDSLTRANSACTIONNO as NCDSLTRANSACTIONNO,   ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.ccdsldescription   As ccdsldescription,     ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.nquantity          As nquantity,            ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.cdrcr              as cdrcr,                ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.nfeescode          as nfeescode,            ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.cclientboid        as clboid,               ");
                loStringBuilder.AppendLine("  tbltrnhistorynew.NCDSLTRADENO       as NCDSLTRADENO          ");
                loStringBuilder.AppendLine(" from tbltrnhistorynew, tblisin, tblclmast                     ");
                // A null client id is treated as empty, and single quotes are doubled so the value
                // stays inside the SQL string literal.
                loStringBuilder.AppendFormat("where tbltrnhistorynew.CCLIENTBOID = '{0}' ", (vcclientboid ?? string.Empty).Replace("'", "''"));
                // Only the upper date bound is applied, so the history runs from the earliest
                // record up to and including the given date.
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // Only movements with a positive quantity are listed; zero and negative quantities
                // are left out.
                loStringBuilder.AppendLine("  and tbltrnhistorynew.NQUANTITY > 0                           ");
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.nfirmnumber = {0} " , vFirmnumber);
                // The ISIN is handled like the client id: null becomes empty and quotes are
                // doubled.
                loStringBuilder.AppendFormat("  and tbltrnhistorynew.cisincode = '{0}' ", (vIsin ?? string.Empty).Replace("'", "''"));
                loStringBuilder.AppendLine("  and tbltrnhistorynew.cisincode = tblisin.cisincode(+)        ");
                // The inner join to the client master on both BO id and firm limits the history to
                // clients registered under this firm.
                loStringBuilder.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid     ");
                loStringBuilder.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber     ");
                // Only transactions flagged 'Y' for inclusion are returned.
                loStringBuilder.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y'                 ");


                lcErrorMessage = "OK";
                return ExecuteDataTable(loStringBuilder.ToString());

            }
            catch (Exception ex)
            {
                // The error text is built the same way as in the summary report: stack trace
                // first, then the SQL only when lbReturnError is true, and the exception is
                // rethrown.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                }
                throw;
            }

        }
        #endregion GetDataForSummaryMakercheckerSubZoom

        #region Thread Execution
        /// <summary>
        /// To Execute Query Using Thread
        /// </summary>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            int lcCount = 0;
            Thread llThread;
            lcCount = lcList.Count;
            foreach (lcQueryList loQueryList in lcList)
            {
                string lcNewQuery = loQueryList.lcQuery;
                string lcTableName = loQueryList.lcTableName;
                // The query and table name are copied into locals inside the loop so each thread's
                // lambda captures its own pair; under C# 4 the foreach variable is shared across
                // iterations, and a lambda capturing it directly could run with a later item.
                llThread = new Thread(() => ExecuteQuery(lcNewQuery, false, lcTableName));
                llThread.Start();
            }
            // Waits until every started query has added its table; the count is compared against
            // the number of queries in the list.
            do
            {
            } while (loDataSet.Tables.Count != lcCount);
        }

        /// <summary>
        /// To Execute The Query Using Thread
        /// </summary>
        private void ExecuteQuery(string lcQuery,  bool lbReturnError, string lcTableName=null)
        {
            string lcErrorMessage = "";
            DataTable ldt = new DataTable();
            try
            {
                ldt = ExecuteDataTable(lcQuery.ToString());
                // The table name is set before the add so callers can find results by name; two
                // queries with the same table name would make the second Add throw.
                ldt.TableName = lcTableName;
                // DataTableCollection is not thread-safe for concurrent adds, so every worker adds
                // its result under the same lock.
                lock (loDataSet.Tables)
                {
                    loDataSet.Tables.Add(ldt);
                }
                int h =loDataSet.Tables.Count;
            }
            
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // The failing query and its table name are written to the log before rethrowing,
                // because this method runs on a worker thread that has no ref parameter to report
                // through.
                WriteLog(string.Format("{0}{1}", lcQuery, Environment.NewLine));
                WriteLog(string.Format("{0}{1}", lcTableName, Environment.NewLine));
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        #endregion Thread Execution
    }
    #endregion CDSL
}

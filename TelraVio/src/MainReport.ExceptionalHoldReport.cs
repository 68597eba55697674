/*
 * Builds and runs the exceptional-hold report for one firm. Caller criteria become a string of
 * "And ..." SQL clauses, and a numeric sort choice becomes an ORDER BY clause. Two flags are read
 * from the firm's parameter row. All of these go to ExceptionalClientholdingquery, which fills two
 * StringBuilders that together form the main query. That query and a notes query are queued under
 * table names and run through ExecuteQueryUsingThread, and the class's loDataSet is returned
 * afterwards. The ref lcErrorMessage carries "OK" or a stack trace, with the query text added when
 * lbReturnError is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    /// <summary>
    /// MainReport
    /// </summary>
    public partial class MainReport :ValidateConnection
    {

        #region All Get Methods
        /// <summary>
        /// Returns the inherited loDataSet after both queries run. lcErrorMessage is written
        /// through ref, so the caller's variable keeps its value even when the exception is
        /// rethrown.
        /// </summary>
        public DataSet  GetDataForExceptionalHoldReport(Int64 vnFirmnumber,
                                                        String vcDestination,
                                                        String vOption,
                                                        DateTime vFromTranDate,
                                                        DateTime vToTranDate,
                                                        String vcBranchcode,
                                                        String vcGroupcode,
                                                        String vcFamilyFrom,
                                                        String vcFamilyTo,
                                                        Boolean vIsAlpha,
                                                        String vcClientNameFrom,
                                                        String vcClientNameTo,
                                                        Boolean vIsCode,
                                                        String vcClientCodeFrom,
                                                        String vcClientCodeTo,
                                                        Boolean vIsNone,
                                                        String vClientUds,
                                                        DateTime vHoldDate,
                                                        Boolean vIsShowVal,
                                                        DateTime vMarketdate,
                                                        int vnExchId,
                                                        Boolean vIsLedger,
                                                        DateTime vLedgerDate,
                                                        int vnSortOrder,
                                                        Boolean vIsClientList,
                                                        Boolean IsShowPledgee,
                                                        bool vIspermenentaddr,
                                                        bool vIsEasy,
                                                        bool vIsExcludeEasy,
                                                        bool vIsExcludeDigital,
                                                        bool vIsDigital,
                                                        DateTime vAcOpenFromDate,
                                                        DateTime vAcOpenToDate,
                                                        string vclientstatus,
                                                        string vcFinancialyear,
                                                        string vFormName,
                                                        ref String lcErrorMessage,
                                                        bool lbReturnError=false)
        {
            // Every clause added below begins with "And", so this text only works appended after
            // an existing condition in the built query. Filters whose inputs are blank add
            // nothing.
            String lcWhereCondition = String.Empty;
            // Always set by the switch below, which has a default case.
            String lcOrderByCondition = null;
            StringBuilder sbQuery = null;
            StringBuilder sbSearchConditionQuery = null;
            // Still empty when passed to ExceptionalClientholdingquery and only later reassigned
            // to the notes query.
            String lcReportNote = String.Empty;
            try
            {         
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lcWhereCondition += $@" And Tblclmast.Cbranchcode = '{EscapeSqlLiteral(vcBranchcode)}' ";
                }

                if (!string.IsNullOrWhiteSpace(vcGroupcode))
                {
                    lcWhereCondition += $@" And Tblclmast.cgroupcode = '{EscapeSqlLiteral(vcGroupcode)}' ";
                }

                // The family filter applies only when both ends are given. It is an inclusive
                // text-range comparison: "F01" to "F09" keeps codes that sort between them.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) && !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lcWhereCondition += $@" And (Tblclmast.Cfamilycode >= '{EscapeSqlLiteral(vcFamilyFrom)}' ";
                    lcWhereCondition += $@" And Tblclmast.Cfamilycode <= '{EscapeSqlLiteral(vcFamilyTo)}' )";
                }

                if (!string.IsNullOrWhiteSpace(vcClientNameFrom) && !string.IsNullOrWhiteSpace(vcClientNameTo))
                {
                    // Both name bounds and vIsAlpha are needed, and the same pattern holds for the
                    // code range with vIsCode.
                    if (vIsAlpha == true)
                    {
                        lcWhereCondition += $@" And (Tblclmast.cClientname >= '{EscapeSqlLiteral(vcClientNameFrom)}' ";
                        lcWhereCondition += $@" And Tblclmast.cClientname <= '{EscapeSqlLiteral(vcClientNameTo)}' )";
                    }
                }

                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) && !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    if (vIsCode == true)
                    {
                        lcWhereCondition += $@" And (Tblclmast.Cclientboid >= '{EscapeSqlLiteral(vcClientCodeFrom)}' ";
                        lcWhereCondition += $@" And Tblclmast.Cclientboid <= '{EscapeSqlLiteral(vcClientCodeTo)}' )";
                    }
                }

                // The text is placed directly after IN without quoting, so it must already be a
                // complete list such as ('A','B'). It applies only when vIsNone is true.
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    if (vIsNone == true)
                    {
                        lcWhereCondition += $@" And  Tblclmast.Cclientboid in {vClientUds} ";
                    }
                }
               
                // The digital flags act as a pair. Setting only one of them filters to 'N' or 'Y',
                // while setting both or neither adds no digital filter.
                if (vIsExcludeDigital == true && vIsDigital == false)
                {
                 lcWhereCondition += $@" And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }
                if (vIsDigital == true && vIsExcludeDigital == false)
                {
                    lcWhereCondition += $@" And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }
                // "L" and a single space both mean no status filter, and any other value restricts
                // clients to that status.
                if (vclientstatus != "L" && vclientstatus != " ")
                {
                    lcWhereCondition += $@" And  tblclmast.cclientstatus='{EscapeSqlLiteral(vclientstatus)}' ";
                }

                // Like the digital flags, only one of the two easy flags adds a filter. The
                // include case accepts either column being 'Y', whereas the exclude case needs
                // both columns to be 'N'.
                if (vIsEasy == true && vIsExcludeEasy == false)
                {
                    lcWhereCondition += $@" and (tblclbackoffdetails.CEASIESTFACILITY='Y' or tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='Y' ) ";
                }
                if (vIsExcludeEasy == true && vIsEasy == false)
                {
                    lcWhereCondition += $@" and (tblclbackoffdetails.CEASIESTFACILITY='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                }
      

                int lnOrderByIndex = vnSortOrder;

                // Choices 0 to 7 pick the sort columns, and any other value falls back to the same
                // order as 0. For example, 5 sorts by pincode, then name, then cclientboid. Every
                // order ends with cclientboid, so ties come out in a fixed order.
                switch (lnOrderByIndex)
                {
                    case 0:
                        lcOrderByCondition = " Order By  cclientboid ";
                        break;
                    case 1:
                        lcOrderByCondition = " Order By  cclientname, cclientboid ";
                        break;
                    case 2:
                        lcOrderByCondition = " Order By  cbranchname, cclientboid ";
                        break;
                    case 3:
                        lcOrderByCondition = " Order By  cbranchname, cclientname, cclientboid ";
                        break;
                    case 4:
                        lcOrderByCondition = " Order By  cclientpincode, cclientboid ";
                        break;
                    case 5:
                        lcOrderByCondition = " Order By  cclientpincode, cclientname, cclientboid ";
                        break;
                    case 6:
                        lcOrderByCondition = " Order By  cclientpincode, cbranchname, cclientboid ";
                        break;
                    case 7:
                        lcOrderByCondition = " Order By  cclientpincode, cbranchname, cclientname, cclientboid ";
                        break;
                    default:
                        lcOrderByCondition = " Order By  cclientboid ";
                        break;
                }
                sbQuery = new StringBuilder();
                sbSearchConditionQuery = new StringBuilder();

                bool lbDailyTrans = false;
                // The exact option text "ExcNoHoldWithNoTran" is the only value that turns on the
                // daily-transaction variant.
                if (vOption == "ExcNoHoldWithNoTran")
                {
                    lbDailyTrans = true;
                }

                // These replace the builders created just above, so both pairs start empty.
                sbQuery = new StringBuilder();
                sbSearchConditionQuery = new StringBuilder();

                string cgetfacevalue;
                string cgetlastclrate;
                // vnFirmnumber is numeric, so it is embedded directly. If the firm has no
                // parameter row, Rows[0] throws and the catch below reports it.
                string lcparaconditionsqldata = $@"select tblparameter.cgetfacevalue,tblparameter.cgetlastclrate from tblparameter where nfirmnumber= {vnFirmnumber} ";
                DataTable lotablesparadata = new DataTable();            
                lotablesparadata = ExecuteDataTable(lcparaconditionsqldata.ToString());
                cgetfacevalue = lotablesparadata.Rows[0]["cgetfacevalue"].ToString();
                cgetlastclrate = lotablesparadata.Rows[0]["cgetlastclrate"].ToString();
                // The holding, market, ledger and account-open dates are all passed as dd/MM/yyyy
                // text, with time parts dropped for the first three. "HoldingNew" and the two firm
                // flags read above are passed through unchanged.
                ExceptionalClientholdingquery(sbQuery, sbSearchConditionQuery, vOption, vIsShowVal, lcReportNote, vnFirmnumber, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, IsShowPledgee, lbDailyTrans,vIspermenentaddr, lcWhereCondition, lcOrderByCondition, "HoldingNew", vcFinancialyear,vIsLedger,vLedgerDate.Date.ToString("dd/MM/yyyy"),vFromTranDate.ToString("dd/MM/yyyy"),vToTranDate.ToString("dd/MM/yyyy"), vAcOpenFromDate.ToString("dd/MM/yyyy"), vAcOpenToDate.ToString("dd/MM/yyyy"),cgetfacevalue,cgetlastclrate);

                // Fetches the firm's note lines stored under code 1 for the report footer.
                lcReportNote = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=1 and nfirmnumber=" + vnFirmnumber;

                // Each entry pairs query text with the table name under which its result is
                // expected.
                List<lcQueryList> lList = new List<lcQueryList>();
                lcQueryList loMainQry = default(lcQueryList);
                lcQueryList loNoteQry = default(lcQueryList);

               // The full main query is the select part followed by the search-condition part, in
               // that order.
               loMainQry.lcQuery = sbQuery.ToString() + sbSearchConditionQuery.ToString() ;
               loMainQry.lcTableName = "TblMain";

                loNoteQry.lcQuery = lcReportNote;
                loNoteQry.lcTableName = "TblReportNote";

                lList.Add(loMainQry);
                lList.Add(loNoteQry);
               
                
                // "OK" is set before the queries run, so it only means the query text was built. A
                // failure in ExecuteQueryUsingThread still goes to the catch.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                    lcErrorMessage = "OK" + Environment.NewLine + "Query 1 : " + sbQuery.ToString() + sbSearchConditionQuery.ToString() ;

                // Both queued queries are executed here, and the method then returns loDataSet.
                ExecuteQueryUsingThread(lList);
                
                return loDataSet;
            }
            catch (Exception ex)
            {
                // The message holds the stack trace rather than ex.Message.
                lcErrorMessage= "Error : " +ex.StackTrace.ToString();
                 if (lbReturnError == true)
                      lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sbQuery.ToString() + sbSearchConditionQuery.ToString();

                // Rethrows with the original stack, so callers get the exception and the message
                // set above.
                throw;
            }

        }
      
        #endregion
    }
}

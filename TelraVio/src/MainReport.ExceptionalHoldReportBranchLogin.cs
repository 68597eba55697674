/*
 * Builds and runs the exceptional holding report query for a firm. GetDataForExceptionalHoldReport
 * turns the caller's filters into one SQL AND fragment and picks an ORDER BY from the sort index.
 * It reads the face-value and last-closing-rate flags from tblparameter, then hands everything to
 * ExceptionalClientholdingquery along with two StringBuilders. Their combined text and a notes
 * query are queued as TblMain and TblReportNote and run by ExecuteQueryUsingThread, after which
 * the class's loDataSet is returned. lcErrorMessage reports OK or a stack trace, optionally
 * followed by the generated SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.Text.RegularExpressions;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil; null stays null, which string.Format then writes as an empty literal
        /// ''.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataSet GetDataForExceptionalHoldReport(Int64 vnFirmnumber, string vcDestination, String vOption, DateTime vFromTranDate, DateTime vToTranDate, string vcBranchcode, string vcGroupcode, string vcFamilyFrom, string vcFamilyTo, Boolean vIsAlpha, string vcClientNameFrom, string vcClientNameTo, Boolean vIsCode, string vcClientCodeFrom, string vcClientCodeTo, Boolean vIsNone, string vClientUds, DateTime vHoldDate, bool vIsShowVal, DateTime vMarketdate, Int32 vnExchId, bool vIsLedger, DateTime vLedgerDate, int vnSortOrder, bool vIsClientList, bool IsShowPledgee, bool vIspermenentaddr, bool vIsEasy, bool vIsExcludeEasy, bool vIsExcludeDigital, bool vIsDigital, DateTime vAcOpenFromDate, DateTime vAcOpenToDate, string vclientstatus, string vcFinancialyear, string vFormName, bool vIsBranchlogin, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Every filter below appends a clause starting with And, so the fragment has to follow
            // an existing condition in the generated WHERE; an empty string means no extra filter.
            string lcWhereClause = string.Empty;
            string lclholdingorderby = null;
            StringBuilder lcQuery1Str = null;
            StringBuilder lcQuery2Str = null;
            StringBuilder lcQuery4Str = null;
            string loleftjoinselectcliq = string.Empty;
            string lcExchangeJoin = string.Empty;

            try
            {
                //Where clause.

                //BranchCode

                StringBuilder loQueryString = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lcWhereClause += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", QuoteSqlLiteral(vcBranchcode));
                }

                //Group Code

                if (!string.IsNullOrWhiteSpace(vcGroupcode))
                {
                    lcWhereClause += string.Format(" And Tblclmast.cgroupcode = '{0}' ", QuoteSqlLiteral(vcGroupcode));
                }

                //Family 
                if ((!string.IsNullOrWhiteSpace(vcFamilyFrom)) & (!string.IsNullOrWhiteSpace(vcFamilyTo)))
                {
                    // The family range applies only when both ends are present; one bound alone
                    // adds nothing. Bounds are inclusive string comparisons, wrapped in
                    // parentheses so the pair stays one condition.
                    lcWhereClause += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", QuoteSqlLiteral(vcFamilyFrom));
                    lcWhereClause += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", QuoteSqlLiteral(vcFamilyTo));

                }

                //CLient

                if ((!string.IsNullOrWhiteSpace(vcClientNameFrom)) & (!string.IsNullOrWhiteSpace(vcClientNameTo)))
                {
                    // The name range needs vIsAlpha as well as both bounds; otherwise client names
                    // are not filtered.
                    if (vIsAlpha)
                    {
                        lcWhereClause += string.Format(" And (Tblclmast.cClientname >= '{0}' ", QuoteSqlLiteral(vcClientNameFrom));
                        lcWhereClause += string.Format(" And Tblclmast.cClientname <= '{0}' )", QuoteSqlLiteral(vcClientNameTo));
                    }
                }

                if ((!string.IsNullOrWhiteSpace(vcClientCodeFrom)) & (!string.IsNullOrWhiteSpace(vcClientCodeTo)))
                {
                    // The Cclientboid range needs vIsCode as well as both bounds.
                    if (vIsCode)
                    {
                        lcWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", QuoteSqlLiteral(vcClientCodeFrom));
                        lcWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", QuoteSqlLiteral(vcClientCodeTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    // An explicit client list is used only with vIsNone; BuildSqlInList's result
                    // is placed directly after IN.
                    if (vIsNone)
                    {
                        lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(vClientUds));
                    }
                }
                // The digital filters exclude each other: when vIsDigital and vIsExcludeDigital
                // are both true, or both false, no cDigitalStatus condition is added.
                if (vIsExcludeDigital && (!vIsDigital))
                {
                    lcWhereClause += " And  tblclbackoffdetails.cDigitalStatus = 'N' ";
                }
                if (vIsDigital && (!vIsExcludeDigital))
                {
                    lcWhereClause += " And  tblclbackoffdetails.cDigitalStatus = 'Y' ";
                }
                // Status "L" or a single space leaves status unfiltered; any other value, e.g.
                // "A", adds cclientstatus='A'. A null status passes both tests and adds
                // cclientstatus=''.
                if (vclientstatus != "L" && vclientstatus != " ")
                {

                    lcWhereClause += string.Format(" And  tblclmast.cclientstatus='{0}' ", QuoteSqlLiteral(vclientstatus));
                }


                #region BranchLogin

                if (vIsBranchlogin)
                {
                    #region 3.5.6.0 Change for the client filter by branchwise for branch login

                    // Opens a parenthesised subquery of the operator's branches for this financial
                    // year and firm; the parenthesis stays open here and is closed by the union
                    // appended next, so the two appends must stay together and in this order.
                    lcWhereClause += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", QuoteSqlLiteral(vcFinancialyear), vnFirmnumber, QuoteSqlLiteral(vUsername));
                    #endregion

                    // Adds sub-branches the operator may log into (Callowdplogin='Y') for the same
                    // firm, with no financial-year test, then closes the IN list.
                    lcWhereClause += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vnFirmnumber, QuoteSqlLiteral(vUsername));
                }

                #endregion

                #region Easy
                // Same pairing as the digital flags: Easy keeps clients with either facility flag
                // 'Y', Exclude requires both 'N', and setting both options adds nothing.
                if (vIsEasy && !vIsExcludeEasy)
                {
                    lcWhereClause += " and (tblclbackoffdetails.CEASIESTFACILITY='Y' or tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='Y' ) ";
                }

                if (vIsExcludeEasy && !vIsEasy)
                {
                    lcWhereClause += " and (tblclbackoffdetails.CEASIESTFACILITY='N' and tblclbackoffdetails.COMITTRANSACTIONSTATEMENT='N' )  ";
                }
                #endregion

                //Order By Clause

                string lcOrderBy = string.Empty;
                string lcExchangeOrderBy = string.Empty;

                int lnSOrdIndex = vnSortOrder;
                // Every order ends on cclientboid so ties are broken the same way each run;
                // indexes outside 0-7 fall back to the same order as 0.
                switch (lnSOrdIndex)
                {
                    case 0:
                        lclholdingorderby = " Order By  cclientboid ";
                        break;
                    case 1:
                        lclholdingorderby = " Order By  cclientname, cclientboid ";
                        break;
                    case 2:
                        lclholdingorderby = " Order By  cbranchname, cclientboid ";
                        break;
                    case 3:
                        lclholdingorderby = " Order By  cbranchname, cclientname, cclientboid ";
                        break;
                    case 4:
                        lclholdingorderby = " Order By  cclientpincode, cclientboid ";
                        break;
                    case 5:
                        lclholdingorderby = " Order By  cclientpincode, cclientname, cclientboid ";
                        break;
                    case 6:
                        lclholdingorderby = " Order By  cclientpincode, cbranchname, cclientboid ";
                        break;
                    case 7:
                        lclholdingorderby = " Order By  cclientpincode, cbranchname, cclientname, cclientboid ";
                        break;
                    default:
                        lclholdingorderby = " Order By  cclientboid ";
                        break;

                }
                lcQuery1Str = new StringBuilder();
                lcQuery2Str = new StringBuilder();

                bool lcExcNoHoldWithNoTran = false;
                // Only the exact string "ExcNoHoldWithNoTran" turns this flag on; vOption itself
                // is also passed through unchanged.
                if (vOption == "ExcNoHoldWithNoTran")
                {
                    lcExcNoHoldWithNoTran = true;
                }

                lcQuery1Str = new StringBuilder();
                lcQuery2Str = new StringBuilder();

                // Firm-level settings; vnFirmnumber is an Int64, so it is interpolated without
                // quotes.
                string Qgetvalushowflagquery = $"select tblparameter.cgetfacevalue,tblparameter.cgetlastclrate from tblparameter where nfirmnumber= {vnFirmnumber} ";


                string lcgetnagrinriflagquery = Qgetvalushowflagquery;
                DataTable GetnonaggriflagTable = new DataTable();
                GetnonaggriflagTable = ExecuteDataTable(lcgetnagrinriflagquery.ToString());

                // Reads the first row only; the firm must have at least one tblparameter row,
                // otherwise Rows[0] throws and the catch block runs. DBNull values become empty
                // strings through ToString.
                string cgetfacevalue = GetnonaggriflagTable.Rows[0]["cgetfacevalue"].ToString();
                string cgetlastclrate = GetnonaggriflagTable.Rows[0]["cgetlastclrate"].ToString();




                // All dates go in as dd/MM/yyyy text, so any time portion is dropped. The two
                // builders are passed in, and their combined text is what gets queued below as
                // TblMain.
                ExceptionalClientholdingquery(lcQuery1Str, lcQuery2Str, vOption, vIsShowVal, loleftjoinselectcliq,
                      vnFirmnumber, vMarketdate.Date.ToString("dd/MM/yyyy"), vHoldDate.Date.ToString("dd/MM/yyyy"), vnExchId, vcDestination, IsShowPledgee, lcExcNoHoldWithNoTran, vIspermenentaddr, lcWhereClause, lclholdingorderby, "HoldingNew", vcFinancialyear, vIsLedger, vLedgerDate.Date.ToString("dd/MM/yyyy"), vFromTranDate.ToString("dd/MM/yyyy"), vToTranDate.ToString("dd/MM/yyyy"), vAcOpenFromDate.ToString("dd/MM/yyyy"), vAcOpenToDate.ToString("dd/MM/yyyy"), cgetfacevalue, cgetlastclrate);

                lcQuery4Str = new StringBuilder();
                lcQuery4Str.AppendLine("select -1 as nfirmnumber, ' ' as cclientboid,' ' as cbranchname,' ' as cfamilyname,");
                lcQuery4Str.AppendLine("' ' as cfamilycode, ' ' as cclientname, ' ' as cbranchcode,");
                lcQuery4Str.AppendLine("' ' as cemailaddress, ' ' as cclientaddress1,");
                lcQuery4Str.AppendLine("' ' as cclientaddress2, ' ' as cclientaddress3,");
                lcQuery4Str.AppendLine("' ' as cldclientcode,' ' as cclientcitypin,' ' as cclientstatecountry,");
                lcQuery4Str.AppendLine("' ' as cclientphonefaxno, ' ' as cclientshname, ' ' as cclientthname,");
                lcQuery4Str.AppendLine("' ' as ccustomerstatus, ' ' as ccustomersubstatus, ' '  AS cdpstatusdescription,'N' as cclientpoa,' ' as cguardianname ,' ' as ccustomercategory  from dual ");




                //chk addnote 
                string lcAddNote = "select tblnotes.nfirmnumber  as nfirmnumber,tblnotes.ncode,tblnotes.cnotes1,tblnotes.cnotes2,tblnotes.cnotes3,tblnotes.cnotes4,tblnotes.cnotes5,tblnotes.cnotes6 from tblnotes where ncode=1 and nfirmnumber=" + vnFirmnumber;

                List<lcQueryList> lcQueryList = new List<lcQueryList>();

                // The two builders are joined with no separator into one statement; each list
                // entry pairs a query with the table name it is registered under.
                lcQueryList.Add(new lcQueryList() { lcQuery = lcQuery1Str.ToString() + lcQuery2Str.ToString(), lcTableName = "TblMain" });
                lcQueryList.Add(new lcQueryList() { lcQuery = lcAddNote, lcTableName = "TblReportNote" });
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    // With lbReturnError the caller gets the generated main SQL after OK, which
                    // shows exactly what the filters produced.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query 1 : " + lcQuery1Str.ToString() + lcQuery2Str.ToString();
                }


                // Runs the queued queries; the method then returns the class-level loDataSet, not
                // a local.
                ExecuteQueryUsingThread(lcQueryList);

                return loDataSet;

            }
            catch (Exception ex)
            {
                // On failure the message carries the stack trace, plus the SQL built so far when
                // lbReturnError is set. The exception is rethrown with a bare throw so its
                // original stack trace is kept.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQuery1Str.ToString() + lcQuery2Str.ToString();
                }

                throw;
            }
        }
    }
}

/*
 * Builds and runs two date-range reports over client account and transaction history for one firm:
 * a one-row-per-category summary and a drill-down listing for a single category. Both methods
 * first build the same optional branch and family-range filter, then assemble the Oracle SQL text
 * in a StringBuilder and pass it to ExecuteDataTable. The labels the summary emits in CInstType
 * ('Accounts Opened', 'Pledge', 'NSCCL' and so on) are exactly the strings the drill-down compares
 * vOption against. A label read from a summary row can therefore be passed straight back as
 * vOption. On failure both methods put the stack trace, and optionally the SQL, into the ref
 * message and rethrow.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        #region "DP Performence Methods"

        /// <summary>
        /// Returns a table of four columns (CInsttype, noofAccounts, ntotaltransaction,
        /// ntotalslips) built from four SELECTs joined by UNION ALL. The three account branches
        /// fill noofAccounts and put 0 in the transaction columns. The transaction branch does the
        /// reverse. The date bounds are inclusive at both ends. lcErrorMessage is "OK" on success.
        /// When lbReturnError is true, a failure also appends the query text to the message.
        /// </summary>
        public DataTable GetDataForDpperformence(Int64 vFirmnumber, DateTime vFromdate, DateTime vTodate,
                                                 string vBranchcode, string vFamilyFromcode, string vFamilyTocode,
                                                 ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still read the partly or fully built
            // SQL when it reports a failure.
            StringBuilder lcQry = new StringBuilder();
            string lcCondition = String.Empty;
            string lcError = string.Empty;

            try
            {
                // A blank or whitespace branch code adds no branch filter, so all branches are
                // included. Single quotes are doubled so a value such as O'Neil stays inside the
                // SQL literal.
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcCondition = String.Format(" and tblclmast.cbranchcode = '{0}' ", vBranchcode.Replace("'", "''"));
                }

                // The family filter is applied only when both ends of the range are given. If only
                // one end is supplied, no family filter is added at all. The comparison is a
                // string comparison, so for example 'F10' falls between 'F1' and 'F2'.
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcCondition += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ",
                                            vFamilyFromcode.Replace("'", "''"), vFamilyTocode.Replace("'", "''"));
                }

                #region "Query"

                // The first SELECT's aliases name the columns of the whole UNION ALL result. Each
                // later branch must keep the same column count and compatible types in the same
                // order.
                lcQry.AppendLine(" Select 'Accounts Opened' as CInsttype, ");
                lcQry.AppendLine("        count(*) as noofAccounts, ");
                lcQry.AppendLine("        0 as ntotaltransaction,   ");
                lcQry.AppendLine("        0 as ntotalslips          ");
                lcQry.AppendLine("   From tblCldetails tblCldetails, tblClmast tblClmast ");
                // The firm number is an Int64, so it is formatted straight into the SQL as a
                // numeric literal without quotes.
                lcQry.AppendLine(String.Format("  Where tblCldetails.nFirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine("    and tblCldetails.nFirmnumber = tblclmast.nfirmnumber ");
                lcQry.AppendLine("    and tblCldetails.cClientboid = tblClmast.cClientboid ");
                // Only the date part of vFromdate and vTodate is kept. The string is formatted as
                // dd/MM/yyyy and parsed back with the matching Oracle mask, so for example 5 March
                // 2024 14:30 becomes to_date('05/03/2024','dd/mm/yyyy'), which is midnight of that
                // date.
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')",
                                               vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')",
                                               vTodate.ToString("dd/MM/yyyy")));
                // lcCondition starts with " and", so it only extends the WHERE clause already
                // begun above. It is appended to every branch so all four parts of the report
                // respect the same branch and family filter.
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQry.AppendLine(String.Format("{0}", lcCondition));
                }
                // Each account-count branch has no GROUP BY, so count(*) always returns exactly
                // one row, showing 0 when nothing matches. Each of these three labels therefore
                // always appears in the result.
                lcQry.AppendLine(" Union All ");
                lcQry.AppendLine(" Select 'Accounts Opened and Active' as CInsttype, ");
                lcQry.AppendLine("        count(*) as noofAccounts, ");
                lcQry.AppendLine("        0 as ntotaltransaction,   ");
                lcQry.AppendLine("        0 as ntotalslips          ");
                lcQry.AppendLine("   From tblCldetails tblCldetails, tblClmast tblClmast ");
                lcQry.AppendLine(String.Format("  Where tblCldetails.nFirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine("    and tblCldetails.nFirmnumber = tblclmast.nfirmnumber ");
                lcQry.AppendLine("    and tblCldetails.cClientboid = tblClmast.cClientboid ");
                // Restricts the opened-account count to clients whose current status in tblClmast
                // is 'A'. This makes the count a subset of the 'Accounts Opened' row for the same
                // filters.
                lcQry.AppendLine("    and tblClmast.cClientstatus = 'A' ");
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')",
                                               vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')",
                                               vTodate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQry.AppendLine(String.Format("{0}", lcCondition));
                }
                // Closed accounts are selected by dAccountclosingdate rather than the opening
                // date, using the same inclusive midnight-to-midnight bounds.
                lcQry.AppendLine(" Union All ");
                lcQry.AppendLine(" Select 'Accounts Closed' as cInsttype, ");
                lcQry.AppendLine("        count(*) as noofAccounts, ");
                lcQry.AppendLine("        0 as ntotaltransaction,   ");
                lcQry.AppendLine("        0 as ntotalslips          ");
                lcQry.AppendLine("   From tblCldetails tblCldetails, tblClmast tblClmast ");
                lcQry.AppendLine(String.Format("  Where tblCldetails.nFirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine("    and tblCldetails.nFirmnumber = tblclmast.nfirmnumber ");
                lcQry.AppendLine("    and tblCldetails.cClientboid = tblClmast.cClientboid ");
                // The closing-date bounds are formatted the same way as the opening-date bounds,
                // so only the date part of vFromdate and vTodate is used.
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountclosingdate >= to_date('{0}','dd/mm/yyyy')",
                                               vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(String.Format("    and tblCldetails.dAccountclosingdate <= to_date('{0}','dd/mm/yyyy')",
                                               vTodate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQry.AppendLine(String.Format("{0}", lcCondition));
                }
                // This branch groups transactions by category. A category with no matching
                // transactions produces no row here, unlike the account rows above, which always
                // appear.
                lcQry.AppendLine(" Union All   ");
                // The CASE maps fee codes to category labels. WHEN branches are tried in order, so
                // code 6 is labelled by the first branch. This same expression must stay identical
                // in the GROUP BY below, or Oracle rejects the query.
                lcQry.AppendLine(" select case ");
                lcQry.AppendLine("          when nfeescode in (6, 9) then 'On Market'             ");
                lcQry.AppendLine("          when nfeescode = 6 then  'On Market'                  ");
                lcQry.AppendLine("          when nfeescode = 23 then 'Early Pay-In'               ");
                lcQry.AppendLine("          when nfeescode in (10, 11, 12, 13) then  'Off Market' ");
                lcQry.AppendLine("          when nfeescode in (16, 17) then 'Inter Depository'    ");
                lcQry.AppendLine("          when nfeescode = 4 then 'Demat Confirm'               ");
                lcQry.AppendLine("          when nfeescode = 27 then 'Demat Rejection'            ");
                lcQry.AppendLine("          when nfeescode = 5 then 'Remat Confirm'               ");
                lcQry.AppendLine("          when nfeescode = 20 then 'Pledge'                     ");
                lcQry.AppendLine("          when nfeescode = 22 then 'Un-Pledge'                  ");
                lcQry.AppendLine("          when nfeescode in (18, 19) then   'NSCCL'             ");
                lcQry.AppendLine("          when nfeescode = 60 then  'Restat Confirm'            ");
                lcQry.AppendLine("          when nfeescode = 57 then  'Destat Confirm'            ");
                lcQry.AppendLine("        End As CInstType,                                       ");
                lcQry.AppendLine("        0 as noofAccounts,                                      ");
                lcQry.AppendLine("        Count(*) As nTotalTransaction,                          ");
                // Counts slips as distinct serial numbers minus one. For example, 7 transactions
                // spread over 3 distinct nserialno values give nTotalTransaction 7 and nTotalSlips
                // 2.
                lcQry.AppendLine("        Count(distinct nserialno) - 1 As nTotalSlips            ");
                lcQry.AppendLine("   From tbltrnhistorynew tblTrnhistorynew, tblClmast tblClmast  ");
                lcQry.AppendLine(String.Format("  Where tblTrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine(String.Format("  And tblTrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')",
                                               vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(String.Format("  And tblTrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')",
                                               vTodate.ToString("dd/MM/yyyy")));
                // This list holds exactly the fee codes that the CASE maps. Every grouped row
                // therefore gets a non-null category label. A new code must be added to the list,
                // to both CASE expressions, and to the drill-down filters.
                lcQry.AppendLine("    And nFeesCode In      ");
                lcQry.AppendLine("        (9, 6, 23, 10, 11, 12, 13, 16, 17, 4, 27, 5, 20, 22, 18, 19, 60, 57) ");
                lcQry.AppendLine("    And tblTrnhistorynew.nFirmnumber = tblClmast.nFirmnumber  ");
                lcQry.AppendLine("    and tblTrnhistorynew.cClientboid = tblClmast.cClientboid  ");
                // Rows with transaction type -10 are excluded here and in the drill-down branch.
                // This keeps the drill-down rows consistent with the totals in this branch.
                lcQry.AppendLine("    and tbltrnhistorynew.ntransactiontype<>-10  ");
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQry.AppendLine(String.Format("{0}", lcCondition));
                }
                // Repeats the SELECT's CASE word for word so that rows are grouped by the derived
                // category label rather than by the raw fee code. For example, codes 10 and 13
                // fall into a single 'Off Market' row.
                lcQry.AppendLine("  Group By case ");
                lcQry.AppendLine("  when nfeescode in (6, 9) then 'On Market'              ");
                lcQry.AppendLine("  when nfeescode = 6 then  'On Market'                   ");
                lcQry.AppendLine("  when nfeescode = 23 then 'Early Pay-In'                ");
                lcQry.AppendLine("  when nfeescode in (10, 11, 12, 13) then   'Off Market' ");
                lcQry.AppendLine("  when nfeescode in (16, 17) then  'Inter Depository'    ");
                lcQry.AppendLine("  when nfeescode = 4 then   'Demat Confirm'              ");
                lcQry.AppendLine("  when nfeescode = 27 then  'Demat Rejection'            ");
                lcQry.AppendLine("  when nfeescode = 5 then   'Remat Confirm'              ");
                lcQry.AppendLine("  when nfeescode = 20 then  'Pledge'                     ");
                lcQry.AppendLine("  when nfeescode = 22 then  'Un-Pledge'                  ");
                lcQry.AppendLine("  when nfeescode in (18, 19) then  'NSCCL'               ");
                lcQry.AppendLine("  when nfeescode = 60 then  'Restat Confirm'             ");
                lcQry.AppendLine("  when nfeescode = 57 then  'Destat Confirm'             ");
                lcQry.AppendLine("           End                                                      ");

                #endregion

                // The message is set before execution. If ExecuteDataTable throws, the catch block
                // overwrites it, so "OK" is left only after a successful run.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcQry.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is recorded in the message, not ex.Message. Because the
                // parameter is passed by ref, the caller can read this text only if it catches the
                // rethrown exception.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQry.ToString();
                }
                // A bare throw rethrows the same exception with its original stack, so the caller
                // still receives the failure after the message has been filled in.
                throw;
            }
        }

        /// <summary>
        /// Returns the detail rows behind one summary category, selected by vOption and filtered by
        /// the same firm, dates, branch and family range. Comparisons are exact and case-sensitive.
        /// Each account option has its own query shape. Any other value, including null, goes to
        /// the transaction branch.
        /// </summary>
        public DataTable GetDataForDpperformenceZoom(Int64 vFirmnumber, DateTime vFromdate, DateTime vTodate,
                                                 string vBranchcode, string vFamilyFromcode, string vFamilyTocode,
                                                 string vOption,
                                                 ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQry = new StringBuilder();
            string lcCondition = String.Empty;
            string lcError = string.Empty;

            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcCondition = String.Format(" and tblclmast.cbranchcode = '{0}' ", vBranchcode.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcCondition += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ",
                                            vFamilyFromcode.Replace("'", "''"), vFamilyTocode.Replace("'", "''"));
                }

                #region "Query"

                #region "Account Opened"

                // The account listings inner-join tblBrmast, tblFamily and tblDpstatus. A client
                // whose branch, family (matched on both family and branch code) or status has no
                // matching row is left out. This listing can therefore be shorter than the summary
                // count for the same filters.
                if (vOption == "Accounts Opened")
                {
                    lcQry.AppendLine(" Select tblClmast.cClientboid,tblClmast.cClientname, ");
                    lcQry.AppendLine(" tblBrmast.cBranchname,tblFamily.cFamilyname, ");
                    lcQry.AppendLine(" tblCldetails.dAccountopeningdate, tblDpstatus.cDpstatusDescription ");
                    lcQry.AppendLine(" From tblCldetails tblCldetails, ");
                    lcQry.AppendLine(" tblClmast    tblClmast,   ");
                    lcQry.AppendLine(" tblBrmast    tblBrmast,   ");
                    lcQry.AppendLine(" tblFamily    tblFamily,   ");
                    lcQry.AppendLine(" tblDpstatus  tblDpstatus  ");
                    lcQry.AppendLine(" Where tblCldetails.nFirmnumber = tblClmast.nFirmnumber   ");
                    lcQry.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid   ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblBrmast.nFirmnumber      ");
                    lcQry.AppendLine("  And tblClmast.cBranchcode = tblBrmast.cBranchcode      ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblFamily.nFirmnumber      ");
                    lcQry.AppendLine("  And tblClmast.cFamilycode = tblFamily.cFamilycode      ");
                    lcQry.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    // The status code is joined to tblDpstatus so that each row carries a readable
                    // status description instead of the raw code.
                    lcQry.AppendLine("  And tblClmast.cClientstatus = tblDpstatus.cDpstatus    ");
                    lcQry.AppendLine(String.Format("  and tblClmast.nfirmnumber = {0} ", vFirmnumber));
                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcQry.AppendLine(String.Format("{0}", lcCondition));
                    }

                    lcQry.AppendLine(" Order by tblClmast.cClientname ");
                }
                
#endregion

                #region "Account Opened & Active"

                // Same query as 'Accounts Opened' with one extra condition, cClientstatus = 'A'.
                // It mirrors the summary's active-account row.
                if (vOption == "Accounts Opened and Active")
                {
                    lcQry.AppendLine(" Select tblClmast.cClientboid,tblClmast.cClientname, ");
                    lcQry.AppendLine(" tblBrmast.cBranchname,tblFamily.cFamilyname, ");
                    lcQry.AppendLine(" tblCldetails.dAccountopeningdate, tblDpstatus.cDpstatusDescription ");
                    lcQry.AppendLine(" From tblCldetails tblCldetails, ");
                    lcQry.AppendLine(" tblClmast    tblClmast,   ");
                    lcQry.AppendLine(" tblBrmast    tblBrmast,   ");
                    lcQry.AppendLine(" tblFamily    tblFamily,   ");
                    lcQry.AppendLine(" tblDpstatus  tblDpstatus  ");
                    lcQry.AppendLine(" Where tblCldetails.nFirmnumber = tblClmast.nFirmnumber   ");
                    lcQry.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid   ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblBrmast.nFirmnumber      ");
                    lcQry.AppendLine("  And tblClmast.cBranchcode = tblBrmast.cBranchcode      ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblFamily.nFirmnumber      ");
                    lcQry.AppendLine("  And tblClmast.cFamilycode = tblFamily.cFamilycode      ");
                    lcQry.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    lcQry.AppendLine("  And tblClmast.cClientstatus = tblDpstatus.cDpstatus    ");
                    // Restricts the listing to clients whose current status is 'A'. Because the
                    // status is also joined to tblDpstatus, only active clients whose status has a
                    // tblDpstatus row appear.
                    lcQry.AppendLine("  And tblClmast.cClientstatus = 'A'                      ");
                    lcQry.AppendLine(String.Format("  and tblClmast.nfirmnumber = {0} ", vFirmnumber));
                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcQry.AppendLine(String.Format("{0}", lcCondition));
                    }

                    lcQry.AppendLine(" Order by tblClmast.cClientname ");
                }

                #endregion

                #region "Account Closed"

                // The closed-account listing adds a cinitby column and filters on the closing date
                // instead of the opening date.
                if (vOption == "Accounts Closed")
                {
                    lcQry.AppendLine(" Select tblClmast.cClientboid,  ");
                    lcQry.AppendLine(" tblClmast.cClientname,              ");
                    lcQry.AppendLine(" tblBrmast.cBranchname,              ");
                    lcQry.AppendLine(" tblFamily.cFamilyname,              ");
                    lcQry.AppendLine(" tblCldetails.dAccountClosingdate ,  ");
                    lcQry.AppendLine(" tblDpstatus.cDpstatusDescription,   ");
                    // decode yields 'BO Init' for 1 and 'DP Init.' for 0 from tblclboclosure. When
                    // that value is null, including when the outer join below finds no closure
                    // row, it falls back to the same mapping on tblclbackoffdetails. AppendFormat
                    // adds no line break, so the next line's leading space separates "cinitby"
                    // from "From".
                    lcQry.AppendFormat("decode(tblclboclosure.ninitiatedbydp,1,'BO Init',0,'DP Init.',null,(decode(tblclbackoffdetails.ninitiatedbydp,1,'BO Init',0,'DP Init.'))) as cinitby ");
                    lcQry.AppendLine(" From tblCldetails   tblCldetails, ");
                    lcQry.AppendLine(" tblClmast      tblClmast,         ");
                    lcQry.AppendLine(" tblBrmast      tblBrmast,         ");
                    lcQry.AppendLine(" tblFamily      tblFamily,         ");
                    lcQry.AppendLine(" tblDpstatus    tblDpstatus,       ");
                    // These two tables are referenced without aliases, so the conditions below use
                    // their full table names.
                    lcQry.AppendLine(" tblclboclosure ,tblclbackoffdetails  ");
                    lcQry.AppendLine(" Where tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    lcQry.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    // tblclbackoffdetails is an inner join. Only closed clients with a matching
                    // back-office detail row for the same firm and client are listed.
                    lcQry.AppendLine(" And tblCldetails.nFirmnumber = tblclbackoffdetails.nFirmnumber      ");
                    lcQry.AppendLine("  And tblCldetails.cClientboid = tblclbackoffdetails.cClientboid      ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblBrmast.nFirmnumber         ");
                    lcQry.AppendLine("  And tblClmast.cBranchcode = tblBrmast.cBranchcode         ");
                    // The (+) marks tblclboclosure as the optional side of an Oracle outer join. A
                    // client with no closure row is still listed, and its closure columns are
                    // null, which the decode above handles.
                    lcQry.AppendLine("  And tblclmast.nFirmnumber = tblclboclosure.nFirmnumber(+) ");
                    lcQry.AppendLine("  And tblClmast.cclientboid = tblclboclosure.cclientboid(+) ");
                    lcQry.AppendLine("  And tblClmast.nFirmnumber = tblFamily.nFirmnumber         ");
                    lcQry.AppendLine("  And tblClmast.cFamilycode = tblFamily.cFamilycode         ");
                    lcQry.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    lcQry.AppendLine("  And tblClmast.cClientstatus = tblDpstatus.cDpstatus       ");
                    lcQry.AppendLine(String.Format("  and tblClmast.nfirmnumber = {0} ", vFirmnumber));

                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountClosingdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcQry.AppendLine(String.Format("  And tblCldetails.dAccountClosingdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcQry.AppendLine(String.Format("{0}", lcCondition));
                    }

                    lcQry.AppendLine(" Order by tblClmast.cClientname ");
                }

                #endregion

                #region "All Other Types"

                // Reached by every option other than the three account listings. This includes
                // null and unrecognised strings, which match none of the fee filters below and so
                // list every fee code.
                if (vOption != "Accounts Closed" && vOption != "Accounts Opened" && vOption != "Accounts Opened and Active")
                {
                    // The constant '1' is selected as the first column, ctemp, on every row of
                    // this listing.
                    lcQry.AppendLine(" Select '1' as ctemp,  ");
                    // For both Demat options the ndrnnumber column is returned under the alias
                    // nSerialno. This keeps the same column names for every transaction option.
                    if (vOption == "Demat Rejection" || vOption == "Demat Confirm")
                    {
                        lcQry.AppendLine("  tblTrnhistorynew.ndrnnumber as nSerialno,  ");
                    }
                    else
                    {
                        lcQry.AppendLine("  tblTrnhistorynew.nSerialno,   ");
                    }
                    lcQry.AppendLine("  tblTrnhistorynew.dTransactiondate ,  ");
                    lcQry.AppendLine("  tblTrnhistorynew.cClientboid,        ");
                    lcQry.AppendLine("  tblClmast.cClientname,               ");
                    lcQry.AppendLine("  tblTrnhistorynew.cIsincode,          ");
                    // The ISIN name is taken from the dpcdsl.fn_getname database function, called
                    // with the firm number, the ISIN code and 'Isin'.
                    lcQry.AppendLine(String.Format(" dpcdsl.fn_getname({0}, tblTrnhistorynew.cIsincode, 'Isin') as cisinname,  ", vFirmnumber));
                    lcQry.AppendLine("  tblTrnhistorynew.cCdslDescription,  ");
                    lcQry.AppendLine("  tblTrnhistorynew.cDrcr,             ");
                    lcQry.AppendLine("  tblTrnhistorynew.nQuantity          ");
                    lcQry.AppendLine("  From tblTrnhistorynew, tblClmast   ");
                    lcQry.AppendLine("  Where tblTrnhistorynew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcQry.AppendLine("  And tblTrnhistorynew.cClientboid = tblClmast.cClientboid  ");

                    // At most one of these checks matches, because vOption is a single string.
                    // Each one applies the same fee codes that the summary's CASE assigns to that
                    // label.
                    if (vOption == "Pledge")
                    {
                        lcQry.AppendLine("  and tblTrnhistorynew.nFeescode = 20  ");
                    }
                    if (vOption == "Un-Pledge")
                    {
                        lcQry.AppendLine("  and tblTrnhistorynew.nFeescode = 22 ");
                    }
                    if (vOption == "Inter Depository")
                    {
                        lcQry.AppendLine(" and  (tblTrnhistorynew.nFeescode = 17 or tblTrnhistorynew.nFeescode = 16) ");
                    }
                    if (vOption == "On Market")
                    {
                        lcQry.AppendLine(" and  (tblTrnhistorynew.nfeescode in (6, 9)) ");
                    }
                    if (vOption == "Early Pay-In")
                    {
                        lcQry.AppendLine(" and  (tblTrnhistorynew.nfeescode = 23) ");
                    }
                    if (vOption == "Off Market")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode in (10, 11, 12, 13)  ");
                    }
                    if (vOption == "Demat Confirm")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode = 4  ");
                    }
                    if (vOption == "Demat Rejection")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode = 27 ");
                    }
                    if (vOption == "Remat Confirm")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode = 5 ");
                    }
                    if (vOption == "NSCCL")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode in (18, 19) ");
                    }
                    if (vOption == "Restat Confirm")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode = 60 ");
                    }
                    if (vOption == "Destat Confirm")
                    {
                        lcQry.AppendLine(" and   tblTrnhistorynew.nfeescode = 57 ");
                    }

                    // The firm and date conditions are added after the fee filter. Each starts
                    // with "and", so their order within the WHERE clause does not matter.
                    lcQry.AppendLine(String.Format("  and tblTrnhistorynew.nFirmnumber = {0} ", vFirmnumber));
                    lcQry.AppendLine(String.Format("  And tblTrnhistorynew.dTransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcQry.AppendLine(String.Format("  And tblTrnhistorynew.dTransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                    // Excludes transaction type -10 in the same way as the summary, so these rows
                    // match what was counted there.
                    lcQry.AppendLine("  and tbltrnhistorynew.ntransactiontype<>-10  ");
                    if (!string.IsNullOrWhiteSpace(lcCondition))
                    {
                        lcQry.AppendLine(String.Format("{0}", lcCondition));
                    }

                    lcQry.AppendLine("Order by 1  ");
                }

                #endregion

                #endregion

                // As in the summary method, the message is set to "OK" before the query runs. The
                // catch block replaces it if execution throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcQry.ToString());
            }
            catch (Exception ex)
            {
                // Records the stack trace, and the SQL when lbReturnError is true. The query text
                // may be empty if the exception occurred before anything was appended. The
                // exception is then rethrown.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQry.ToString();
                }
                throw;
            }
        }
        #endregion
    }
}

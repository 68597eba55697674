using System;
using System.Data;
using System.Data.OleDb;
using System.Text;


namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        #region MIS Reports        
        #region DP Service Provider
        public DataTable GetDataForDPF(long vFirmnumber, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSelectQuery = null;
            string lsExceptionMessage = string.Empty;
            string lsQueryForException = string.Empty;

            try
            {
                lcSelectQuery = new StringBuilder();
                lcSelectQuery.AppendFormat(" select tbldpf7.dtransactiondate, tbldpf7.cclientboid, tblclmast.cclientname, ");
                lcSelectQuery.AppendFormat(" tbldpf7.cisincode, tblisin.cisinshortname, tbldpf7.NQUANTITY, tbldpf7.CDESCRIPTION ");
                lcSelectQuery.AppendFormat("  From tbldpf7, tblclmast, tblisin ");
                lcSelectQuery.AppendFormat("  where tbldpf7.nfirmnumber = {0} ", vFirmnumber);
                lcSelectQuery.AppendFormat("  and tbldpf7.nfirmnumber = tblclmast.nfirmnumber ");
                lcSelectQuery.AppendFormat(" and tbldpf7.cclientboid = tblclmast.cclientboid ");
                // The (+) makes this an Oracle outer join on the ISIN master, so a transaction
                // whose ISIN has no master row is still listed, with a null short name.
                lcSelectQuery.AppendFormat("  and tbldpf7.cisincode = tblisin.cisincode(+) ");
                // Dates go in as dd/MM/yyyy text, parsed with the matching Oracle mask, so the
                // query does not depend on the session's NLS date format. Any time of day on the
                // arguments is dropped.
                lcSelectQuery.AppendFormat("  and tbldpf7.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcSelectQuery.AppendFormat("  and tbldpf7.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcSelectQuery.AppendFormat("  order by tbldpf7.dtransactiondate, tbldpf7.cclientboid ");

                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch block
                // overwrites it, so "OK" is only left on success.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSelectQuery.ToString());
            }
            catch (Exception excep)
            {
                // The message carries the stack trace, not excep.Message. Callers that show it get
                // the call path rather than the database error text.
                lcErrorMessage = "Error : " + excep.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSelectQuery.ToString();
                }

                // On failure this method returns null instead of throwing. Callers must check for
                // null or for a message other than "OK". The performance methods below rethrow
                // instead.
                return null;
            }


        }

        public DataTable GetDataForDPG1(long vFirmnumber, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSelectQuery = null;
            string lsExceptionMessage = string.Empty;
            string lsQueryForException = string.Empty;

            try
            {
                lcSelectQuery = new StringBuilder();
                lcSelectQuery.AppendFormat(" select tblhighvalue.dtransactiondate,tblhighvalue.NSUBNUMBER,tblhighvalue.CSERIALNO, tblhighvalue.cclientboid, tblclmast.cclientname, ");
                lcSelectQuery.AppendFormat(" tblhighvalue.cisincode, tblisin.cisinshortname, tblhighvalue.CCOUNTERDPID,tblhighvalue.CCOUNTERBOID,  tblhighvalue.NSEQUENCENO,tblhighvalue.CINSTRUCTIONREFERENCENO,tblhighvalue.NVALUE");
                lcSelectQuery.AppendFormat("  From tblhighvalue, tblclmast, tblisin ");
                lcSelectQuery.AppendFormat("  where tblhighvalue.nfirmnumber = {0} ", vFirmnumber);
                lcSelectQuery.AppendFormat("  and tblhighvalue.nfirmnumber = tblclmast.nfirmnumber ");
                lcSelectQuery.AppendFormat(" and tblhighvalue.cclientboid = tblclmast.cclientboid ");
                lcSelectQuery.AppendFormat("  and tblhighvalue.cisincode = tblisin.cisincode(+) ");
                lcSelectQuery.AppendFormat("  and tblhighvalue.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcSelectQuery.AppendFormat("  and tblhighvalue.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcSelectQuery.AppendFormat("  order by tblhighvalue.dtransactiondate, tblhighvalue.cclientboid ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSelectQuery.ToString());
            }
            catch (Exception excep)
            {
                lcErrorMessage = "Error : " + excep.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSelectQuery.ToString();
                }

                // Same contract as GetDataForDPF: null on failure, with the details in
                // lcErrorMessage.
                return null;
            }
        }

        public DataTable GetDataForDpperformence(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBranchcode, string vFamilyFromcode, string vFamilyTocode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSelectQuery = new StringBuilder();
            string lsWhere = string.Empty;
            string lsExceptionMessage = string.Empty;
            string lsQueryForException = string.Empty;


            try
            {
                // One filter fragment is built once and appended to every branch, so branch and
                // family filters apply the same way to opened, closed and transaction counts.
                // Single quotes are doubled so the value stays inside its SQL string literal.
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lsWhere = string.Format(" and tblclmast.cbranchcode = '{0}' ", vBranchcode.Replace("'", "''"));
                }

                // The family range applies only when both ends are given; one end alone is
                // ignored. The comparison is string ordering with both ends inclusive, so "F01" to
                // "F10" also takes in "F05A".
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lsWhere += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", vFamilyFromcode.Replace("'", "''"), vFamilyTocode.Replace("'", "''"));
                }

                //=== Accounts Opened ==================
                lcSelectQuery.AppendLine(" Select 'Accounts Opened' as CInsttype, ");
                // count(*) without GROUP BY always yields exactly one row, so Accounts Opened and
                // Accounts Closed appear even when the count is 0. Transaction categories appear
                // only when at least one row matched.
                lcSelectQuery.AppendLine("        count(*) as noofAccounts, ");
                lcSelectQuery.AppendLine("        0 as ntotaltransaction,   ");
                lcSelectQuery.AppendLine("        0 as ntotalslips          ");
                lcSelectQuery.AppendLine("   From tblCldetails tblCldetails, tblClmast tblClmast ");
                lcSelectQuery.AppendLine(string.Format("  Where tblCldetails.nFirmnumber = {0} ", vFirmnumber));
                lcSelectQuery.AppendLine("    and tblCldetails.nFirmnumber = tblclmast.nfirmnumber ");
                lcSelectQuery.AppendLine("    and tblCldetails.cClientboid = tblClmast.cClientboid ");
                // Opened counts only clients whose current status is 'A'. The closed branch below
                // has no status condition.
                lcSelectQuery.AppendLine("    and tblClmast.cClientstatus = 'A' ");
                lcSelectQuery.AppendLine(string.Format("    and tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                lcSelectQuery.AppendLine(string.Format("    and tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));

                if (!string.IsNullOrWhiteSpace(lsWhere))
                {
                    lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                }

                //=== Accounts Closed
                lcSelectQuery.AppendLine(" Union All ");
                lcSelectQuery.AppendLine(" Select 'Accounts Closed' as cInsttype, ");
                lcSelectQuery.AppendLine("        count(*) as noofAccounts, ");
                lcSelectQuery.AppendLine("        0 as ntotaltransaction,   ");
                lcSelectQuery.AppendLine("        0 as ntotalslips          ");
                lcSelectQuery.AppendLine("   From tblCldetails tblCldetails, tblClmast tblClmast ");
                lcSelectQuery.AppendLine(string.Format("  Where tblCldetails.nFirmnumber = {0} ", vFirmnumber));
                lcSelectQuery.AppendLine("    and tblCldetails.nFirmnumber = tblclmast.nfirmnumber ");
                lcSelectQuery.AppendLine("    and tblCldetails.cClientboid = tblClmast.cClientboid ");
                lcSelectQuery.AppendLine(string.Format("    and tblCldetails.dAccountclosingdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                lcSelectQuery.AppendLine(string.Format("    and tblCldetails.dAccountclosingdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));

                if (!string.IsNullOrWhiteSpace(lsWhere))
                {
                    lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                }

                //=== Transactions Desc============
                lcSelectQuery.AppendLine(" Union All   ");

                // Oracle uses the first WHEN that matches, so code 6 is labelled by the first
                // line. These labels are the values the drill-down receives as vOption.
                lcSelectQuery.AppendLine(" select case ");

                lcSelectQuery.AppendLine("          when nfeescode in (6, 9) then 'On Market'             ");
                lcSelectQuery.AppendLine("          when nfeescode = 6 then  'On Market'                  ");
                lcSelectQuery.AppendLine("          when nfeescode = 23 then 'Early Pay-In'               ");
                lcSelectQuery.AppendLine("          when nfeescode in (10, 11, 12, 13) then  'Off Market' ");
                lcSelectQuery.AppendLine("          when nfeescode in (16, 17) then 'Inter Depository'    ");
                lcSelectQuery.AppendLine("          when nfeescode = 4 then 'Demat Confirm'               ");
                lcSelectQuery.AppendLine("          when nfeescode = 27 then 'Demat Rejection'            ");
                lcSelectQuery.AppendLine("          when nfeescode = 5 then 'Remat Confirm'               ");
                lcSelectQuery.AppendLine("          when nfeescode = 20 then 'Pledge'                     ");
                lcSelectQuery.AppendLine("          when nfeescode = 22 then 'Un-Pledge'                  ");
                lcSelectQuery.AppendLine("          when nfeescode in (18, 19) then   'NSCCL'             ");
                lcSelectQuery.AppendLine("          when nfeescode = 60 then  'Restat Confirm'            ");
                lcSelectQuery.AppendLine("          when nfeescode = 57 then  'Destat Confirm'            ");
                lcSelectQuery.AppendLine("        End As CInstType,                                       ");
                lcSelectQuery.AppendLine("        0 as noofAccounts,                                      ");
                lcSelectQuery.AppendLine("        Count(*) As nTotalTransaction,                          ");
                // Worked number: a category whose rows carry 3 distinct nserialno values reports 2
                // slips. COUNT(DISTINCT) ignores null serial numbers.
                lcSelectQuery.AppendLine("        Count(distinct nserialno) - 1 As nTotalSlips            ");
                lcSelectQuery.AppendLine("   From tbltrnhistorynew tblTrnhistorynew, tblClmast tblClmast  ");
                lcSelectQuery.AppendLine(string.Format("  Where tblTrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                lcSelectQuery.AppendLine(string.Format("  And tblTrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                lcSelectQuery.AppendLine(string.Format("  And tblTrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
                lcSelectQuery.AppendLine("    And nFeesCode In      ");
                // This IN list and the CASE must cover the same codes. A code listed here but
                // missing from the CASE would be grouped under a null CInstType.
                lcSelectQuery.AppendLine("        (9, 6, 23, 10, 11, 12, 13, 16, 17, 4, 27, 5, 20, 22, 18, 19, 60, 57) ");
                lcSelectQuery.AppendLine("    And tblTrnhistorynew.nFirmnumber = tblClmast.nFirmnumber  ");
                lcSelectQuery.AppendLine("    and tblTrnhistorynew.cClientboid = tblClmast.cClientboid  ");

                if (!string.IsNullOrWhiteSpace(lsWhere))
                {
                    lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                }

                // Oracle cannot GROUP BY the CInstType alias, so the whole CASE is repeated here.
                // It must stay textually equivalent to the SELECT list's CASE, or the query fails
                // with "not a GROUP BY expression".
                lcSelectQuery.AppendLine("  Group By case ");

                lcSelectQuery.AppendLine("  when nfeescode in (6, 9) then 'On Market'              ");
                lcSelectQuery.AppendLine("  when nfeescode = 6 then  'On Market'                   ");
                lcSelectQuery.AppendLine("  when nfeescode = 23 then 'Early Pay-In'                ");
                lcSelectQuery.AppendLine("  when nfeescode in (10, 11, 12, 13) then   'Off Market' ");
                lcSelectQuery.AppendLine("  when nfeescode in (16, 17) then  'Inter Depository'    ");
                lcSelectQuery.AppendLine("  when nfeescode = 4 then   'Demat Confirm'              ");
                lcSelectQuery.AppendLine("  when nfeescode = 27 then  'Demat Rejection'            ");
                lcSelectQuery.AppendLine("  when nfeescode = 5 then   'Remat Confirm'              ");
                lcSelectQuery.AppendLine("  when nfeescode = 20 then  'Pledge'                     ");
                lcSelectQuery.AppendLine("  when nfeescode = 22 then  'Un-Pledge'                  ");
                lcSelectQuery.AppendLine("  when nfeescode in (18, 19) then  'NSCCL'               ");
                lcSelectQuery.AppendLine("  when nfeescode = 60 then  'Restat Confirm'             ");
                lcSelectQuery.AppendLine("  when nfeescode = 57 then  'Destat Confirm'             ");

                lcSelectQuery.AppendLine("           End                                                      ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSelectQuery.ToString());
            }
            catch (Exception excep)
            {
                lcErrorMessage = "Error : " + excep.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSelectQuery.ToString();
                }

                // This method rethrows after filling lcErrorMessage. Because the message is a ref
                // argument, it still reaches the caller alongside the exception.
                throw;
            }

        }


        /// <summary>
        /// vOption selects the detail query and must exactly match a CInstType label from
        /// GetDataForDpperformence, including case. Any value other than the two account labels
        /// goes to the transaction branch. If it matches no fee code label, no fee code condition
        /// is added, so every fee code for the period is listed.
        /// </summary>
        public DataTable GetDataForDpperformenceZoom(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBranchcode, string vFamilyFromcode, string vFamilyTocode, string vOption, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSelectQuery = new StringBuilder();
            string lsWhere = string.Empty;
            string lsExceptionMessage = string.Empty;
            string lsQueryForException = string.Empty;


            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lsWhere = string.Format(" and tblclmast.cbranchcode = '{0}' ", vBranchcode.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lsWhere += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", vFamilyFromcode.Replace("'", "''"), vFamilyTocode.Replace("'", "''"));
                }

                //=== Accounts Opened ==================
                if (vOption == "Accounts Opened")
                {
                    lcSelectQuery.AppendLine(" Select tblClmast.cClientboid,tblClmast.cClientname, ");
                    lcSelectQuery.AppendLine(" tblBrmast.cBranchname,tblFamily.cFamilyname, ");
                    lcSelectQuery.AppendLine(" tblCldetails.dAccountopeningdate, tblDpstatus.cDpstatusDescription ");
                    lcSelectQuery.AppendLine(" From tblCldetails tblCldetails, ");
                    lcSelectQuery.AppendLine(" tblClmast    tblClmast,   ");
                    lcSelectQuery.AppendLine(" tblBrmast    tblBrmast,   ");
                    lcSelectQuery.AppendLine(" tblFamily    tblFamily,   ");
                    lcSelectQuery.AppendLine(" tblDpstatus  tblDpstatus  ");
                    lcSelectQuery.AppendLine(" Where tblCldetails.nFirmnumber = tblClmast.nFirmnumber   ");
                    lcSelectQuery.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid   ");
                    lcSelectQuery.AppendLine("  And tblClmast.nFirmnumber = tblBrmast.nFirmnumber      ");
                    lcSelectQuery.AppendLine("  And tblClmast.cBranchcode = tblBrmast.cBranchcode      ");
                    lcSelectQuery.AppendLine("  And tblClmast.nFirmnumber = tblFamily.nFirmnumber      ");
                    lcSelectQuery.AppendLine("  And tblClmast.cFamilycode = tblFamily.cFamilycode      ");
                    // The family join also matches on branch. A client whose family code is not
                    // defined under the client's own branch is left out of the detail.
                    lcSelectQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    lcSelectQuery.AppendLine("  And tblClmast.cClientstatus = tblDpstatus.cDpstatus    ");
                    // This keeps the same 'A' status rule as the summary count, so the detail rows
                    // agree with the Accounts Opened total.
                    lcSelectQuery.AppendLine("  And tblClmast.cClientstatus = 'A'                      ");
                    lcSelectQuery.AppendLine(string.Format("  and tblClmast.nfirmnumber = {0} ", vFirmnumber));
                    lcSelectQuery.AppendLine(string.Format("  And tblCldetails.dAccountopeningdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcSelectQuery.AppendLine(string.Format("  And tblCldetails.dAccountopeningdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));

                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                    }
                    lcSelectQuery.AppendLine(" Order by tblClmast.cClientname ");
                }

                //=== Accounts Closed ==================
                if (vOption == "Accounts Closed")
                {
                    lcSelectQuery.AppendLine(" Select tblClmast.cClientboid,  ");
                    lcSelectQuery.AppendLine(" tblClmast.cClientname,              ");
                    lcSelectQuery.AppendLine(" tblBrmast.cBranchname,              ");
                    lcSelectQuery.AppendLine(" tblFamily.cFamilyname,              ");
                    lcSelectQuery.AppendLine(" tblCldetails.dAccountClosingdate ,  ");
                    lcSelectQuery.AppendLine(" tblDpstatus.cDpstatusDescription,   ");
                    // decode prefers the closure record's initiator. Only when the outer join
                    // finds no closure row, making ninitiatedbydp null, does it fall back to the
                    // back-office details flag. Any other value gives null.
                    lcSelectQuery.AppendFormat("decode(tblclboclosure.ninitiatedbydp,1,'BO Init',0,'DP Init.',null,(decode(tblclbackoffdetails.ninitiatedbydp,1,'BO Init',0,'DP Init.'))) as cinitby ");
                    lcSelectQuery.AppendLine(" From tblCldetails   tblCldetails, ");
                    lcSelectQuery.AppendLine(" tblClmast      tblClmast,         ");
                    lcSelectQuery.AppendLine(" tblBrmast      tblBrmast,         ");
                    lcSelectQuery.AppendLine(" tblFamily      tblFamily,         ");
                    lcSelectQuery.AppendLine(" tblDpstatus    tblDpstatus,       ");
                    // tblclboclosure is outer-joined with (+) below, but tblclbackoffdetails is an
                    // inner join. A closed account without a back-office details row is therefore
                    // left out.
                    lcSelectQuery.AppendLine(" tblclboclosure ,tblclbackoffdetails  ");
                    lcSelectQuery.AppendLine(" Where tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    lcSelectQuery.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    lcSelectQuery.AppendLine(" And tblCldetails.nFirmnumber = tblclbackoffdetails.nFirmnumber      ");
                    lcSelectQuery.AppendLine("  And tblCldetails.cClientboid = tblclbackoffdetails.cClientboid      ");
                    lcSelectQuery.AppendLine("  And tblClmast.nFirmnumber = tblBrmast.nFirmnumber         ");
                    lcSelectQuery.AppendLine("  And tblClmast.cBranchcode = tblBrmast.cBranchcode         ");
                    lcSelectQuery.AppendLine("  And tblclmast.nFirmnumber = tblclboclosure.nFirmnumber(+) ");
                    lcSelectQuery.AppendLine("  And tblClmast.cclientboid = tblclboclosure.cclientboid(+) ");    
                    lcSelectQuery.AppendLine("  And tblClmast.nFirmnumber = tblFamily.nFirmnumber         ");
                    lcSelectQuery.AppendLine("  And tblClmast.cFamilycode = tblFamily.cFamilycode         ");
                    lcSelectQuery.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                    lcSelectQuery.AppendLine("  And tblClmast.cClientstatus = tblDpstatus.cDpstatus       ");
                    // As in the summary, closed accounts are not filtered by client status.
                    lcSelectQuery.AppendLine(string.Format("  and tblClmast.nfirmnumber = {0} ", vFirmnumber));
                    lcSelectQuery.AppendLine(string.Format("  And tblCldetails.dAccountClosingdate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcSelectQuery.AppendLine(string.Format("  And tblCldetails.dAccountClosingdate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));

                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                    }

                    lcSelectQuery.AppendLine(" Order by tblClmast.cClientname ");
                }

                //=== Transactions Desc============
                if (vOption != "Accounts Closed" && vOption != "Accounts Opened")
                {
                    // ctemp is a constant column that keeps the column layout fixed for every
                    // transaction category.
                    lcSelectQuery.AppendLine(" Select '1' as ctemp,  ");

                    if (vOption == "Demat Rejection" || vOption == "Demat Confirm")
                    {
                        // For demat categories the DRN number is returned under the nSerialno
                        // alias, so the result keeps the same column name whichever category is
                        // chosen.
                        lcSelectQuery.AppendLine("  tblTrnhistorynew.ndrnnumber as nSerialno,  ");
                    }
                    else
                    {
                        lcSelectQuery.AppendLine("  tblTrnhistorynew.nSerialno,   ");
                    }

                    lcSelectQuery.AppendLine("  tblTrnhistorynew.dTransactiondate ,  ");
                    lcSelectQuery.AppendLine("  tblTrnhistorynew.cClientboid,        ");
                    lcSelectQuery.AppendLine("  tblClmast.cClientname,               ");
                    lcSelectQuery.AppendLine("  tblTrnhistorynew.cIsincode,          ");
                    // The ISIN name comes from a database function called once per row, with the
                    // firm number passed as a literal.
                    lcSelectQuery.AppendLine(string.Format(" dpcdsl.fn_getname({0}, tblTrnhistorynew.cIsincode, 'Isin') as cisinname,  ", vFirmnumber));
                    lcSelectQuery.AppendLine("  tblTrnhistorynew.cCdslDescription,  ");
                    lcSelectQuery.AppendLine("  tblTrnhistorynew.cDrcr,             ");
                    lcSelectQuery.AppendLine("  tblTrnhistorynew.nQuantity          ");
                    lcSelectQuery.AppendLine("  From tblTrnhistorynew, tblClmast   ");
                    lcSelectQuery.AppendLine("  Where tblTrnhistorynew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSelectQuery.AppendLine("  And tblTrnhistorynew.cClientboid = tblClmast.cClientboid  ");
                    if (vOption == "Pledge")
                    {
                        lcSelectQuery.AppendLine("  and tblTrnhistorynew.nFeescode = 20  ");
                    }
                    if (vOption == "Un-Pledge")
                    {
                        lcSelectQuery.AppendLine("  and tblTrnhistorynew.nFeescode = 22 ");
                    }
                    if (vOption == "Inter Depository")
                    {
                        lcSelectQuery.AppendLine(" and  (tblTrnhistorynew.nFeescode = 17 or tblTrnhistorynew.nFeescode = 16) ");
                    }
                    if (vOption == "On Market")
                    {
                        lcSelectQuery.AppendLine(" and  (tblTrnhistorynew.nfeescode in (6, 9)) ");
                    }
                    if (vOption == "Early Pay-In")
                    {
                        lcSelectQuery.AppendLine(" and  (tblTrnhistorynew.nfeescode = 23) ");
                    }
                    if (vOption == "Off Market")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode in (10, 11, 12, 13)  ");
                    }
                    if (vOption == "Demat Confirm")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode = 4  ");
                    }
                    if (vOption == "Demat Rejection")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode = 27 ");
                    }
                    if (vOption == "Remat Confirm")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode = 5 ");
                    }
                    if (vOption == "NSCCL")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode in (18, 19) ");
                    }
                    if (vOption == "Restat Confirm")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode = 60 ");
                    }
                    if (vOption == "Destat Confirm")
                    {
                        lcSelectQuery.AppendLine(" and   tblTrnhistorynew.nfeescode = 57 ");
                    }

                    // The firm and date conditions are added after the fee code condition. Every
                    // clause begins with "and", so the order of the appended lines does not
                    // matter.
                    lcSelectQuery.AppendLine(string.Format("  and tblTrnhistorynew.nFirmnumber = {0} ", vFirmnumber));
                    lcSelectQuery.AppendLine(string.Format("  And tblTrnhistorynew.dTransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
                    lcSelectQuery.AppendLine(string.Format("  And tblTrnhistorynew.dTransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));

                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        lcSelectQuery.AppendLine(string.Format("{0}", lsWhere));
                    }
                    // ORDER BY 1 refers to the first select column, ctemp.
                    lcSelectQuery.AppendLine("Order by 1  ");
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSelectQuery.ToString());
            }
            catch (Exception excep)
            {
                lcErrorMessage = "Error : " + excep.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSelectQuery.ToString();
                }
                // throw; rethrows the original exception with its stack trace intact.
                throw;
            }
        }

        #endregion

        #endregion

    }
}

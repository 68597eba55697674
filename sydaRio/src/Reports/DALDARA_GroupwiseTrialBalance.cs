/*
 * Builds a two-stage groupwise trial balance for one firm and financial year on SQL Server and
 * returns the final rows as a DataTable, with any failure text sent back through the ref error
 * argument. The first stage runs APS_GroupwiseTrialBalance only to read Min_TB_Date from its first
 * row. The second drops the Tmp_ work tables, runs APS_GroupwiseTrialBalance_Report with that date
 * and the requested range, then selects from Tmp_GroupwiseTrialBalance. Each stage counts as
 * successful only when the status text from ExecuteQuery starts with "S" before its first '~'.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using sydaRio.Class.Utility;


namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_GroupwiseTrialBalance : DALDARA_Connection
    {

        public DALDARA_GroupwiseTrialBalance()
        {

        }

        /// <summary>
        /// On success it returns the report rows and sets the error message to "". On a failed
        /// status or an exception, it returns whatever dt holds at that moment along with a
        /// formatted alert.
        /// </summary>
        public DataTable GroupwiseTrialBalance(string UserName, string Password, string DataString, int FirmNumber, DateTime FromTBDate, DateTime ToTBDate, string FinancialYear, string BranchCode, string FiredFrom, ref string GroupwiseTrialBalance_ErrorMessage)
        {
            DataTable dt = new DataTable();
            string strQuery = string.Empty;
            string GroupwiseTrialBalance_Result = string.Empty;
            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;

                // When MethodCheck returns false, no query runs and a new empty table is returned;
                // the error message is left as MethodCheck set it.
                if (false == MethodCheck(FiredFrom, ref GroupwiseTrialBalance_ErrorMessage))
                    return new DataTable();

                // The output variables are declared but not passed here; only this query's result
                // set is used.
                strQuery += " Declare  @pn_rtnVal Int; ";
                strQuery += " Declare  @pc_rtnDesc nVarChar(8000); ";
                strQuery += $" Exec APS_GroupwiseTrialBalance @pn_FirmNo = {FirmNumber}";
                strQuery += $" , @pc_Financialyear = N'{EscapeSqlText(FinancialYear)}'";

                dt = ExecuteQuery(strQuery, ref GroupwiseTrialBalance_Result);

                bool IsGroupwiseTrialBalance = false;
                // Splitting on '~' takes the leading status token. "S~..." passes, and any other
                // leading text fails.
                IsGroupwiseTrialBalance = (GroupwiseTrialBalance_Result.Split('~')[0] == "S");

                if (false == IsGroupwiseTrialBalance)
                {
                    GroupwiseTrialBalance_ErrorMessage = string.Format(DALDARA_ErrorMessageText.GroupwiseTrialBalance_ALERT, GroupwiseTrialBalance_Result, System.Environment.NewLine);
                    return dt;
                }

                // Rows[0] needs at least one row from the first query; if there are none, the
                // index throws and the catch below builds the message.
                DateTime MinimumTBDate = dt.Rows[0].Field<DateTime>("Min_TB_Date");

                strQuery = string.Empty;
                // Each Tmp_ table is a user table (type 'U') dropped only if it exists, so the
                // Exec starts without an earlier run's rows and the final Select reads this run's
                // output.
                strQuery += " If Object_Id(N'Tmp_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_GroupwiseTrialBalance; ";
                strQuery += " End ";
                strQuery += " If Object_Id(N'Tmp_WithYOpbalST_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_WithYOpbalST_GroupwiseTrialBalance; ";
                strQuery += " End ";
                strQuery += " If Object_Id(N'Tmp_Opening_BalanceST_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_Opening_BalanceST_GroupwiseTrialBalance; ";
                strQuery += " End ";
                strQuery += " If Object_Id(N'Tmp_VoucherData_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_VoucherData_GroupwiseTrialBalance; ";
                strQuery += " End ";
                strQuery += " If Object_Id(N'Tmp_VoucherDataAccounts_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_VoucherDataAccounts_GroupwiseTrialBalance; ";
                strQuery += " End ";
                strQuery += " If Object_Id(N'Tmp_CALCULTEDGroupWiseCompQuery_GroupwiseTrialBalance', N'U') Is Not Null ";
                strQuery += " Begin ";
                strQuery += " Drop Table Tmp_CALCULTEDGroupWiseCompQuery_GroupwiseTrialBalance; ";
                strQuery += " End ";

                strQuery += " Declare  @pd_FromTBDate DateTime; ";
                // SQL Server reads the ISO form with 'T', written with invariant culture, the same
                // way under any language or date-format setting.
                strQuery += $" Set @pd_FromTBDate = '{FromTBDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'; ";
                strQuery += " Declare  @pd_OpeningTBDate DateTime; ";
                // The opening date is the day before FromTBDate; a From date on the 10th gives the
                // 9th.
                strQuery += $" Set @pd_OpeningTBDate = DateAdd(Day, -1, @pd_FromTBDate); ";
                strQuery += " Declare  @pn_rtnVal Int; ";
                strQuery += " Declare  @pc_rtnDesc nVarChar(8000); ";
                strQuery += " Exec APS_GroupwiseTrialBalance_Report ";
                strQuery += $" @pn_FirmNo = {FirmNumber}";
                // BranchList is not a parameter of this method, and the list argument is added
                // only when it is non-empty.
                if (!string.IsNullOrEmpty(BranchList))
                    strQuery += $" , @pc_BranchList = N'{EscapeSqlText(BranchList)}'";
                strQuery += $" , @pc_Financialyear = N'{EscapeSqlText(FinancialYear)}'";
                strQuery += $" , @pd_MinTBDate = '{MinimumTBDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'";
                strQuery += $" , @pd_ToTBDate = '{ToTBDate.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'";

                // This test equals string.IsNullOrEmpty, so the branch argument is added only for
                // a non-empty BranchCode.
                if (!(BranchCode == null || (BranchCode == "" || string.IsNullOrEmpty(BranchCode))))
                {
                    strQuery += $" , @pc_BranchCode =  N'{EscapeSqlText(BranchCode)}'";
                }
                strQuery += " , @pd_FromTBDate = @pd_FromTBDate, @pd_OpeningTBDate = @pd_OpeningTBDate, @pn_rtnVal = @pn_rtnVal OutPut, @pc_rtnDesc = @pc_rtnDesc OutPut; ";
                // A blank BranchCode is reported as 'ALL'.
                strQuery += " Select Firmnumber, Case When BranchCode = '' Then 'ALL' Else BranchCode End BranchCode, ";
                strQuery += " LedgerName, GroupCode, Max(SrNoOfGroup) SrNoOfGroup,Max(SrNoOfAcCode) SrNoOfAcCode,Max(SrNoOfLedger) SrNoOfLedger,AcLedger,HAcCode, Case When HideLedgerLevel = 1 Then 'YES' Else 'NO' End HideLedgerLevel, SumOfAmountTo,SumOfAmountFrom, ";
                // The side and balance come from the two sums. To 500 and From 200 give 'Cr' and
                // 300, To 200 and From 500 give 'Dr' and 300, and equal sums give '' and 0.00.
                strQuery += " (Case When SumOfAmountTo > SumOfAmountFrom Then 'Cr' When SumOfAmountTo < SumOfAmountFrom Then 'Dr' Else '' End) StatusCrDr, ";
                strQuery += " (Case When SumOfAmountTo > SumOfAmountFrom Then SumOfAmountTo- SumOfAmountFrom When SumOfAmountTo < SumOfAmountFrom Then SumOfAmountFrom- SumOfAmountTo Else Cast(0.00 As Decimal(18,2)) End) Balance, ";
                strQuery += $" '{EscapeSqlText(FinancialYear)}' End_FinancialYear, '{MinimumTBDate}'Min_TB_Date From Tmp_GroupwiseTrialBalance ";
                // Because the sums are part of the GROUP BY, rows merge only when they also match
                // there; the serial numbers are folded with Max.
                strQuery += " GROUP BY Firmnumber,BranchCode, LedgerName,GroupCode,HAcCode,HideLedgerLevel, SumOfAmountTo, SumOfAmountFrom, AcLedger ";
                // SrNoOfGroup here sorts by the Max value selected above.
                strQuery += " Order By SrNoOfGroup ";
                strQuery += ";";
                dt = ExecuteQuery(strQuery, ref GroupwiseTrialBalance_Result);

                bool IsOK = false;
                IsOK = (GroupwiseTrialBalance_Result.Split('~')[0] == "S");

                if (false == IsOK)
                {
                    GroupwiseTrialBalance_ErrorMessage = string.Format(DALDARA_ErrorMessageText.GroupwiseTrialBalance_ALERT, GroupwiseTrialBalance_Result, System.Environment.NewLine);
                    return dt;
                }
                else
                {
                    // AcceptChanges marks every loaded row Unchanged, so the caller sees no
                    // pending edits.
                    dt.AcceptChanges();
                    GroupwiseTrialBalance_ErrorMessage = "";
                    return dt;
                }
            }
            catch (Exception ex)
            {
                // The extra argument is a stack trace taken here in the catch, not the exception's
                // own trace, and dt may still hold the first query's rows.
                GroupwiseTrialBalance_ErrorMessage = string.Format(DALDARA_ErrorMessageText.GroupwiseTrialBalance_ALERT, ex.Message, System.Environment.NewLine, new System.Diagnostics.StackTrace().ToString());
                return dt;
            }
        }

        /// <summary>
        /// Single quotes are doubled so a value stays inside its N'...' literal, e.g. A'B becomes
        /// A''B. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}

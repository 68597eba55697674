/*
 * Produces the client-wise financial status table by filling a new DALDARA_TrialBalance with
 * dates, caller flags and three stored settings, then calling its own ClientWiseFinancialStatus
 * with the remaining arguments. The properties must be set before that call so the callee sees
 * them. Failures never throw to the caller: they come back as a text message through the ref
 * parameter.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Builds the client-wise financial status table by configuring an DALDARA_TrialBalance and
    /// delegating to it; the returned table is always named with Constant.CONTINIOUS.
    /// </summary>
    public sealed class DALDARA_ClientWiseFinancialStatus : DALDARA_Connection
    {
        public DALDARA_ClientWiseFinancialStatus() { }

        public DataTable ClientWiseFinancialStatus(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate,
                                                DateTime HoldingDate, DateTime ClosingDate, bool IsHoldingValuation, bool IsShowAccountDetails,
                                                string FinancialYear, string BranchCode, string FiredFrom, bool ExcludeZeroBalance, ref string ClientWiseFinancialStatus_ErrorMessage)
        {
            // Created before the try so the catch has a non-null, empty table to return if
            // configuration fails before any result is assigned.
            System.Data.DataTable ClientWiseFinancialStatus_DataTable = new System.Data.DataTable();
            try
            {
                // This setting and the two read below come from GetValue_Integer and count as on
                // only when they equal DALDARA_Globals.TrueValue.
                bool IsHoldingFirstTransaction = (GetValue_Integer(sydaRio.Class.Utility.Constant.IS_HOLDING_FIRST_TRANSACTION) == DALDARA_Globals.TrueValue);
                // A fresh instance per call, so settings from one report never carry into another.
                sydaRio.Class.Root.DALDARA_TrialBalance trialBalance = new sydaRio.Class.Root.DALDARA_TrialBalance();
                // Holding and closing dates travel as properties, while FromDate and ToDate are
                // passed as arguments below.
                trialBalance.ClosingDate = ClosingDate;
                trialBalance.HoldingDate = HoldingDate;
                trialBalance.IsShowReportInFoursColumn = (GetValue_Integer(sydaRio.Class.Utility.Constant.IS_SHOW_REPORT_IN_FOURS_COLUMN) != DALDARA_Globals.TrueValue);
                trialBalance.IsShowGroupLeafLevelBalanceWise = (GetValue_Integer(sydaRio.Class.Utility.Constant.IS_LEAF_WISE_RADIO_BUTTON_CHECK) == DALDARA_Globals.TrueValue);
                trialBalance.IsHoldingValuation = IsHoldingValuation;
                trialBalance.IsShowAccountDetails = IsShowAccountDetails;
                trialBalance.ExcludeZeroBalance = ExcludeZeroBalance;
                trialBalance.ObjectUtility(sydaRio.Class.Utility.DALDARA_Globals.DALDARA_GetCurrentMethodName());

                // Same object under a second name, not a copy, so every property set above
                // applies.
                sydaRio.Class.Root.DALDARA_TrialBalance reportTrialBalance = trialBalance;
                // The error message is passed by ref, so the callee can write to it directly.
                ClientWiseFinancialStatus_DataTable = reportTrialBalance.ClientWiseFinancialStatus(UserName, Password, DataString, FirmNumber,
                                                                             FromDate, ToDate, IsHoldingFirstTransaction,
                                                                             FinancialYear, BranchCode, FiredFrom,
                                                                             ref ClientWiseFinancialStatus_ErrorMessage);

                // If the callee returns null, this line throws and the catch returns that null.
                ClientWiseFinancialStatus_DataTable.TableName = sydaRio.Class.Utility.Constant.CONTINIOUS;
                return ClientWiseFinancialStatus_DataTable;
            }
            catch (Exception DALDARA_Exception)
            {
                // Overwrites any message the callee wrote, joining four parts on separate lines:
                // the exception label, the exception text, the current directory and this method's
                // name.
                ClientWiseFinancialStatus_ErrorMessage = Constant.EXCPETION + Environment.NewLine + DALDARA_Globals.DALDARA_GetExceptionMessage(DALDARA_Exception) + Environment.NewLine
                                                        + DALDARA_Globals.DALDARA_GetCurrentDirectory() + Environment.NewLine + DALDARA_Globals.DALDARA_GetMethodName(System.Reflection.MethodInfo.GetCurrentMethod());
                return ClientWiseFinancialStatus_DataTable;
            }
        }
    }
}

/*
 * Lists clients whose accounts were opened or closed between two dates for one firm. It builds a
 * T-SQL EXEC call as text and runs it through the inherited ExecuteQuery. Credentials are set on
 * the base class first, and MethodCheck must pass before any SQL is built. The AccountType value
 * decides the flag sent in @Client_Opened_Closed: 'O' or 'OA' for opened accounts, depending on
 * OnlyActiveClients, and 'C' for closed ones. Errors are reported through the ref string.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;

namespace sydaRio.Class.Reports.MIS
{
	public sealed class DALDARA_ClientAccountOpenedClosedDetails : DALDARA_Connection
	{
		public enum AccountType
		{
			Opened,
			Closed
		}

		public DALDARA_ClientAccountOpenedClosedDetails()
         : base()
		{
		}

        public DataTable ClientAccountOpenedClosedDetails(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, Boolean OnlyActiveClients, AccountType ClientAccountType, string FiredFrom, ref string ClientAccountOpenedClosedDetails_ErrorMessage)
        {
            DataTable objDataTable = new DataTable();
            string CommandForSQL = string.Empty;
            string FunctionReturnValue = string.Empty;
            try
            {
                // The base connection settings are set on every call, so each call uses the
                // credentials it is given.
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;
                if (!MethodCheck(FiredFrom, ref ClientAccountOpenedClosedDetails_ErrorMessage))
                    return objDataTable;
                // Read uncommitted lets the report read rows that other transactions have locked,
                // and nocount suppresses row-count messages ahead of the result set.
                CommandForSQL = CommandForSQL + @"set transaction isolation level read uncommitted;"; 
                CommandForSQL = CommandForSQL + @"Set Nocount on;";
                if (ClientAccountType == AccountType.Opened)
                    CommandForSQL = CommandForSQL + @"Exec [Usp_RPT_Management_AmcRevenue_New] "; 
                else
                    CommandForSQL = CommandForSQL + @"Exec [Usp_RPT_Management_AmcRevenue_New] "; 
                // FirmNumber is an int, so it is concatenated without quotes.
                CommandForSQL = CommandForSQL + @"@Excg_Firm_No=" + FirmNumber + ",";
                if (ClientAccountType == AccountType.Opened)
                {
                    // The dates are concatenated in ISO 8601 form with the invariant culture, so
                    // the server parses them the same way whatever its date settings.
                    CommandForSQL = CommandForSQL + "@From_Date='" + FromDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    CommandForSQL = CommandForSQL + "@To_Date='" + ToDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    if (OnlyActiveClients == false)
                        CommandForSQL = CommandForSQL + "@Client_Opened_Closed='O',";
                    else
                        CommandForSQL = CommandForSQL + "@Client_Opened_Closed='OA',";
                }
                else
                {
                    CommandForSQL = CommandForSQL + "@From_Date='" + FromDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    CommandForSQL = CommandForSQL + "@To_Date='" + ToDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    CommandForSQL = CommandForSQL + @"@Client_Opened_Closed='C',";
                }
                // @FamilyCode is sent only when BranchCode is non-empty. Single quotes are doubled
                // so the value stays inside its SQL string literal; for example, A'B is sent as
                // 'A''B'.
                if (!sydaRio.Class.Utility.DALDARA_Validation.IsEmptyString(BranchCode))
                    CommandForSQL = CommandForSQL + @"@FamilyCode='" + BranchCode.Replace("'", "''") + "',";
                // Every earlier fragment ends with a comma and this one has none, so @Report must
                // remain the last parameter.
                CommandForSQL = CommandForSQL + @"@Report='S'";
                objDataTable = ExecuteQuery(CommandForSQL, ref FunctionReturnValue);
                // ExecuteQuery reports failure through FunctionReturnValue. Text that starts with
                // ERROR, in any letter case, counts as a failure, and the built SQL is added to
                // the message.
                if (string.Compare(FunctionReturnValue.Substring(0, 5), "ERROR", true) == 0)
                {
                    ClientAccountOpenedClosedDetails_ErrorMessage = sydaRio.Class.Utility.DALDARA_Global.GetExceptionMessage("ExceptionMessage", FunctionReturnValue, CommandForSQL, new StackTrace().GetFrame(0).GetMethod().Name);
                    return objDataTable;
                }
                // Only the DefaultView is sorted by Shrt_Nm. The table's rows keep the order the
                // procedure returned, so callers must read the view to get the sorted order.
                objDataTable.DefaultView.Sort = "Shrt_Nm Asc";
                // An empty message tells the caller the call succeeded.
                ClientAccountOpenedClosedDetails_ErrorMessage = string.Empty;
                return objDataTable;
            }
            catch (Exception ex)
            {
                // On an exception the table may still be empty; the message records the exception
                // text, the stack trace and the method name.
                ClientAccountOpenedClosedDetails_ErrorMessage = sydaRio.Class.Utility.DALDARA_Global.GetExceptionMessage("ExceptionMessage", ex.Message, ex.StackTrace, new StackTrace().GetFrame(0).GetMethod().Name);
                return objDataTable;
            }
        }
	}
}

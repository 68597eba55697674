using System;
using System.Linq;

namespace sydaRio.Class.Utility
{
    // Helpers the DALDARA_* job files use and no file of the part holds; written from their callers.

    /// <summary>Message code table: its text is not in the repository (hidden strings), so every message is "".</summary>
    internal static class MessageText
    {
        internal static string APP(string code, params object[] args) { return string.Empty; }
        internal static string FintException(string code, params object[] args) { return string.Empty; }
    }
}

namespace sydaRio.Class.Utility
{
    /// <summary>Error-message formats: text not in the repository (hidden strings), so "".</summary>
    internal static class DALDARA_ErrorMessageText
    {
        internal static readonly string GroupwiseTrialBalance_ALERT = string.Empty;
    }

    /// <summary>Constants whose values are not in the repository (hidden): "".</summary>
    internal static class Constants
    {
        internal static readonly string ExchangeCode = string.Empty;
    }

    internal static class ConstantsEnum
    {
        internal static readonly string PARAM_StrProcedureNameForErrorLog = string.Empty;
    }

    /// <summary>Success/handle codes whose values are not in the repository (hidden): "".</summary>
    internal static class LPH
    {
        internal static readonly string strSuccess = string.Empty;
    }

    /// <summary>Pledge purpose codes; their numbers are not in the repository (hidden): 0.</summary>
    internal enum PURPOSE_CODE
    {
        Pledge_Invocation
    }

    internal static class GlobalMethod
    {
        /// <summary>Keeps letters and digits only (spaces and special characters removed).</summary>
        internal static string RemoveSpecialCharacter(string lcText)
        {
            return new string(lcText.Where(char.IsLetterOrDigit).ToArray());
        }

        internal static string FormatError(params object[] laParts)
        {
            return string.Join(" ", laParts);
        }
    }

    internal static class DALDARA_Global
    {
        /// <summary>The message for the key is hidden text: "".</summary>
        internal static string GetExceptionMessage(string lcKey, params object[] laParts) { return string.Empty; }
    }

    internal static class DALDARA_Validation
    {
        internal static bool IsEmptyString(string lcText) { return string.IsNullOrEmpty(lcText); }
    }

    /// <summary>Error-message builder: its texts are hidden strings, so every message is "".</summary>
    internal static class Ex_Err
    {
        internal static readonly string Exception_Message = string.Empty;
        internal static string GetMessage(params object[] laParts) { return string.Empty; }
        internal static string Send_ErrorClass() { return string.Empty; }
    }

    internal static class Procedures
    {
        /// <summary>Error log of the bill procedures.</summary>
        internal static void SPErrorLog(string lcSource, string lcError)
        {
            Logger.Log(lcSource + " : " + lcError);
        }
    }

    public partial class DALDARA_Connection
    {
        // SQL sign fragments: hidden text, "".
        internal static readonly string SELVOTECSignEquals = string.Empty;
        internal static readonly string SELVOTECSigneMinus = string.Empty;

        /// <summary>Date and time of the database server.</summary>
        internal DateTime ServerDate()
        {
            string lcMessage = string.Empty;
            System.Data.DataTable ldtDate = ExecuteQuery("SELECT SYSDATE FROM DUAL", ref lcMessage);
            return ldtDate.Rows.Count > 0 ? Convert.ToDateTime(ldtDate.Rows[0][0]) : DateTime.Now;
        }

        /// <summary>Sets ldDate to the server date and gives it as DDMMYYYY (the _SYSTEM_DDMMYYYY value and dump file name).</summary>
        internal string SetSqlDate(ref DateTime ldDate)
        {
            ldDate = ServerDate();
            return ldDate.ToString("ddMMyyyy");
        }
    }
}

namespace sydaRio.Class.Utility
{
    internal static class SysConstants
    {
        // The case values are named by what each case sends on (ADD, UPDATE, DELETE).
        internal const string ENTRY_MODE_ADD = "ADD";
        internal const string ENTRY_MODE_UPDATE = "UPDATE";
        internal const string ENTRY_MODE_DELETE = "DELETE";
        // Result codes and message texts: not in the repository (hidden), "".
        internal static readonly string RESULT_SEPARATOR = string.Empty;
        internal static readonly string DALDARA_SUCCESS = string.Empty;
        internal static readonly string DEVELOPER_TEAM_ERROR_MASSAGE = string.Empty;
        internal static readonly string INVALID_ENTRY_MODE = string.Empty;
    }

    internal class DALDARA_Common
    {
        internal static DALDARA_Common GetInstance() { return new DALDARA_Common(); }

        /// <summary>The firm/licence check of the given job instance.</summary>
        internal bool SHP_CheckFirmPassword(DALDARA_Connection loJob, string FiredFrom, ref string ErrorMsg)
        {
            return loJob.MethodCheck(FiredFrom, ref ErrorMsg);
        }

        /// <summary>Message text is hidden: "".</summary>
        internal string SHP_Error_MSG(string lcMethod, Exception loException, string lcText, string lcDateTime) { return string.Empty; }

        internal DateTime SHP_GetServerDateTime() { return DateTime.Now; }
    }

    public partial class DALDARA_Connection
    {
        /// <summary>Field lnIndex of lcText split on lcSeparator.</summary>
        internal static string Util_Split(string lcText, string lcSeparator, int lnIndex)
        {
            return lcText.Split(new[] { lcSeparator }, StringSplitOptions.None)[lnIndex];
        }
    }
}

namespace sydaRio.Class.Utility
{
    internal static class ModVars
    {
        // Entry modes next to the literal "1" (add) of the same switch.
        internal const string ModeUpdate = "2";
        internal const string ModeDelete = "3";
    }

    internal static class Globals
    {
        internal static class Errors
        {
            // Return text: hidden, "".
            internal static readonly string FalseVal = string.Empty;
        }
    }

    internal static class DALDARA_DBConnection
    {
        /// <summary>A new Oracle connection (the caller sets its connection string).</summary>
        internal static System.Data.Common.DbConnection CreateConnection()
        {
            return new Oracle.ManagedDataAccess.Client.OracleConnection();
        }
    }
}

namespace sydaRio.Class.Utility
{
    /// <summary>Procedure-call fragments and result texts: not in the repository (hidden strings), "".</summary>
    internal static class AppConstantsUtility
    {
        internal static readonly string EXECUTE = string.Empty;
        internal static readonly string USER_NAME = string.Empty;
        internal static readonly string PASSWORD = string.Empty;
        internal static readonly string FIRM_NUMBER = string.Empty;
        internal static readonly string DATA_STRING = string.Empty;
        internal static readonly string UMSD_DATA_STRING = string.Empty;
        internal static readonly string TYPE = string.Empty;
        internal static readonly string SUCCESS = string.Empty;
        internal static readonly string FAILED = string.Empty;
        internal static readonly string PAGE_ERROR_MESSAGE = string.Empty;
    }

    public partial class DALDARA_Connection
    {
        // Schema name: hidden, "".
        internal static readonly string dbSchema = string.Empty;

        /// <summary>The value as a SQL text literal (quotes doubled).</summary>
        internal static string addSingleQuotes(object loValue)
        {
            return "'" + Convert.ToString(loValue).Replace("'", "''") + "'";
        }
    }
}

namespace sydaRio.Class
{
    internal static class DALDARA_Extensions
    {
        /// <summary>Removes the comma-separated columns that the table holds.</summary>
        internal static void DeleteColumns(this System.Data.DataTable ldtTable, string lcColumns)
        {
            foreach (string lcColumn in lcColumns.Split(','))
                if (ldtTable.Columns.Contains(lcColumn)) ldtTable.Columns.Remove(lcColumn);
        }

        internal static string ErrorTrace(this Exception loException)
        {
            return loException.ToString();
        }
    }
}

namespace sydaRio.Class.Utility
{
    /// <summary>Error-message texts and builder: hidden strings, "".</summary>
    internal static class CommonErrorMessage
    {
        internal static readonly string DATA_NOT_FOUND = string.Empty;
        internal static readonly string PROBLEM_METHOD = string.Empty;
        internal static string ErrorMessage(params object[] laParts) { return string.Empty; }
        internal enum ErrorCode { Error }
    }

    internal static class ErrorCode
    {
        internal static int AsInt32(Enum leCode) { return Convert.ToInt32(leCode); }
    }

    internal static class Logging
    {
        internal static string GetLogMessage(Exception loException) { return loException.ToString(); }
    }

    public partial class DALDARA_Connection
    {
        internal static bool isNotEmpty(string lcText) { return !string.IsNullOrEmpty(lcText); }
    }
}

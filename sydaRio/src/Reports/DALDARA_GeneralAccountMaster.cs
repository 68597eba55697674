using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Purpose : DALDARA version of GeneralAccountMaster
    /// <returns>
    /// sucess : GeneralAccountMaster Data Table
    /// failure : error message, empty Data Table
    /// </returns>
    /// </summary>
    public sealed class DALDARA_GeneralAccountMaster : DALDARA_Connection
    {
        public DALDARA_GeneralAccountMaster()
        {
            // intenionally blank
        }

        /// <summary>
        /// Purpose : To get GeneralAccountMaster information
        /// <param name="FirmNumber"> Firm no is mandatory</param>
        /// <param name="FromAccountCode">From Account Code </param>
        /// <param name="ToAccountCode">To Account Code </param>
        /// <param name="GeneralAccountMaster_ErrorMessage">Error Messages like Database or Data Not Found Errors at code or server side </param>
        /// <returns>
        /// success : GeneralAccountMaster datatable and error message with code
        /// failure : error message, empty datatable
        /// </returns>
        /// </summary>

        public DataTable GeneralAccountMaster(string UserName, string Password, string DataString, int FirmNumber, string FromAccountCode, string ToAccountCode, string FromAccountName, string ToAccountName, string UDSAccountCode, string FiredFrom, ref string GeneralAccountMaster_ErrorMessage)
        {

            // Local variables declaration
            DataTable dt_return = new DataTable();
            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;

                // Here UserName and Password checked for authentication and corresponding ConnectionString fire
                string SQL;
                // On failure UserName_Password has already set the error message, so the empty
                // table is returned as is.
                bool Flag = MethodCheck(FiredFrom, ref GeneralAccountMaster_ErrorMessage);
                if (Flag == false)
                {
                    return dt_return;
                }

                // Manage Account Code filter
                SQL = string.Empty;
                SQL = SQL + "SELECT ACMCODIN.CODE, CODTMAST.NAME, GRPMAST.NAME AS GROUPNAME, SUBGRP.NAME AS SUBGROUPNAME, ACMCODIN.UDSACODE, AOBDETAILS.OPBALANCE, AOBDETAILS.AMOUNTINDBCR";
                SQL = SQL + " FROM (((GRPGROUP SUBGRP INNER JOIN GRPGROUP GRPMAST ON SUBGRP.MGROUPCODE = GRPMAST.GROUPCODE)";
                SQL = SQL + " INNER JOIN ACMCODIN ON (ACMCODIN.GROUPCODE = SUBGRP.GROUPCODE)) INNER JOIN CODTMAST ON CODTMAST.CODNO = ACMCODIN.CODNO) LEFT OUTER JOIN AOBDETAILS ON AOBDETAILS.ACODE = ACMCODIN.CODE";
                // FirmNumber is an int, so it goes into the SQL without quotes.
                SQL = SQL + " WHERE ACMCODIN.FIRMNO = " + FirmNumber + "";
                // Every optional filter is skipped when it is empty, so with none given the query
                // lists all accounts of the firm. UDSAccountCode is matched with LIKE, so any % or
                // _ it holds act as wildcards.
                if (isNotEmpty(UDSAccountCode))
                    SQL = SQL + " AND ACMCODIN.UDSACODE LIKE '" + EscapeSqlLiteral(UDSAccountCode) + "'";

                // Code and name bounds are inclusive string comparisons. For example, "10" to "20"
                // also matches "100" and "1999".
                if (isNotEmpty(FromAccountCode))
                    SQL = SQL + " AND ACMCODIN.CODE >= '" + EscapeSqlLiteral(FromAccountCode) + "'";

                if (isNotEmpty(ToAccountCode))
                    SQL = SQL + " AND ACMCODIN.CODE <= '" + EscapeSqlLiteral(ToAccountCode) + "'";

                if (isNotEmpty(FromAccountName))
                    SQL = SQL + " AND CODTMAST.NAME >= '" + EscapeSqlLiteral(FromAccountName) + "'";

                if (isNotEmpty(ToAccountName))
                    SQL = SQL + " AND CODTMAST.NAME <= '" + EscapeSqlLiteral(ToAccountName) + "'";

                SQL = SQL + " ORDER BY ACMCODIN.CODE";
                dt_return = ExecuteQuery(SQL, ref GeneralAccountMaster_ErrorMessage);
              
                // Same three digit status check as the ageing report. Any status other than 200,
                // including one for no rows, is reported as data not found.
                Flag = (Convert.ToInt32(GeneralAccountMaster_ErrorMessage.Substring(GeneralAccountMaster_ErrorMessage.Length - 3, 3))) == 200;
                if (Flag == false)
                {
                    dt_return.Clear();
                    GeneralAccountMaster_ErrorMessage = CommonErrorMessage.DATA_NOT_FOUND;
                    return dt_return;
                }
                dt_return.TableName = "GeneralAccountMaster";
                // On success the message is cleared rather than left holding the status, unlike
                // the ageing report, which leaves it as returned.
                GeneralAccountMaster_ErrorMessage = string.Empty;
                return dt_return;
            }
            catch (Exception Ex)
            {
                GeneralAccountMaster_ErrorMessage = CommonErrorMessage.ErrorMessage(CommonErrorMessage.PROBLEM_METHOD, Logging.GetLogMessage(Ex), ErrorCode.AsInt32(CommonErrorMessage.ErrorCode.Error).ToString());
                return dt_return;
            }
        }

        /// <summary>
        /// Doubling each single quote keeps a value such as O'Brien inside its quoted SQL literal.
        /// Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string Value)
        {
            return Value == null ? Value : Value.Replace("'", "''");
        }
    }
}

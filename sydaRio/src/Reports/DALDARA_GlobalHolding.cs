/*
 * Builds a holdings-at-a-date table in two query passes through the inherited ExecuteQuery. The
 * first pass fetches a list of ISIN values, which are joined into one pipe-separated string. That
 * string feeds the second, larger query along with firm, branch, financial year and the two dates.
 * Errors travel out through the ref message string rather than as exceptions. The ISIN result is
 * kept so its rows can later supply display names for the holding table's columns.
 */
using sydaRio.Class.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO.Compression;
using System.Linq;
using System.Reflection;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Report class for holdings at a date; sign-in and query execution come from DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_GlobalHolding : DALDARA_Connection
    {
        public DALDARA_GlobalHolding()
        {

        }

        /// <summary>
        /// Returns an empty table whenever a check or query fails, with the reason left in
        /// GlobalHolding_ErrorMessage; on success that message is cleared.
        /// </summary>
        public DataTable GlobalHolding(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime HoldingDate, DateTime ClosingDate, string FinancialYear, string FiredFrom, ref string GlobalHolding_ErrorMessage)
        {
            DataTable dt_Return = new DataTable();
            try
            {
                // The connection values are stored in inherited fields before MethodCheck and
                // before either ExecuteQuery call.
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;

                if (!MethodCheck(FiredFrom, ref GlobalHolding_ErrorMessage))
                {
                    return dt_Return;
                }

                string iSQL = string.Empty;
                string JSONString = string.Empty;
                string ISINString = string.Empty;
                DataTable dt_Result = new DataTable();

                iSQL = "";

                // ExecuteQuery reports failure by filling JSONString, so each call is followed by
                // a non-empty check instead of relying on exceptions.
                dt_Result = ExecuteQuery(iSQL, ref JSONString);

                if (!string.IsNullOrEmpty(JSONString))
                {
                    GlobalHolding_ErrorMessage = Ex_Err.GetMessage("Global Holding ISIN List", JSONString, Ex_Err.Send_ErrorClass());
                    return dt_Return;
                }

                // Each first-column value gets a trailing pipe; for rows A and B this gives
                // "A|B|", and the Substring below trims it to "A|B".
                for (int i = 0; i < dt_Result.Rows.Count; i++)
                {
                    ISINString = ISINString + dt_Result.Rows[i][0].ToString() + "|";
                }

                // With no rows there is no list to filter on, so the method stops here rather than
                // running the second query.
                if (string.IsNullOrEmpty(ISINString))
                {
                    GlobalHolding_ErrorMessage = string.Format("", Ex_Err.Send_ErrorClass());
                    return dt_Return;
                }
                ISINString = ISINString.Substring(0, ISINString.Length - 1);

                iSQL = string.Empty;
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "" + FirmNumber;
                // BranchList is inherited and is added to each of the three firm filters only when
                // it holds something.
                if (!string.IsNullOrEmpty(BranchList)) iSQL = iSQL + string.Format("", BranchList.Replace("", ""));
                // A null year becomes an empty value, and single quotes are doubled so the value
                // stays inside its SQL literal; for example, 24'25 becomes 24''25.
                iSQL = iSQL + string.Format("", (FinancialYear ?? string.Empty).Replace("'", "''"));
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + string.Format("", ClosingDate);
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "" + FirmNumber;
                if (!string.IsNullOrEmpty(BranchList)) iSQL = iSQL + string.Format("", BranchList.Replace("", ""));
                iSQL = iSQL + string.Format("", HoldingDate);
                iSQL = iSQL + string.Format("", ISINString);
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "";
                iSQL = iSQL + "" + FirmNumber;
                if (!string.IsNullOrEmpty(BranchList)) iSQL = iSQL + string.Format("", BranchList.Replace("", ""));

                dt_Return = ExecuteQuery(iSQL, ref JSONString);

                // JSONString was checked empty after the first call, so a non-empty value here was
                // set by the second query.
                if (!string.IsNullOrEmpty(JSONString))
                {
                    GlobalHolding_ErrorMessage = Ex_Err.GetMessage("Global Holding", JSONString, Ex_Err.Send_ErrorClass());
                    return dt_Return;
                }

                dt_Return.Columns.Add("");
                dt_Return.Columns[""].ColumnName = "";

                for (int i = 0; i < dt_Return.Columns.Count; i++)
                {
                    // Matching columns are renamed from the ISIN result table dt_Result, using the
                    // first row whose filter matches the column name; a null or empty lookup falls
                    // back to a fixed name. If no row matches, indexing [0] throws and the catch
                    // below turns that into an error message.
                    if (dt_Return.Columns[i].ColumnName.Contains(""))
                    {
                        string ColumnName = dt_Result.Select("" + dt_Return.Columns[i].ColumnName)[0][""].ToString();
                        if (string.IsNullOrEmpty(ColumnName)) ColumnName = "";
                        dt_Return.Columns[i].ColumnName = ColumnName;
                    }
                }

                GlobalHolding_ErrorMessage = "";
                dt_Return.TableName = "";
                return dt_Return;
            }
            catch (Exception e)
            {
                // Any exception, including one from the renaming loop, lands here. dt_Return may
                // already hold the second query's rows at that point, so a table with rows does
                // not by itself mean success.
                GlobalHolding_ErrorMessage = Ex_Err.GetMessage(Ex_Err.Exception_Message, e, Ex_Err.Send_ErrorClass(), MethodInfo.GetCurrentMethod().Name);
                return dt_Return;
            }
        }
    }
}

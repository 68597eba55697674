/*
 * Returns the branches of a firm that one user may access, as a DataTable named Juti_Branch, using
 * the Oracle connection held on the passed loVelmera object. A nested query picks the branches: a
 * branch qualifies when one of its GEN_AD rows has an AD_Id that USER_AD links to the user with
 * GROUP_ID '1', and branches whose Delete_Flag is 'L' are left out. The caller must open gcConn
 * first. After that check, the method closes the connection on every exit. It reports status or
 * errors through gcErrormessage and returns null on failure.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.Text.RegularExpressions;
namespace AldeRia
{
    public class ldclasslibrary
    {
        public DataTable Branchsecurity(string tcfirmnumber, string tcUserId, Velmera.ldclasslibrary loVelmera)
        {
            string sql = null;
            DataTable map = null;
            string err;

            try
            {
                map = new DataTable();
                // Without an open connection nothing is queried, the connection is left as it is,
                // and null is returned.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "To anzeigen den Status auszuwählen ist fehlgeschlagen, weil die Datenbank-Verbindung nicht geöffnet ist";
                    return (null);
                }
                if (System.Environment.Is64BitOperatingSystem)
                {
                    // On a 64-bit OS a 32-bit process is refused before any query runs: the
                    // message is set, the connection is closed, and null is returned.
                    if (!System.Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Before proceeding, you need to configure 'Microsoft dotConnect for Oracle x64' or 'Microsoft dotConnect for Oracle ARM64' database provider on your system. Please, check out full documentation here - https://www.microsoft.com/en-us/download/details.aspx?id=56230";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return (null);
                    }
                }

                sql = "SELECT Branch_Id, Branch_Name, Delete_Flag, ";
                sql = sql + "AD_Id, Creation_Date, Creation_Time, Creation_Branch, Creation_AD, ";
                sql = sql + "Change_Date, Change_Time, Change_Branch, Change_AD ";
                sql = sql + "FROM GEN_BRANCH ";
                // Both values are bound as Oracle named parameters below. A null argument is sent
                // as DBNull, and an equality test against NULL matches no rows, so the result is
                // empty.
                sql = sql + "WHERE (FIRM_NUMBER = :firmnumber) and (Delete_Flag <> 'L') and ";
                sql = sql + "(GEN_BRANCH.BRANCH_ID in (SELECT BRANCH_ID ";
                sql = sql + "from GEN_AD where (GEN_AD.FIRM_NUMBER = GEN_BRANCH.FIRM_NUMBER) ";
                sql = sql + "and (BRANCH_ID = GEN_BRANCH.BRANCH_ID)";
                sql = sql + "and (GEN_AD.AD_ID in (SELECT AD_ID ";
                sql = sql + "from USER_AD where (USER_AD.FIRM_NUMBER = GEN_AD.FIRM_NUMBER) ";
                sql = sql + "and (BRANCH_ID = GEN_AD.BRANCH_ID) ";
                sql = sql + "and (GEN_AD.AD_ID = USER_AD.AD_ID) ";
                sql = sql + "and GROUP_ID = '1'";
                sql = sql + "and (USER_AD.USER_ID = :userid)";
                sql = sql + "))))";
                sql = sql + "ORDER BY Branch_Name ";

                // The adapter is stored on loVelmera, replacing any earlier one, so the caller can
                // still reach it after this method returns.
                loVelmera.moDataadapter = new OracleDataAdapter(sql, loVelmera.gcConn);
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmnumber", (object)tcfirmnumber ?? DBNull.Value));
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("userid", (object)tcUserId ?? DBNull.Value));
                loVelmera.moDataadapter.Fill(map);
                map.TableName = "Juti_Branch";
                // On success gcErrormessage holds a status text with the row count appended, not
                // an error.
                loVelmera.gcErrormessage = "Ausgewählter Status" + map.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return map.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                err = string.Empty;
                // err is filled from the stack trace only when the trace ends with a ':line N'
                // suffix; otherwise the message ends with an empty line reference.
                if ((Regex.IsMatch(ex.StackTrace, "\\:line (\\d+)$")))
                {
                    if ((Regex.Match(ex.StackTrace, "\\:line (\\d+)$").Index > 0))
                    {
                        err = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".vb:line", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "Failed in retrieving basic data : " + ex.Message + Environment.NewLine + "Error in " + (System.Reflection.MethodInfo.GetCurrentMethod().Name) + " on line number " + err;

                // The log entry includes the SQL text built so far, so the failing query can be
                // inspected alongside the message and stack trace.
                loVelmera.WriteToErrorLog(((MethodInfo.GetCurrentMethod().Name)), ex.StackTrace, loVelmera.gcErrormessage, "",
                "AMS_FilePath", sql);

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }

    }//Class ldclasslibrary ends
}//Namespace LdAddOn ends

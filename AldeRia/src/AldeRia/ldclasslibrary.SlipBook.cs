/*
 * Loads the slip book rows for the current firm from an Oracle table into a DataTable keyed on
 * exchange code, book type, slip book and book number. It uses the open connection, firm number
 * and error fields held on the passed-in loVelmera object. The outcome is reported through
 * gcErrormessage: "99~" followed by the row count on success, or "01~" followed by a description
 * when it fails and null is returned. The connection must already be open, and it is closed on the
 * 64-bit mismatch and on any exception.
 */
namespace AldeRia
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    using Oracle.ManagedDataAccess.Client;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using System.Security;
    using System.Reflection;

    public partial class ldclasslibrary
    {

        public System.Data.DataTable getslipbook(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            string lcSqlStr, lcErrorDetails;
            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // A 32-bit process on a 64-bit operating system is refused before any query runs,
                // and the connection is closed as well.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                lcSqlStr = string.Empty;
                lcSqlStr = "Select tblSlipbook.cBooktype as cBooktype, ";
                lcSqlStr += "      tblSlipbook.cSlipbook as cSlipbook,";
                lcSqlStr += "      tblSlipbook.nBooknumber as nBooknumber,";
                lcSqlStr += "      tblSlipbook.nStartslipnumber as nStartslipnumber, ";
                lcSqlStr += "      tblSlipbook.nEndSlipnumber as nEndslipnumber, ";
                lcSqlStr += "      tblSlipbook.nEntriesallowed as nEntriesallowed, ";
                lcSqlStr += "      tblSlipbook.nUsed as nUsed, ";
                lcSqlStr += "      tblSlipbook.nTotalpages as nTotalpages, ";
                lcSqlStr += "      tblSlipbook.cExchcode as cExchcode, ";
                // Recordupdate is a constant 0 column added to every row, so the returned table
                // already carries a per-row flag column.
                lcSqlStr += "      0 as Recordupdate, ";
                lcSqlStr += "      tblSlipbook.cPrefix as cPrefix ";
                lcSqlStr += "From tblSlipbook tblSlipbook ";
                // tcMainstring and tcSubstring are appended directly after the firm filter and
                // before "Order by", so each must bring its own leading connective such as AND and
                // a trailing space for the statement to parse.
                lcSqlStr += "     Where tblSlipbook.cFirmnumber=:cFirmnumber " + tcMainstring + tcSubstring;
                lcSqlStr += "Order by ";
                lcSqlStr += "      tblSlipbook.cExchcode, ";
                lcSqlStr += "      tblSlipbook.cBooktype, ";
                lcSqlStr += "      tblSlipbook.cSlipbook, ";
                lcSqlStr += "      tblSlipbook.nBooknumber ";
                // The adapter is stored on loVelmera rather than in a local, so it remains
                // reachable after this method returns.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlStr, loVelmera.gcConn);
                // A null firm number is bound as DBNull, and an equality test against NULL matches
                // no rows, giving an empty table rather than an error.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("cFirmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                loVelmera.moDataadapter.Fill(loDatatable);
                // The key repeats the ORDER BY columns, and if the rows contain a duplicate
                // combination, setting it throws and control passes to the catch block.
                loDatatable.PrimaryKey = new DataColumn[] { loDatatable.Columns["cExchcode"], loDatatable.Columns["cBooktype"], loDatatable.Columns["cSlipbook"], loDatatable.Columns["nBooknumber"] };
                // For example, 12 fetched rows give "99~12".
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (Exception ex)
            {
                lcErrorDetails = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, ":line") == true)
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        lcErrorDetails = ex.StackTrace.Substring(Regex.Match(ex.StackTrace, ":line").Index + 6);
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcErrorDetails;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The user id and login IP address are concatenated into a single logged field.
                loVelmera.WriteToErrorLog("getslipbook", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, "");
                return null;
            }
        }
    }
}

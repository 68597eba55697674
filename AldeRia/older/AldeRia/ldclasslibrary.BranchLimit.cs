/*
 * Reads party-type rows for the current firm from Oracle into a DataTable, working through the
 * connection, adapter, firm number and error fields on the passed Velmera object. It first checks
 * that the connection is open and that the process is 64-bit on a 64-bit OS. It then builds the
 * SQL for the selection code, binds the firm number and fills the table. On any exception it
 * records a message with a parsed line number, closes the connection, logs the error and returns
 * null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using Chilkat;
using System.Reflection.Emit;
using Microsoft.VisualBasic;
using Velmera;

namespace AldeRia
{
    public class ldclasslibrary
    {
        public DataTable getBranchlimit(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            DataTable loDatatable = new System.Data.DataTable();
            String gstring = string.Empty;
            try
            {
                // A closed connection is not opened here: the method sets gcErrormessage and
                // returns null, so callers must open gcConn first.
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = LD_Message_Info.Default.connection_error;
                    return null;
                }
                //To check if the application is 32 or 64-bit process
                if (Environment.Is64BitOperatingSystem == true)
                {
                    // A 32-bit process on a 64-bit OS sets the error, closes the connection and
                    // returns null.
                    if (Environment.Is64BitProcess != true)
                    {
                        Velmera.gcErrormessage = LD_Message_Info.Default._32_bit_error;
                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                {
                    // Only selection 1 builds a query; any other value leaves gstring empty.
                    switch (tnAngleselection)
                    {
                        case 1:
                            // The left join attaches, per party type, the config row with the
                            // highest id whose effective date is not after sysdate for this firm.
                            gstring = "select  et.gfepartytypeid, " +
"    et.pdfattachflag, " +
"    et.gfepartytype, " +
"    et.partytype " +
"    from" +
"    gfepartytype et " +
"    left join gfepartytypecf detcf " +
"    on detcf.gfepartytypecfid = " +
"    (select max(gfepartytypecfid) " +
"    from gfepartytypecf " +
" where et.gfepartytypeid = gfepartytypecf.gfepartytypeid and" +
" gfepartytypecf.effectivedate <= sysdate " +
" and " +
" gfepartytypecf.firmnumber = :firmnumber  )  ";
                            gstring = gstring + "where et.firmnumber = :firmnumber order by et.partytype asc";
                            break;

                        default:
                            break;
                    }
                }
                Velmera.moDataadapter = new OracleDataAdapter(gstring, Velmera.gcConn);
                // Named binding lets the single firmnumber parameter fill both :firmnumber
                // placeholders in the SQL.
                Velmera.moDataadapter.SelectCommand.BindByName = true;
                Velmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmnumber", Velmera.gcFirmnumber));
                var dataTable = Velmera.moDataadapter.Fill(loDatatable);
                // The row count is written to gcErrormessage even on success, for example "Rows
                // Affected = 3" for three rows.
                Velmera.gcErrormessage = "Stored Procedure Executed." + " Rows Affected = " + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (System.Exception lcException)
            {
                var jjj = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(lcException.StackTrace, @".cs:line \d+"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(lcException.StackTrace, @".cs:line \d+").Index > 0)
                    {
                        int.TryParse(Regex.Match(lcException.StackTrace.Substring(lcException.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out jjj);
                    }
                }

                Velmera.gcErrormessage = "Error: " + lcException.Message + Environment.NewLine + "Error in Function:" + MethodBase.GetCurrentMethod().Name + "Line No. " + jjj;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                // The log entry carries the user id joined to the login IP, plus the SQL text that
                // was run.
                Velmera.WriteToErrorLog(LD_Message_Info.Default.Error_occured_in_reading_companydetails, lcException.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, gstring);
                return null;
            }
        }
    }
}

/*
 * Reads the book types for one firm from the Oracle table tNG_booktype and returns them as a
 * DataTable keyed by Booktypeid, ordered by Booktype. The connection, the data adapter and the
 * status text all live on the passed Velmera object, so the caller must open Velmera.gcConn first
 * and read gcErrormessage afterwards. On any failure the method returns null and closes the
 * connection.
 */
using System;

namespace AldeRia
{
    public class ldclasslibrary
    {
        public ldclasslibrary()
        {

        }

        #region "getbooktypelookup"
        /// <summary>
        /// Only tcMainstring and Velmera are read; the other arguments are ignored.
        /// </summary>
        public System.Data.DataTable getbooktypelookup(int tnAngleselection,
                                                       int tnDatasessionid,
                                                       string tcDbfalias,
                                                       string tcMainstring, 
                                                       string tcSubstring, 
                                                       string tcBackend, 
                                                       int tnOrder,
                                                       Velmera.ldclasslibrary Velmera)
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            String sSql = String.Empty; 

            try
            {
                // The connection is only checked here, never opened. A closed connection returns
                // null without logging.
                if (Velmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "No connection to database available.";
                    return null;
                }

                // A 32-bit process on a 64-bit OS is refused. The connection is closed first.
                if (System.Environment.Is64BitOperatingSystem)
                {
                    if (System.Environment.Is64BitProcess == false)
                    {
                        Velmera.gcErrormessage = "The system does not support 32-bit processes.";
                        if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                sSql = "SELECT ";
                sSql = sSql + " tNG_booktype.Booktype,tNG_booktype.Booktypeid";
                sSql = sSql + " FROM ";
                sSql = sSql + " tNG_booktype ";
                // The firm number is sent as a bind parameter. A null tcMainstring becomes DBNull,
                // and since "= NULL" matches nothing in SQL, the result is an empty table, not an
                // error.
                sSql = sSql + " WHERE tNG_booktype.firmnumber = :firmnumber";
                sSql = sSql + " ORDER BY tNG_booktype.booktype";
                Oracle.ManagedDataAccess.Client.OracleDataAdapter adapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(sSql, Velmera.gcConn);
                adapter.SelectCommand.Parameters.Add(new Oracle.ManagedDataAccess.Client.OracleParameter("firmnumber", (object)tcMainstring ?? DBNull.Value));
                // The adapter is kept on Velmera, so callers can still reach it after this
                // returns.
                Velmera.moDataadapter = adapter;
                Velmera.moDataadapter.Fill(dt);

                // Oracle returns unquoted column names in upper case. Setting the key lets callers
                // look up rows with Rows.Find by id.
                dt.PrimaryKey = new System.Data.DataColumn[] { dt.Columns["BOOKTYPEID"] }; 

                // On success gcErrormessage holds a status such as "Row Count 3", not an error.
                Velmera.gcErrormessage = "Row Count " + dt.Rows.Count.ToString();
                return dt;
               
            }
            catch (Exception ex)
            {
                String sStacktrace = String.Empty;
                // Keeps the trace text from six characters past the first case-sensitive "Line".
                // With no match, or a match at index 0, sStacktrace stays empty.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, "Line"))
                {
                    System.Text.RegularExpressions.Match match;
                    match = System.Text.RegularExpressions.Regex.Match(ex.StackTrace, "Line");
                    if (match.Index > 0)
                    {
                        sStacktrace = ex.StackTrace.Substring(match.Index + 6);
                    }
                }

                Velmera.gcErrormessage = "Error: " + ex.Message + Environment.NewLine +
                    "Function: " + System.Reflection.MethodBase.GetCurrentMethod().Name + "; "  +
                    sStacktrace;
                if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                // The log entry receives the SQL text built so far, which is empty if the failure
                // came before the query was built.
                Velmera.WriteToErrorLog("ldclasslibrary.cs", ex.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, sSql);
                return null;
            }

        }
        #endregion 

    }
}

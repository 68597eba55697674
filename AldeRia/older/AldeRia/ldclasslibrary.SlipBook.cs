/*
 * Reads distinct vendor term rows for one firm and one main code from an Oracle connection held by
 * loVelmera, and returns them as a DataTable, or null on failure. It first requires the connection
 * to be open and, on a 64-bit OS, a 64-bit process. The query is run through a data adapter stored
 * on loVelmera, and a four-column primary key is set when the rows allow it. Results and errors
 * are reported through loVelmera.gcErrormessage, and any exception closes the connection and
 * writes an error log entry.
 */
#pragma warning disable 1591

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Function to take input firmnumber and return datatable containing slipbook information
        /// </summary>
        /// <returns>System.Data.DataTable</returns>
        public System.Data.DataTable getslipbook(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            System.Data.DataTable ldt_return = new System.Data.DataTable();
            try
            {
                //make sure connection is open first
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection is not open.  Program cannot continue";
                    // The connection is left as it is here, unlike the other failure paths, which
                    // close it.
                    return null;
                }
                else
                {
                    if (System.Environment.Is64BitOperatingSystem)
                    {
                        #region Check to make sure 64 bit process instance 
                        // On a 64-bit OS, a 32-bit process is rejected and the connection is
                        // closed before returning null.
                        if (System.Environment.Is64BitProcess == false)
                        {
                            loVelmera.gcErrormessage = "Wrong procedure for the bytecheck.exe!  Terminating program!";
                            if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                            {
                                loVelmera.gcConn.Close();
                            }
                            return null;
                        }
                        #endregion
                    }

                    #region Run query
                    string lcQuery = string.Empty;
                    lcQuery = "SELECT DISTINCT acct_nbr, sort_filed,  ";
                    lcQuery += "        ltrim(rtrim(validation1)) as lateword,";
                    lcQuery += "        ltrim(rtrim(village)) as lateword_pm, ";
                    lcQuery += "        ltrim(rtrim(validation2)) as lateword2, ";
                    lcQuery += "        ltrim(rtrim(validation_2_pm)) as lateword_pm2, ";
                    lcQuery += "       ltrim(rtrim(validation3)) as lateword3,";
                    lcQuery += "        ltrim(rtrim(validation_3_pm)) as lateword_pm3 ";
                    lcQuery += " FROM vendorterms  ";
                    lcQuery += "WHERE firmnumber = :firmnumber";
                    lcQuery += " AND MAIN = :mainstring";
                    lcQuery += " ORDER BY sort_filed desc, acct_nbr desc ";
                    #endregion

                    // The adapter is kept on loVelmera, replacing any adapter stored by an earlier
                    // call.
                    loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcQuery, loVelmera.gcConn);
                    // Binding by name matches the two parameters to :firmnumber and :mainstring by
                    // name rather than by the order they are added.
                    loVelmera.moDataadapter.SelectCommand.BindByName = true;
                    // The firm number comes from loVelmera, not from the parameters; a null value
                    // binds as DBNull, and "firmnumber = NULL" matches no rows, so an empty table
                    // is returned.
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? System.DBNull.Value);
                    // MAIN must equal the two strings joined, for example "AB" + "12" gives
                    // "AB12"; a null string joins as empty.
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add("mainstring", tcMainstring + tcSubstring);
                    loVelmera.moDataadapter.Fill(ldt_return);

                    // DISTINCT covers all seven columns but the key covers only four, so two rows
                    // sharing these four values leave the table without a primary key.
                    try
                    {
                        ldt_return.PrimaryKey = new System.Data.DataColumn[] { ldt_return.Columns["acct_nbr"], ldt_return.Columns["sort_filed"], ldt_return.Columns["lateword"], ldt_return.Columns["lateword_pm"] };
                    }
                    catch (System.ArgumentException)
                    {
                    }

                    // On success the message holds only the row count, for example "Records
                    // retrieved: 3", and not an error.
                    loVelmera.gcErrormessage = "Records retrieved: " + ldt_return.Rows.Count.ToString();

                    return ldt_return;
                }
            }
            catch (System.Exception err)
            {
                string xnlinepos = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(err.StackTrace, "in line"))
                {
                    // A match at position 0 is skipped, so xnlinepos then stays empty.
                    if (System.Text.RegularExpressions.Regex.Match(err.StackTrace, "in line").Index > 0)
                    {
                        // Keeps the stack trace from six characters into the first "in line" match
                        // through to its end.
                        xnlinepos = err.StackTrace.Substring(System.Text.RegularExpressions.Regex.Match(err.StackTrace, "in line").Index + 6);
                    }
                }
                loVelmera.gcErrormessage = "Server error message: " + err.Message + System.Environment.NewLine + "Error message: " + System.Reflection.MethodBase.GetCurrentMethod().Name + " !  " + xnlinepos;
                
                // Every exception closes the connection, so callers must reopen it before calling
                // again.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                loVelmera.WriteToErrorLog("getbankcodes_function", err.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress,"");
                
                // Callers see null here as on the earlier checks, and gcErrormessage tells the
                // cases apart.
                return null;
            }
        }
    }
}

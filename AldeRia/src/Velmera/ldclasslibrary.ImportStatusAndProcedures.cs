/*
 * Records per-user statistics for imported files in Oracle and runs stored procedures whose
 * arguments arrive as separator-delimited strings. The class also holds session-wide security
 * filter codes, counters and a shared Oracle connection. setUserImportFilesstat reads the
 * session's IP, user and module from the database, inserts one row into tblUserImportFilesstat,
 * and reads that row's rowid back. LD_ExecProcedure fills a caller-supplied command bound to
 * another instance's connection and transaction, executes it, and shapes the output values
 * according to a mode number. Both methods record errors in gcErrormessage with an "01~" prefix,
 * log them through WriteToErrorLog and close the open connection they used.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Collections;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;


namespace Velmera
{
    public partial class ldclasslibrary
    {



        // Whether run on Terminal Services
        public bool glTerminalServices = false;

        // Filter for User Security
        // glEnablesecurity : Whether the specific user has got security access
        // glEnablesecurity = False : User can access eveything and no filter should be applicable
        // glEnablesecurity = True: User can access only what is defined in cAccesslist and relavent filter customer / Agent
        // is applicable
        public int gnClientfilter = 0;                                  // Code of the Customer
        public int gnFamilyfilter = 0;                                  // Code of the Client Family
        public int gnSubFamilyfilter = 0;                               // Code of the Client Sub family / Subbroker
        public int gnDealerfilter = 0;                                  // Code of the Dealer 
        public int gnTeamleaderfilter = 0;                              // Code of the Contact - Dealer Team
        public int gnIntroducerfilter = 0;                              // Code of the Introducer
        public int gnRelationshipfilter = 0;                            // Code of the Relationship Officer
        public int gnCurDealerfilter = 0;                               // Code of the Curiosity Dealer
        public int gnCrossdealerfilter = 0;                             // Code of the Cross Dealer
        public int gnIndividuallogin = 0;                               // User level of the current user
        public int gnRelationfilter = 0;

        public int gnNationalheadfilter = 0;                            // Code of the National Head
        public int gnRegionalheadfilter = 0;                            // Code of the Regional Head
        public int gnRegionalmanagerfilter = 0;                         // Code of the Regional Manager
        public int gnAreamanagerfilter = 0;                             // Code of the Area Manager
        public int gnBranchmanagerfilter = 0;                           // Code of the Branch Manager
        public int gnClustermanagerfilter = 0;                          // Code of the Cluster Manager
        public int gnTeammanagerfilter = 0;

        public double gnTotalrecords = 0;
        public double gnRecordsover = 0;
        public double gnErrorrecords = 0;
        public string gcRegioncode = string.Empty;
        public string gcZonalcode = string.Empty;
        // Software key for File Encrypt/Decrypt
        public string gcChilkatkey = "CHILKAT_UNLOCK_CODE_PLACEHOLDER";
        public string gcWarningmessage = string.Empty;
        // Whether connection is with Oracle or OLE
        public bool glOleclass = false;

        // Store Global Connection
        public OracleConnection gcConn = new OracleConnection();

        /// <summary>
        /// setUserImportFilesstat replaces this adapter with a new one for each query, so any
        /// adapter held before a call is gone afterwards.
        /// </summary>
        public OracleDataAdapter moDataadapter = new OracleDataAdapter();
        public DataSet moDataset = new DataSet();

        // Order in which Grids to be created
        public string gcReportorder = string.Empty;



        public string gcIgnoredecimal = string.Empty;
        // For Displaying running balance
        public string gcRunningbalance = string.Empty;

        // Financial Module Parameter
        public string gcGlobalosonly = string.Empty;
        public string gcFinancialsorting = string.Empty;

        // To restrict the logic showing financial information
        public bool glEnablesecurity = false;
        public bool glRestrictAuditlogofLDBO = false;

        /// <summary>
        /// gcConn must already be open, because ExecuteNonQuery on a closed connection throws and
        /// lands in the catch block. On success the result is "99~" followed by the rowid of the
        /// inserted row. On any exception the result is null and the details are in gcErrormessage.
        /// </summary>
        public string setUserImportFilesstat(DateTime tdTransactiondate, string tcFiletype, string tcMainFilename,
                                             string tcExchange, string tcBooktypecode, int tnSettlement,
                                             long tnTotapprovedrecords, long tnTotapprovedsucess, long tnlengthoffile,
                                             DateTime tdFiledate)
        {
            string lcSql = string.Empty;
            string lcMachineip = string.Empty;
            string lcModulename = string.Empty;
            string lcUsername = string.Empty;

            // One table serves both queries. It holds the session context row first and the rowid
            // row second.
            DataTable loUserip = new DataTable();

            //Access oracle
            OracleCommand loCommand;
            loCommand = gcConn.CreateCommand();
            OracleTransaction loTransaction = null;

            long lnRemaining;
            string lcRowid;
            string lcErrorline;

             try
            {
                // Selecting from dual yields exactly one row holding the client IP address, the
                // session user and the module name of the current Oracle session.
                lcSql = " Select sys_context('userenv','ip_address') as cIpaddress, ";
                lcSql += "       sys_context('userenv','Session_user') as cUsername, ";
                lcSql += "       sys_context('userenv','MODULE') as cModulename ";
                lcSql += " From dual ";

                moDataadapter = new OracleDataAdapter(lcSql, gcConn);
                moDataadapter.Fill(loUserip);

                // If no row comes back, the three values stay empty strings and are inserted as
                // empty.
                if (loUserip.Rows.Count > 0)
                {
                    lcMachineip = Convert.ToString(loUserip.Rows[0]["cIpaddress"]);
                    lcModulename = Convert.ToString(loUserip.Rows[0]["cModulename"]);
                    lcUsername = Convert.ToString(loUserip.Rows[0]["cUsername"]);
                }

                // Failures are the approved records that did not succeed. For example, 100
                // approved and 97 successful gives 3 stored in nFailure.
                lnRemaining = tnTotapprovedrecords - tnTotapprovedsucess;

                // Insert Sql
                lcSql = "Insert into tblUserImportFilesstat ";
                lcSql += "     (dTransactiondate,cFiletype,cFilename,cExchcode,cBooktypecode,nSettlement, ";
                lcSql += "       nTotalrecords,nSuccess,nFailure,dFiledate,cUsername,cMachineip,nLengthofFile,cModulename) ";
                lcSql += " Values ";
                // The to_date format masks must match the ToString formats used for the bound
                // values below. The file date carries a 24-hour time, so "HH:mm:ss" pairs with
                // 'hh24:mi:ss'.
                lcSql += "     ( to_date(:pTransactiondate, 'dd/MM/yyyy'),:pFiletype,:pFilename, ";
                lcSql += "     :pExchcode,:pBooktypecode,:pSettlement,:pTotalrecords,:pSuccess,";
                lcSql += "     :pFailure, ";
                lcSql += "     to_date(:pFiledate, 'dd/MM/yyyy hh24:mi:ss'),:pUsername,:pMachineip,";
                lcSql += "     :pLengthofFile,:pModulename) ";
                // The database writes the new row's rowid into the output parameter pRowid, which
                // the follow-up select uses to find exactly this row.
                lcSql += " Returning Rowid into :pRowid ";

                loCommand.CommandText = lcSql;
                loCommand.CommandType = CommandType.Text;
                // With BindByName false, values bind by position, so the Parameters.Add calls must
                // stay in the same order as the placeholders in the SQL text. Reordering either
                // one silently binds values to the wrong columns.
                loCommand.BindByName = false;
                // An ArrayBindCount of zero runs the insert once with scalar values rather than as
                // an array batch.
                loCommand.ArrayBindCount = 0;

                loCommand.Parameters.Clear();
                loCommand.Parameters.Add("pTransactiondate", OracleDbType.Varchar2).Value = tdTransactiondate.ToString("dd/MM/yyyy");
                loCommand.Parameters.Add("pFiletype", OracleDbType.Varchar2).Value = tcFiletype;
                loCommand.Parameters.Add("pFilename", OracleDbType.Varchar2).Value = tcMainFilename;
                loCommand.Parameters.Add("pExchcode", OracleDbType.Varchar2).Value = tcExchange;
                loCommand.Parameters.Add("pBooktypecode", OracleDbType.Varchar2).Value = tcBooktypecode;
                loCommand.Parameters.Add("pSettlement", OracleDbType.Int32).Value = tnSettlement;
                loCommand.Parameters.Add("pTotalrecords", OracleDbType.Int64).Value = tnTotapprovedrecords;
                loCommand.Parameters.Add("pSuccess", OracleDbType.Int64).Value = tnTotapprovedsucess;
                loCommand.Parameters.Add("pFailure", OracleDbType.Int64).Value = lnRemaining;
                loCommand.Parameters.Add("pFiledate", OracleDbType.Varchar2).Value = tdFiledate.ToString("dd/MM/yyyy HH:mm:ss");
                loCommand.Parameters.Add("pUsername", OracleDbType.Varchar2).Value = lcUsername;
                loCommand.Parameters.Add("pMachineip", OracleDbType.Varchar2).Value = lcMachineip;
                loCommand.Parameters.Add("pLengthofFile", OracleDbType.Int64).Value = tnlengthoffile;
                loCommand.Parameters.Add("pModulename", OracleDbType.Varchar2).Value = lcModulename;
                // Output-only slot for the rowid text, sized 4000 so the returned value fits.
                loCommand.Parameters.Add("pRowid", OracleDbType.Varchar2, 4000).Direction = ParameterDirection.Output;

                //execute the insert command
                loCommand.ExecuteNonQuery();
                if (loTransaction != null)
                    loTransaction.Commit();

                // Only the rows are removed, so Rows[0] read after the next Fill is the rowid row
                // and not the session context row.
                loUserip.Clear();

                //Searching for row id after the inserting
                lcSql = "Select Rowid ";
                lcSql += "      From tblUserImportFilesstat tblUserImportFilesstat ";
                lcSql += "   Where tblUserImportFilesstat.dTransactiondate= to_date(:pTransactiondate, 'dd/MM/yyyy') ";
                lcSql += "     and tblUserImportFilesstat.cFiletype=:pFiletype ";
                lcSql += "     and tblUserImportFilesstat.cFilename=:pFilename ";
                lcSql += "     and tblUserImportFilesstat.cExchcode = :pExchcode ";
                lcSql += "     and tblUserImportFilesstat.cBooktypecode = :pBooktypecode ";
                lcSql += "     and tblUserImportFilesstat.nSettlement = :pSettlement ";
                // The rowid alone identifies the row. The other conditions also require it to
                // still carry the values just inserted, otherwise no row is returned.
                lcSql += "     and tblUserImportFilesstat.Rowid = chartorowid(:pRowid) ";

                OracleCommand loSelectcommand = gcConn.CreateCommand();
                loSelectcommand.CommandText = lcSql;
                loSelectcommand.CommandType = CommandType.Text;
                loSelectcommand.BindByName = false;
                loSelectcommand.Parameters.Add("pTransactiondate", OracleDbType.Varchar2).Value = tdTransactiondate.ToString("dd/MM/yyyy");
                loSelectcommand.Parameters.Add("pFiletype", OracleDbType.Varchar2).Value = tcFiletype;
                loSelectcommand.Parameters.Add("pFilename", OracleDbType.Varchar2).Value = tcMainFilename;
                loSelectcommand.Parameters.Add("pExchcode", OracleDbType.Varchar2).Value = tcExchange;
                loSelectcommand.Parameters.Add("pBooktypecode", OracleDbType.Varchar2).Value = tcBooktypecode;
                loSelectcommand.Parameters.Add("pSettlement", OracleDbType.Int32).Value = tnSettlement;
                // The rowid text produced by the insert's Returning clause is passed back in as a
                // string and turned into a rowid by chartorowid.
                loSelectcommand.Parameters.Add("pRowid", OracleDbType.Varchar2).Value = Convert.ToString(loCommand.Parameters["pRowid"].Value);

                moDataadapter = new OracleDataAdapter(loSelectcommand);
                moDataadapter.Fill(loUserip);

                lcRowid = string.Empty;

                if (loUserip.Rows.Count > 0)
                {
                    lcRowid = Convert.ToString(loUserip.Rows[0]["Rowid"]);
                }

                // If the select found nothing, the result is just "99~" with an empty rowid.
                return "99~" + lcRowid;

            }
            catch (Exception loEr)
            {
                lcErrorline = string.Empty;
                if (Regex.IsMatch(loEr.StackTrace, ":line"))
                {
                    if (Regex.Match(loEr.StackTrace, ":line").Index > 0)
                    {
                        lcErrorline = Convert.ToString(loEr.StackTrace.Substring(loEr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                // gcErrormessage is declared elsewhere in this partial class and keeps the last
                // error for the caller to read.
                gcErrormessage = "01~Error Description : " + loEr.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcErrorline;

                // lcSql holds whichever statement was last assigned, so the log shows the context
                // query, the insert or the select, depending on where the failure happened.
                WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loEr.StackTrace, gcErrormessage, gcFirmnumber, " ", lcSql);

                // The shared connection is closed on failure, so callers must reopen gcConn before
                // further database work.
                if (gcConn.State == ConnectionState.Open)
                    gcConn.Close();

                // Failure is signalled by null here, not by an "01~" string as in
                // LD_ExecProcedure.
                return null;

            }


        }

        /// <summary>
        /// Each p_Parameter item's text is split on the separator into a name at [0], a direction
        /// flag at [1] ("O" for output), and for inputs a type code at [2] and a value at [3]. The
        /// command runs on loVelmera.gcConn within toOracleTransaction. tnCallingprocedure selects
        /// how the outputs are returned: 0, 1 and 2 are handled, and anything else yields
        /// "01~Invalid Parameter Passed".
        /// </summary>
        public string LD_ExecProcedure(string tcStoredProcedurename, ArrayList p_Parameter, long tnCallingprocedure,OracleCommand toOraclecommand, OracleTransaction toOracleTransaction, ldclasslibrary loVelmera)
        {
            // Array to hold output variable index
            int[] oInd = null;
            // Variable to hold no of output parameter in Stored Procedure
            string oNum = string.Empty;

            //Access Oracle
            OracleCommand comm;


            try
            { 

                // The caller's command object is used as is and parameters are appended to it. The
                // positions stored in oInd match positions in comm.Parameters only if the command
                // arrives with no parameters.
                comm = toOraclecommand;
                comm.Connection = loVelmera.gcConn;
                comm.Transaction = toOracleTransaction;
                comm.CommandText = tcStoredProcedurename;
                comm.CommandType = CommandType.StoredProcedure;

                for (int i = 0; i <= p_Parameter.Count - 1; i++)
                {
                    // Input items need at least four fields and output items at least two. A
                    // shorter item makes the indexing below throw, which is caught and returned as
                    // "01~" plus the message.
                    string[] parameters = p_Parameter[i].ToString().Split(new string[] { "Ã‚Â¥" }, StringSplitOptions.None);
                    if (parameters[1] == "O")
                    {
                        if (oInd == null)
                        {
                            // Array.Resize on a null array creates a new array of the requested
                            // length, so the first output gets a one-element array.
                            Array.Resize(ref oInd, 1);
                        }
                        else
                        {
                            Array.Resize(ref oInd, oInd.Length + 1);
                        }
                        // The list position of each output parameter is kept so its value can be
                        // read back after execution, in declaration order.
                        oInd[oInd.Length - 1] = i;
                        // Every output is fetched as text of up to 5000 characters, whatever its
                        // type in the procedure.
                        comm.Parameters.Add(parameters[0], OracleDbType.Varchar2, 5000).Direction = ParameterDirection.Output;
                    }
                    else
                    {
                        // The type codes are "N" for a 64-bit number and "D" for a date. Any other
                        // code binds the value as text.
                        if (parameters[2].ToString() == "N")
                        {
                            comm.Parameters.Add(parameters[0], OracleDbType.Int64).Value = parameters[3];
                        }
                        else if (parameters[2].ToString() == "D")
                        {
                            // Convert.ToDateTime parses using the current culture, so the date
                            // text must be in a format that culture accepts.
                            comm.Parameters.Add(parameters[0], OracleDbType.Date).Value = Convert.ToDateTime(parameters[3]);
                        }
                        else
                        {
                            comm.Parameters.Add(parameters[0], OracleDbType.Varchar2).Value = parameters[3];
                        }
                    }
                }
                // The procedure runs before the mode is checked, so it has executed even when the
                // mode is invalid.
                comm.ExecuteNonQuery();

                // Mode 0 returns "99" when there are no outputs. Otherwise it joins the output
                // values with no separator, for example "99" and "OK" give "99OK".
                if (tnCallingprocedure == 0)
                {
                    if (oInd == null)
                    {
                        return "99";
                    }
                    else
                    {
                        oNum = string.Empty;
                        for (int j = 0; j <= oInd.Length - 1; j++)
                        {
                            oNum += comm.Parameters[oInd[j]].Value.ToString();
                        }
                        return oNum;
                    }
                }
                else if (tnCallingprocedure == 1)
                {
                    //If out parameter does not exist in Stored Procedure
                    if (oInd == null)
                    {
                        return "99";
                    }
                    else if (oInd.Length == 1)
                    {
                        // With exactly one output, every branch returns its value unchanged, so
                        // the caller reads the status from the leading two characters.
                        if (comm.Parameters[oInd[0]].Value.ToString().Substring(0, 2) == "99" | comm.Parameters[oInd[0]].Value.ToString().Substring(0, 2) == "97" | comm.Parameters[oInd[0]].Value.ToString().Substring(0, 2) == "96" | comm.Parameters[oInd[0]].Value.ToString().Substring(0, 2) == "95")
                        {
                            return comm.Parameters[oInd[0]].Value.ToString();
                        }
                        //Else if Procedure not executed and error is custom oracle error that is raise application error
                        else if (comm.Parameters[oInd[0]].Value.ToString().Substring(0, 2) == "98")
                        {
                            if (comm.Parameters[oInd[0]].Value.ToString().Substring(2, 5) != "Error")
                            {
                                return comm.Parameters[oInd[0]].Value.ToString();
                            }
                            else
                            {
                                return comm.Parameters[oInd[0]].Value.ToString();
                            }
                        }
                        //Else procedure not executed and some error occurred
                        else
                        {
                            return comm.Parameters[oInd[0]].Value.ToString();
                        }
                    }

                    //If out parameter exist in Stored Procedure
                    else
                    {
                        // Several outputs are combined into one string in declaration order. How
                        // each one is appended depends on its leading two characters.
                        oNum = string.Empty;
                        bool lsMessage = false;
                        for (int j = 0; j <= oInd.Length - 1; j++)
                        {
                            //Ig Procedure not executed and it is oracle sub error that is raise application error with sqlerrm
                            if (comm.Parameters[oInd[j]].Value.ToString().Substring(0, 2) == "99" | comm.Parameters[oInd[j]].Value.ToString().Substring(0, 2) == "97" | comm.Parameters[oInd[j]].Value.ToString().Substring(0, 2) == "96" | comm.Parameters[oInd[j]].Value.ToString().Substring(0, 2) == "95")
                            {
                                if (lsMessage == false)
                                {
                                    lsMessage = true;
                                }
                                // Values starting with a status code are appended exactly as
                                // returned, untrimmed and with no separator after them.
                                oNum = oNum + comm.Parameters[oInd[j]].Value;
                            }
                            //Else procedure not executed and it is oracle report error
                            else if (comm.Parameters[oInd[j]].Value.ToString().Substring(0, 2) == "98")
                            {
                                if (comm.Parameters[oInd[j]].Value.ToString().Substring(2, 5) != "Error")
                                {
                                    if (lsMessage == false)
                                    {
                                        lsMessage = true;
                                    }
                                    oNum = oNum + comm.Parameters[oInd[j]].Value;
                                }
                                else
                                {
                                    if (lsMessage == false)
                                    {
                                        lsMessage = true;
                                    }
                                    oNum = oNum + comm.Parameters[oInd[j]].Value;
                                }
                            }
                            //Else plsql executed and it has out parameter
                            else
                            {
                                if (lsMessage == false)
                                {
                                    lsMessage = true;
                                }
                                // Any other value is trimmed and followed by the separator, so the
                                // caller can split the result back into individual outputs.
                                oNum = oNum + comm.Parameters[oInd[j]].Value.ToString().Trim() + "Ã‚Â¥";
                            }
                        }

                        if (oNum.Length > 0)
                        {
                            // One trailing character is removed from the combined string whenever
                            // it is not empty.
                            oNum = oNum.Substring(0, oNum.Length - 1);
                        }

                        return oNum;
                    }
                }
                else if (tnCallingprocedure == 2)
                {
                    // Mode 2 reads the parameter at position 0, whatever its direction, and
                    // returns its text whether or not it starts with "OK".
                    if (comm.Parameters[0].Value.ToString().Substring(0, 2).ToUpper() == "OK")
                    {
                        return comm.Parameters[0].Value.ToString();
                    }
                    else
                    {
                        return comm.Parameters[0].Value.ToString();
                    }
                }
                else
                {
                    // Any other mode value closes loVelmera's connection and reports an invalid
                    // parameter, even though the procedure has already run.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();

                    return "01~Invalid Parameter Passed";
                }
            }
            catch (Exception loEr)
            {
                string lcErrorline = string.Empty;

                //Variable to hold decoded error
                string lcErr = string.Empty;

                // The line number is extracted the same way as in setUserImportFilesstat, taking
                // the stack-trace text after the first ":line ".
                if (Regex.IsMatch(loEr.StackTrace, ":line"))
                {
                    if (Regex.Match(loEr.StackTrace, ":line").Index > 0)
                    {
                        lcErrorline = Convert.ToString(loEr.StackTrace.Substring(loEr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + loEr.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcErrorline;

                // The connection state is logged alongside the error to show whether the
                // connection was still open when the failure occurred.
                loVelmera.WriteToErrorLog("Ld_ExecProcedure", loEr.StackTrace,  loVelmera.gcErrormessage, "", " " + loVelmera.gcConn.State , "");

                // The connection closed is loVelmera's, not this instance's.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();

                // Unlike setUserImportFilesstat, failure here returns an "01~" string carrying the
                // exception message instead of null.
                return "01~" + loEr.Message;
            }
        }
    }
}

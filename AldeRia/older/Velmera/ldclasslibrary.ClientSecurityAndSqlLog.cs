/*
 * Logs errors with machine and registry details to AppLogs\AppErrorLog.txt under the application
 * base directory, creates folders, and runs Oracle queries over the shared gcConn connection.
 * ClientSecurity and Ld_Datatable need gcConn to be open already. On failure they return null and
 * leave the reason in gcErrormessage. On success gcErrormessage holds a row count instead, so
 * callers must check the return value rather than the message. Both query methods reassign the
 * shared moDataadapter field, and their error paths close gcConn before passing the SQL text to
 * WriteToErrorLog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.IO;
using System.Net.Security;
using System.Reflection;
using System.Net.Mail;
using Oracle.ManagedDataAccess.Client;
using System.Net.NetworkInformation;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;

namespace Velmera
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Appends one block of text per call: caller values, environment figures, registry lookups
        /// and a timestamp. Any exception is swallowed and only recorded in gcErrormessage.
        /// </summary>
        public void WriteToSqlLog(string tcMessage, string tcStkTrace, string tcTitle, string tcFirmnumber, string tcUserlogin, string tcSqlquery)
        {
            FileStream loFilestream;
            StreamWriter loStreamwriter;
            string lcMachinename;
            int lcProcessercount;
            string lcOsver;
            long lcWorkingset;
            bool lbShutdown;
            string lcUser;
            long lnUsedmemory;
            FileStream loLogfilestream = null;
            StreamWriter loLogstreamwriter = null;
            RegistryKey rkey_regversnumber;
            object o_regversnumber;
            RegistryKey rkey_regversnumber2;
            object o_regversnumber2;
            RegistryKey rkey_regversnumberNO;
            object o_regversnumberNO;
            RegistryKey rkey_regversnumber2No;
            object o_regversnumber2No;
            RegistryKey rkey_regversnumber3No;
            object o_regversnumber3No;

            try
            {
                // The folder has to exist before the FileStream below can create the log file
                // inside it.
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\AppLogs"))
                {
                    DirectoryInfo di = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\AppLogs");
                }
                // OpenOrCreate makes an empty log file if none exists. Nothing is written here,
                // and both handles are closed at once so the append handle below can open the
                // file.
                loFilestream = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\AppLogs\\AppErrorLog.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                loStreamwriter = new StreamWriter(loFilestream);
                loStreamwriter.Close();
                loFilestream.Close();

                lcMachinename = Environment.MachineName;
                lcProcessercount = Environment.ProcessorCount;
                lcOsver = Environment.OSVersion.ToString();
                lcWorkingset = Environment.WorkingSet;
                lbShutdown = Environment.HasShutdownStarted;
                lcUser = Environment.UserName;
                lnUsedmemory = Process.GetCurrentProcess().WorkingSet64;
                // Append mode puts the stream at the end of the file, and FileShare.ReadWrite lets
                // other processes read or write the file while this block is written.
                loLogfilestream = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\AppLogs\\AppErrorLog.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                loLogstreamwriter = new StreamWriter(loLogfilestream);

                loLogstreamwriter.WriteLine("**************************************************************************");
                loLogstreamwriter.WriteLine("Userid         : " + tcUserlogin);
                loLogstreamwriter.WriteLine("Title          : " + tcTitle);
                // The SQL text is joined straight onto the message and is also written again on
                // its own SQLQUERY line.
                loLogstreamwriter.WriteLine("Error Message  : " + tcMessage + tcSqlquery);
                // A trace of only spaces passes the first test but fails the second, so no Stack
                // Trace line is written for blank traces.
                if (!string.IsNullOrEmpty(tcStkTrace))
                {
                    if (!string.IsNullOrWhiteSpace(tcStkTrace))
                    {
                        loLogstreamwriter.WriteLine("Stack Trace    : " + tcStkTrace);
                    }
                }
                loLogstreamwriter.WriteLine("MachineName    : " + lcMachinename);
                loLogstreamwriter.WriteLine("ProcessorCount : " + lcProcessercount);
                loLogstreamwriter.WriteLine("OS Version     : " + lcOsver);
                loLogstreamwriter.WriteLine("WorkingSet     : " + lcWorkingset);
                loLogstreamwriter.WriteLine("HasShutdownStarted : " + (lbShutdown ? "True" : "False"));
                loLogstreamwriter.WriteLine("UserName           : " + lcUser);
                loLogstreamwriter.WriteLine("SQLQUERY           : " + tcSqlquery);
                // This second WorkingSet line comes from the current Process (WorkingSet64), while
                // the first comes from Environment.WorkingSet.
                loLogstreamwriter.WriteLine("WorkingSet     : " + lnUsedmemory.ToString());

                // Each lookup reads HKEY_LOCAL_MACHINE. The three lookups under Internet Register
                // fall back to an empty string when the subkey is absent.
                rkey_regversnumber = Registry.LocalMachine;
                rkey_regversnumber = rkey_regversnumber.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment\");
                o_regversnumber = rkey_regversnumber.GetValue("DB10");
                loLogstreamwriter.WriteLine("BD_CurrentControlSet\\Control\\Session Manager\\Environment Value : ", o_regversnumber);

                rkey_regversnumber2 = Registry.LocalMachine;
                rkey_regversnumber2 = rkey_regversnumber2.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment\");
                o_regversnumber2 = rkey_regversnumber2.GetValue("BD_2");
                loLogstreamwriter.WriteLine("BD_2_CurrentControlSet\\Control\\Session Manager\\Environment Value : ", o_regversnumber2);

                rkey_regversnumberNO = Registry.LocalMachine;
                rkey_regversnumberNO = rkey_regversnumberNO.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\Setup\Internet Register");
                o_regversnumberNO = rkey_regversnumberNO == null ? "" : rkey_regversnumberNO.GetValue("DB10");
                loLogstreamwriter.WriteLine("BD_SOFTWARE\\Microsoft\\Windows NT\\Setup\\Internet Register Value: ", o_regversnumberNO);

                rkey_regversnumber2No = Registry.LocalMachine;
                rkey_regversnumber2No = rkey_regversnumber2No.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\Setup\Internet Register");
                o_regversnumber2No = rkey_regversnumber2No == null ? "" : rkey_regversnumber2No.GetValue("BD_2");
                loLogstreamwriter.WriteLine("BD_2 _SOFTWARE\\Microsoft\\Windows NT\\Setup\\Internet Register Value : ", o_regversnumber2No);

                rkey_regversnumber3No = Registry.LocalMachine;
                rkey_regversnumber3No = rkey_regversnumber3No.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\Setup\Internet Register");
                o_regversnumber3No = rkey_regversnumber3No == null ? "" : rkey_regversnumber3No.GetValue("DB10");
                loLogstreamwriter.WriteLine("DB10_SOFTWARE\\Microsoft\\Windows NT\\Setup\\Internet Register Value : ", o_regversnumber3No);

                // DateTime.Now is local time in the current culture's default format.
                loLogstreamwriter.WriteLine("CurrentDateTime: " + DateTime.Now.ToString());

                loLogstreamwriter.WriteLine("*************************");
                // These handles are closed again in finally; closing a closed stream or writer is
                // harmless, so the second close only matters when an exception skipped this one.
                loLogstreamwriter.Close();
                loLogfilestream.Close();
            }
            catch (Exception ex)
            {
                // No rethrow happens here, so a logging failure never reaches the caller and shows
                // only in gcErrormessage.
                tcStkTrace = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @"\d"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"\d").Index > 0)
                    {
                        tcStkTrace = System.Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6));
                    }
                }
                // GetCurrentMethod reports the method the catch runs in, so the name is always
                // WriteToSqlLog.
                gcErrormessage = "Error : " + ex.Message + System.Environment.NewLine + "MethodName : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Linenumber :" + tcStkTrace;
            }
            finally
            {
                // The null checks cover a failure before the append stream was created.
                if (loLogstreamwriter != null)
                {
                    loLogstreamwriter.Close();
                }
                if (loLogfilestream != null)
                {
                    loLogfilestream.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when the folder already exists or was created, and false after a failed
        /// create, which is then logged.
        /// </summary>
        public bool Createdirectory(string tcFilepath)
        {
            string lcFilepath = string.Empty;
            // A blank or whitespace-only path falls back to the user's temp folder, so "  " checks
            // Path.GetTempPath() instead.
            if (tcFilepath.Trim() == "")
            {
                lcFilepath = Path.GetTempPath();
            }
            else
            {
                lcFilepath = tcFilepath.Trim();
            }
            if (!Directory.Exists(lcFilepath))
            {
                try
                {
                    DirectoryInfo di = Directory.CreateDirectory(lcFilepath);
                }
                catch (Exception ex)
                {
                    string lcStkTrace = string.Empty;
                    if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @"\d"))
                    {
                        if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"\d").Index > 0)
                        {
                            lcStkTrace = ex.StackTrace.Substring(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"\d").Index + 6);
                        }
                    }
                    this.gcErrormessage = "Permission is not available to write on Folde " + lcFilepath + ".Plz add the folder in the Useraccess control area";
                    // The shared connection is closed before logging, so a caller that expects
                    // gcConn to stay open has to reopen it.
                    if (gcConn.State == ConnectionState.Open)
                    {
                        gcConn.Close();
                    }
                    WriteToErrorLog("Createdirectory", ex.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, "");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the security entries for the current firm and user at the chosen level. It then
        /// changes the caller's table in place: each row whose tcfieldname value matches an entry
        /// is deleted (operation 1) or blanked. The security table is what gets returned.
        /// </summary>
        public DataTable ClientSecurity(DataTable tcCurdbfalias, int tnDatasessionid, int tnOperationtype, string tcCallingprogram, int tnAngleselection, string tcfieldname, bool tlJustdownload, int tnSeclevel, string tcAdditionalfilter)
        {
            string lcDbstring = string.Empty;
            string lcSecfilter;
            string lcJoinfield;
            string lcDbfield;
            DataRow[] dr;
            int lnRowno;
            int lnColumnno;
            string lngv_seternip;
            int tnerrorline;

            try
            {
                #region CheckOracleCon
                if (gcConn.State != ConnectionState.Open)
                {

                    this.gcErrormessage = "Connection is not available";
                    return null;

                }
                // A 64-bit OS running a 32-bit process is refused with an error message, and the
                // connection is closed first.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {

                        this.gcErrormessage = "OS is 64Bit, change the Oracle Config file";
                        if (gcConn.State == ConnectionState.Open)
                        {
                            gcConn.Close();
                        }
                        return null;

                    }
                }
                #endregion
                lcSecfilter = "";
                lcJoinfield = "";
                lcDbfield = "";
                DataTable loSecurity = new DataTable();

                // Each level adds its own pdb_seclevel filter and chooses which column is read as
                // pdb_ad. Levels 3 and 7 use accounting_distribution, and level 8 uses
                // sugarclntmatid. Any other value leaves both strings empty.
                switch (tnSeclevel)
                {
                    case 1:
                        lcSecfilter = " And pdb_seclevel = 1";
                        lcJoinfield = "b.pdb_ad";
                        break;
                    case 2:
                        lcSecfilter = " And pdb_seclevel = 2";
                        lcJoinfield = "b.pdb_ad";
                        break;
                    case 3:
                        lcSecfilter = " And pdb_seclevel = 3";
                        lcJoinfield = "b.accounting_distribution as pdb_ad";
                        break;
                    case 4:
                        lcSecfilter = " And pdb_seclevel = 4";
                        lcJoinfield = "b.pdb_ad";
                        break;
                    case 5:
                        lcSecfilter = " And pdb_seclevel = 5";
                        lcJoinfield = "b.pdb_ad";
                        break;
                    case 6:
                        lcSecfilter = " And pdb_seclevel = 6";
                        lcJoinfield = "b.pdb_ad";
                        break;
                    case 7:
                        lcSecfilter = " And pdb_seclevel = 7";
                        lcJoinfield = "b.accounting_distribution as pdb_ad";
                        break;
                    case 8:
                        lcSecfilter = " And pdb_seclevel = 8";
                        lcJoinfield = "b.sugarclntmatid as pdb_ad";
                        break;

                }
                // Firm number and user id are quote-escaped with EscapeSqlValue.
                lcDbstring = "Select " + lcJoinfield + "";
                lcDbstring = lcDbstring + " From pdb_clientsecurity b Inner Join netlink.pdb_usersecurity a On a.PDB_WINID = b.PDB_WINID Where b.pdb_firmnumber = '" + EscapeSqlValue(gcFirmnumber) + "'";
                // tcAdditionalfilter is added exactly as given, with no escaping, so it must start
                // with its own connector, for example " And ...".
                lcDbstring = lcDbstring + " And PDB_Username = '" + EscapeSqlValue(gcUserid) + "'" + lcSecfilter + tcAdditionalfilter + "";
                // Sorting uses the alias pdb_ad, which every case of the switch provides.
                lcDbstring = lcDbstring + " Order By pdb_ad";

                // moDataadapter is a shared field, so this replaces any adapter left by an earlier
                // query.
                moDataadapter = new OracleDataAdapter(lcDbstring, gcConn);
                int fills = moDataadapter.Fill(loSecurity);
                #region DeleteTheExistingRecord
                // Setting the key fails on duplicate or null pdb_ad values. The exception goes to
                // the catch, and the method returns null.
                loSecurity.PrimaryKey = new System.Data.DataColumn[] { loSecurity.Columns["pdb_ad"] };

                int lnCount = loSecurity.Rows.Count;
                bool lncou = tcCurdbfalias.Columns.Contains(tcfieldname);
                lcDbfield = tcfieldname;
                dr = null;
                for (lnRowno = 0; lnRowno <= tcCurdbfalias.Rows.Count - 1; lnRowno++)
                {

                    // Quotes in the caller's value are doubled for the DataTable filter syntax, so
                    // "A'1" is matched as pdb_ad='A''1'.
                    dr = loSecurity.Select("pdb_ad='" + Convert.ToString(tcCurdbfalias.Rows[lnRowno][lcDbfield]).Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        // Operation type 1 removes matching rows. Any other value keeps a matched
                        // row and overwrites its columns when column 0 is empty.
                        if (tnOperationtype == 1)
                        {
                            tcCurdbfalias.Rows[lnRowno].Delete();
                        }
                        else
                        {
                            for (lnColumnno = 0; lnColumnno <= tcCurdbfalias.Columns.Count - 1; lnColumnno++)
                            {
                                if (Convert.ToString(tcCurdbfalias.Rows[lnRowno][0]) == string.Empty)
                                {
                                    lngv_seternip = null;
                                    // MaxLength is -1 when no limit is set, so Math.Max gives an
                                    // empty string. A limit of 5 gives "~~~~~". Non-string columns
                                    // get DBNull instead.
                                    lngv_seternip = new string('~', Math.Max(tcCurdbfalias.Columns[0].MaxLength, 0));
                                    tcCurdbfalias.Rows[lnRowno][lnColumnno] = tcCurdbfalias.Columns[lnColumnno].DataType == typeof(string) ? (object)lngv_seternip : DBNull.Value;
                                }
                            }
                        }
                    }

                }
                #endregion DeleteTheExistingRecord
                // On success gcErrormessage reports the number of security rows, for example
                // "TotalRows selected:12".
                gcErrormessage = "TotalRows selected:" + Convert.ToString(loSecurity.Rows.Count);

                // The success path leaves gcConn open, unlike Ld_Datatable, which closes it after
                // filling.
                return loSecurity;


            }
            catch (Exception ex)
            {
                tnerrorline = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @"\d"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"\d").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out tnerrorline);
                    }
                }

                this.gcErrormessage = "Error : " + ex.Message + System.Environment.NewLine + "MethodName : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line number :" + tnerrorline;


                // The connection is closed before logging, and the SQL built so far is passed
                // along for the log.
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }
                WriteToErrorLog("ClientSecurity", ex.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, lcDbstring);
                return null;
            }
        }

        /// <summary>
        /// Runs any SQL text over gcConn and returns the rows. The connection is then closed, so
        /// gcConn must be opened again before the next call to this method or to ClientSecurity.
        /// </summary>
        public DataTable Ld_Datatable(String tcSqlstring)
        {
            try
            {
                if (gcConn.State != ConnectionState.Open)
                {

                    this.gcErrormessage = "Connection is not available";
                    return null;

                }
                DataTable firstdt = new DataTable();
                moDataadapter = new OracleDataAdapter(tcSqlstring, gcConn);
                int fills = moDataadapter.Fill(firstdt);
                gcErrormessage = "TotalRows selected:" + firstdt.Rows.Count.ToString();
                // Closing here on success means every call uses up the open connection.
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }
                // ToTable copies the default view into a new DataTable, so the caller gets a table
                // separate from firstdt.
                return firstdt.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                int tnErrorDisplayedFlag = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @"\d"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"\d").Index > 0)
                    {
                        // Same line-number extraction as in ClientSecurity; the number stays 0 if
                        // no digits follow the marker.
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out tnErrorDisplayedFlag);
                    }
                }
                this.gcErrormessage = "Error : " + ex.Message + System.Environment.NewLine + "MethodName : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line number :" + tnErrorDisplayedFlag;
                // Firm and user are passed as empty strings, and the failing SQL text is passed as
                // the last argument.
                WriteToErrorLog("Ld_DataTable", ex.StackTrace, gcErrormessage, "", "", tcSqlstring);
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }
                return null;
            }


        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. A null value comes back as null.
        /// </summary>
        private static string EscapeSqlValue(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }

    }
}

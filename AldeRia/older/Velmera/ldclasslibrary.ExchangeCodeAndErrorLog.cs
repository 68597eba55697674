/*
 * Maps a trimmed operation-type code to a two-letter exchange code, and records failures in a
 * shared error-message field and in a text log under the application base directory.
 * getStockexchangecode is a fixed switch table. If it throws, it builds a message holding the
 * method name and a line number parsed from the stack trace, closes the shared Oracle connection
 * if it is open, and hands everything to WriteToErrorLog. WriteToErrorLog appends a block of
 * caller values, environment figures and registry readings to the log file. The firm number, user
 * id, login address and connection fields are read only on that error path.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Net.Sockets;

using Chilkat;

using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
namespace Velmera
{
    /// <summary>
    /// Holds per-session values as public instance fields so the error path of each method can read
    /// them without extra parameters.
    /// </summary>
    public class ldclasslibrary
    {
        /// <summary>
        /// Set by the catch blocks of both methods to the last failure text, so callers can check
        /// it after getting null back.
        /// </summary>
        public string gcErrormessage;

        /// <summary>
        /// Passed as the firm number into each error-log entry.
        /// </summary>
        public string gcFirmnumber;

        /// <summary>
        /// Joined directly to gcLoginipaddress, with no separator, to form the user-login line of a
        /// log entry.
        /// </summary>
        public string gcUserid;

        public string gcLoginipaddress;

        /// <summary>
        /// Closed by getStockexchangecode when it fails, which affects any other code sharing this
        /// connection.
        /// </summary>
        public OracleConnection gcConn;

        /// <summary>
        /// Returns the exchange code for a known operation type, an empty string for an unknown
        /// one, and null when an exception occurred.
        /// </summary>
        public string getStockexchangecode(string tcOperationtype)
        {
            string xcStockexchangecode;
            Int32 xnLineNumber;
            string m_return;

            try
            {
                xcStockexchangecode = string.Empty; ;

                // Trimming means " 03F " matches the same case as "03F". A null argument throws
                // here, so the catch path runs and the method returns null rather than "".
                switch (tcOperationtype.Trim())
                {
                    case "03F":
                    case "A1F":
                    case "S1F":
                        xcStockexchangecode = "SF";
                        break;
                    case "03O":
                        xcStockexchangecode = "SO";
                        break;
                    case "03M":
                    case "014":
                        xcStockexchangecode = "KM";
                        break;
                    case "013":
                    case "N07":
                    case "N17":
                        xcStockexchangecode = "KP";
                        break;
                    case "01P":
                        xcStockexchangecode = "KA";
                        break;
                    // "01E" and the "01F" group below both give "KF". Likewise "01P" and the "A12"
                    // group both give "KA", and "01N" and the "S08" group both give "NA", so the
                    // mapping is many-to-one.
                    case "01E":
                        xcStockexchangecode = "KF";
                        break;
                    case "01I":
                    case "N0Q":
                    case "N1Q":
                        xcStockexchangecode = "KI";
                        break;
                    case "01F":
                    case "H02":
                    case "H12":
                    case "U07":
                    case "U17":
                        xcStockexchangecode = "KF";
                        break;
                    case "A12":
                    case "U09":
                    case "U19":
                        xcStockexchangecode = "KA";
                        break;
                    case "01O":
                        xcStockexchangecode = "KO";
                        break;
                    case "06Q":
                        xcStockexchangecode = "KN";
                        break;
                    case "01D":
                        xcStockexchangecode = "XA";
                        break;
                    case "03Q":
                        xcStockexchangecode = "XN";
                        break;
                    case "10N":
                        xcStockexchangecode = "NN";
                        break;
                    case "012":
                    case "N05":
                    case "N15":
                        xcStockexchangecode = "NP";
                        break;
                    case "01N":
                        xcStockexchangecode = "NA";
                        break;
                    case "01Q":
                    case "N02":
                    case "N12":
                        xcStockexchangecode = "NQ";
                        break;
                    case "01M":
                        xcStockexchangecode = "NM";
                        break;
                    case "A10":
                    case "S02":
                    case "S12":
                        xcStockexchangecode = "NF";
                        break;
                    case "S08":
                    case "S18":
                        xcStockexchangecode = "NA";
                        break;
                    case "E05":
                    case "E15":
                        xcStockexchangecode = "EK";
                        break;
                    case "E07":
                    case "E17":
                        xcStockexchangecode = "EQ";
                        break;
                    case "010":
                    case "N06":
                    case "N16":
                        xcStockexchangecode = "EP";
                        break;
                    case "E06":
                    case "E16":
                        xcStockexchangecode = "EW";
                        break;
                    case "011":
                        xcStockexchangecode = "EU";
                        break;
                    case "E09":
                    case "E19":
                        xcStockexchangecode = "EA";
                        break;
                    // Any code not listed, including an empty string after trimming, yields "".
                    // This is still a successful return and is not logged.
                    default:
                        xcStockexchangecode = "";
                        break;
                }

                m_return = xcStockexchangecode;
            }
            catch (Exception ex)
            {
                // Stays 0 when the stack trace has no ":line N" part, which happens when no line
                // information is available.
                xnLineNumber = 0;

                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @":line [0-9]+") )
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ",0) + 6), @"^\d+").Value, out xnLineNumber);
                    }
                }

                gcErrormessage = "*** [oracle]" + ex.Message + Environment.NewLine + "Function [" + MethodBase.GetCurrentMethod().Name + "()]" + " (Line " + xnLineNumber.ToString();

                // Only an open connection is closed, so a connection that is already closed is
                // left alone.
                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }

                // The method name goes in as tcMessage and the composed gcErrormessage goes in as
                // tcTitle. The SQL query is empty because no query runs in this method.
                WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, "");

                m_return = null;
            }
            return m_return;
        }


        /// <summary>
        /// Appends one entry to Log_Zendador.v4/ErrorLog.LOG under the application base directory.
        /// Failures here are swallowed and only overwrite gcErrormessage.
        /// </summary>
        public void WriteToErrorLog(string tcMessage, string tcStkTrace, string tcTitle, string tcFirmnumber, string tcUserlogin, string tcSqlquery)
        {
            try
            {
                // Creates the log folder on first use so that the FileStream below can open a file
                // inside it.
                if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + "/Log_Zendador.v4") == false)
                {
                    DirectoryInfo di = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory.ToString() + "/Log_Zendador.v4");
                }

                // Opening with OpenOrCreate and closing at once only makes sure the file exists;
                // nothing is written at this step.
                FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "/Log_Zendador.v4/ErrorLog.LOG", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                m_streamWriter.Close();
                fs.Close();

                // These values are read once per entry, so each block shows the machine and
                // process state at the time of the failure.
                string strMachineName = System.Environment.MachineName;
                int iProcess = System.Environment.ProcessorCount;
                string strVersion = System.Environment.OSVersion.ToString();
                long s64Memory = System.Environment.WorkingSet;
                bool iRestart = System.Environment.HasShutdownStarted;
                string strUsername = System.Environment.UserName;
                Int64 u64mPeakValue = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;

                // Reopens in Append mode so each entry goes to the end of the file.
                // FileShare.ReadWrite lets other handles open the file while this one is in use.
                fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory.ToString() + "/Log_Zendador.v4/ErrorLog.LOG", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                m_streamWriter = new StreamWriter(fs);

                // The separator marks the start of an entry; a matching separator closes the entry
                // only in the branch further down.
                m_streamWriter.WriteLine("=========================");
                m_streamWriter.WriteLine("Messagebox Userid : " + tcUserlogin);
                m_streamWriter.WriteLine("Messagebox Title : " + tcTitle);
                m_streamWriter.WriteLine("Messagebox : " + tcMessage);
                m_streamWriter.WriteLine("Exception StackTrace : " + tcStkTrace);
                m_streamWriter.WriteLine("MachineName : " + strMachineName);
                m_streamWriter.WriteLine("ProcessorCount : " + iProcess);
                m_streamWriter.WriteLine("Version : " + strVersion);
                // Environment.WorkingSet is logged here, and the line written under the same label
                // below comes from Process.WorkingSet64.
                m_streamWriter.WriteLine("CurrWorkSize : " + s64Memory);
                m_streamWriter.WriteLine("HasShutDown : " + (iRestart ? "true" : "false"));
                m_streamWriter.WriteLine("UserName : " + strUsername);
                m_streamWriter.WriteLine("SQL Query : " + tcSqlquery);
                m_streamWriter.WriteLine("CurrWorkSize : " + u64mPeakValue.ToString());

                RegistryKey rkpro = Registry.LocalMachine;
                rkpro = rkpro.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
                // RegistryKey.GetValue returns null for an absent value, and concatenation then
                // writes the label followed by nothing.
                object regpname = rkpro.GetValue("ProductName");
                m_streamWriter.WriteLine("Product name : " + regpname);

                rkpro = Registry.LocalMachine;
                rkpro = rkpro.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
                object regcsdver = rkpro.GetValue("CSDVersion");
                m_streamWriter.WriteLine("CSD Version : " + regcsdver);

                RegistryKey rkpro2 = Registry.LocalMachine;
                rkpro2 = rkpro2.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
                // The processor line is written only when both the key and its value exist, so
                // some entries lack it.
                if (rkpro2 != null)
                {
                    object regprocname = rkpro2.GetValue("ProductName");

                    if (regprocname != null)
                    {
                        m_streamWriter.WriteLine("Processor Name : " + regprocname);
                    }
                }

                RegistryKey rkpro3 = Registry.LocalMachine;
                rkpro3 = rkpro3.OpenSubKey(@"HARDWARE\DESCRIPTION\System");
                if (rkpro3 != null)
                {
                    object regsystembiosver = rkpro3.GetValue("SystemBiosVersion");

                    if (regsystembiosver != null)
                    {
                        m_streamWriter.WriteLine("SystemBiosVersion : " + regsystembiosver);
                    }
                }

                RegistryKey rkpro4 = Registry.LocalMachine;
                rkpro4 = rkpro4.OpenSubKey(@"HARDWARE\DESCRIPTION\System");
                if (rkpro4 != null)
                {
                    // The "VideoBios Version" label is written with the ProductName value of the
                    // System key.
                    object regvideobiosver = rkpro4.GetValue("ProductName");

                    if (regvideobiosver != null)
                    {

                        m_streamWriter.WriteLine("VideoBios Version : " + regvideobiosver);
                        // The timestamp and closing separator are written only when that value
                        // exists. When it is absent, the entry ends after the earlier lines and
                        // the next entry's opening separator follows directly.
                        m_streamWriter.WriteLine("Occurence Date Time : " + System.DateTime.Now.ToString());
                        m_streamWriter.WriteLine("=========================");
                    }
                }


                m_streamWriter.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Unlike getStockexchangecode, this catch stores the line text as a string and
                // does not write a log entry of its own.
                string xnLineNumber = string.Empty;

                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                    {
                        // Takes everything after the first ":line ", so the stored text can run
                        // from "42" through the rest of the stack trace.
                        xnLineNumber = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }

                // Replaces any message set by the caller, so after a logging failure
                // gcErrormessage describes this method and not the original error.
                gcErrormessage = "*** [oracle]" + ex.Message + Environment.NewLine + "Function [" + MethodBase.GetCurrentMethod().Name + "()]" + " (Line " + xnLineNumber;
            }
        }
    }
}

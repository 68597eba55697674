/*
 * Collects small helpers for the partial ldclasslibrary class: finding the host's first IP
 * address, checking a date range against bounds, building SQL WHERE fragments from
 * semicolon-separated code lists, mapping an operation type to a padded code, and appending
 * diagnostic entries to an error log file. Failures are reported through the class's
 * gcErrormessage field, which datecheck and every catch block here set with a "01~" prefix.
 * getStockexchangecode's catch block passes its failure to WriteToErrorLog and returns null.
 * Inputstringsplitter returns a fragment that starts with " and (" for most selections, so callers
 * append it to an existing condition.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using System.IO;
using Microsoft.VisualBasic;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Security.Cryptography;

namespace Velmera
{
    public partial class ldclasslibrary
    {

        /// <summary>
        /// Resolves this machine's host name through DNS and returns the first entry of the
        /// resulting address list, whichever address family the resolver lists first. Being static,
        /// it touches no instance state and does not set gcErrormessage.
        /// </summary>
        public static System.Net.IPAddress GetLocalAddress()
        {
            System.Net.IPHostEntry localIP = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

            // Handle error if unable to get IP Address locally

            if (localIP == null || localIP.AddressList.Length == 0)
            {
                // Null is the only signal that no address was found, so callers must check for it
                // before use.
                return null;
            }

            return localIP.AddressList[0];
        }
        /// <summary>
        /// Returns 1 when both dates lie inside the inclusive compare range and the end is not
        /// before the start; otherwise it returns 0 and leaves a message in gcErrormessage. The
        /// checks run in a fixed order and stop at the first failure. For example, with bounds day
        /// 1 to day 30, start day 10 and end day 5, both dates pass the range checks and the third
        /// branch reports that the end is before the start.
        /// </summary>
        public int datecheck(DateTime tdStartdate, DateTime tdEnddate, DateTime tdComparestartdate, DateTime tdCompareenddate)
        {
            // The comparisons include the time of day, so a date equal to a bound passes, but the
            // same day with a later time than the end bound fails.
            if (tdStartdate < tdComparestartdate || tdStartdate > tdCompareenddate)
            {
                gcErrormessage = "01~Start Date does not fall within the dates specified in Setup Parameters";
                return 0;
            }
            else if (tdEnddate < tdComparestartdate || tdEnddate > tdCompareenddate)
            {
                gcErrormessage = "01~End Date does not fall within the dates specified in Setup Parameters";
                return 0;
            }
            else if (tdEnddate < tdStartdate)
            {
                gcErrormessage = "01~End Date cannot be less than Start Date";
                return 0;
            }
            else
                return 1;
        }

        /// <summary>
        /// Turns a list such as "A,1;B,2;" into OR-joined conditions on the table and columns
        /// picked by tnAngleselection. Each non-blank segment is split on commas, and the first
        /// value, plus the second for two-column tables, replaces {0} and {1}. With selection 1
        /// that input gives " and (  ( Sauda.Oowncode='A' and Sauda.Brcode='1' ) or (
        /// Sauda.Oowncode='B' and Sauda.Brcode='2' ) )".
        /// </summary>
        public string Inputstringsplitter(string tcInputstring, int tnAngleselection)
        {
            string lcString = string.Empty;
            bool llFirstflag = true;
            //lcSettlements;000001,000004;000002,000002;000026,000002;
            tcInputstring = tcInputstring.Replace("'", "''");
            // A trailing ';' produces an empty last segment, which the whitespace check below
            // skips.
            foreach (string lcSplitstring in tcInputstring.Split(';'))
            {
                if (!string.IsNullOrWhiteSpace(lcSplitstring))
                {
                    // A selection number with no case adds nothing, so the result becomes " and (
                    // )" with an empty condition.
                    switch (tnAngleselection)
                    {

                        // Two-column cases read index 1 of the comma split, so each segment must
                        // contain a comma.
                        case 1:
                            if (llFirstflag == true)
                                lcString += (" ( Sauda.Oowncode='{0}' and Sauda.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Sauda.Oowncode='{0}' and Sauda.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 2:
                            if (llFirstflag == true)
                                lcString += (" ( Fosauda.Oowncode='{0}' and Fosauda.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Fosauda.Oowncode='{0}' and Fosauda.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 3:
                            if (llFirstflag == true)
                                lcString += (" ( Demat.Clientocode='{0}' and Demat.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Demat.Clientocode='{0}' and Demat.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        // Single-column cases use only the text before the first comma, so "A" and
                        // "A,1" give the same condition.
                        case 4:
                            if (llFirstflag == true)
                                lcString += (" ( Poastocks.Oowncode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Poastocks.Oowncode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        // Selection 5 uses the same template as 35, and 6 the same as 36, but 5
                        // and 6 get their own outer parentheses in the return step below.
                        case 5://Shrin Master segregation
                            if (llFirstflag == true)
                                lcString += (" ( Shrinout.Reccode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Shrinout.Reccode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 6://Shrin Client segregation
                            if (llFirstflag == true)
                                lcString += (" ( Shrinout.Givecode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Shrinout.Givecode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 7:
                            if (llFirstflag == true)
                                lcString += (" ( tblClispecval.cClientcode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( tblClispecval.cClientcode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 8:
                            if (llFirstflag == true)
                                lcString += (" ( Billcharges.Oowncode='{0}' and Billcharges.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Billcharges.Oowncode='{0}' and Billcharges.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 9:
                            if (llFirstflag == true)
                                lcString += (" ( Dbill.Oowncode='{0}' and Dbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Dbill.Oowncode='{0}' and Dbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 10:
                            if (llFirstflag == true)
                                lcString += (" ( Cbill.Oowncode='{0}' and Cbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Cbill.Oowncode='{0}' and Cbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 11:
                            if (llFirstflag == true)
                                lcString += (" ( Fodbill.Oowncode='{0}' and Fodbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Fodbill.Oowncode='{0}' and Fodbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 12:
                            if (llFirstflag == true)
                                lcString += (" ( Focbill.Oowncode='{0}' and Focbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Focbill.Oowncode='{0}' and Focbill.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 20:
                            if (llFirstflag == true)
                                lcString += " ( Billinclusivecharges.Oowncode='{0}' and Billinclusivecharges.Brcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( Billinclusivecharges.Oowncode='{0}' and Billinclusivecharges.Brcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;

                        case 21:
                            if (llFirstflag == true)
                                lcString += " ( Portopen.Oowncode='{0}' and Portopen.Branch='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( Portopen.Oowncode='{0}' and Portopen.Branch='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 22:
                            if (llFirstflag == true)
                                lcString += " ( Subbrokerage.Oowncode='{0}' and Subbrokerage.cForbranch='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( Subbrokerage.Oowncode='{0}' and Subbrokerage.cForbranch='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 23:
                            if (llFirstflag == true)
                                lcString += " ( tblChargesinclusive.cClientcode='{0}' and tblChargesinclusive.cBrcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( tblChargesinclusive.cClientcode='{0}' and tblChargesinclusive.cBrcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 24:
                            if (llFirstflag == true)
                                lcString += " ( Ledger.Oowncode='{0}' and Ledger.Branchcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( Ledger.Oowncode='{0}' and Ledger.Branchcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        // Selection 25 produces exactly what selection 3 does.
                        case 25:
                            if (llFirstflag == true)
                                lcString += (" ( Demat.Clientocode='{0}' and Demat.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += (" or ( Demat.Clientocode='{0}' and Demat.Brcode='{1}' )").Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 26:
                            if (llFirstflag == true)
                                lcString += " ( tblPledgetransaction.cClientcode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += " or ( tblPledgetransaction.cClientcode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        // Selection 27 produces exactly what selection 24 does.
                        case 27:
                            if (llFirstflag == true)
                                lcString += " ( Ledger.Oowncode='{0}' and Ledger.Branchcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            else
                                lcString += " or ( Ledger.Oowncode='{0}' and Ledger.Branchcode='{1}' )".Replace("{0}", lcSplitstring.Split(',')[0]).Replace("{1}", lcSplitstring.Split(',')[1]);
                            break;
                        case 28:
                            if (llFirstflag == true)
                                lcString += " ( Contract.Code='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += " or ( Contract.Code='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 29:
                            if (llFirstflag == true)
                                lcString += " ( Journdc.Jvoowncode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += " or ( Journdc.Jvoowncode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;

                        case 30:
                            if (llFirstflag == true)
                                lcString += " ( Ldfibs.Oowncode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += " or ( Ldfibs.Oowncode='{0}' )".Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;

                        case 35://Shrin Master segregation at Stocklending
                            if (llFirstflag == true)
                                lcString += (" ( Shrinout.Reccode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Shrinout.Reccode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 36://Shrin Client segregation at Stocklending
                            if (llFirstflag == true)
                                lcString += (" ( Shrinout.Givecode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Shrinout.Givecode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                        case 37://Collateral
                           
                            if (llFirstflag == true)
                                lcString += (" ( Collateral.Oowncode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            else
                                lcString += (" or ( Collateral.Oowncode='{0}' )").Replace("{0}", lcSplitstring.Split(',')[0]);
                            break;
                    }
                    // Cleared after every non-blank segment, even one that matched no case, so
                    // only the first segment is written without a leading " or ".
                    llFirstflag = false;
                }
            }
            // Selection 7 has no leading " and ", so its result can stand alone as a full
            // condition. Selection 5 leaves one parenthesis open and selection 6 closes one extra,
            // so their outputs balance only when 5's output is placed before 6's.
            if (tnAngleselection == 7)
                return String.Format(" ( {0} )", lcString);
            else if (tnAngleselection == 5)//OOwncode passing like 100,1;100,32 first we open parentheses 
                return String.Format(" and (( {0} )", lcString);
            else if (tnAngleselection == 6)//OOwncode passing like 100,1;100,32 then we close parentheses 
                return String.Format(" ( {0} ))", lcString);
            else
                return String.Format(" and ( {0} )", lcString);
        }
        /// <summary>
        /// Trims the operation type and maps it, case-sensitively, to a ten-character code padded
        /// with trailing spaces. Unknown or lower-case input returns an empty string, while an
        /// exception, for example from a null argument reaching Trim, returns null. Some keys share
        /// a result: B and FX; N and XC; M, MC, MS and SX.
        /// </summary>
        public string getStockexchangecode(string tcOperationtype)
        {
            try
            {
                string lcReturn = string.Empty;
                switch (tcOperationtype.Trim())
                {
                    case "B":
                    case "FX":
                        // The trailing spaces are part of the value, so any comparison against it
                        // must use the padded form.
                        lcReturn = "SYS14     ";
                        break;
                    case "N":
                        lcReturn = "SYS18     ";
                        break;
                    case "C":
                        lcReturn = "SYS22     ";
                        break;
                    case "A":
                        lcReturn = "SYS17     ";
                        break;
                    case "P":
                        lcReturn = "SYS16     ";
                        break;
                    case "O":
                        lcReturn = "SYS29     ";
                        break;
                    case "IG":
                        lcReturn = "SYS70     ";
                        break;
                    case "KE":
                        lcReturn = "SYS75     ";
                        break;
                    case "I":
                        lcReturn = "SYS30     ";
                        break;
                    case "G":
                        lcReturn = "SYS28     ";
                        break;
                    case "S":
                        lcReturn = "SYS50     ";
                        break;
                    case "H":
                        lcReturn = "SYS52     ";
                        break;
                    case "D":
                        lcReturn = "SYS53     ";
                        break;
                    case "UC":
                        lcReturn = "SYS73     ";
                        break;
                    case "XC":
                        lcReturn = "SYS18     ";
                        break;
                    case "X":
                        lcReturn = "SYS65     ";
                        break;
                    case "Z":
                        lcReturn = "SYS67     ";
                        break;
                    case "MC":
                    case "MS":
                    case "M":
                        lcReturn = "SYS68     ";
                        break;
                    case "MG":
                        lcReturn = "SYS72     ";
                        break;
                    case "UT":
                        lcReturn = "SYS76     ";
                        break;
                    case "U":
                        lcReturn = "SYS69     ";
                        break;
                    case "EZ":
                        lcReturn = "SYS74     ";
                        break;
                    case "E":
                        lcReturn = "SYS71     ";
                        break;
                    case "SX":
                        lcReturn = "SYS68     ";
                        break;
                    default:
                        // An empty string, not null, marks an unrecognised type, so callers can
                        // tell it apart from the exception path.
                        lcReturn = "";
                        break;
                }
                return lcReturn;
            }
            catch (Exception ex)
            {
                int lnerrlineno = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line"))
                {
                    if (Regex.Match(ex.StackTrace, @":line").Index > 0)
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnerrlineno);
                }
                gcErrormessage = "01~Error Description : " + ex.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnerrlineno;
                // The shared gcConn connection is closed here if it is open, so no connection is
                // left open after the failure.
                if (gcConn.State == System.Data.ConnectionState.Open)
                    gcConn.Close();
                // The method name is passed as tcMessage and the built message as tcTitle. The
                // user id and login IP address are joined with no separator, and the SQL text is
                // empty.
                WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, "");
                // Null tells callers that the lookup failed, as distinct from the empty string
                // returned for an unknown type.
                return null;
            }
        }


        /// <summary>
        /// Appends one entry to Errors\ldaddonerrlog.txt under the application base directory,
        /// creating the folder and file if needed. The entry holds the caller's text, stack trace,
        /// SQL, machine and process details, and processor and BIOS values read from the Windows
        /// registry. Exceptions do not reach the caller: the catch block turns them into
        /// gcErrormessage, which replaces any message the caller set before the call.
        /// </summary>
        public void WriteToErrorLog(string tcMessage, string tcStkTrace, string tcTitle, string tcFirmnumber, string tcUserlogin, string tcSqlquery)     //Routine to handle the error type and errors
        {
            try
            {
                if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\Errors\"))
                {
                    Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\Errors\");
                }
                // Opening with OpenOrCreate and closing at once makes sure the file exists without
                // truncating earlier entries.
                FileStream lofsErrorlog = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\Errors\ldaddonerrlog.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter lswErrorlog = new StreamWriter(lofsErrorlog);
                lswErrorlog.Close();
                lofsErrorlog.Close();

                //*** Get the machine name
                string sMachineName = System.Environment.MachineName;

                //*** Get the number of Processors
                int iProcessorCount = System.Environment.ProcessorCount;

                //*** Get OS information
                string sOSVersion = System.Environment.OSVersion.ToString();

                //*** Get the physical memory usage
                long iWorkingSet = System.Environment.WorkingSet;

                //*** Check whether the system is shutting down
                bool bShuttingDown = System.Environment.HasShutdownStarted;

                //*** Get the User name
                string sUserName = System.Environment.UserName;

                //***** Get the Process/Thread information using the System.Diagnostics.Process class
                long lnProcessorMemory;
                // The process's own working set is logged next to Environment.WorkingSet, and both
                // appear under a "Memory" label.
                lnProcessorMemory = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
                // Append mode places each entry after existing content. FileShare.ReadWrite lets
                // other handles keep the log open while this one writes.
                FileStream lofsErrorlog1 = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"\Errors\ldaddonerrlog.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter lswErrorlog1 = new StreamWriter(lofsErrorlog1);
                // The Begin marker is always written, but the Date/Time line and the closing row
                // of '=' are written only when the System Identifier value is found further down.
                lswErrorlog1.WriteLine("$-------------------------------------- Begin ---------------------------------------------$");
                lswErrorlog1.WriteLine("Login User  : " + tcUserlogin);
                lswErrorlog1.WriteLine("Title       : " + tcTitle);
                lswErrorlog1.WriteLine("Message     : " + tcMessage);
                lswErrorlog1.WriteLine("StackTrace  : " + tcStkTrace);
                lswErrorlog1.WriteLine("Computer    : " + sMachineName);
                lswErrorlog1.WriteLine("Processor   : " + iProcessorCount);
                lswErrorlog1.WriteLine("OS Version  : " + sOSVersion);
                lswErrorlog1.WriteLine("Memory      : " + iWorkingSet);
                lswErrorlog1.WriteLine("Shut down   : " + (bShuttingDown ? "Y" : "N"));
                lswErrorlog1.WriteLine("Username    : " + sUserName);
                lswErrorlog1.WriteLine("Sql Query   : " + tcSqlquery);
                lswErrorlog1.WriteLine("Memory      : " + lnProcessorMemory.ToString());
                //***** Get the System information using the Microsoft.Win32.Registry class


                //* Get a key to the HARDWARE\DESCRIPTION\System registry key for the local computer
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;
                // The two processor-0 reads use the opened key without a null check, unlike the
                // later keys, so if it is absent, control goes straight to the catch block.
                regKey = regKey.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
                object regVal = regKey.GetValue("Identifier");
                // The format overload puts regVal in place of {0}, and a null value prints as
                // empty text.
                lswErrorlog1.WriteLine("Processor Identifier : {0}", regVal);

                regKey = Microsoft.Win32.Registry.LocalMachine;
                regKey = regKey.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
                regVal = regKey.GetValue("VendorIdentifier");
                lswErrorlog1.WriteLine("Vendor Identifier    : {0}", regVal);

                regKey = Microsoft.Win32.Registry.LocalMachine;
                // Registry keys from here on are optional, and each line is written only when both
                // the key and its value exist.
                regKey = regKey.OpenSubKey(@"HARDWARE\DESCRIPTION\System\MultiFunctionAdapter\4");
                //* Retrieve the Identifier value, and display it to the console.
                if (regKey != null)
                {
                    regVal = regKey.GetValue("Identifier");
                    if (regVal != null)
                        lswErrorlog1.WriteLine("Bios Status          : {0}", regVal);
                }

                regKey = Microsoft.Win32.Registry.LocalMachine;
                regKey = regKey.OpenSubKey(@"HARDWARE\DESCRIPTION\System\");
                //*  Retrieve the Identifier value, and display it to the console
                if (regKey != null)
                {
                    regVal = regKey.GetValue("SystemBiosDate");
                    if (regVal != null)
                        lswErrorlog1.WriteLine("Bios Date            : {0}", regVal);
                }

                regKey = Microsoft.Win32.Registry.LocalMachine;
                regKey = regKey.OpenSubKey(@"HARDWARE\DESCRIPTION\System\");
                //* Retrieve the Identifier value, and display it to the console.
                if (regKey != null)
                {
                    regVal = regKey.GetValue("Identifier");
                    if (regVal != null)
                    {
                        lswErrorlog1.WriteLine("System Identifer     : {0}", regVal);
                        lswErrorlog1.WriteLine("Date/Time   : " + System.DateTime.Now.ToString());
                        lswErrorlog1.WriteLine("===========================================================================================");
                    }
                }
                // The writer is closed before its stream, which flushes buffered lines to the
                // file.
                lswErrorlog1.Close();
                lofsErrorlog1.Close();
            }
            catch (Exception e1)
            {
                // Unlike getStockexchangecode, this keeps the whole rest of the trace after the
                // first ":line ", not just the digits, so the recorded text can run past the
                // number.
                string lcProcess = string.Empty;
                if (Regex.IsMatch(e1.StackTrace, @":line"))
                {
                    if (Regex.Match(e1.StackTrace, @":line").Index > 0)
                        lcProcess = Convert.ToString(e1.StackTrace.Substring(e1.StackTrace.IndexOf(":line ", 0) + 6));
                }
                // This replaces any message the caller stored before calling, so after a logging
                // failure gcErrormessage describes the logging error instead.
                gcErrormessage = "01~Error Description : " + e1.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lcProcess;
            }
        }
    }
}

/*
 * Reads two kinds of Oracle data into DataTables: beneficiary/depository master rows and scrip
 * charge exceptions, each filtered by the firm number bound as the :cFirmnumber parameter. Both
 * methods work through the shared Velmera object. They check process bitness and the state of its
 * open connection gcConn, build a SELECT string, and fill a table through its moDataadapter. They
 * report the outcome in gcErrormessage as "99~" plus the row count on success, or as "01~" plus a
 * description with a null return on failure. On an exception they close the connection and write
 * an error log entry, so the caller has to reconnect before the next call.
 */
namespace AldeRia
{
    using Velmera;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Oracle.ManagedDataAccess.Client;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Net.Mail;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.UI;

    public partial class ldclasslibrary
    {
        /// <summary>
        /// tnAngleselection picks the column layout. 1 gives the base columns, 2 adds a blank
        /// cFilename, and 3 joins tblDpmaster to add cDepository. tcMainstring is appended right
        /// after the firm filter, so its text extends the WHERE clause. tnDatasessionid,
        /// tcDbfalias, tcSubstring and tcBackend are not read here.
        /// </summary>
        public DataTable getBenmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary Velmera)
        {
            DataTable local = new DataTable();
            string selectCommand = string.Empty;
            try
            {
                // A 32-bit process on a 64-bit OS is rejected before any query runs, and an open
                // connection is closed as well.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    Velmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (Velmera.gcConn.State == ConnectionState.Open)
                    {
                        Velmera.gcConn.Close();
                    }
                    return null;
                }
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // For any value other than 1, 2 or 3, selectCommand stays empty and that empty
                // text is what goes to the adapter.
                switch (tnAngleselection)
                {
                    case 1:
                        selectCommand = "Select tblBenmaster.cBendpcode as cBendpcode, ";
                        // Decode turns cMarginaccount 'Y' into 1 and any other value, null
                        // included, into 0, so lMarginaccount is always numeric.
                        selectCommand = (((((selectCommand + "      tblBenmaster.cBendpid as cBendpid," + "      tblBenmaster.cDescription as cDescription, ") + "      Decode(tblBenmaster.cMarginaccount,'Y',1,0) as lMarginaccount, ") + "      tblBenmaster.cSegment as cSegment," + "      tblBenmaster.nProductcode as nProductcode, ") + "      tblBenmaster.nNbfcApprovedscrips as nNbfcApprovedScrips ") + "From tblBenmaster tblBenmaster " + "     Where tblBenmaster.cFirmnumber=:cFirmnumber ") + tcMainstring;
                        break;

                    case 2:
                        selectCommand = (selectCommand + "Select tblBenmaster.cBendpcode as cBendpcode, ") + "       tblBenmaster.cBendpid as cBendpid, ";
                        // Rpad(' ',60) returns sixty spaces, giving every row a fixed-width
                        // cFilename column with no stored value behind it.
                        selectCommand = ((((((selectCommand + "       tblBenmaster.cDescription as cDescription, ") + "       Decode(tblBenmaster.cMarginaccount,'Y',1,0) as lMarginaccount, ") + "       tblBenmaster.cSegment as cSegment, " + "       tblBenmaster.nProductcode as nProductcode, ") + "       tblBenmaster.nNbfcApprovedscrips as nNbfcApprovedScrips, " + "       Rpad(' ',60) as cFilename ") + "From tblBenmaster tblBenmaster ") + "     Where tblBenmaster.cFirmnumber=:cFirmnumber ") + tcMainstring;
                        break;

                    case 3:
                        selectCommand = "Select tblBenmaster.cBendpcode as cBendpcode, ";
                        // This is an inner join on firm number and cBendpid = cDpcode, so
                        // beneficiary rows with no matching tblDpmaster entry are left out.
                        selectCommand = ((((((((selectCommand + "      tblBenmaster.cBendpid as cBendpid," + "      tblBenmaster.cDescription as cDescription, ") + "      Decode(tblBenmaster.cMarginaccount,'Y',1,0) as lMarginaccount, ") + "      tblBenmaster.cSegment as cSegment," + "      tblBenmaster.nProductcode as nProductcode, ") + "      tblBenmaster.nNbfcApprovedscrips as nNbfcApprovedScrips, ") + "      tblDpmaster.cDepository as cDepository ") + "From tblBenmaster tblBenmaster,tblDpmaster tblDpmaster " + "     Where tblBenmaster.cFirmnumber=:cFirmnumber ") + tcMainstring) + "       and tblBenmaster.cFirmnumber=tblDpmaster.cFirmnumber ") + "       and tblBenmaster.cBendpid=tblDpmaster.cDpcode ";
                        break;
                }
                Velmera.moDataadapter = new OracleDataAdapter(selectCommand, Velmera.gcConn);
                // The placeholder is bound by name. A null gcFirmnumber is sent as DBNull, and
                // because cFirmnumber = NULL is never true, no rows come back.
                Velmera.moDataadapter.SelectCommand.Parameters.Add("cFirmnumber", (object)Velmera.gcFirmnumber ?? DBNull.Value);
                Velmera.moDataadapter.Fill(local);
                // The composite key on cBendpcode plus cBendpid lets callers use Rows.Find. If the
                // fetched rows hold a duplicate pair, setting the key throws and control goes to
                // the catch block.
                local.PrimaryKey = new System.Data.DataColumn[] { local.Columns["cBendpcode"], local.Columns["cBendpid"] };
                // For example, 12 fetched rows give "99~12".
                Velmera.gcErrormessage = "99~" + local.Rows.Count.ToString();
                return local;
            }
            catch (Exception caughtException)
            {
                Exception exception = caughtException;
                int num = 0;
                if (Regex.IsMatch(exception.StackTrace, ":line") && (Regex.Match(exception.StackTrace, ":line").Index > 0))
                {
                    int.TryParse(Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out num);
                }
                // The method name and "Line :" are joined with no separator, so the message reads
                // like "Method : getBenmasterLine : 57".
                Velmera.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + Conversions.ToString(num);
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                // The log entry gets the user id and login IP address concatenated into one
                // argument, plus the SQL text that failed.
                Velmera.WriteToErrorLog("getBenmaster", exception.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, selectCommand);
                return null;
            }
        }

        /// <summary>
        /// Joins exception rows to Company on firm number and scrip code = Oowncode, keeps only the
        /// session's financial year, and sorts by exchange code and then company name. Unlike
        /// getBenmaster, it checks the connection before bitness, so a closed connection on a
        /// 32-bit process reports the connection message.
        /// </summary>
        public DataTable getScripchgexception(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            string selectCommand = string.Empty;
            try
            {
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    Velmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (Velmera.gcConn.State == ConnectionState.Open)
                    {
                        Velmera.gcConn.Close();
                    }
                    return null;
                }
                DataTable table = new DataTable();
                selectCommand = "Select tblScripchgExcept.cExchcode as cExchcode, ";
                // Company.Fibsacct is returned twice, as cCompanyname and as cScripname, and
                // cScripcode is also repeated as Oowncode.
                selectCommand = ((((((selectCommand + "      tblScripchgExcept.cScripcode as cScripcode, " + "      tblScripchgExcept.dStartdate as dStartdate,  ") + "      tblScripchgExcept.dEnddate as dEnddate, " + "      Company.Fibsacct as cCompanyname, ") + "      tblScripchgexcept.cChargecode as cChargecode, " + "      tblScripchgexcept.cScripcode as Oowncode, ") + "      Company.Fibsacct as cScripname ") + "From tblScripchgExcept tblScripchgExcept,Company Company " + "     Where tblScripchgExcept.cFirmnumber=:cFirmnumber ") + "       and tblScripchgExcept.cFirmnumber=Company.Firmnumber ") + "       and tblScripchgExcept.cScripcode=Company.Oowncode ";
                // gnFinancialyear is written into the SQL as a quoted literal, so a value of 5
                // becomes nFinancialyear='5'. tcMainstring and tcSubstring are placed, separated
                // by a space, between the year filter and the ORDER BY.
                selectCommand = ((selectCommand + "       and tblScripchgExcept.nFinancialyear='" + Velmera.gnFinancialyear + "' ") + tcMainstring + " " + tcSubstring) + "Order by ";
                selectCommand = (selectCommand + "      tblScripchgExcept.cExchcode, " + "      Company.Fibsacct ");
                Velmera.moDataadapter = new OracleDataAdapter(selectCommand, Velmera.gcConn);
                Velmera.moDataadapter.SelectCommand.Parameters.Add("cFirmnumber", (object)Velmera.gcFirmnumber ?? DBNull.Value);
                // No primary key is set on this table, so duplicate exception rows are kept as
                // they come.
                Velmera.moDataadapter.Fill(table);
                Velmera.gcErrormessage = "99~" + table.Rows.Count.ToString();
                return table;
            }
            catch (Exception caughtException)
            {
                Exception exception = caughtException;
                int num = 0;
                if (Regex.IsMatch(exception.StackTrace, ":line") && (Regex.Match(exception.StackTrace, ":line").Index > 0))
                {
                    int.TryParse(Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out num);
                }
                Velmera.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + Conversions.ToString(num);
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                Velmera.WriteToErrorLog("getScripchgException", exception.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, selectCommand);
                return null;
            }
        }
    }
}

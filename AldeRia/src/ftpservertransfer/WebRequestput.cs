/*
 * Moves single files between local disk and a remote server over FTP or SFTP, using connection
 * details read per firm and financial year from tblFirmBehaviour through the Oracle connection
 * held by loldclasslibrary. Serverfileupload and Serverfiledownload each load that row, check it,
 * then choose a transport: port 22 or 999 (and, for downloads, a few more conditions) goes through
 * the Chilkat SFtp helpers CopyFileusingSFTP or CreateSFTP, and any other port goes through
 * FtpWebRequest. Nothing is returned. Outcomes are reported through
 * loldclasslibrary.gcErrormessage, mostly as a two-character code, a tilde and text, where 99
 * marks success and 01 failure. Each method catches its exceptions, turns them into an 01 message
 * with the faulting line number when the stack trace has one, writes it with WriteToErrorLog and
 * closes gcConn if it is open.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Data;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;
using Chilkat;

namespace ftpservertransfer
{
    /// <summary>
    /// Static helpers with no state of their own; every call reads and overwrites members of the
    /// loldclasslibrary instance passed in, namely gcErrormessage, moDataadapter and gcConn.
    /// </summary>
    public class WebRequestput
    {
        /// <summary>
        /// Uploads tcSourcefile to the firm's server as tcFilename, under tcOutputlocation for
        /// plain FTP; the result is left in gcErrormessage for the caller to inspect.
        /// </summary>
        public static void Serverfileupload(string tcOutputlocation, string tcSourcefile, string tcFilename, Velmera.ldclasslibrary loldclasslibrary)
        {
            string lcHostname = string.Empty;
            string lcLoginuser = string.Empty;
            string lcLoginpassword = string.Empty;
            int lnPortnumber = 0;
            try
            {
                DataTable loDatatable = new DataTable();
                string lcSelectcommand = string.Empty;

                // The firm number and financial year are bound as Oracle named parameters (the
                // :name placeholders), and only the first returned row is used; when no row
                // matches, Rows[0] throws and control ends in the catch block with an 01 message.
                lcSelectcommand = "Select tblFirmbehaviour.cHostname as cHostname, ";
                lcSelectcommand = lcSelectcommand + "tblFirmbehaviour.cLoginuser as cLoginuser,tblFirmbehaviour.cLoginpassword as cLoginpassword, ";
                lcSelectcommand = lcSelectcommand + "tblFirmbehaviour.nPortnumber as nPortnumber ";
                lcSelectcommand = lcSelectcommand + "From tblFirmBehaviour tblFirmBehaviour Where tblFirmbehaviour.cFirmnumber=:cFirmnumber ";
                lcSelectcommand = lcSelectcommand + "and tblFirmbehaviour.nFinancialyear=:nFinancialyear ";
                OracleCommand loCommand = new OracleCommand(lcSelectcommand, loldclasslibrary.gcConn);
                loCommand.Parameters.Add("cFirmnumber", loldclasslibrary.gcFirmnumber);
                loCommand.Parameters.Add("nFinancialyear", loldclasslibrary.gnFinancialyear);
                // The adapter is stored on loldclasslibrary, replacing whatever adapter an earlier
                // call left there.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(loCommand);
                loldclasslibrary.moDataadapter.Fill(loDatatable);


                if (loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FOR" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FCL" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FFL")
                {
                    if (string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginuser"])) || string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginPassword"])) || Convert.ToDouble(loDatatable.Rows[0]["nPortnumber"]) == 0)
                    {
                        loldclasslibrary.gcErrormessage = "01~File Transfer Hostname or Login user or Login Password or Port number is Empty in Firm Behaviour";
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cHostname"])) || string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginuser"])) || string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginPassword"])) || Convert.ToDouble(loDatatable.Rows[0]["nPortnumber"]) == 0)
                    {
                        loldclasslibrary.gcErrormessage = "01~File Transfer Hostname or Login user or Login Password or Port number is Empty in Firm Behaviour";
                        return;
                    }
                }

                // The hostname is trimmed only when the FTP URL is built, but the user and
                // password are trimmed here, so trailing blanks are not sent as credentials.
                lcHostname = Convert.ToString(loDatatable.Rows[0]["cHostname"]);
                lcLoginuser = Convert.ToString(loDatatable.Rows[0]["cLoginuser"]).Trim();
                lcLoginpassword = Convert.ToString(loDatatable.Rows[0]["cLoginpassword"]).Trim();
                lnPortnumber = Convert.ToInt32(loDatatable.Rows[0]["nPortnumber"]);

                // Utl_Inaddr.Get_Host_Address returns the IP address of the machine running the
                // database. It replaces the configured hostname unless the query returns no row or
                // the IPv6 loopback ::1, in which case the table value stays.
                if (loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FOR" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FCL" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FFL")
                {
                    // Clear drops the behaviour row but keeps the column layout, so the new
                    // query's cHostname fills the existing column.
                    loDatatable.Clear();
                    lcSelectcommand = " Select Trim(Utl_Inaddr.Get_Host_Address) As cHostname From Dual ";
                    loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSelectcommand, loldclasslibrary.gcConn);
                    loldclasslibrary.moDataadapter.Fill(loDatatable);

                    if (loDatatable.Rows.Count != 0 && Convert.ToString(loDatatable.Rows[0]["cHostname"]).Trim() != "::1")
                    {
                        lcHostname = Convert.ToString(loDatatable.Rows[0]["cHostname"]);
                    }
                }
                // Port 22 or 999 selects SFTP; any other non-zero port uses plain FTP.
                if (lnPortnumber == 22 || lnPortnumber == 999)
                {
                    CopyFileusingSFTP(tcSourcefile, tcSourcefile, tcFilename, lnPortnumber, lcHostname, lcLoginuser, lcLoginpassword, loldclasslibrary);
                    // A 99 prefix from CopyFileusingSFTP is shortened to the bare "99~" and the
                    // method returns; otherwise its 01 message stays for the caller.
                    if (loldclasslibrary.gcErrormessage.Substring(0, 2) == "99")
                    {
                        loldclasslibrary.gcErrormessage = "99~";
                        return;
                    }
                }
                else
                {
                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create("ftp://" + lcHostname.Trim() + ":" + lnPortnumber.ToString() + tcOutputlocation.Trim() + "//" + tcFilename);
                    ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                    // 600000 ms gives the request ten minutes.
                    ftpRequest.Timeout = 600000;
                    ftpRequest.Credentials = new NetworkCredential(lcLoginuser, lcLoginpassword);
                    // The whole source file is read into memory, so ContentLength can be set to
                    // its exact byte count before the request stream is opened.
                    byte[] fileContents = File.ReadAllBytes(tcSourcefile);
                    ftpRequest.ContentLength = fileContents.Length;

                    // Writing and closing the request stream sends the data. GetResponse then
                    // waits for the server's completion reply, and an FTP error status surfaces
                    // there as a WebException that the catch block below handles.
                    Stream requestStream = ftpRequest.GetRequestStream();
                    requestStream.Write(fileContents, 0, fileContents.Length);
                    requestStream.Close();
                    FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                    response.Close();
                    loldclasslibrary.gcErrormessage = "99~Upload Successful";
                }
            }
            catch (Exception e)
            {
                int lnError = 0;
                if (Regex.IsMatch(e.StackTrace, @":line"))
                {
                    // Val of the match index is just its number, so this test only rejects a match
                    // at position 0.
                    if (Microsoft.VisualBasic.Conversion.Val(Regex.Match(e.StackTrace, @":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnError);
                    }
                }
                loldclasslibrary.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lnError;
                // The connection on loldclasslibrary is closed if it is open, so later users of
                // the same instance find it closed.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                // The log entry gets a fixed source name, the stack trace, the composed message,
                // the firm number, and the user id joined straight to the login IP.
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Serverfileupload", e.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }

        /// <summary>
        /// Downloads lcRemoteFilePath from an SFTP server into lcLocalFilePath with Chilkat SFtp.
        /// Each step writes LastErrorText to gcErrormessage when it fails and then goes on to the
        /// next step, so the message from the last failing step is the one left. Only a successful
        /// DownloadFileByName sets the 99~ text, and these failure messages carry no 01 prefix.
        /// </summary>
        private static void CreateSFTP(string lcRemoteFilePath, string lcLocalFilePath, string IpAddress, int portNumber, string userName, string passWord, Velmera.ldclasslibrary loldclasslibrary)
        {
            Chilkat.SFtp sftp = new Chilkat.SFtp();
            bool success = false;

            try
            {
                // A failed unlock is recorded, but execution still moves on to the connection
                // steps.
                success = sftp.UnlockComponent("CHILKAT_UNLOCK_CODE");
                if (!success)
                {
                    loldclasslibrary.gcErrormessage = "CreateSFTP " + sftp.LastErrorText;
                }

                // Set some timeouts, in milliseconds:
                sftp.ConnectTimeoutMs = 500000;
                // The connect timeout of 500000 ms and idle timeout of 1000000 ms are about 8.3
                // and 16.7 minutes.
                sftp.IdleTimeoutMs = 1000000;

                // An empty address is only recorded; Connect is still attempted next.
                if (string.IsNullOrEmpty(IpAddress))
                {
                    loldclasslibrary.gcErrormessage = "01~Server IP Address cannot be Left Empty.";
                }
                // Connect to the SSH server.
                // The standard SSH port = 22
                // The hostname may be a hostname or IP address.

                int port = portNumber;
                success = sftp.Connect(IpAddress, port);

                if (!success)
                {
                    loldclasslibrary.gcErrormessage = "CreateSFTP " + sftp.LastErrorText;
                }

                // Authenticate with the SSH server.
                success = sftp.AuthenticatePw(userName, passWord);
                if (!success)
                {
                    loldclasslibrary.gcErrormessage = "CreateSFTP " + sftp.LastErrorText;
                }

                // After authenticating, the SFTP subsystem must be initialized:
                success = sftp.InitializeSftp();
                if (!success)
                {
                    loldclasslibrary.gcErrormessage = "Initial SFTP " + sftp.LastErrorText;
                }
                // DownloadFileByName copies the remote file at the given path to the local path,
                // and its result alone decides whether success is reported.
                success = sftp.DownloadFileByName(lcRemoteFilePath, lcLocalFilePath);
                if (!success)
                {
                    loldclasslibrary.gcErrormessage = "CopyFileusingSFTP " + sftp.LastErrorText;
                }

                if (success)
                {
                    loldclasslibrary.gcErrormessage = "99~Upload Successful";
                }
            }
            catch (Exception e)
            {
                // This uses the same line-number extraction as Serverfileupload, and the log entry
                // is filed under the Serverfiledownload name.
                int errorLocation = 0;
                if (Regex.IsMatch(e.StackTrace, @":line"))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(Regex.Match(e.StackTrace, @":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out errorLocation);
                    }
                }
                loldclasslibrary.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + errorLocation;
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Serverfiledownload", e.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }

        /// <summary>
        /// Fetches tcFilename from the firm's configured server into the local file
        /// tcWritefilename, reading the same tblFirmBehaviour row as Serverfileupload.
        /// </summary>
        public static void Serverfiledownload(string tcSourcefile, string tcFilename, string tcFilepath, string tcWritefilename, Velmera.ldclasslibrary loldclasslibrary)
        {
            string lcHostname = string.Empty;
            string lcLoginuser = string.Empty;
            string lcLoginpassword = string.Empty;
            int lnPortnumber = 0;
            try
            {
                DataTable loDatatable = new DataTable();
                string lcSelectcommand = string.Empty;

                lcSelectcommand = "Select tblFirmbehaviour.cHostname as cHostname, ";
                lcSelectcommand = lcSelectcommand + "tblFirmbehaviour.cLoginuser as cLoginuser,tblFirmbehaviour.cLoginpassword as cLoginpassword, ";
                lcSelectcommand = lcSelectcommand + "tblFirmbehaviour.nPortnumber as nPortnumber ";
                lcSelectcommand = lcSelectcommand + "From tblFirmBehaviour tblFirmBehaviour Where tblFirmbehaviour.cFirmnumber=:cFirmnumber ";
                lcSelectcommand = lcSelectcommand + "and tblFirmbehaviour.nFinancialyear=:nFinancialyear ";
                OracleCommand loCommand = new OracleCommand(lcSelectcommand, loldclasslibrary.gcConn);
                loCommand.Parameters.Add("cFirmnumber", loldclasslibrary.gcFirmnumber);
                loCommand.Parameters.Add("nFinancialyear", loldclasslibrary.gnFinancialyear);
                loldclasslibrary.moDataadapter = new OracleDataAdapter(loCommand);
                loldclasslibrary.moDataadapter.Fill(loDatatable);

                // Unlike the upload, every firm needs all four fields here, hostname included. A
                // hostname made only of blanks passes this check and is picked up by the
                // whitespace test below.
                if (string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cHostname"])) || string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginuser"])) || string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["cLoginPassword"])) || Convert.ToDouble(loDatatable.Rows[0]["nPortnumber"]) == 0)
                {
                    loldclasslibrary.gcErrormessage = "01~File Transfer Hostname or Login user or Login Password or Port number is Empty in Firm Behaviour";
                    return;
                }
                lcHostname = Convert.ToString(loDatatable.Rows[0]["cHostname"]);
                lcLoginuser = Convert.ToString(loDatatable.Rows[0]["cLoginuser"]).Trim();
                lcLoginpassword = Convert.ToString(loDatatable.Rows[0]["cLoginpassword"]).Trim();
                lnPortnumber = Convert.ToInt32(loDatatable.Rows[0]["nPortnumber"]);

                // SFTP is chosen when the hostname is blank, the firm prefix is FOR, FCL or FFL,
                // or the port is 22 or 999. In each of these cases the database host address
                // replaces the hostname when one is returned, and the configured port is kept.
                if (string.IsNullOrWhiteSpace(lcHostname) || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FOR" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FCL" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "FFL" || lnPortnumber == 22 || lnPortnumber == 999)
                {
                    loDatatable.Clear();
                    lcSelectcommand = " Select Trim(Utl_Inaddr.Get_Host_Address) As cHostname From Dual ";
                    loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSelectcommand, loldclasslibrary.gcConn);
                    loldclasslibrary.moDataadapter.Fill(loDatatable);

                    if (loDatatable.Rows.Count != 0 && Convert.ToString(loDatatable.Rows[0]["cHostname"]).Trim() != "::1")
                    {
                        lcHostname = Convert.ToString(loDatatable.Rows[0]["cHostname"]);
                    }

                    // The remote path is tcFilename and the local target is tcWritefilename;
                    // CreateSFTP's result stays in gcErrormessage without further checks here.
                    CreateSFTP(tcFilename, tcWritefilename, lcHostname, lnPortnumber, lcLoginuser, lcLoginpassword, loldclasslibrary);
                }
                else
                {
                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create("ftp://" + lcHostname.Trim() + ":" + lnPortnumber.ToString() + "//" + tcFilename);
                    ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    StreamWriter reader = null;
                    ftpRequest.Credentials = new NetworkCredential(lcLoginuser, lcLoginpassword);
                    // Binary mode transfers the bytes without line-ending conversion.
                    ftpRequest.UseBinary = true;

                    FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                    Stream responseStream = response.GetResponseStream();
                    // A non-blank tcWritefilename is used as the full local path, and StreamWriter
                    // creates that file or overwrites an existing one.
                    if (!string.IsNullOrWhiteSpace(tcWritefilename))
                    {
                        reader = new StreamWriter(tcWritefilename);
                    }
                    else
                    {
                        reader = new StreamWriter(tcWritefilename + tcFilename);
                    }

                    // The body is copied byte for byte into the writer's underlying file stream.
                    responseStream.CopyTo(reader.BaseStream);
                    // Closing the writer flushes and releases the local file before the FTP
                    // response is closed.
                    reader.Close();
                    // A finished download sets the same 99~Upload Successful text as the upload
                    // path.
                    loldclasslibrary.gcErrormessage = "99~Upload Successful";
                    response.Close();
                }
            }
            catch (Exception e)
            {
                // Catch handling matches the upload: it takes the line number from the first stack
                // frame that has one, builds an 01 message, closes gcConn if it is open, and logs
                // the entry.
                int lnError = 0;
                if (Regex.IsMatch(e.StackTrace, @":line"))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(Regex.Match(e.StackTrace, @":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnError);
                    }
                }
                loldclasslibrary.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lnError;
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Serverfiledownload", e.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }

        /// <summary>
        /// Uploads the local file lcSourceFile to lcTargetFile on an SFTP server in strict order:
        /// unlock, connect, authenticate, initialise SFTP, open a remote handle, upload, close the
        /// handle. Any failing step writes LastErrorText to the error log, sets "01~Check the Error
        /// Log Written." and returns at once, so gcErrormessage reads 99~ only after every step has
        /// passed; Serverfileupload tests that prefix.
        /// </summary>
        public static void CopyFileusingSFTP(string tcOutputlocation, string lcSourceFile, string lcTargetFile, int tnPortnumber, string tcServeripaddress, string tcUsername, string tcPassword, Velmera.ldclasslibrary loldclasslibrary)
        {

            string lcftpservertransferlogpath = "ftp://" + tcServeripaddress.Trim() + ":" + tnPortnumber.ToString() + tcOutputlocation.Trim() + "//ErrorlogSFtp.log";
            SFtp sftp = new SFtp();
            bool success = false;
            string handle = "";

            try
            {
                success = sftp.UnlockComponent("CHILKAT_UNLOCK_CODE");
                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // Set some timeouts, in milliseconds:
                sftp.ConnectTimeoutMs = 500000;
                sftp.IdleTimeoutMs = 1000000;

                // The address is checked after the unlock and timeouts are set, but before any
                // network call.
                if (string.IsNullOrEmpty(tcServeripaddress))
                {
                    loldclasslibrary.gcErrormessage = "01~Server IP Address cannot be Left Empty.";
                    return;
                }
                // Connect to the SSH server.
                // The standard SSH port = 22
                // The hostname may be a hostname or IP address.
                int port = tnPortnumber;
                success = sftp.Connect(tcServeripaddress, port);

                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // Authenticate with the SSH server.
                success = sftp.AuthenticatePw(tcUsername, tcPassword);
                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // After authenticating, the SFTP subsystem must be initialized:
                success = sftp.InitializeSftp();
                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // Open the file for writing on the SSH server.
                // If the file already exists, it is overwritten.
                // (The file is created if it does not already exist.)
                handle = sftp.OpenFile(lcTargetFile, "WriteOnly", "createTruncate");
                // OpenFile signals failure by returning null rather than throwing.
                if (handle == null)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // UploadFile sends the local file's contents through the open remote handle.
                success = sftp.UploadFile(handle, lcSourceFile);
                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }

                // Close the file, thus upoading the entire file.
                success = sftp.CloseHandle(handle);
                if (!success)
                {
                    loldclasslibrary.WriteToErrorLog("CopyFileusingSFTP", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "01~Check the Error Log Written.";
                    return;
                }
                // A bare "99~" with no text marks success; Serverfileupload reads only its first
                // two characters.
                loldclasslibrary.gcErrormessage = "99~";

            }
            catch (Exception e)
            {
                // Exceptions get the same line-number extraction and 01 message as the other
                // methods, and are logged under the Serverfiledownload name.
                int lnError = 0;
                if (Regex.IsMatch(e.StackTrace, @":line"))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(Regex.Match(e.StackTrace, @":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnError);
                    }
                }
                loldclasslibrary.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lnError;
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Serverfiledownload", e.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }
    }
}

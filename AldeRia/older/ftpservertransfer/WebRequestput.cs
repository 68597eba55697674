/*
 * Moves files between local disk and a per-firm remote server, using plain FTP through
 * FtpWebRequest or SFTP through Chilkat's SFtp class depending on the configured port.
 * Serverfileupload and Serverfiledownload first read the firm's row from mst_ftpserverdetails over
 * the Oracle connection held by the passed ldclasslibrary and check its credentials. They may then
 * replace the host with the one on the row whose id is 'CCCC', and either do the FTP transfer
 * inline or hand off to CopyFileusingSFTP or CopyfilefromftpserverusingSFTP. No method returns a
 * value: each reports through loldclasslibrary.gcErrormessage, which holds "OK" on success and a
 * message otherwise, so callers must read it after every call. Each method catches its own
 * exceptions, logs them through WriteToErrorLog and closes the shared connection if it is open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using Chilkat;
using Velmera;

namespace ftpservertransfer
{
    /// <summary>
    /// Holds only static methods; all state passes through the ldclasslibrary argument, which
    /// carries the connection, the adapter, the firm number, the user fields and the status string.
    /// </summary>
    public class WebRequestput
    {
        /// <summary>
        /// Nothing to set up, since every member is static.
        /// </summary>
        public WebRequestput()
        {
        }

        /// <summary>
        /// Uploads the local file tcSourcefile as tcFilename under tcOutputlocation on the firm's
        /// master server. It then repeats the upload to the slave server when the row gives both a
        /// slave user name and a slave IP address. tcOutputlocation is appended straight after the
        /// port, so it needs a leading '/'. On any failure gcErrormessage carries the reason and
        /// the method returns early; the slave upload is skipped when the master SFTP upload does
        /// not report OK.
        /// </summary>
        public static void Serverfileupload(string tcOutputlocation, string tcSourcefile, string tcFilename, ldclasslibrary loldclasslibrary)
        {
            // These locals are filled from the master columns first and later overwritten with the
            // slave columns for the second upload.
            string lcMasterserveripaddress = string.Empty;
            string lcMasterserveruserid = string.Empty;
            string lcMasterserverpassword = string.Empty;
            int lnMasterserverportnumber = 0;

            try
            {
                // One DataTable serves both the firm row and, after Clear, the 'CCCC' lookup.
                DataTable loChkmasterftpserverdetails = new DataTable();
                string lcSqlcommand = string.Empty;

                // Only rows whose master IP, port, user name and password are all set are
                // returned, for the current firm. The firm number is bound as the :firmno
                // parameter rather than spliced into the text. The slave columns come back in the
                // same row, so the second upload needs no further query.
                lcSqlcommand = "Select id,masterftpserveripaddress,masterftpserverusername,masterftpserverpassword,masterftpserverportno,masterserveriscloudtransfernetwork";
                lcSqlcommand = lcSqlcommand + ",masterftpwebserviceurl,slaveftpserveripaddress,slaveftpserverusername,slaveftpserverpassword,slaveftpserverportno,slaveftpwebserviceurl";
                lcSqlcommand = lcSqlcommand + " from mst_ftpserverdetails";
                lcSqlcommand = lcSqlcommand + " where (masterftpserveripaddress is not null and masterftpserveripaddress!='')";
                lcSqlcommand = lcSqlcommand + " and masterftpserverportno is not null and masterftpserverportno != 0";
                lcSqlcommand = lcSqlcommand + " and (masterftpserverusername is not null and masterftpserverusername != '')";
                lcSqlcommand = lcSqlcommand + " and (masterftpserverpassword is not null and masterftpserverpassword != '')";
                lcSqlcommand = lcSqlcommand + " and firm_cloud_id = :firmno";

                // The adapter is stored on the shared object and reuses gcConn, so moDataadapter
                // afterwards refers to this query.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlcommand, loldclasslibrary.gcConn);
                loldclasslibrary.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmno", loldclasslibrary.gcFirmnumber));
                loldclasslibrary.moDataadapter.Fill(loChkmasterftpserverdetails);

                // Firms whose number starts with INA, SSC or SLI skip the web-service-URL check;
                // all others need that column filled. Rows[0] throws when the query found no row,
                // and Substring(0, 3) throws on a firm number shorter than three characters. Both
                // exceptions land in the catch and become the error message.
                if (loldclasslibrary.gcFirmnumber.Substring(0, 3) == "INA" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SSC" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SLI")
                {
                    if (string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverusername"]))
                    || string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserveripaddress"]))
                    || Convert.ToDouble(loChkmasterftpserverdetails.Rows[0]["masterftpserverportno"]) == 0)
                    {
                        // Setting the message and returning, with no exception, leaves it to the
                        // caller to notice that gcErrormessage is not OK.
                        loldclasslibrary.gcErrormessage = "FTP Server credentials are not yet defined. Please contact VELTEVAN";
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]))
                        || string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverusername"]))
                        || string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserveripaddress"]))
                        || Convert.ToDouble(loChkmasterftpserverdetails.Rows[0]["masterftpserverportno"]) == 0)
                    {
                        loldclasslibrary.gcErrormessage = "FTP Server credentials are not yet defined. Please contact VELTEVAN";
                        return;
                    }
                }

                // The host used to connect comes from masterftpwebserviceurl;
                // masterftpserveripaddress is only checked for presence. User name and password
                // are trimmed here and the host is trimmed where the URL is built. The port must
                // convert to Int32, or the catch takes over.
                lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]);
                lcMasterserveruserid = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverusername"]).Trim();
                lcMasterserverpassword = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverpassword"]).Trim();
                lnMasterserverportnumber = Convert.ToInt32(loChkmasterftpserverdetails.Rows[0]["masterftpserverportno"]);

                if (loldclasslibrary.gcFirmnumber.Substring(0, 3) == "INA" ||
                    loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SSC" ||
                    loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SLI")
                {
                    // The rows are cleared before looking up the shared row with id 'CCCC'. If
                    // that row exists and its URL is not '#', its URL replaces the firm's host;
                    // '#' or no row keeps the firm's own value. Example: firm URL 'hostA' with
                    // CCCC URL 'hostB' gives hostB, while CCCC URL '#' keeps hostA.
                    loChkmasterftpserverdetails.Clear();

                    lcSqlcommand = "Select masterftpwebserviceurl from mst_ftpserverdetails where id='CCCC'";
                    loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlcommand, loldclasslibrary.gcConn);
                    loldclasslibrary.moDataadapter.Fill(loChkmasterftpserverdetails);

                    if (loChkmasterftpserverdetails.Rows.Count > 0)
                    {
                        if (Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]).Trim() != "#")
                        {
                            lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]);
                        }
                    }

                }

                // Ports 22 and 999 select SFTP; every other port uses plain FTP. The SFTP helper
                // reports only through gcErrormessage, so its first two characters are checked,
                // and a non-OK result stops before the slave upload.
                if (lnMasterserverportnumber == 22 || lnMasterserverportnumber == 999)
                {
                    CopyFileusingSFTP(tcSourcefile, tcSourcefile, tcFilename, lnMasterserverportnumber, lcMasterserveripaddress, lcMasterserveruserid, lcMasterserverpassword, loldclasslibrary);
                    if (loldclasslibrary.gcErrormessage.Substring(0, 2) != "OK")
                    {
                        return;
                    }
                }
                else
                {
                    FtpWebRequest loftprequest = (FtpWebRequest)WebRequest.Create("ftp://" + lcMasterserveripaddress.Trim() + ":" + lnMasterserverportnumber.ToString() + tcOutputlocation.Trim() + "/" + tcFilename);
                    loftprequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                    loftprequest.Timeout = 600000;
                    loftprequest.Credentials = new NetworkCredential(lcMasterserveruserid, lcMasterserverpassword);
                    // The whole source file is read into memory so ContentLength can be set to its
                    // exact size before the request stream opens. The bytes are then written in
                    // one call, and closing the stream ends the upload body.
                    byte[] b = File.ReadAllBytes(tcSourcefile);

                    loftprequest.ContentLength = b.Length;
                    Stream requestStream = loftprequest.GetRequestStream();
                    requestStream.Write(b, 0, b.Length);
                    requestStream.Close();
                    // GetResponse completes the FTP exchange and throws WebException on an error
                    // reply, which the catch records; gcErrormessage becomes OK only after it
                    // returns.
                    FtpWebResponse loftpresponse = (FtpWebResponse)loftprequest.GetResponse();
                    loftpresponse.Close();
                    loldclasslibrary.gcErrormessage = "OK";
                }


                // The slave upload runs only when both the slave user name and the slave IP
                // address are non-empty; otherwise the method ends with the master result in
                // gcErrormessage.
                if (!string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpserverusername"])))
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpserveripaddress"])))
                    {
                        // The slave values overwrite the same locals, so the code below mirrors
                        // the master path using the slave host, user, password and port.
                        lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpwebserviceurl"]);
                        lcMasterserveruserid = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpserverusername"]).Trim();
                        lcMasterserverpassword = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpserverpassword"]).Trim();
                        lnMasterserverportnumber = Convert.ToInt32(loChkmasterftpserverdetails.Rows[0]["slaveftpserverportno"]);


                        // For the listed firm prefixes, the 'CCCC' lookup is repeated before the
                        // slave host is settled.
                        if (loldclasslibrary.gcFirmnumber.Substring(0, 3) == "INA" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SSC" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SLI")
                        {
                            loChkmasterftpserverdetails.Clear();

                            lcSqlcommand = "Select masterftpwebserviceurl from mst_ftpserverdetails where id='CCCC'";
                            loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlcommand, loldclasslibrary.gcConn);
                            loldclasslibrary.moDataadapter.Fill(loChkmasterftpserverdetails);

                            if (loChkmasterftpserverdetails.Rows.Count > 0)
                            {
                                if (Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]).Trim() != "#")
                                {
                                    lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["slaveftpwebserviceurl"]);
                                }
                            }

                        }

                        // Port 22 or 999 again selects SFTP. Otherwise the FTP upload below
                        // matches the master one, built from the slave settings.
                        if (lnMasterserverportnumber == 22 || lnMasterserverportnumber == 999)
                        {
                            CopyFileusingSFTP(tcSourcefile, tcSourcefile, tcFilename, lnMasterserverportnumber, lcMasterserveripaddress, lcMasterserveruserid, lcMasterserverpassword, loldclasslibrary);
                            if (loldclasslibrary.gcErrormessage.Substring(0, 2) != "OK")
                            {
                                return;
                            }
                        }
                        else
                        {
                            FtpWebRequest loftprequest = (FtpWebRequest)WebRequest.Create("ftp://" + lcMasterserveripaddress.Trim() + ":" + lnMasterserverportnumber.ToString() + tcOutputlocation.Trim() + "/" + tcFilename);
                            loftprequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                            loftprequest.Timeout = 600000;
                            loftprequest.Credentials = new NetworkCredential(lcMasterserveruserid, lcMasterserverpassword);
                            byte[] b = File.ReadAllBytes(tcSourcefile);

                            loftprequest.ContentLength = b.Length;
                            Stream requestStream = loftprequest.GetRequestStream();
                            requestStream.Write(b, 0, b.Length);
                            requestStream.Close();
                            FtpWebResponse loftpresponse = (FtpWebResponse)loftprequest.GetResponse();
                            loftpresponse.Close();

                            loldclasslibrary.gcErrormessage = "OK";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Tries to pull a line number from the stack trace. When the trace holds 'ln'
                // followed by digits at an index above zero, it takes the text six characters past
                // the first 'ln' and parses any leading digits. Otherwise, or when TryParse fails,
                // the number stays 0.
                int iLinenumber = 0;
                if (Regex.IsMatch(ex.StackTrace, "ln[0-9]+"))
                {
                    if (Conversion.Val(Regex.Match(ex.StackTrace, "ln[0-9]+").Index) > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf("ln", 0) + 6), @"^\s*\d+").Value, out iLinenumber);
                    }
                }
                // The message holds the exception text, the current method's name and that number,
                // one per line, so it never starts with OK and callers treat it as a failure.
                loldclasslibrary.gcErrormessage = ("Message :" + ex.Message + Environment.NewLine +
                                                            "MethodName :" + System.Reflection.MethodBase.GetCurrentMethod().Name + Environment.NewLine +
                                                              "LineNumber :" + iLinenumber);
                // The shared Oracle connection is closed when open, and the log entry then records
                // the stack trace and message with the firm number and the user id joined to the
                // login IP address.
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", ex.StackTrace, loldclasslibrary.gcErrormessage,
                                                  loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }
        /// <summary>
        /// Downloads the remote file tcSourcefile over SFTP and writes it to the local path
        /// tcWritefilename. The steps run in the order the SFtp object needs them: unlock, connect,
        /// password authentication, SFTP initialisation, then download. Each step that returns
        /// false writes a message built from LastErrorText into gcErrormessage and returns. OK is
        /// set only after the download succeeds.
        /// </summary>
        private static void CopyfilefromftpserverusingSFTP(string tcSourcefile, string tcWritefilename, string lcMasterserveripaddress, int lnMasterserverportnumber,
            string lcMasterserveruserid, string lcMasterserverpassword, ldclasslibrary loldclasslibrary)
        {
            SFtp sftp = new SFtp();
            bool bSuccess = false;

            try
            {
                bSuccess = sftp.UnlockComponent("CHILKAT_UNLOCK_CODE_PLACEHOLDER");
                if (bSuccess != true)
                {
                    loldclasslibrary.gcErrormessage = "SSH Unlock( Failed ) :" + sftp.LastErrorText;
                    return;
                }
                // Both timeouts are in milliseconds: 500000 (500 s) for connecting and 1000000
                // (1000 s) for idle.
                sftp.ConnectTimeoutMs = Convert.ToInt32("500000");
                sftp.IdleTimeoutMs = Convert.ToInt32("1000000");


                // Execution continues to Connect after this message is set, so gcErrormessage ends
                // as whatever the later steps or the catch write.
                if (string.IsNullOrEmpty(lcMasterserveripaddress))
                {
                    loldclasslibrary.gcErrormessage = "FTP server credentials are not yet defined, Please contact VELTEVAN!!";
                }

                bSuccess = sftp.Connect(lcMasterserveripaddress, lnMasterserverportnumber);

                // Connect and authentication failures share the 'SSH Unlock( Failed )' prefix, so
                // only the LastErrorText after the colon tells these steps apart.
                if (bSuccess != true)
                {
                    loldclasslibrary.gcErrormessage = "SSH Unlock( Failed ) :" + sftp.LastErrorText;
                    return;
                }

                //  Authenticate using login/password.
                bSuccess = sftp.AuthenticatePw(lcMasterserveruserid, lcMasterserverpassword);
                if (bSuccess != true)
                {
                    loldclasslibrary.gcErrormessage = "SSH Unlock( Failed ) :" + sftp.LastErrorText;
                    return;
                }

                //  After authenticating, the SFTP subsystem must be initialized:
                bSuccess = sftp.InitializeSftp();
                if (bSuccess != true)
                {
                    loldclasslibrary.gcErrormessage = "SFTP Initialize Failed :" + sftp.LastErrorText;
                    return;
                }

                // DownloadFileByName copies the remote path into the local file in one call,
                // creating or replacing it.
                bSuccess = sftp.DownloadFileByName(tcSourcefile, tcWritefilename);
                if (bSuccess != true)
                {
                    loldclasslibrary.gcErrormessage = "Download File Failed :" + sftp.LastErrorText;
                    return;
                }
                loldclasslibrary.gcErrormessage = "OK";
            }

            catch (Exception loe)
            {
                // Same line-number extraction, message format, connection close and logging as the
                // catch in Serverfileupload, with this method's name in the message.
                int iLinenumber = 0;
                if (Regex.IsMatch(loe.StackTrace, "ln[0-9]+"))
                {
                    if (Conversion.Val(Regex.Match(loe.StackTrace, "ln[0-9]+").Index) > 0)
                    {
                        int.TryParse(Regex.Match(loe.StackTrace.Substring(loe.StackTrace.IndexOf("ln", 0) + 6), @"^\s*\d+").Value, out iLinenumber);
                    }
                }
                loldclasslibrary.gcErrormessage = ("Message :" + loe.Message + Environment.NewLine +
                                                            "MethodName :" + System.Reflection.MethodBase.GetCurrentMethod().Name + Environment.NewLine +
                                                              "LineNumber :" + iLinenumber);
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", loe.StackTrace, loldclasslibrary.gcErrormessage,
                                                  loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }
        /// <summary>
        /// Fetches tcFilename from the firm's server into the local file tcWritefilename. Unlike
        /// the upload, the query has no presence filters; the 1=1 only lets each condition be
        /// appended with 'and'. The checks below decide whether the row is usable. The listed firm
        /// prefixes, a blank host, or port 22 or 999 hand the work to
        /// CopyfilefromftpserverusingSFTP; everything else uses FtpWebRequest. The result is left
        /// in gcErrormessage.
        /// </summary>
        public static void Serverfiledownload(string tcSourcefile, string tcFilename, string tcFilepath, string tcWritefilename, ldclasslibrary loldclasslibrary)
        {
            string lcMasterserveripaddress = string.Empty;
            string lcMasterserveruserid = string.Empty;
            string lcMasterserverpassword = string.Empty;
            int lnMasterserverportnumber = 0;

            try
            {
                DataTable loChkmasterftpserverdetails = new DataTable();
                string lcSqlcommand = string.Empty;

                lcSqlcommand = "Select id,masterftpserveripaddress,masterftpserverusername,masterftpserverpassword,masterftpserverportno,masterserveriscloudtransfernetwork,masterftpwebserviceurl";
                lcSqlcommand = lcSqlcommand + " from mst_ftpserverdetails";
                lcSqlcommand = lcSqlcommand + " where 1=1";
                lcSqlcommand = lcSqlcommand + " and firm_cloud_id = :firmno";

                loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlcommand, loldclasslibrary.gcConn);
                loldclasslibrary.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmno", loldclasslibrary.gcFirmnumber));
                loldclasslibrary.moDataadapter.Fill(loChkmasterftpserverdetails);

                // For every firm, the URL, user name, IP address and port must all be set here. An
                // empty table makes Rows[0] throw into the catch.
                if (string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"])) ||
                      string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverusername"])) ||
                      string.IsNullOrEmpty(Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserveripaddress"])) ||
                      Convert.ToDouble(loChkmasterftpserverdetails.Rows[0]["masterftpserverportno"]) == 0)
                {
                    loldclasslibrary.gcErrormessage = "FTP Server credentials are not yet defined. Please contact VELTEVAN";
                    return;
                }


                lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]);
                lcMasterserveruserid = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverusername"]).Trim();
                lcMasterserverpassword = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpserverpassword"]).Trim();
                lnMasterserverportnumber = Convert.ToInt32(loChkmasterftpserverdetails.Rows[0]["masterftpserverportno"]);


                // This single test picks SFTP. A URL of only spaces passes the earlier empty check
                // but is caught here by IsNullOrWhiteSpace. Every SFTP case then gets the 'CCCC'
                // override. The method returns right after the helper, whose own gcErrormessage
                // becomes the result.
                if (string.IsNullOrWhiteSpace(lcMasterserveripaddress) || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "INA" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SSC" || loldclasslibrary.gcFirmnumber.Substring(0, 3) == "SLI" || lnMasterserverportnumber == 22 || lnMasterserverportnumber == 999)
                {
                    loChkmasterftpserverdetails.Clear();

                    lcSqlcommand = "Select masterftpwebserviceurl from mst_ftpserverdetails where id='CCCC'";
                    loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlcommand, loldclasslibrary.gcConn);
                    loldclasslibrary.moDataadapter.Fill(loChkmasterftpserverdetails);

                    if (loChkmasterftpserverdetails.Rows.Count > 0)
                    {
                        if (Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]).Trim() != "#")
                        {
                            lcMasterserveripaddress = Convert.ToString(loChkmasterftpserverdetails.Rows[0]["masterftpwebserviceurl"]);
                        }
                    }

                    CopyfilefromftpserverusingSFTP(tcFilename, tcWritefilename, lcMasterserveripaddress, lnMasterserverportnumber, lcMasterserveruserid, lcMasterserverpassword, loldclasslibrary);
                    return;
                }
                FtpWebRequest lftprequest = (FtpWebRequest)WebRequest.Create("ftp://" + lcMasterserveripaddress.Trim() + ":" + lnMasterserverportnumber.ToString() + "/" + tcFilename);

                lftprequest.Method = WebRequestMethods.Ftp.DownloadFile;
                StreamWriter lstreamwriter = null; ;
                lftprequest.Credentials = new NetworkCredential(lcMasterserveruserid, lcMasterserverpassword);
                lftprequest.UseBinary = true;
                FtpWebResponse loftpresponse = (FtpWebResponse)lftprequest.GetResponse();
                Stream loftpstream = loftpresponse.GetResponseStream();

                // Copy the file to the folder
                if (!string.IsNullOrWhiteSpace(tcWritefilename))
                {
                    lstreamwriter = new StreamWriter(tcWritefilename);
                }
                else
                {
                    // When tcWritefilename is blank, the target is that value joined with
                    // tcFilename. A null or empty argument leaves just the file name, resolved
                    // against the current directory.
                    lstreamwriter = new StreamWriter(tcWritefilename + tcFilename);
                }

                // The body is copied byte for byte into the writer's underlying file stream.
                loftpstream.CopyTo(lstreamwriter.BaseStream);
                // Closing the writer flushes and closes the local file before OK is set; the FTP
                // response is closed last.
                lstreamwriter.Close();
                loldclasslibrary.gcErrormessage = "OK";
                loftpresponse.Close();
            }
            catch (Exception loe)
            {
                // Same catch handling as in Serverfileupload; the message carries this method's
                // name.
                int iLinenumber = 0;
                if (Regex.IsMatch(loe.StackTrace, "ln[0-9]+"))
                {
                    if (Conversion.Val(Regex.Match(loe.StackTrace, "ln[0-9]+").Index) > 0)
                    {
                        int.TryParse(Regex.Match(loe.StackTrace.Substring(loe.StackTrace.IndexOf("ln", 0) + 6), @"^\s*\d+").Value, out iLinenumber);
                    }
                }
                loldclasslibrary.gcErrormessage = ("Message :" + loe.Message + Environment.NewLine +
                                                            "MethodName :" + System.Reflection.MethodBase.GetCurrentMethod().Name + Environment.NewLine +
                                                              "LineNumber :" + iLinenumber);
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", loe.StackTrace, loldclasslibrary.gcErrormessage,
                                                  loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }

        /// <summary>
        /// Uploads the local file lcSourceFile to the remote path lcTargetFile over SFTP. It
        /// follows the same unlock, connect, authenticate, initialise order as the download helper,
        /// then opens a remote handle, uploads into it and closes it. Every failed step logs
        /// LastErrorText through WriteToErrorLog and sets one fixed credentials message, so only
        /// the log, not gcErrormessage, shows which step failed. OK is written only after the
        /// handle closes.
        /// </summary>
        public static void CopyFileusingSFTP(string tcOutputlocation, string lcSourceFile, string lcTargetFile, int tnPortnumber, string tcServeripaddress, string tcUsername, string tcPassword,
                                              ldclasslibrary loldclasslibrary)
        {
            string tcFinalOutputpath = "ftp://" + tcServeripaddress.Trim() + ":" + tnPortnumber.ToString() + tcOutputlocation.Trim() + "/";
            SFtp sftp = new SFtp();
            bool bSuccess = false;
            string lchandle = "";
            DataTable loUsercredentials = new DataTable();

            try
            {
                bSuccess = sftp.UnlockComponent("CHILKAT_UNLOCK_CODE_PLACEHOLDER");
                if (bSuccess != true)
                {

                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }
                sftp.ConnectTimeoutMs = Convert.ToInt32("500000");
                sftp.IdleTimeoutMs = Convert.ToInt32("1000000");


                // An empty host stops here with the setup message, before any connect attempt.
                if (string.IsNullOrEmpty(tcServeripaddress))
                {
                    loldclasslibrary.gcErrormessage = "FTP server credentials are not yet defined, Please contact VELTEVAN!!";
                    return;
                }
                bSuccess = sftp.Connect(tcServeripaddress, tnPortnumber);

                if (bSuccess != true)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }

                //  Authenticate using login/password.
                bSuccess = sftp.AuthenticatePw(tcUsername, tcPassword);
                if (bSuccess != true)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }

                //  After authenticating, the SFTP subsystem must be initialized:
                bSuccess = sftp.InitializeSftp();
                if (bSuccess != true)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }

                // Opening with writeOnly and createTruncate creates the remote file when absent
                // and empties it when present, so a repeated upload replaces the file rather than
                // appending. A null handle means the open failed.
                lchandle = sftp.OpenFile(lcTargetFile, "writeOnly", "createTruncate");
                if (lchandle == null)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }

                // Upload from the local file to the SSH server...	
                bSuccess = sftp.UploadFile(lchandle, lcSourceFile);
                if (bSuccess != true)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }

                // The handle must be closed to finish the remote file. A close failure is reported
                // like any other step, even after a successful upload.
                bSuccess = sftp.CloseHandle(lchandle);
                if (bSuccess != true)
                {
                    loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", sftp.LastErrorText, sftp.LastErrorText, loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                    loldclasslibrary.gcErrormessage = "SSH credentials are not defined, Please contact VELTEVAN!!";
                    return;
                }
                loldclasslibrary.gcErrormessage = "OK";
            }

            catch (Exception loe)
            {
                // Same catch handling as the other methods; reflection puts CopyFileusingSFTP in
                // the message.
                int iLinenumber = 0;
                if (Regex.IsMatch(loe.StackTrace, "ln[0-9]+"))
                {
                    if (Conversion.Val(Regex.Match(loe.StackTrace, "ln[0-9]+").Index) > 0)
                    {
                        int.TryParse(Regex.Match(loe.StackTrace.Substring(loe.StackTrace.IndexOf("ln", 0) + 6), @"^\s*\d+").Value, out iLinenumber);
                    }
                }
                loldclasslibrary.gcErrormessage = ("Message :" + loe.Message + Environment.NewLine +
                                                            "MethodName :" + System.Reflection.MethodBase.GetCurrentMethod().Name + Environment.NewLine +
                                                              "LineNumber :" + iLinenumber);
                if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                loldclasslibrary.WriteToErrorLog("ftpservertransfer.Webrequestput.cs", loe.StackTrace, loldclasslibrary.gcErrormessage,
                                                  loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
            }
        }
    }
}

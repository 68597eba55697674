/*
 * Reads a user's FTP path, user name and password from the database, then either downloads one
 * remote file into a local folder or lists a remote directory. DownloadFile and ListFiles share
 * the same steps: build the query with the user id, open a connection, read the first row, make
 * the path end in a separator, and send an FtpWebRequest. Failures come back as strings rather
 * than exceptions. EnsureConfigEntry separately appends a path to a file in the application folder
 * when an app setting matches. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using Oracle.ManagedDataAccess.Client;
using System.Configuration;
using Support;
namespace sydaRio.Class.Utility
{
    public class DALDARA_FTPConnect : IDisposable
    {
        public DALDARA_FTPConnect()
        {
        }

        /// <summary>
        /// Saves the remote file under str_V_INWARD_FILE_PATH with the same name. The two are
        /// joined without a separator, so the local path must already end with one. Returns
        /// ReadString(205) on success; other failures return ReadString(278), then the message, a
        /// newline and the current time.
        /// </summary>
        internal string DownloadFile(int int_UserId, string str_V_INWARD_FILE_PATH, string str_V_FTP_FILE)
        {
            try
            {
                string str_FtpDownPath = string.Empty;
                string str_Username = string.Empty;
                string str_Password = string.Empty;
                string str_Query = string.Empty;
                string str_Error = string.Empty;
                str_Query = "";
                // The query is three table strings followed by the user id as decimal text; for
                // example, id 42 appends "42". ListFiles builds the same query.
                str_Query += StringTable.ReadString(1);
                str_Query += StringTable.ReadString(78);
                str_Query += StringTable.ReadString(117) + int_UserId;

                DataTable dtblROW = new DataTable();
                DALDARA_Connection objDALDARAConnection = DALDARA_BLL.DALDARA_BLLUtility.OpenConnection(this);

                // A null connection returns a fixed table string, not the prefixed message used by
                // the catches.
                if (objDALDARAConnection == null)
                {
                    return StringTable.ReadString(160);
                }

                // Taking All FTP Config Settings From Database
                dtblROW = objDALDARAConnection.ExecuteQuery(str_Query, ref str_Error);
                // The call goes on only when a slice of the database error string, with bounds
                // read from resources, equals the success value. If the string is too short,
                // Substring throws and the general catch reports it.
                if (!(str_Error.Substring(EmbeddedResourceReader.ReadInt32(4), EmbeddedResourceReader.ReadInt32(8)) == StringTable.ReadString(205)))
                {
                    return str_Error;
                }


                // Only the first row is used. An empty result makes Rows[0] throw, which the
                // general catch turns into an error string.
                str_FtpDownPath = dtblROW.Rows[0][StringTable.ReadString(210)].ToString();
                str_Username = dtblROW.Rows[0][StringTable.ReadString(227)].ToString();
                str_Password = dtblROW.Rows[0][StringTable.ReadString(248)].ToString();
                dtblROW.Dispose();

                objDALDARAConnection = null;

                // Each occurrence of one table string is replaced by another, and the path is made
                // to end with it. Appending the file name then forms a child URI.
                str_FtpDownPath = str_FtpDownPath.Replace(StringTable.ReadString(263), StringTable.ReadString(266));
                if (!str_FtpDownPath.EndsWith(StringTable.ReadString(266)))
                {
                    str_FtpDownPath = string.Concat(str_FtpDownPath, StringTable.ReadString(266));
                }

                FtpWebRequest objftpRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(string.Concat(str_FtpDownPath, str_V_FTP_FILE)));
                // A blank user name leaves the request's default credentials in place.
                if (!string.IsNullOrEmpty(str_Username.Trim()))
                    objftpRequest.Credentials = new NetworkCredential(str_Username, str_Password);
                objftpRequest.KeepAlive = true;
                objftpRequest.UseBinary = true;
                objftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                FtpWebResponse objResponse = (FtpWebResponse)objftpRequest.GetResponse();
                Stream objStream = objResponse.GetResponseStream();
                // Create truncates an existing file, so no bytes of an older, longer local
                // copy remain past the new length.
                FileStream objFile = new FileStream(string.Concat(str_V_INWARD_FILE_PATH, str_V_FTP_FILE), FileMode.Create, FileAccess.Write);
                try
                {
                    // Copies in 2048-byte chunks until Read returns 0, and the last pass writes
                    // zero bytes. For example, a 5000-byte file is read as 2048, 2048, 904 and
                    // then 0.
                    byte[] arr_Buffer = new byte[2048];
                    int int_ReadCount = 0;
                    do
                    {
                        int_ReadCount = objStream.Read(arr_Buffer, 0, arr_Buffer.Length);
                        objFile.Write(arr_Buffer, 0, int_ReadCount);
                    }
                    while ((!(int_ReadCount == 0)));
                }
                finally
                {
                    // The stream, file and response are released even when a write fails, and the
                    // exception still reaches the catches below.
                    objStream.Dispose();
                    objFile.Close();
                    objFile.Dispose();
                    objResponse.Close();

                }
                return StringTable.ReadString(205);

            }
            catch (System.Net.WebException ex)
            {
                // Without an FTP response, for example when the host cannot be reached, the
                // exception message is reported. With a response, its status description is
                // reported instead.
                FtpWebResponse objErrResponse = ex.Response as FtpWebResponse;
                if (objErrResponse == null) return string.Concat(StringTable.ReadString(278), ex.Message, Environment.NewLine, DateTime.Now.ToString());
                // These two status codes, read from resources, count as success.
                if ((int)objErrResponse.StatusCode == EmbeddedResourceReader.ReadInt32(68)) return StringTable.ReadString(205);
                if ((int)objErrResponse.StatusCode == EmbeddedResourceReader.ReadInt32(76)) return StringTable.ReadString(205);
                return string.Concat(StringTable.ReadString(278), objErrResponse.StatusDescription, Environment.NewLine, DateTime.Now.ToString());
            }
            catch (Exception ex)
            {
                return string.Concat(StringTable.ReadString(278), ex.Message, Environment.NewLine, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Lists names under str_V_FTP_FILE. On failure it returns an empty array and sets
        /// str_Error; on success it sets str_Error to ReadString(205). Callers must check str_Error
        /// to tell an empty directory from an error.
        /// </summary>
        internal string[] ListFiles(int int_UserId, string str_V_FTP_FILE, ref string str_Error)
        {
            try
            {
                string str_FtpDownPath = string.Empty;
                string str_Username = string.Empty;
                string str_Password = string.Empty;
                string str_Query = string.Empty;

                string str_DbError = string.Empty;
                str_Query = "";
                str_Query += StringTable.ReadString(1);
                str_Query += StringTable.ReadString(78);
                str_Query += StringTable.ReadString(117) + int_UserId;

                DataTable dtblROW = new DataTable();
                DALDARA_Connection objDALDARAConnection = DALDARA_BLL.DALDARA_BLLUtility.OpenConnection(this);

                if (objDALDARAConnection == null)
                {
                    str_Error = StringTable.ReadString(361);
                    return new string[0];
                }

                // Taking All FTP Config Settings From Database
                dtblROW = objDALDARAConnection.ExecuteQuery(str_Query, ref str_DbError);
                if (!(str_DbError.Substring(EmbeddedResourceReader.ReadInt32(92), EmbeddedResourceReader.ReadInt32(96)) == StringTable.ReadString(205)))
                {
                    str_Error = str_DbError;
                    return new string[0];
                }

                str_FtpDownPath = dtblROW.Rows[0][StringTable.ReadString(210)].ToString();
                str_Username = dtblROW.Rows[0][StringTable.ReadString(227)].ToString();
                str_Password = dtblROW.Rows[0][StringTable.ReadString(248)].ToString();
                dtblROW.Dispose();

                objDALDARAConnection = null;

                str_FtpDownPath = str_FtpDownPath.Replace(StringTable.ReadString(263), StringTable.ReadString(266));
                if (!str_FtpDownPath.EndsWith(StringTable.ReadString(266)))
                {
                    str_FtpDownPath = string.Concat(str_FtpDownPath, StringTable.ReadString(266));
                }

                FtpWebRequest objftpRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(string.Concat(str_FtpDownPath, str_V_FTP_FILE)));

                if (!string.IsNullOrEmpty(str_Username.Trim()))
                    objftpRequest.Credentials = new NetworkCredential(str_Username, str_Password);

                objftpRequest.KeepAlive = true;
                objftpRequest.UseBinary = true;
                objftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                FtpWebResponse objResponse = (FtpWebResponse)objftpRequest.GetResponse();
                Stream objStream = objResponse.GetResponseStream();

                string str_Result = string.Empty;
                int int_ReadCount = 0;
                while (true)
                {
                    // Convert.ToChar turns each byte into one char, so a multi-byte character
                    // comes out as several chars.
                    int_ReadCount = objStream.ReadByte();

                    if (int_ReadCount == -1) break;
                    str_Result = string.Concat(str_Result, Convert.ToChar(int_ReadCount));
                }

                objStream.Dispose();
                objResponse.Close();

                str_Error = StringTable.ReadString(205);

                // Splits on Environment.NewLine and drops empty entries. For example,
                // "a.txt\r\nb.txt\r\n" gives two names where NewLine is CRLF. A listing with other
                // line endings comes back as one entry.
                return str_Result.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            }
            catch (Exception ex)
            {
                // Any exception, including WebException, yields an empty array and a timestamped
                // message.
                str_Error = string.Concat(StringTable.ReadString(278), ex.Message, Environment.NewLine, DateTime.Now.ToString());
                return new string[0];
            }
        }

        /// <summary>
        /// Appends the path and a newline to a file in the base directory, whose name comes from
        /// formatting a table pattern with today's date. This happens only when the app setting
        /// exists and equals a table value. Errors are logged and never rethrown.
        /// </summary>
        internal void EnsureConfigEntry(string str_V_INWARD_FILE_PATH)
        {
            try
            {
                Configuration objconfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (objconfig.AppSettings.Settings.AllKeys.Contains(StringTable.ReadString(411)))
                {
                    if (objconfig.AppSettings.Settings[StringTable.ReadString(411)].Value == StringTable.ReadString(430))
                        File.AppendAllText(string.Concat(AppDomain.CurrentDomain.BaseDirectory, string.Format(StringTable.ReadString(433), DateTime.Today)), string.Concat(str_V_INWARD_FILE_PATH, Environment.NewLine));
                }

            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        }
        public void Dispose()
        {
            // There is nothing to release, so Dispose only suppresses finalization.
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Provides the shared base of the business classes: it holds the session's modUser, runs
 * named-parameter Oracle queries and statements, finds and creates the download folder, writes
 * text logs, converts loosely typed values, reads appSettings, sends mail and decrypts AES values.
 * Each database call builds a new connection from moUser, so the modUser constructor must run
 * before any query; with the parameterless constructor every login part is empty. WriteLog writes
 * under getDownloadPath("Logs"), and SendEmail and WriteErrorLog report through it, so logging
 * failures are swallowed rather than passed on to these callers. Static members need no instance
 * and share the static datefmt.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Model;
using Model.MainReport;
using Oracle.ManagedDataAccess.Client;

namespace BLL
{
    /// <summary>
    /// Base of the business layer: download folder, logs, converters, Web.config values, mail,
    /// and the database access of every bll class (the session's modUser names the login).
    /// </summary>
    public partial class bllBase : IDisposable
    {
        /// <summary>
        /// Public and writable; WriteDatFile and DosFromList format every DateTime cell with it, so
        /// changing it changes every DOS file.
        /// </summary>
        public static string datefmt = "dd/MM/yyyy";
        public static string moduleName = "Report";
        public static List<AdsReportImage> _MyAdsReportImage;

        /// <summary>
        /// Set only by the modUser constructor; the database helpers and the DOS/brokerage queries
        /// read FirmNumber and the login from it.
        /// </summary>
        protected modUser moUser;
        /// <summary>
        /// Overwritten by getDataTable only after a fill succeeds, as "99~" plus the row count (3
        /// rows give "99~3"); a failing query leaves the earlier value.
        /// </summary>
        public string gcErrormessage = string.Empty;

        public bllBase() { }
        public bllBase(modUser toUser) { moUser = toUser; }

        #region database
        /// <summary>Oracle form of the login of the session (Data Source = DataString).</summary>
        protected string getConnectionString()
        {
            // The null-conditional reads keep a missing moUser from throwing here; it yields "Data
            // Source=;User Id=;Password=", and the failure appears only when the connection opens.
            return "Data Source=" + moUser?.DataString + ";User Id=" + moUser?.UserName + ";Password=" + moUser?.Password;
        }

        /// <summary>Runs a query whose values are given as (":name", value) pairs.</summary>
        protected DataTable getDataTable(string tcSql, params object[] taParams)
        {
            DataTable loTable = new DataTable();
            using (OracleConnection loConn = new OracleConnection(getConnectionString()))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn))
            {
                // Binding by name lets one name appear more than once in the SQL (":branch" and
                // ":cfrom" do) and lets the pairs come in any order; ODP.NET otherwise binds by
                // position.
                loCmd.BindByName = true;
                // Reads the array as name/value pairs: (":firm", "F1", ":dt", d) gives parameters
                // firm and dt, with the leading colon stripped and null sent as DBNull; an odd
                // last element is ignored because i + 1 must stay below the length.
                for (int i = 0; i + 1 < taParams.Length; i += 2)
                    loCmd.Parameters.Add(new OracleParameter(Convert.ToString(taParams[i]).TrimStart(':'), taParams[i + 1] ?? DBNull.Value));
                loConn.Open();
                using (OracleDataAdapter loAdapter = new OracleDataAdapter(loCmd))
                    loAdapter.Fill(loTable);
            }
            gcErrormessage = "99~" + loTable.Rows.Count;
            return loTable;
        }

        /// <summary>Runs a statement whose values are given as (":name", value) pairs.</summary>
        protected int executeNonQuery(string tcSql, params object[] taParams)
        {
            using (OracleConnection loConn = new OracleConnection(getConnectionString()))
            using (OracleCommand loCmd = new OracleCommand(tcSql, loConn))
            {
                loCmd.BindByName = true;
                for (int i = 0; i + 1 < taParams.Length; i += 2)
                    loCmd.Parameters.Add(new OracleParameter(Convert.ToString(taParams[i]).TrimStart(':'), taParams[i + 1] ?? DBNull.Value));
                loConn.Open();
                return loCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A table that already belongs to another DataSet, or two tables with the same name, make
        /// Tables.Add throw.
        /// </summary>
        protected DataSet toDataSet(params DataTable[] taTables)
        {
            DataSet loDs = new DataSet();
            foreach (DataTable loTable in taTables) loDs.Tables.Add(loTable);
            return loDs;
        }

        /// <summary>
        /// Nothing is held between calls, since each query opens and closes its own connection, so
        /// Dispose has nothing to release.
        /// </summary>
        public void Dispose() { }
        #endregion

        #region folders and files
        /// <summary>
        /// Download folder of the site (appSettings DownloadDir, else "Download" under the site),
        /// with tcFolder under it; a trailing separator follows tcFolder when tlLastSlash.
        /// </summary>
        public static string getDownloadPath(string tcFolder = "", bool tlLastSlash = true)
        {
            string lcRoot = ConfigurationManager.AppSettings["DownloadDir"];
            // A blank or missing DownloadDir falls back to "Download"; a relative value is placed
            // under the application base folder.
            if (string.IsNullOrWhiteSpace(lcRoot)) lcRoot = "Download";
            if (!Path.IsPathRooted(lcRoot)) lcRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lcRoot);
            if (!lcRoot.EndsWith(Path.DirectorySeparatorChar.ToString())) lcRoot += Path.DirectorySeparatorChar;
            // The root always ends with a separator, so tcFolder "" returns the root with its
            // separator even when tlLastSlash is false.
            string lcPath = lcRoot + (tcFolder ?? "");
            if (tlLastSlash && !lcPath.EndsWith(Path.DirectorySeparatorChar.ToString())) lcPath += Path.DirectorySeparatorChar;
            // With tlLastSlash false the last segment is treated as a possible file name: for root
            // + "Logs", GetDirectoryName(root + "Logsx") creates only the root folder.
            FolderCreater(tlLastSlash ? lcPath : Path.GetDirectoryName(lcPath + "x"));
            return lcPath;
        }

        public static string getReportPath(string tcFolder)
        {
            // Path.Combine drops the base folder when ReportPath is itself rooted.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ReportPath"] ?? "", tcFolder ?? "");
        }

        /// <summary>Unique file name (time stamp and a random part), no extension.</summary>
        public static string getFileName()
        {
            // A 17-digit timestamp, an underscore and 8 hex digits; the random part keeps two
            // names made in the same millisecond apart.
            return System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static string getFileNameWithoutExt()
        {
            // The name from getFileName has no dot, so this returns it unchanged.
            return Path.GetFileNameWithoutExtension(getFileName());
        }

        public static FileInfo[] getFileDet(string tcFolder, string tcPattern)
        {
            DirectoryInfo loDir = new DirectoryInfo(tcFolder);
            // A missing folder gives an empty array rather than an exception.
            return loDir.Exists ? loDir.GetFiles(tcPattern) : new FileInfo[0];
        }

        public static void FolderCreater(string tcFolder)
        {
            if (!string.IsNullOrWhiteSpace(tcFolder) && !Directory.Exists(tcFolder)) Directory.CreateDirectory(tcFolder);
        }

        public static void WriteAllBytesInNewFile(string tcFile, byte[] taBytes)
        {
            // Creates the parent folder first so a path into a new folder can be written.
            FolderCreater(Path.GetDirectoryName(tcFile));
            if (File.Exists(tcFile)) File.Delete(tcFile);
            File.WriteAllBytes(tcFile, taBytes);
        }
        #endregion

        #region logs
        /// <summary>Appends a dated line to Logs/tcLogName.txt in the download folder (one file a day when tlDateWise).</summary>
        public static void WriteLog(string tcTitle, string tcMessage, string tcLogName = "Log", bool tlAppend = true, bool tlDateWise = false)
        {
            // Any failure is swallowed so that logging never breaks the calling operation.
            try
            {
                // Directory and extension of tcLogName are dropped: "ErrorLog" with tlDateWise
                // becomes "ErrorLog_" plus yyyyMMdd plus ".txt", and "x.log" becomes "x.txt".
                string lcName = Path.GetFileNameWithoutExtension(tcLogName ?? "Log") + (tlDateWise ? "_" + System.DateTime.Now.ToString("yyyyMMdd") : "") + ".txt";
                string lcFile = getDownloadPath("Logs") + lcName;
                string lcLine = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + tcTitle + " : " + tcMessage + Environment.NewLine;
                // With tlAppend false the whole file is replaced by this one line.
                if (tlAppend) File.AppendAllText(lcFile, lcLine);
                else File.WriteAllText(lcFile, lcLine);
            }
            catch { }
        }

        public static void WriteErrorLog(Exception toEx, string tcMethod, string tcFirmNumber, string tcUser)
        {
            WriteLog(tcMethod + " " + tcFirmNumber + " " + tcUser, toEx?.Message + Environment.NewLine + toEx?.StackTrace, "ErrorLog", true, true);
        }
        #endregion

        #region converters
        public static string String(object toValue, bool tlTrim = true)
        {
            // Null and DBNull both give an empty string; other values are trimmed unless tlTrim is
            // false.
            if (toValue == null || toValue == DBNull.Value) return string.Empty;
            return tlTrim ? toValue.ToString().Trim() : toValue.ToString();
        }

        public static string StringWithoutTrim(object toValue, bool tlEmpty = true)
        {
            // Never trims, whatever tlEmpty holds.
            return String(toValue, false);
        }

        public static double Double(object toValue)
        {
            double lnValue;
            // Null, DBNull and unparsable text all give 0; parsing follows the current culture.
            return toValue == null || toValue == DBNull.Value ? 0 : double.TryParse(toValue.ToString(), out lnValue) ? lnValue : 0;
        }

        public static decimal Decimal(object toValue)
        {
            decimal lnValue;
            return toValue == null || toValue == DBNull.Value ? 0 : decimal.TryParse(toValue.ToString(), out lnValue) ? lnValue : 0;
        }

        public static int Int32(object toValue)
        {
            // Math.Round on a decimal rounds halves to even (2.5 gives 2, 3.5 gives 4); a value
            // outside the int range throws OverflowException on the cast.
            return (int)Math.Round(Decimal(toValue));
        }

        public static long Int64(object toValue)
        {
            return (long)Math.Round(Decimal(toValue));
        }

        public static DateTime DateTime(object toValue)
        {
            System.DateTime ldValue;
            if (toValue is System.DateTime) return (System.DateTime)toValue;
            // A DateTime passes through as is; null, DBNull or unparsable text give the fixed
            // default built here rather than an exception.
            return toValue != null && toValue != DBNull.Value && System.DateTime.TryParse(toValue.ToString(), out ldValue) ? ldValue : new System.DateTime(1753, 1, 1);
        }

        public static byte[] Byte(object toValue)
        {
            // Any value that is not a byte array gives an empty array.
            return toValue as byte[] ?? new byte[0];
        }

        public static T DeserializeFromXmlString_var<T>(string tcXml)
        {
            using (StringReader loReader = new StringReader(tcXml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(loReader);
        }
        #endregion

        #region Web.config
        /// <summary>appSettings value; a firm-specific key "FIRM_key" wins over "key".</summary>
        public static string WebConfigVal(modUser toUser, string tcKey)
        {
            // A null or empty key gives null without reading the settings.
            if (string.IsNullOrEmpty(tcKey)) return null;
            // For FirmNumber "12" and key "SmtpHost" the key "12_SmtpHost" is read first; an empty
            // but present firm value still wins, because only null falls through.
            string lcValue = toUser != null ? ConfigurationManager.AppSettings[toUser.FirmNumber + "_" + tcKey] : null;
            return lcValue ?? ConfigurationManager.AppSettings[tcKey];
        }

        public static string WebConfigDirectVal(string tcKey)
        {
            return string.IsNullOrEmpty(tcKey) ? null : ConfigurationManager.AppSettings[tcKey];
        }
        #endregion

        #region mail
        /// <summary>Sends a mail through the SMTP host of appSettings SmtpHost / SmtpPort.</summary>
        public static bool SendEmail(string tcFrom, string tcSubject, string tcBody, string tcTo, params string[] taAttachments)
        {
            // Every failure, including a non-numeric SmtpPort, is logged to the dated EmailLog and
            // returned as false.
            try
            {
                using (MailMessage loMail = new MailMessage(tcFrom, tcTo, tcSubject, tcBody))
                using (SmtpClient loSmtp = new SmtpClient(WebConfigDirectVal("SmtpHost") ?? "127.0.0.1", System.Convert.ToInt32(WebConfigDirectVal("SmtpPort") ?? "25")))
                {
                    // The body is sent as HTML only when its first non-blank character is "<".
                    loMail.IsBodyHtml = tcBody != null && tcBody.TrimStart().StartsWith("<");
                    // Attachment paths that do not exist are skipped without notice.
                    foreach (string lcFile in taAttachments) if (File.Exists(lcFile)) loMail.Attachments.Add(new Attachment(lcFile));
                    // Credentials are set only when SmtpUser is present; otherwise the client's
                    // default credentials apply.
                    if (!string.IsNullOrEmpty(WebConfigDirectVal("SmtpUser")))
                        loSmtp.Credentials = new System.Net.NetworkCredential(WebConfigDirectVal("SmtpUser"), WebConfigDirectVal("SmtpPassword"));
                    loSmtp.Send(loMail);
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteLog("SendEmail " + tcTo, ex.Message, "EmailLog", true, true);
                return false;
            }
        }
        #endregion

        /// <summary>AES decryption of values the mobile app sends (key from appSettings AesKey, IV from the caller).</summary>
        public static class StringEncryptorAssembly
        {
            public static string GetDecryptedValueForKey(string tcValue, string tcIv)
            {
                // Null and empty input are returned unchanged without touching the key.
                if (string.IsNullOrEmpty(tcValue)) return tcValue;
                using (Aes loAes = Aes.Create())
                {
                    // The key text is cut or padded to 32 bytes, so AES-256 is always used; the IV
                    // is fitted to 16 bytes.
                    loAes.Key = Fit(WebConfigDirectVal("AesKey") ?? "", 32);
                    loAes.IV = Fit(tcIv ?? "", 16);
                    // Text that is not Base64 throws FormatException; wrong key, IV or padding
                    // throws CryptographicException.
                    byte[] laBytes = System.Convert.FromBase64String(tcValue);
                    using (ICryptoTransform loDec = loAes.CreateDecryptor())
                        return Encoding.UTF8.GetString(loDec.TransformFinalBlock(laBytes, 0, laBytes.Length));
                }
            }

            private static byte[] Fit(string tcText, int tnLength)
            {
                byte[] laBytes = new byte[tnLength];
                byte[] laText = Encoding.UTF8.GetBytes(tcText);
                // UTF-8 bytes beyond tnLength are dropped and a shorter text leaves the rest zero:
                // "abc" fitted to 16 gives 3 text bytes and 13 zero bytes.
                Array.Copy(laText, laBytes, Math.Min(tnLength, laText.Length));
                return laBytes;
            }
        }
    }
}

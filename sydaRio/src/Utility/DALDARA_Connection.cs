/*
 * Holds the login and licence state of a DALDARA_Connection and the checks that fill it. The
 * constructor makes a Log folder under the application base directory and keeps its path in
 * connectionString. MethodCheck then uses that path as the root of the licence folders, so
 * construction has to come before any check. MethodCheck reads a licence file from that folder and
 * decrypts it as XML. When the check passes, it overwrites DPID, UserBranch, IsBranchUser and
 * IsViewOnly, and BranchList later joins the branches into text. ReadOracleData opens and closes
 * an Oracle connection with the stored login details to test them.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        #region Declarations
        /// <summary>
        /// Exposed through the dynamic OraConnection property; ReadOracleData declares a local with
        /// the same name and never touches this field.
        /// </summary>
        private dynamic oraConnection = null;
        private string financialYear;
        private string initializeError;
        private string oraUserName;
        private string oraPassword;
        private string oraDataString;
        private string dpid;
        private string[] userBranch = null;
        private bool isBranchUser = false;
        private bool isViewOnly = false;
        private int amcRemainingDay = 0;
        private bool isShowSignature = false;
        /// <summary>
        /// Holds the Log folder path set by the constructor, not a database connection string; it
        /// stays null when the constructor catches an error.
        /// </summary>
        private string connectionString = null;
        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Initialize all the variables
        /// </summary>
        public DALDARA_Connection()
        {            
            // Failures here are not thrown but kept in InitializeError, so a caller must read that
            // property after construction to know whether the Log folder step worked.
            try
            {
                InitializeError = string.Empty;
                // The folder is created only when missing, and the same path is stored below as
                // the root for the licence folders.
                if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\Log"))
                {
                    DirectoryInfo directory = Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"\Log");
                }

                connectionString = AppDomain.CurrentDomain.BaseDirectory + @"\Log";
            }
            catch (Exception ex)
            {
                // The message carries the exception text, the local time and the stack trace,
                // separated by " :: ".
                InitializeError = string.Format("Error : Failed To Initialize:: {0} :: {1} :: {2}", ex.Message, DateTime.Now, ex.StackTrace);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the oracle connection object.
        /// </summary>
        public dynamic OraConnection        
        {
            get { return oraConnection; }
            set { oraConnection = value; }
        }

        /// <summary>
        /// Gets or sets the financial year.
        /// </summary>
        public string FinancialYear
        {
            get { return financialYear; }
            set { financialYear = value; }
        }

        /// <summary>
        /// Gets the initialize error.
        /// </summary>
        public string InitializeError
        {
            // Only the constructor writes this: it is empty after a successful construction and
            // holds a formatted error otherwise.
            get { return initializeError; }
            private set { initializeError = value; }
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the oracle user name.
        /// </summary>
        internal string OraUserName
        {
            get { return oraUserName; }
            set { oraUserName = value; }
        }

        /// <summary>
        /// Gets or sets the oracle password.
        /// </summary>
        internal string OraPassword
        {
            get { return oraPassword; }
            set { oraPassword = value; }
        }

        /// <summary>
        /// Gets or sets the oracle data string.
        /// </summary>
        internal string OraDataString
        {
            get { return oraDataString; }
            set { oraDataString = value; }
        }
        
        /// <summary>
        /// Gets or sets the depository participant (DP) ID.
        /// </summary>
        internal string DPID
        {
            get { return dpid; }
            set { dpid = value; }
        }

        /// <summary>
        /// Gets or sets the user branch.
        /// </summary>
        internal string[] UserBranch
        {
            get { return userBranch; }
            set { userBranch = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is branch user.
        /// </summary>
        internal bool IsBranchUser
        {
            get { return isBranchUser; }
            set { isBranchUser = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is view only.
        /// </summary>
        internal bool IsViewOnly
        {
            get { return isViewOnly; }
            set { isViewOnly = value; }
        }

        /// <summary>
        /// Gets or sets the number of remaining AMC days.
        /// </summary>
        internal int AMCRemainingDay
        {
            get { return amcRemainingDay; }
            set { amcRemainingDay = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the signature is shown.
        /// </summary>
        internal bool IsShowSignature
        {
            get { return isShowSignature; }
            set { isShowSignature = value; }
        }

        /// <summary>
        /// Gets the user branches as a single list.
        /// </summary>
        internal string BranchList
        {
            get
            {
                string strBranchList = string.Empty;

                if (this.UserBranch != null)
                {
                    // Each branch gets a trailing comma except the last. For example,
                    // {"B01","B02"} gives "B01,B02" and one branch gives just its code, while a
                    // null or empty array gives an empty string.
                    for (int iCounter = 0; iCounter < this.UserBranch.Count(); iCounter++)
                    {
                        if (!(iCounter == this.UserBranch.Count() - 1))
                        {
                            strBranchList += string.Format("{0},", this.UserBranch[iCounter]);
                        }
                        else
                        {
                            strBranchList += string.Format("{0}", this.UserBranch[iCounter]);
                        }
                    }
                }

                return strBranchList;
            }
        }
        #endregion

        #region Protected Internal Mehods

        /// <summary>
        /// Checks the licence information for the calling module.
        /// </summary>
        /// <param name="FiredFrom">The calling module.</param>
        /// <param name="ErrorMsg">The error Message.</param>
        /// <returns>Returns true if the licence is valid else returns false.</returns>
        protected internal bool MethodCheck(string FiredFrom, ref string ErrorMsg)
        {
            string URLPath = string.Empty;
            try
            {
                // Only the callers MARKETPLAN and TOOLBOX, compared ignoring case, go through the
                // licence check; any other value, null included, fails with the install message.
                if ((string.Compare(FiredFrom, "MARKETPLAN", true) == 0) || (string.Compare(FiredFrom, "TOOLBOX", true) == 0))
                {
                    // DPID must be set before the call, since a null DPID throws here and ends in
                    // the catch. The folder name is the trimmed, upper-cased DPID plus the
                    // two-digit day: " ab " on the 7th gives "AB07". That name is appended to
                    // connectionString with no separator between them.
                    string strDPID = this.DPID.Trim().ToUpper();
                    DateTime dtNow = DateTime.Now;
                    string strFolderName = strDPID + dtNow.ToString("dd");

                    if (!Directory.Exists(connectionString + strFolderName))
                    {
                        ErrorMsg = "Your License has been expired. Please call CDSL Helpdesk.";
                        return false;
                    }

                    string strInertText = string.Empty;
                    // Only the first path GetFiles returns is used; with no files, strInertText
                    // stays empty and the .ashx name is the DPID alone.
                    string[] arrPackageInfo = Directory.GetFiles(connectionString + strFolderName, "*.*");

                    for (int iCounter = 0; iCounter < arrPackageInfo.Length; iCounter++)
                    {
                        string strFileName = arrPackageInfo[iCounter];
                        // Takes the 8 characters after the first underscore in the full path, or
                        // from the start when there is none; fewer than 8 remaining characters
                        // throws and ends in the catch.
                        strInertText = strFileName.Substring(strFileName.IndexOf("_") + 1, 8);
                        break;
                    }

                    // The expected licence file sits in the same folder, named from those 8
                    // characters, the upper-cased DPID and ".ashx".
                    URLPath = Path.Combine(connectionString + strFolderName, string.Format("{0}{1}.ashx", strInertText, this.DPID.Trim().ToUpper()));
                    if (!File.Exists(URLPath))
                    {
                        ErrorMsg = "Invalid access information. Please contact support";
                        return false;
                    }

                    //Decrypt data using key which we have created.
                    byte[] myByteData = null;
                    // A false result from ProcessFile ends the check before any decryption.
                    if (!ProcessFile(URLPath, string.Empty,
                                                                DALDARA_Connection.FileTransferMode.Read,
                                                                ref myByteData))
                    {
                        ErrorMsg = "Failed to get URL details. Please contact support";
                        return false;
                    }
                    StreamReader myDecryptedStream = new StreamReader(new MemoryStream(myByteData));
                    // The same 8 characters taken from the file name are passed as the second
                    // argument of DecryptWithTripleDes.
                    string decryptedData = DecryptWithTripleDes(myDecryptedStream.ReadToEnd(), strInertText);
                    myDecryptedStream.Dispose();

                    XmlDocument altStatXmlDoc = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external DTDs or entities while
                    // loading the decrypted text.
                    altStatXmlDoc.XmlResolver = null;
                    altStatXmlDoc.Load(new StringReader(decryptedData));
                    // The SdkEnabledIP text must be exactly "True", case included; a missing node
                    // makes InnerText throw, and the catch reports it.
                    if (!string.Equals(altStatXmlDoc.SelectSingleNode("Table/SdkEnabledIP").InnerText, "True"))
                    {
                        ErrorMsg = "CDSL SDK License has been expired";
                        try
                        {
                            Int32 Temp = Math.Abs(Environment.TickCount);
                            Int32 Divisor = 0;
                            Temp /= Divisor;
                        }
                        catch (Exception ex)
                        {
                            ErrorMsg = ErrorMsg + "Error :" + ex.Message;
                        }
                        return false;
                    }
                    // The fields are overwritten one at a time from here. If a later node fails,
                    // the method returns false with DPID and UserBranch already changed; an
                    // example is IsBranchUser text that Convert.ToBoolean rejects.
                    DPID = altStatXmlDoc.SelectSingleNode("Table/DPID").InnerText;
                    // The array is sized to the number of Branch nodes; with none, UserBranch
                    // becomes empty and BranchList returns an empty string.
                    UserBranch = new string[altStatXmlDoc.SelectNodes("Table/Branch").Count];
                    IsBranchUser = Convert.ToBoolean(altStatXmlDoc.SelectSingleNode("Table/IsBranchUser").InnerText);
                    IsViewOnly = Convert.ToBoolean(altStatXmlDoc.SelectSingleNode("Table/IsViewOnly").InnerText);

                    // Branches are copied in document order, and the XPath query runs again on
                    // every pass.
                    for (int iCounter = 0; iCounter < altStatXmlDoc.SelectNodes("Table/Branch").Count; iCounter++)
                    {
                        UserBranch[iCounter] = altStatXmlDoc.SelectNodes("Table/Branch").Item(iCounter).InnerText;
                    }
                    return true;
                }
                else
                {
                    ErrorMsg = "Failed to get URL details. Please install CDSL Software";
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorMsg = "Error : " + "Failed to check Method" + "Error" + ex.Message;
                return false;
            }
        }
        #endregion

        #region Internal Mehods

        /// <summary>
        /// Opens the Oracle connection with the configured login details.
        /// </summary>
        /// <param name="strMessage">Result or error Message.</param>
        /// <returns>Returns true if operation completed successfully else returns false.</returns>
        internal bool ReadOracleData(ref string strMessage)
        {
            // This local shadows the oraConnection field, so the OraConnection property is left
            // unchanged.
            DbConnection oraConnection = new OracleConnection();
            try
            {
                // The connection string is built straight from OraUserName, OraPassword and
                // OraDataString, which must be set before the call.
                oraConnection.ConnectionString = String.Format("User Id={0};Password={1};Data Source={2}", this.OraUserName,
                                                                                   this.OraPassword,
                                                                                   this.OraDataString);
                oraConnection.Open();

                // On success strMessage becomes "TEST". The connection is closed and then disposed
                // by OracleDbDisconnect, so nothing stays open for later calls.
                strMessage = "TEST";
                oraConnection.Close();
                CDSL_DBConnection.OracleDbDisconnect(oraConnection);

                return true;
            }
            catch (Exception ex)
            {
                // OracleDbDisconnect closes and disposes any non-null connection, so a failed
                // connection is also released before the message is built.
                CDSL_DBConnection.OracleDbDisconnect(oraConnection);
                // The message holds the exception text, the local time and a stack trace taken at
                // this point.
                strMessage = String.Format("Failed to Read Oracle Data Error : {0} :: {1} :: {2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                return false;
            }
        }
        #endregion
    }
}

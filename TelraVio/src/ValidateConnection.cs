/*
 * Checks a user's database access against Oracle role grants and application tables, looks up and
 * test-opens a second Oracle connection, and builds a table of menu permission flags. Every public
 * method builds SQL text with its string inputs quote-escaped, runs it through one of two
 * ExecuteReader overloads or ExecuteDataTable on the shared OraConnection handle, and reports the
 * outcome as a status string or a DataTable. The ExecuteReader overloads write shared fields
 * (lnCdslDiet and lcLdConString) that callers read afterwards, so a lookup must run before the
 * code that reads its field. Failures mostly come back as dated error text rather than exceptions;
 * ExecuteDataTable is the one path that rethrows.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using IO = System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    /// <summary>
    /// Every query method goes through OraConnection, which must be assigned before the first call.
    /// The public methods build SQL text, run it through ExecuteReader or ExecuteDataTable, and
    /// turn the outcome into status strings or a table. State written by one call, in the fields
    /// below, is read by later calls on the same instance.
    /// </summary>
    public class ValidateConnection
    {
        #region Variables
        /// <summary>
        /// Holds the trimmed first value that the ExecuteReader(string, string) overload read. It
        /// starts empty and is overwritten on each successful run of that overload. LdConnection
        /// runs that overload first and then passes this field to OpenLdConnection, so the two
        /// calls must stay in that order. A null or DBNull result is stored as an empty string
        /// because Convert.ToString turns both into empty text.
        /// </summary>
        string lcLdConString = string.Empty;
        /// <summary>
        /// Typed dynamic, so GetSqlStringCommand, ExecuteDataSet, ExecuteScalar and ExecuteReader
        /// are bound at run time. A missing method, or a null value here, fails with a runtime
        /// binder exception at the call, not at compile time. ExecuteReader below casts this
        /// object's reader to the Enterprise Library DataReaderWrapper, so the object must return
        /// that wrapper.
        /// </summary>
        public dynamic OraConnection { get; set; }
        public Object vCurUserObj { get; set; }
        /// <summary>
        /// Set by ExecuteReader(string, bool, bool) to the provider reader inside the wrapper of
        /// its latest call. Each call overwrites it, and that call disposes the wrapper before
        /// returning.
        /// </summary>
        DbDataReader loDbDataReader;
        /// <summary>
        /// Shared flag value read by CheckBranchAccess and CheckRole. Only ExecuteReader(string,
        /// bool, bool) writes it. It takes the first column when checkroles and chkdiet are both
        /// true, and the fourth column when checkroles is false. A call that finds no rows, takes
        /// the plain checkroles path, or fails leaves it unchanged. It therefore keeps the last
        /// value written, or 0 if nothing was written.
        /// </summary>
        int lnCdslDiet;
        #endregion

        #region CheckRole
        /// <summary>
        /// Returns "OK" or a message, checking three things in order and stopping at the first
        /// decision. A DBA grant to the user passes at once. Otherwise the role code must exist in
        /// tblmenuroles, and the user must hold that role in dba_role_privs. Each query uses
        /// ExecuteReader with checkroles true, which returns the first column of the first row as
        /// text, or "" when no row matches.
        /// </summary>
        public string checkRoles(string lcRoleCode, string lcuserid)
        {
            string lcTemp = string.Empty;
            string lcStrQuery = string.Empty;

            // Both inputs are placed inside quoted SQL literals below, so any single quote is
            // doubled first. A null input stays null and concatenates as empty text.
            lcRoleCode = EscapeSqlLiteral(lcRoleCode);
            lcuserid = EscapeSqlLiteral(lcuserid);

            // upper('dba') yields the role name in upper case. The count comes back from
            // ExecuteReader as text, such as "0" or "1".
            lcStrQuery = "select count(*) from dba_role_privs where granted_role=upper('dba') and " +
                         "grantee= '" + lcuserid + "' order by grantee";
            lcTemp = this.ExecuteReader(lcStrQuery, true);
            // Convert.ToInt16 parses the count text. A count of 1 returns "OK" here and skips both
            // checks below. Text that is not a number, such as the dated error text ExecuteReader
            // returns from its catch, makes Convert.ToInt16 throw FormatException out of this
            // method.
            if (System.Convert.ToInt16(lcTemp) > 0) return "OK";

            // rtrim on the stored code lets a value with trailing spaces match the escaped input.
            // The input itself is not trimmed, so trailing spaces in lcRoleCode prevent a match.
            lcStrQuery = "select cRoleCode from tblmenuroles where rtrim(crolecode)= '" +
                          lcRoleCode + "'";
            lcTemp = this.ExecuteReader(lcStrQuery, true);
            // An empty result means no tblmenuroles row matched. The role is then unknown to the
            // application, and the user's grants are never queried.
            if (lcTemp == "") return "Role does not exist in Roles Lookup";

            // Unlike the lookup above, this compares granted_role exactly, without rtrim. With
            // select *, ExecuteReader returns the first column of the matched grant row, but only
            // its emptiness is tested.
            lcStrQuery = "select * from dba_role_privs where granted_role= '" + lcRoleCode + "' " +
                         "and grantee = '" + lcuserid + "'";
            lcTemp = this.ExecuteReader(lcStrQuery, true);
            // Empty text means the user holds no grant of this role.
            if (lcTemp == "") return "Permission denied or Roles not defined, Contact Database Administrator";

            // Reached only when the role exists in tblmenuroles and the user holds it, or through
            // the early DBA exit above.
            return "OK";
        }
        #endregion

        #region Check CDSL Branch License
        /// <summary>
        /// Returns a status string shaped code~text, such as "99~Success" or "25~Branch License has
        /// not been purchased", so callers can split on '~' to get the code. lcCheckFor picks the
        /// check. "Client" tests lnDpId. "Branch" looks up the user's tblInternetUser row through
        /// ExecuteReader and then reads the shared lnCdslDiet field. Any other value, and a Client
        /// check that fails, falls through to "ER~Failed".
        /// </summary>
        public string CheckBranchAccess(int lnFirmNumber, int lnDpId, string lcCheckFor, string lcUserId,
                                        string lcFinYear, ref string lcErrorMessage)
        {
            string lcStrQuery, lcTemp;
            // A switch on a string uses ordinal, case-sensitive equality, so for example "client"
            // matches neither case and gets "ER~Failed".
            switch (lcCheckFor)
            {
                case "Client":
                    // Only this one fixed lnDpId passes the Client check. Any other value breaks
                    // out of the switch to the failure result.
                    if (lnDpId == 33500) return "99~Success";
                    break;
                case "Branch":
                    // Selects four columns in a fixed order. ExecuteReader with default flags
                    // reads the value at index 3, ncdsldiet, into lnCdslDiet. Adding, removing or
                    // reordering columns here changes which value lands in that field.
                    lcStrQuery = "Select tblInternetUser.CBRANCHCODE,tblinternetuser.nsubho,tblinternetuser.callowdplogin,tblinternetuser.ncdsldiet " +
                                   " from tblInternetUser ";
                    // The operator and financial year go inside quoted literals and are escaped.
                    // The firm number is an int and is appended as a bare numeric literal.
                    lcStrQuery = lcStrQuery + " where tblInternetUser.cOperator= '" +
                                                           EscapeSqlLiteral(lcUserId) + "'";
                    lcStrQuery = lcStrQuery + " and tblInternetUser.CFINANCIALYEAR= '" +
                                              EscapeSqlLiteral(lcFinYear) +
                                              "'";
                    lcStrQuery = lcStrQuery + " and tblinternetuser.nFirmnumber=" + lnFirmNumber;
                    // ExecuteReader reads only the first row. When the user has several rows, the
                    // order by makes that the row with the lowest branch code.
                    lcStrQuery = lcStrQuery + " Order by cbranchcode ";
                    // With both flags left false, ExecuteReader returns "" in two cases: it found
                    // no row, or it read the first row and stored its fourth column. It returns
                    // non-empty text only from its catch, and that text carries the date, time and
                    // exception details.
                    lcTemp = this.ExecuteReader(lcStrQuery);
                    // Empty text from ExecuteReader maps to code 25.
                    if (lcTemp == "")
                        return "25~Branch License has not been purchased";
                    // lnCdslDiet holds the field value as ExecuteReader last set it. A value of 0
                    // gives code 26 for every operator except the literal DPCDSL. The name
                    // comparison is ordinal and case-sensitive.
                    if ((lnCdslDiet == 0) && (lcUserId != "DPCDSL"))
                        return "26~Branch License has not been purchased";

                    // Reaching this point means lcTemp is non-empty, so the text ExecuteReader
                    // returned is handed back unchanged.
                    return lcTemp;

            }
            // Shared exit for a Client check whose lnDpId does not match and for any lcCheckFor
            // other than the two cases.
            return "ER~Failed";
        }
        #endregion

        /// <summary>
        /// Looks up a connection string stored in tblappsetting and test-opens an Oracle connection
        /// with it. If the lookup fails, its error text is returned. Otherwise the result is
        /// OpenLdConnection's: "OK" when the open succeeds, or a stack trace with lcErrorMessage
        /// set to the exception message.
        /// </summary>
        public string LdConnection(int lnFirmnumber, string lcFinYear, ref string lcErrorMessage)
        {
            string lcStrQuery;
            string lcTemp;

            // The query has no where clause, so the scalar is the first column of whichever row
            // the database returns first. With several rows, the query does not fix which one that
            // is.
            lcStrQuery = "select tblappsetting.cldconnectionstring from tblappsetting   ";
            // A string second argument selects the overload that stores the trimmed scalar in
            // lcLdConString. That overload returns "" on success and dated error text on failure.
            lcTemp = this.ExecuteReader(lcStrQuery, lcFinYear);
            // Both the query and the status, usually an empty string, are appended to the daily
            // error log file. WriteLog adds no separator, so consecutive entries run together in
            // the file.
            WriteLog(lcStrQuery);
            WriteLog(lcTemp);
            // Non-empty text here can only be error text, so the lookup failure is returned and no
            // connection is attempted.
            if (lcTemp != "")
                return lcTemp;

            // Uses the field the lookup above just wrote. If these two calls were swapped, the
            // field would still hold the previous lookup's value, or be empty on a new instance.
            lcTemp = this.OpenLdConnection(this.lcLdConString, ref lcErrorMessage);
            return lcTemp;
        }

        #region Database Connection & Transaction

        /// <summary>
        /// ExecuteDataTable: To execute query as a readonly statement
        /// and returns DataTable
        /// </summary>
        /// <param name="lcQuery">Query string to Execute</param>
        internal DataTable ExecuteDataTable(string lcQuery)
        {
            // Stays null when the command yields no result table, so callers such as CheckRole can
            // receive null.
            DataTable loDataTable = null;
            DbCommand loOraDbCommand = null;
            try
            {
                // The command is built from raw SQL text with no parameters, so every value must
                // already be embedded in lcQuery.
                loOraDbCommand = OraConnection.GetSqlStringCommand(lcQuery);
                // ExecuteDataSet fills a new DataSet with every result table the command produced.
                DataSet loDataSet = this.OraConnection.ExecuteDataSet(loOraDbCommand);
                if (loDataSet.Tables.Count > 0)
                {
                    // Only the first result table is kept; any others are dropped with the
                    // DataSet.
                    loDataTable = loDataSet.Tables[0];
                    // A DataTable can belong to only one DataSet. Removing it here detaches it, so
                    // the caller can add it to another DataSet without an ArgumentException.
                    loDataSet.Tables.RemoveAt(0);
                }
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace. Unlike the ExecuteReader
                // overloads, this method lets database errors reach the caller instead of turning
                // them into text.
                throw;
            }
            finally
            {
                // The command is disposed whether the query succeeded or threw.
                if (loOraDbCommand != null)
                    loOraDbCommand.Dispose();
            }
            // The as cast applies to a value already typed DataTable and leaves it unchanged,
            // including null.
            return loDataTable as DataTable;
        }

        /// <summary>
        /// ExecuteReader: To execute query and keep the first value
        /// as the LD connection string.
        /// </summary>
        /// <param name="lcQuery">Query string to Execute</param>
        /// <returns>Empty string on success, otherwise the error text</returns>
        internal string ExecuteReader(string lcQuery, string lcFinYear)
        {
            // Runs lcQuery as a scalar and keeps the result in lcLdConString instead of returning
            // it. The return value is only a status, "" on success and error text on failure, so
            // callers test it for emptiness. Callers select this overload by passing a second
            // string argument.
            DbCommand loOraDbCommand = null;
            System.Diagnostics.StackTrace loStackFrames;
            string lcComputerName;
            string lcExceptionMessage;
            try
            {
                loOraDbCommand = OraConnection.GetSqlStringCommand(lcQuery);
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows. Convert.ToString maps both null and DBNull to an empty string, so Trim
                // never sees null and the field becomes "" in those cases.
                this.lcLdConString = System.Convert.ToString(this.OraConnection.ExecuteScalar(loOraDbCommand)).Trim();
            }
            catch (Exception loError)
            {
                // Of the two ExecuteReader overloads, only this one writes the exception message
                // to the log before building the returned text.
                WriteLog(loError.Message);
                // Takes the frames recorded in the exception as it unwound, not the frames of this
                // catch block.
                loStackFrames = new System.Diagnostics.StackTrace(loError);
                // Builds "Date : dd/MM/yyyy Time : hh:mm:ss Message : ... Exception : ...". Here
                // the Message part holds the stack trace and the Exception part holds the message,
                // the reverse of the other overload. hh is the 12-hour clock with no AM/PM marker,
                // so 14:05:09 prints as 02:05:09. Both date values round-trip through
                // current-culture text before formatting.
                lcComputerName = "Date : " + (System.Convert.ToDateTime(System.DateTime.Today.ToString())).ToString("dd/MM/yyyy") + " Time : " +
                                (System.Convert.ToDateTime(System.DateTime.Now.ToString())).ToString("hh:mm:ss")
                                + " Message : " + loStackFrames.ToString().Trim() + " Exception : " + loError.Message.ToString().Trim();
                lcExceptionMessage = lcComputerName;
                // The caller gets this text as the result; nothing is thrown.
                return lcExceptionMessage;
            }
            finally
            {
                // The command is disposed on both the success path and the error path.
                if (loOraDbCommand != null)
                    loOraDbCommand.Dispose();
            }
            // Empty string signals success; the value itself is in lcLdConString.
            return "";
        }

        /// <summary>
        /// ExecuteReader: To execute query and read the first row
        /// </summary>
        /// <param name="lcQuery">Query string to Execute</param>
        /// <returns>Value in First field of First row as string when checking roles, otherwise empty string or the error text</returns>
        internal string ExecuteReader(string lcQuery, bool checkroles = false, bool chkdiet = false)
        {
            // Declared outside the try so the finally can dispose it. It stays null if building
            // the command or running it fails before a reader comes back.
            Microsoft.Practices.EnterpriseLibrary.Data.DataReaderWrapper loDataReader = null;
            try
            {
                DbCommand loOraDbCommand;
                loOraDbCommand = OraConnection.GetSqlStringCommand(lcQuery);
                // The cast requires OraConnection.ExecuteReader to return an Enterprise Library
                // DataReaderWrapper. Any other reader type throws InvalidCastException, which the
                // catch turns into error text.
                loDataReader = (Microsoft.Practices.EnterpriseLibrary.Data.DataReaderWrapper)this.OraConnection.ExecuteReader(loOraDbCommand);
                // InnerReader is the provider's reader. Casting it to DbDataReader exposes
                // HasRows, which IDataReader lacks. The reader is also kept in the shared field.
                loDbDataReader = (DbDataReader)loDataReader.InnerReader;
                // With no rows, nothing is read or stored, and the method returns "" below, the
                // same value as the paths that store into lnCdslDiet.
                if (loDbDataReader.HasRows == true)
                {
                    // Only the first row is read and later rows are ignored, so the query's order
                    // by decides which row counts.
                    loDbDataReader.Read();
                    // There are three outcomes. checkroles with chkdiet stores column 0 in
                    // lnCdslDiet and returns "". checkroles alone returns column 0 as text. No
                    // checkroles stores column 3 in lnCdslDiet and returns "". The column 3 read
                    // uses an unboxing cast, which succeeds only when the provider returns a boxed
                    // Int32; any other type throws and ends in the catch.
                    if (checkroles)
                    {
                        if (chkdiet)
                        {
                            // Convert.ToInt32 accepts any convertible numeric type, so a decimal 1
                            // becomes 1. A DBNull value throws InvalidCastException and ends in
                            // the catch.
                            this.lnCdslDiet = Convert.ToInt32(loDbDataReader.GetValue(0));
                        }
                        else
                        {
                            // DBNull.ToString is empty, so a null first column looks the same to
                            // callers as no row at all.
                            return loDbDataReader.GetValue(0).ToString();
                        }
                    }
                    else
                        this.lnCdslDiet = (int)loDbDataReader.GetValue(3);
                }
            }
            catch (Exception loError)
            {
                string lcComputerName;
                string lcExceptionMessage;
                // Builds "Date : ... Time : ... Message : <message> Exception : <full exception
                // text>" with the same 12-hour hh format as the other overload. The text is
                // returned instead of thrown. Callers see it only as non-empty text beginning with
                // "Date : ", so it can look like a value read from the database.
                lcComputerName = "Date : " + (System.Convert.ToDateTime(System.DateTime.Today.ToString())).ToString("dd/MM/yyyy") + " Time : " +
                                 (System.Convert.ToDateTime(System.DateTime.Now.ToString())).ToString("hh:mm:ss")
                                 + " Message : " + loError.Message.Trim() + " Exception : " + loError.ToString().Trim();
                lcExceptionMessage = lcComputerName;
                return lcExceptionMessage;
            }
            finally
            {
                // Disposing the wrapper also runs after the early return of column 0, whose text
                // was already copied out before the finally ran.
                if (loDataReader != null)
                    loDataReader.Dispose();
            }
            // Returned for no rows and for both paths that store into lnCdslDiet.
            return "";
        }


        #endregion


        /// <summary>
        /// Method: WriteLog
        /// Desc: Write log
        /// </summary>
        /// <param name="vMessage">Message to be written in Log</param>
        internal static void WriteLog(Object vMessage)
        {
            try
            {
                // Any exception from building the path or writing the file is swallowed, so
                // logging never interrupts the caller and a failed write leaves no trace.
                // Convert.ToString turns null into empty text. The text is appended exactly as
                // given, with no newline or timestamp added.
                IO.File.AppendAllText(ErrorLogPath(), Convert.ToString(vMessage));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method: ErrorLogPath
        /// Desc: Generate Error log path or create error log directory
        /// </summary>
        private static string ErrorLogPath()
        {
            string lcAPIError = string.Empty;
            // BaseDirectory is the folder the application's assemblies were loaded from.
            lcAPIError = AppDomain.CurrentDomain.BaseDirectory;
            // Appends the Log\Err subfolder with Windows backslash separators.
            lcAPIError += @"\Log\Err\";
            // The folder is created on the first write of a run if it is missing. CreateDirectory
            // also creates any missing parent folders.
            if (!IO.Directory.Exists(lcAPIError))
            {
                IO.Directory.CreateDirectory(lcAPIError);
            }
            // One file per day and client name. The date part uses dd-MMM-yyyy, whose month
            // abbreviation follows the current culture, followed by a hyphen, the ClientName app
            // setting, and .txt. A missing ClientName setting is null, formats as empty, and
            // leaves the name ending in "-.txt". Entries written after local midnight go to the
            // next day's file.
            lcAPIError = string.Format("{0}{1:dd-MMM-yyyy}-{2}.txt", lcAPIError, DateTime.Now, ConfigurationManager.AppSettings["ClientName"]);
            return lcAPIError;
        }

        /// <summary>
        /// Opens a connection only to prove it can be opened, then disposes it, so nothing stays
        /// open. Returns "OK" on success. On failure it sets lcErrorMessage to the exception
        /// message and returns the exception's stack trace text. The parameter hides the field of
        /// the same name, so the field is used only because LdConnection passes it in.
        /// </summary>
        internal string OpenLdConnection(String lcLdConString, ref string lcErrorMessage)
        {
            string lcLDOraConn;

            // The argument becomes the Data Source, and User ID and Password are fixed in the
            // string. An empty argument leaves Data Source empty.
            lcLDOraConn = "User ID=lddpuser;Password=YOUR_PASSWORD;Data Source=" + lcLdConString;

            OracleConnection loLdOraConnection = null;
            try
            {

                // Construction and Open both run inside the try, so an error from either is
                // reported the same way through the catch.
                loLdOraConnection = new OracleConnection(lcLDOraConn);

                loLdOraConnection.Open();

                // Open either succeeds or throws. If the state were anything but Open without an
                // exception, execution would fall through to the same "OK" after the finally.
                if (loLdOraConnection.State == System.Data.ConnectionState.Open)
                {
                    return "OK";
                }
            }
            catch (Exception lcError)
            {
                // The message goes out through the ref parameter while the return value carries
                // the stack trace, so callers need both to report a failure fully.
                lcErrorMessage = lcError.Message;
                return (lcError.StackTrace.ToString());
            }
            finally
            {
                // Dispose closes the connection opened above, on success and on failure alike.
                if (loLdOraConnection != null)
                    loLdOraConnection.Dispose();
            }
            return "OK";
        }

        /// <summary>
        /// Doubles each single quote so that a value placed between quotes in SQL text reads as one
        /// literal; for example, it's becomes it''s. A null input is returned as null. Every other
        /// character, including the percent sign and underscore used by like, is left as it is.
        /// </summary>
        private static string EscapeSqlLiteral(string lcValue)
        {
            return lcValue == null ? lcValue : lcValue.Replace("'", "''");
        }

        #region CheckRole
        /// <summary>
        /// Builds a DataTable of menu entries with permission flag columns for one operator and
        /// runs it through ExecuteDataTable, which returns null when no table comes back and
        /// rethrows database errors. lnCdslDiet chooses between two queries. When it is 1, every
        /// active menu the operator has in tblmenudet for the firm comes back with every flag 'Y'.
        /// Otherwise the rows for lnMenuIndex are built from the operator's role grants. The two
        /// branches differ in column order and column count, so callers should read columns by
        /// name.
        /// </summary>
        public DataTable CheckRole(int lnFirmNumber, int lnMenuIndex, string lcUserName)
        {
            string lcStrQuery;
            // The user name is embedded in many quoted literals below, so its quotes are doubled
            // once here.
            lcUserName = EscapeSqlLiteral(lcUserName);
            lcStrQuery = "";
            lcStrQuery = "select count(*) from dba_role_privs  where grantee ='" + lcUserName +
                         "' and granted_role='DBA' ";
            // With checkroles true and chkdiet false, ExecuteReader returns the DBA count as text.
            // This method does not keep that result.
            this.ExecuteReader(lcStrQuery, true);
            // The local copy hides the field for the rest of the method. ExecuteReader writes the
            // field only on its chkdiet path or its checkroles-false path, so the value is the
            // last one stored by such a call, or 0 if none was.
            int lnCdslDiet = this.lnCdslDiet;
            lcStrQuery = "";
            // Only exactly 1 takes the short query; 0 or any other value builds the full
            // role-based query.
            if (lnCdslDiet == 1)
            {
                // Fixed 'Y' values grant every listed permission. The column names match the first
                // permission columns of the other branch, but the columns after isexportcol in
                // that branch are not produced here.
                lcStrQuery = "select tblmastmenu.nmenuindex, trim(tblmastmenu.ccontrolname) as ccontrolname,";
                lcStrQuery += "trim(tblmastmenu.ccaptionprompt) as ccaptionprompt, tblmenudet.nfirmnumber,";
                lcStrQuery += "           tblmenudet.coperator, upper(tblmastmenu.ckeygesture) as ckeygesture,";
                lcStrQuery += "           tblmenudet.csetasquicklaunch as csetasquicklaunch, 'Y' as isallcol,";
                lcStrQuery += "           'Y' as isaddcol, 'Y' as iseditcol, 'Y' as isdeletecol, 'Y' as isimportcol,";
                lcStrQuery += "           'Y' as isexportcol ";
                lcStrQuery += "      from tblmastmenu, tblmenudet ";
                lcStrQuery += "     where tblmastmenu.nmenuindex = tblmenudet.nmenuindex ";
                // The inner join returns only menus with a tblmenudet row for this operator and
                // firm. This branch has no lnMenuIndex filter, so it returns all such menus in
                // menu index order.
                lcStrQuery += "       and tblmenudet.coperator = '" + lcUserName + "'";
                lcStrQuery += "       and tblmenudet.nfirmnumber = " + lnFirmNumber;
                // Menus whose cactivemenu is anything but 'Y' are left out in both branches.
                lcStrQuery += "       and tblmastmenu.cactivemenu = 'Y' ";
                lcStrQuery += "     order by nmenuindex ";
            }
            else
            {
                // A named subquery that lists grantee and granted role pairs from the sys
                // dictionary tables, mapping grantee number 1 to PUBLIC. The group by turns
                // repeated pairs from the defrole$ outer join into one row each. Reading sys
                // tables requires matching privileges for the connected user.
                lcStrQuery = "with dba_role_privs as ";
                lcStrQuery += " (select /*+ ordered */                                                                            ";
                lcStrQuery += "   decode(sa.grantee#, 1, 'PUBLIC', u1.name) grantee, u2.name granted_role                         ";
                lcStrQuery += "    from sys.sysauth$ sa, sys.user$ u1, sys.user$ u2, sys.defrole$ ud                              ";
                lcStrQuery += "   where sa.grantee# = ud.user#(+)                                                                 ";
                lcStrQuery += "     and sa.privilege# = ud.role#(+)                                                               ";
                lcStrQuery += "     and u1.user# = sa.grantee#                                                                    ";
                lcStrQuery += "     and u2.user# = sa.privilege#                                                                  ";
                lcStrQuery += "   group by decode(sa.grantee#, 1, 'PUBLIC', u1.name), u2.name),                                   ";
                // One row per active menu, outer-joined to the operator's tblmenudet rows for the
                // firm. A menu with no detail row still appears, with the operator filled in and
                // ccheckoperator 'N'.
                lcStrQuery += "usermenus as                                                                                       ";
                lcStrQuery += " (select tblmastmenu.nmenuindex, trim(tblmastmenu.ccontrolname) as ccontrolname,                   ";
                lcStrQuery += "         trim(tblmastmenu.ccaptionprompt) as ccaptionprompt, tempmenudet.nfirmnumber,              ";
                // nvl turns a missing detail row's null operator into a single space, and the case
                // then substitutes the escaped user name. For example, an active menu with no
                // detail row gets coperator set to the user, ccheckoperator 'N', and null
                // csetasquicklaunch and cmenuauthorised.
                lcStrQuery += "         case nvl(tempmenudet.coperator, ' ')                                                      ";
                lcStrQuery += "              when ' ' then                                                                        ";
                lcStrQuery += "               '" + lcUserName + "'";
                lcStrQuery += "              else                                                                                 ";
                lcStrQuery += "               tempmenudet.coperator                                                               ";
                lcStrQuery += "          end as coperator, upper(tblmastmenu.ckeygesture) as ckeygesture,                         ";
                lcStrQuery += "         tempmenudet.csetasquicklaunch as csetasquicklaunch,                                       ";
                lcStrQuery += "         case nvl(tempmenudet.coperator, ' ')                                                      ";
                lcStrQuery += "              when ' ' then                                                                        ";
                lcStrQuery += "               'N'                                                                                 ";
                lcStrQuery += "              else                                                                                 ";
                lcStrQuery += "               'Y'                                                                                 ";
                lcStrQuery += "          end as ccheckoperator, tempmenudet.cmenuauthorised                                       ";
                lcStrQuery += "    from tblmastmenu,                                                                              ";
                lcStrQuery += "         (select tblmenudet.nfirmnumber, tblmenudet.coperator,                                     ";
                lcStrQuery += "                  tblmenudet.csetasquicklaunch, tblmenudet.nmenuindex,                             ";
                lcStrQuery += "                  tblmenudet.cmenuauthorised                                                       ";
                lcStrQuery += "             from tblmenudet                                                                       ";
                // Filtering inside this inline view, before the (+) outer join, keeps menus that
                // have no row for this operator. The same conditions in the outer where clause
                // would drop those menus.
                lcStrQuery += "            where tblmenudet.coperator = '" + lcUserName + "'";
                lcStrQuery += "              and tblmenudet.nfirmnumber = " + lnFirmNumber + " ) tempmenudet                      ";
                // The (+) marks tempmenudet as the optional side of the join.
                lcStrQuery += "   where tblmastmenu.nmenuindex = tempmenudet.nmenuindex(+)                                        ";
                lcStrQuery += "     and tblmastmenu.cactivemenu = 'Y'                                                             ";
                lcStrQuery += "   order by nmenuindex),                                                                           ";
                // One row per menu carrying all its role codes joined with '~'. For example, codes
                // MENU_ADD and MENU_EDIT give "MENU_ADD~MENU_EDIT", and a single code MENU_ADD
                // gives "MENU_ADD~". The instr tests in the final select search this text by
                // substring.
                lcStrQuery += "menurolesdesc as                                                                                   ";
                lcStrQuery += " (select tblmenuroles.nmenuindex,                                                                  ";
                // instr returns 0 when the aggregated text has no '~', which happens when the menu
                // has one role, and a '~' is then appended.
                lcStrQuery += "         case instr(temprole.crolecode, '~', 1)                                                    ";
                lcStrQuery += "              when 0 then                                                                          ";
                lcStrQuery += "               temprole.crolecode || '~'                                                           ";
                lcStrQuery += "              else                                                                                 ";
                lcStrQuery += "               temprole.crolecode                                                                  ";
                lcStrQuery += "          end as crolecode                                                                         ";
                lcStrQuery += "    from tblmenuroles,                                                                             ";
                lcStrQuery += "         (select nmenuindex,                                                                       ";
                // listagg orders the codes alphabetically, so the same set of roles always yields
                // the same text.
                lcStrQuery += "                  listagg(crolecode, '~') within group(order by crolecode) crolecode               ";
                lcStrQuery += "             from tblmenuroles                                                                     ";
                lcStrQuery += "            group by nmenuindex) temprole                                                          ";
                lcStrQuery += "   where tblmenuroles.nmenuindex = temprole.nmenuindex                                             ";
                lcStrQuery += "   group by tblmenuroles.nmenuindex, temprole.crolecode),                                          ";
                // One row per menu with nine Y/N flags. A flag is 'Y' when the user holds, per
                // sys.dba_role_privs, a role that tblmenuroles maps to this menu and whose name
                // contains that flag's keyword. These flags reflect actual grants, while
                // menurolesdesc only lists which roles exist for the menu.
                lcStrQuery += "menuroles as                                                                                       ";
                lcStrQuery += " (select distinct tblmastmenu.nmenuindex, tblmastmenu.ccaptionprompt,                              ";
                lcStrQuery += "                  case                                                                             ";
                // exists stops at the first matching grant. The selected column only gives the
                // subquery a shape, and its value is never used.
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                // like with % on both sides is a substring test, so any granted role whose name
                // contains IMP anywhere sets cimport.
                lcStrQuery += "                               and t.granted_role like '%IMP%') then                               ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cimport,                                                                  ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%ALL%') then                               ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as croleall,                                                                 ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%ADD%') then                               ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cadd,                                                                     ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%EDIT%') then                              ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cedit,                                                                    ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%DELETE%') then                            ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cdelete,                                                                  ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%EXP%') then                               ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cexport,                                                                  ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                // '%VERIFY%' also matches any role containing UNVERIFY, so a grant of such a role
                // sets both cverify and cunverify to 'Y'.
                lcStrQuery += "                               and t.granted_role like '%VERIFY%') then                            ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cverify,                                                                  ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%UNVERIFY%') then                          ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cunverify,                                                                ";
                lcStrQuery += "                  case                                                                             ";
                lcStrQuery += "                      when exists                                                                  ";
                lcStrQuery += "                       (select t.granted_role as cgranted_role                                     ";
                lcStrQuery += "                              from sys.dba_role_privs t, tblmenuroles                              ";
                lcStrQuery += "                             where t.grantee = '" + lcUserName + "'";
                lcStrQuery += "                               and tblmenuroles.crolecode = t.granted_role                         ";
                lcStrQuery += "                               and tblmenuroles.nmenuindex = tblmastmenu.nmenuindex                ";
                lcStrQuery += "                               and t.granted_role like '%OTHERS%') then                            ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end as cothers                                                                   ";
                // The outer join keeps menus with no tblmenuroles rows; every exists test finds
                // nothing for them, so all their flags are 'N'. distinct collapses the repeated
                // rows a menu gets from several tblmenuroles rows, since the flags depend only on
                // the menu.
                lcStrQuery += "    from tblmastmenu, tblmenuroles                                                                 ";
                lcStrQuery += "   where tblmastmenu.nmenuindex = tblmenuroles.nmenuindex(+)                                       ";
                lcStrQuery += "   order by nmenuindex)                                                                            ";
                // Combines the three named results for one menu: identity and operator columns
                // from usermenus, grant-based ...col flags from menuroles, and role-existence
                // ...visible flags from menurolesdesc.
                lcStrQuery += "select usermenus.nmenuindex, trim(usermenus.ccontrolname) as ccontrolname,                         ";
                lcStrQuery += "       trim(usermenus.ccaptionprompt) as ccaptionprompt, usermenus.nfirmnumber,                    ";
                lcStrQuery += "       usermenus.coperator, upper(usermenus.ckeygesture) as ckeygesture,                           ";
                lcStrQuery += "       usermenus.csetasquicklaunch as csetasquicklaunch,                                           ";
                // croleall is taken as is, with no nvl default.
                lcStrQuery += "       menuroles.croleall as isallcol,                                                             ";
                // The constant selector 'N' matches its own when-arm, so each ...col value is the
                // menuroles flag with null defaulted to 'N'.
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cimport, 'N')                                                           ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'IMP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isimportcol,                                                                        ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cadd, 'N')                                                              ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'ADD', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isaddcol,                                                                           ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cedit, 'N')                                                             ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EDIT', 1, 1)                           ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as iseditcol,                                                                          ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cdelete, 'N')                                                           ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'DELETE', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isdeletecol,                                                                        ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cexport, 'N')                                                           ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EXP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isexportcol,                                                                        ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cverify, 'N')                                                           ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'VERIFY', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                  ";
                lcStrQuery += "                      when 0 then                                                                  ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isverifycol,                                                                        ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cunverify, 'N')                                                         ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                       ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isunverifycol,                                                                      ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             nvl(menuroles.cothers, 'N')                                                           ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'OTHERS', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                // croledesc is the raw '~'-joined role list, or null when the menu has no roles.
                lcStrQuery += "        end as isotherscol, menurolesdesc.crolecode as croledesc,                                  ";
                // Both arms of each ...visible case are the same substring test on the role list.
                // For example, "MENU_ADD~MENU_EDIT" gives isaddvisible and iseditvisible 'Y' and
                // isdeletevisible 'N'. These flags do not depend on the user's grants.
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'IMP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'IMP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isimportvisible,                                                                    ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EXP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EXP', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isexportvisible,                                                                    ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'ADD', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'ADD', 1, 1)                            ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isaddvisible,                                                                       ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EDIT', 1, 1)                           ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'EDIT', 1, 1)                           ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as iseditvisible,                                                                      ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'DELETE', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'DELETE', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isdeletevisible,                                                                    ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                // VERIFY is also found inside UNVERIFY, so the nested test gives 'Y' only when
                // VERIFY appears and UNVERIFY does not. For example, "MENU_UNVERIFY~" gives
                // isverifyvisible 'N' and isunverifyvisible 'Y'. A list with both a verify role
                // and an unverify role also gives 'N'.
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'VERIFY', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                  ";
                lcStrQuery += "                      when 0 then                                                                  ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'VERIFY', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                  ";
                lcStrQuery += "                      when 0 then                                                                  ";
                lcStrQuery += "                       'Y'                                                                         ";
                lcStrQuery += "                      else                                                                         ";
                lcStrQuery += "                       'N'                                                                         ";
                lcStrQuery += "                  end                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isverifyvisible,                                                                    ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                       ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'UNVERIFY', 1, 1)                       ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "        end as isunverifyvisible,                                                                  ";
                lcStrQuery += "       case 'N'                                                                                    ";
                lcStrQuery += "            when 'N' then                                                                          ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'OTHERS', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                lcStrQuery += "            else                                                                                   ";
                lcStrQuery += "             case instr(nvl(menurolesdesc.crolecode, ' '), 'OTHERS', 1, 1)                         ";
                lcStrQuery += "                 when 0 then                                                                       ";
                lcStrQuery += "                  'N'                                                                              ";
                lcStrQuery += "                 else                                                                              ";
                lcStrQuery += "                  'Y'                                                                              ";
                lcStrQuery += "             end                                                                                   ";
                // ccheckoperator tells whether the operator had a tblmenudet row for this menu.
                // The literal 'N' has no alias, so its column name comes from the provider rather
                // than from this text, and it is easiest to read by position.
                lcStrQuery += "        end as isothersvisible, usermenus.ccheckoperator, 'N',                                     ";
                lcStrQuery += "       usermenus.cmenuauthorised                                                                   ";
                // usermenus drives the join. The (+) marks on menuroles and menurolesdesc keep the
                // menu row even when either has no match, and the nvl defaults above then apply.
                lcStrQuery += "  from usermenus, menuroles, menurolesdesc                                                         ";
                lcStrQuery += " where usermenus.nmenuindex = menuroles.nmenuindex(+)                                              ";
                lcStrQuery += "   and usermenus.nmenuindex = menurolesdesc.nmenuindex(+)                                          ";
                // lnMenuIndex is an int appended as a bare literal. The named subqueries cover all
                // menus, and this filter keeps only this one: one row when the menu is active and
                // the operator has at most one detail row for it, none when the menu is not
                // active.
                lcStrQuery += "   and usermenus.nmenuindex = " + lnMenuIndex;
            }
            // ToString on a string returns the same string. ExecuteDataTable returns the first
            // result table or null and lets database errors propagate to the caller.
            return this.ExecuteDataTable(lcStrQuery.ToString());
        }
        #endregion
    }
}

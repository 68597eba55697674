/*
 * Runs one server-side import for a firm and returns its output rows as a DataTable. ImportMaster
 * stores the caller's credentials on the instance, prepares a validation-log table and runs a
 * lookup query, and a value from that query is passed to a stored procedure. The ImportOption
 * string selects the procedure's parameter list and the procedure itself. The method then reads a
 * delimited output file, either straight from a server directory or after downloading it to a
 * local directory, and loads each line into a table whose columns also depend on ImportOption.
 * Failures come back through the ref message argument, together with an empty named table, or with
 * null when the log table cannot be prepared.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
namespace sydaRio.Class.Imports
{
    /// <summary>
    /// Sealed, and relies on inherited UserName, Password and DataString members and on the query,
    /// procedure and download helpers. One instance therefore carries the credentials and firm of
    /// whichever ImportMaster call ran last, so sharing an instance across concurrent imports would
    /// mix those values.
    /// </summary>
    public sealed class DALDARA_ImportMaster : DALDARA_Connection
    {
        /// <summary>
        /// Set from the argument of each ImportMaster call and reused for every parameter list, the
        /// link check and the download. The method parameter of the same name shadows it, which is
        /// why the method body writes this.FirmNumber.
        /// </summary>
        private int FirmNumber;
        /// <summary>
        /// No setup happens here; every value the import needs arrives through ImportMaster's
        /// arguments.
        /// </summary>
        public DALDARA_ImportMaster()
        {
        }
        /// <summary>
        /// Possible results are null (the log table could not be prepared), an empty table named
        /// from entry 374318 or 13320 (a failed step), or the filled table named after the option.
        /// ImportMasterErrorMessage is overwritten at several stages, so its final text comes from
        /// the last stage reached, not necessarily the first problem seen.
        /// </summary>
        public DataTable ImportMaster(string UserName, string Password, string DataString, string ImportOption, string FileName, string SourceFileName, string SourceFileDateTime, string SourceFileDirectory, string AddChqInward, int FirmNumber, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, string LDConnectionString, ref string ImportMasterErrorMessage)
        {
            // The try covers every step, so exceptions from the helpers, file reads, Substring
            // bounds, row indexing or column conversion all end in the catch block below.
            try
            {
                // ErrorMessage is reused as the status text returned by each database or download
                // step in turn.
                string strQuery, ErrorMessage;
                DataTable dtQuery;
                string strQueryValue;
                ArrayList alParameters;
                DataTable dtImportMaster;
                // Filled from exactly one of the two read paths below. Any path that cannot read
                // the file returns first, so the row-loading step never sees it unassigned by this
                // method.
                string[] FileLines;
                // Stored on the instance before any database call so that later steps in this
                // method see this caller's values. The link check further down reads this.UserName
                // again.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.FirmNumber = FirmNumber;
                // A false result stops the import before any query runs and returns null rather
                // than an empty table. Callers must therefore check for null as well as for the
                // error-named tables.
                if (!CreateTempatableToStoreValidationLog(FiredFrom, ref ImportMasterErrorMessage))
                    return null;
                strQuery = string.Empty;
                ErrorMessage = string.Empty;
                dtQuery = new DataTable();
                strQuery = "";
                // The query text comes entirely from the string table; no caller argument is
                // concatenated into it.
                strQuery = strQuery + StringTable.ReadString(7607);
                // ErrorMessage is filled by the call, and a fixed slice of it carries the status
                // checked next.
                dtQuery = ExecuteQuery(strQuery, ref ErrorMessage);
                // Compares a fixed-position slice of the message with entry 205, the value every
                // status check in this method expects. Any other slice aborts the import. A
                // message shorter than the slice bounds makes Substring throw, and the catch block
                // then produces the same 374318 table.
                if (ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(13412), EmbeddedResourceReader.ReadInt32(13416)) != StringTable.ReadString(205))
                {
                    // The query's own message is passed back unchanged, so the caller sees the
                    // full status text.
                    ImportMasterErrorMessage = ErrorMessage;
                    return new DataTable(StringTable.ReadString(374318));
                }
                strQueryValue = string.Empty;
                // Reads a single cell from the lookup result, with row index and column name taken
                // from resources, and passes it into every parameter list below. Convert.ToString
                // turns DBNull into an empty string, but an empty result set makes the row index
                // throw.
                strQueryValue = Convert.ToString(dtQuery.Rows[EmbeddedResourceReader.ReadInt32(13424)][StringTable.ReadString(7724)]);
                // The lookup table is needed only for that one value, so it is released before the
                // parameter lists are built.
                dtQuery.Dispose();
                // Each entry is a single string made of a fixed prefix from the string table
                // followed by a value. ExecuteProcedure receives them in the order added, so
                // reordering the Add calls changes what the procedure is sent.
                alParameters = new ArrayList();

                // Every branch starts with entry 7735 and sends the firm number under prefix 7785.
                // The branches differ in which caller values they add and under which prefixes;
                // the source directory, for example, is sent by only three of them.
                if (ImportOption == StringTable.ReadString(374343))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(132334) + FileName);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    // ImportOption itself is sent under prefix 374531 in every list except the
                    // 374508 one, so the procedure also learns which option invoked it.
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else if (ImportOption == StringTable.ReadString(374364))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(13572) + ImportOption);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(374560) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                    alParameters.Add(StringTable.ReadString(13642) + SourceFileDirectory);
                }
                else if (ImportOption == StringTable.ReadString(374383))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(13572) + FileName);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else if (ImportOption == StringTable.ReadString(374408))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(13572) + FileName);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else if (ImportOption == StringTable.ReadString(374429))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(374589) + FileName);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else if (ImportOption == StringTable.ReadString(374460))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(374589) + AddChqInward);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else if (ImportOption == StringTable.ReadString(374481))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(7760));
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(374612) + ImportOption);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(37205) + this.UserName);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                    alParameters.Add(StringTable.ReadString(13642) + SourceFileDirectory);
                }
                else if (ImportOption == StringTable.ReadString(374508))
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(13572) + ImportOption);
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(374639) + FileName);
                    alParameters.Add(StringTable.ReadString(9201) + strQueryValue);
                }
                else
                {
                    alParameters.Add(StringTable.ReadString(7735));
                    alParameters.Add(StringTable.ReadString(7760));
                    alParameters.Add(StringTable.ReadString(7785) + this.FirmNumber);
                    alParameters.Add(StringTable.ReadString(374612) + ImportOption);
                    alParameters.Add(StringTable.ReadString(10918) + FileName);
                    alParameters.Add(StringTable.ReadString(7876) + strQueryValue);
                    alParameters.Add(StringTable.ReadString(7847) + SourceFileName);
                    alParameters.Add(StringTable.ReadString(37205) + this.UserName);
                    alParameters.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    alParameters.Add(StringTable.ReadString(374531) + ImportOption);
                    alParameters.Add(StringTable.ReadString(13642) + SourceFileDirectory);
                }

                // Chooses the procedure by option. Every option with its own parameter list also
                // has its own procedure here. Options 374682 and 374705 share procedure 374816,
                // and anything unmatched runs procedure 375245.
                if (ImportOption == StringTable.ReadString(374481))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374775), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374682))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374816), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374705))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374816), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374742))
                {
                    // For this option the raw procedure message is passed back and an empty 374318
                    // table is returned whether or not the procedure succeeded, so no output file
                    // is read for it.
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374863), alParameters, ref ErrorMessage);
                    ImportMasterErrorMessage = ErrorMessage;
                    return new DataTable(StringTable.ReadString(374318));
                }
                else if (ImportOption == StringTable.ReadString(374343))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374918), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374364))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(374963), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374383))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375008), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374408))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375057), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374429))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375102), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374460))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375157), alParameters, ref ErrorMessage);
                else if (ImportOption == StringTable.ReadString(374508))
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375202), alParameters, ref ErrorMessage);
                else
                    ErrorMessage = ExecuteProcedure(StringTable.ReadString(375245), alParameters, ref ErrorMessage);

                // Rebuilds the message as entry 205 followed by the procedure text after a fixed
                // offset. The caller gets this form on success and on failure alike, unless a
                // later step replaces it.
                ImportMasterErrorMessage = StringTable.ReadString(205) + ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(13512));
                // Only a successful procedure status leads on to the link check. A failed status
                // does not return here; the method still goes on to read the output file.
                if (ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(13516), EmbeddedResourceReader.ReadInt32(13520)) == StringTable.ReadString(205))
                {
                    // Only option 375288 triggers the link check.
                    if (ImportOption == StringTable.ReadString(375288))
                    {
                        // Filled from the caller's arguments, except UserId, which takes
                        // this.UserName; both hold the same value at this point because of the
                        // assignment at the top.
                        DALDARA_LDLink clsLDLink = new DALDARA_LDLink();
                        clsLDLink.FirmNumber = this.FirmNumber;
                        clsLDLink.DataBaseName = LDConnectionString;
                        clsLDLink.UserPassword = DataString;
                        clsLDLink.Data = UserName;
                        clsLDLink.FactorData = Password;
                        clsLDLink.UserId = this.UserName;
                        // A second reference to the same object, not a copy, so ResultText is read
                        // from the instance that ran the check.
                        DALDARA_LDLink objLDLinkResults = clsLDLink;
                        objLDLinkResults.RunConnectionCheck();
                        // A non-empty result replaces the rebuilt procedure message with entry
                        // 375311 plus that text. The import still goes on to read the output file.
                        if (!string.IsNullOrEmpty(objLDLinkResults.ResultText))
                            ImportMasterErrorMessage = StringTable.ReadString(375311) + objLDLinkResults.ResultText;
                    }
                }

                // Both are reset so that only the path actually taken below supplies the lines.
                dtImportMaster = null;
                FileLines = null;
                // A blank or whitespace-only server path makes the method fetch the output into
                // LocalOutPutPath; otherwise the file is read in place from ServerOutPutPath. A
                // null ServerOutPutPath throws on Trim and ends in the catch block.
                if (string.IsNullOrEmpty(ServerOutPutPath.Trim()))
                {
                    // Makes sure the directory string ends with entry 263 so that a file name can
                    // be appended. A path that already ends with it is left as it is, which avoids
                    // a doubled suffix.
                    if (!LocalOutPutPath.EndsWith(StringTable.ReadString(263)))
                    {
                        LocalOutPutPath = LocalOutPutPath + StringTable.ReadString(263);
                    }
                    // The requested name is ImportOption plus suffix 17132. The read below
                    // rebuilds the path with format entry 13361 from the same directory and
                    // option, so the two must agree.
                    ErrorMessage = DownloadFile(this.FirmNumber, LocalOutPutPath, ImportOption + StringTable.ReadString(17132));
                    // Same status-slice check as after the lookup query. Failure returns an empty
                    // table named from entry 13320 instead of 374318 and passes back the download
                    // message.
                    if (ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(13536), EmbeddedResourceReader.ReadInt32(13540)) != StringTable.ReadString(205))
                    {
                        ImportMasterErrorMessage = ErrorMessage;
                        return new DataTable(StringTable.ReadString(13320));
                    }
                    // Loads the whole file into memory, one array element per line.
                    FileLines = File.ReadAllLines(string.Format(StringTable.ReadString(13361), LocalOutPutPath, ImportOption));
                }
                else
                {
                    // A missing server file returns the 13320 table without touching the message.
                    // The message then still holds the procedure or link-check text set above,
                    // which can report success even though no rows come back.
                    if (File.Exists(string.Format(StringTable.ReadString(13361), ServerOutPutPath, ImportOption)))
                        FileLines = File.ReadAllLines(string.Format(StringTable.ReadString(13361), ServerOutPutPath, ImportOption));
                    else
                        return new DataTable(StringTable.ReadString(13320));
                }

                // Each branch lays out its columns in the order of the file's fields, because rows
                // are filled by position. Thirteen of the eighteen layouts begin with the same
                // three columns, 14477, 14554 and 13431. Columns added without a type hold
                // strings.
                if (ImportOption == StringTable.ReadString(375332))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375351));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375360));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375373));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375394));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375415));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375436));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375457));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375472));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375487));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375498));
                }
                else if (ImportOption == StringTable.ReadString(375509))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375530));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375539));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375552));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375569));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375594));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375615));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375640));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375665));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375686));
                }
                else if (ImportOption == StringTable.ReadString(374682))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375709));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375726));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375741));
                    dtImportMaster.Columns.Add(StringTable.ReadString(17141));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13418));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375754));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375763));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375774));
                }
                else if (ImportOption == StringTable.ReadString(375789))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375812));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375823));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13506));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375842));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375865));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13418));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375890));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375915));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375934));
                }
                else if (ImportOption == StringTable.ReadString(375949))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375812));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375972));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375823));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13418));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375890));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375915));
                }
                else if (ImportOption == StringTable.ReadString(375987))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376008));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376025));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376042));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376061));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376082));
                }
                else if (ImportOption == StringTable.ReadString(374481))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13480));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14503));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376111));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376134));
                }
                else if (ImportOption == StringTable.ReadString(374742))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376157));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376178));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376201));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376224));
                }
                else if (ImportOption == StringTable.ReadString(374705))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376157));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375823));
                    dtImportMaster.Columns.Add(StringTable.ReadString(17141));
                }
                else if (ImportOption == StringTable.ReadString(375288))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14503));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375823));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376245));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376111));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376268));
                }
                else if (ImportOption == StringTable.ReadString(376293))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376320), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(17141), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376341), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376362), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376379), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376396), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376413), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375457), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376422), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376433), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376440), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376467), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376506), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376533), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376572), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376601), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376624), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376653), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376682), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376705), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(94033), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376738), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376755), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376780), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376805), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376830), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376847), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376870), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376895), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376912), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376943), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376962), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376981), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377000), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377031), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377092), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377153), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377214), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377267), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377326), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377385), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377440), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377461), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377482), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377505), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377538), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377571), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377606), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377639), typeof(int));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377672), typeof(int));
                }
                else if (ImportOption == StringTable.ReadString(374343))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375351));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377707));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377716));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377731));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377758));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377781));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377806));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377831));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376413));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377856));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375487));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377871));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376433));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377890));
                }
                else if (ImportOption == StringTable.ReadString(374364))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(14554));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376008));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377901));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377707));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377906));
                }
                else if (ImportOption == StringTable.ReadString(374383))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377933));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377950));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377967));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377992));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375934));
                }
                else if (ImportOption == StringTable.ReadString(374408))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377933));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377950));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377967));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377992));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375934));
                }
                else if (ImportOption == StringTable.ReadString(374429))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378009));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378032));
                    dtImportMaster.Columns.Add(StringTable.ReadString(218013));
                    dtImportMaster.Columns.Add(StringTable.ReadString(218073));
                    dtImportMaster.Columns.Add(StringTable.ReadString(377950));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13506));
                }
                else if (ImportOption == StringTable.ReadString(374460))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(376320));
                    dtImportMaster.Columns.Add(StringTable.ReadString(17141));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378051));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378072));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13418));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13431));
                }
                else if (ImportOption == StringTable.ReadString(374508))
                {
                    dtImportMaster = new DataTable();
                    dtImportMaster.Columns.Add(StringTable.ReadString(14477));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378093));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376738));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378106));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378127));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378144));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376362));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376379));
                    dtImportMaster.Columns.Add(StringTable.ReadString(376396));
                    dtImportMaster.Columns.Add(StringTable.ReadString(378161));
                    dtImportMaster.Columns.Add(StringTable.ReadString(375457));
                    dtImportMaster.Columns.Add(StringTable.ReadString(13418));
                }

                // These five options split lines on the character whose code is stored at resource
                // 13640; all other options use the one at 13652. Fields fill the columns from left
                // to right. A line with more fields than columns makes Rows.Add throw, and a line
                // with fewer leaves the trailing columns null. An empty file yields the columns
                // with no rows.
                if (ImportOption == StringTable.ReadString(374460) || ImportOption == StringTable.ReadString(374343) || ImportOption == StringTable.ReadString(374383) || ImportOption == StringTable.ReadString(374408) || ImportOption == StringTable.ReadString(374429))
                {
                    FileLines.Select(line => line.Split(new char[] { (char)EmbeddedResourceReader.ReadInt32(13640) })).ToList().ForEach(values => dtImportMaster.Rows.Add(values));
                }
                else
                {
                    FileLines.Select(line => line.Split(new char[] { (char)EmbeddedResourceReader.ReadInt32(13652) })).ToList().ForEach(values => dtImportMaster.Rows.Add(values));
                }
                // Removes every occurrence of entry 943 from the option text to form the name; an
                // option without it keeps its full text. This is the only return whose table name
                // comes from the option, which sets a success apart from the 374318 and 13320
                // error tables.
                dtImportMaster.TableName = ImportOption.Replace(StringTable.ReadString(943), "");
                return dtImportMaster;
            }
            catch (Exception exc)
            {
                // Joins prefix 278, the exception message, the current local time and a stack
                // trace. new StackTrace() records where the catch runs, not exc.StackTrace, so the
                // frames that threw are not included.
                ImportMasterErrorMessage = StringTable.ReadString(278) + exc.Message + DateTime.Now.ToString() + new StackTrace().ToString();
                // Returns the same 374318 table as the earlier failures, so callers handle
                // exceptions and failed status checks the same way.
                return new DataTable(StringTable.ReadString(374318));
            }
        }
    }
}

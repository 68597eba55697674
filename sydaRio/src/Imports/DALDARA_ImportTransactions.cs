/*
 * Runs one transaction import for a firm and returns the imported rows as a DataTable.
 * ImportTransactions opens a log, reads one value from a stored query, then picks one of three
 * stored procedures by the import option and sends it a parameter list built for that procedure.
 * After the procedure it may run a follow-up step through DALDARA_LDLink, then reads an output
 * file that is either downloaded to a local folder or taken from a server folder. SplitLine breaks
 * each line of that file into fields, and each line becomes a row of a table whose column layout
 * is chosen by the import option. Every exception inside the method is caught, and failures reach
 * the caller through the ref message and a named empty table.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Imports
{
    /// <summary>
    /// Relies on its base class for ExecuteQuery, ExecuteProcedure, DownloadFile and the v_ fields,
    /// none of which it declares. The only state of its own is the firm number of the latest call.
    /// </summary>
    public sealed class DALDARA_ImportTransactions : DALDARA_Connection
    {
        /// <summary>
        /// Set at the start of every ImportTransactions call. It is then read into the procedure
        /// parameters, the follow-up SQL text and the link object, so every step of one call uses
        /// the same firm.
        /// </summary>
        int intFirmNumber = 0;

        /// <summary>
        /// Returns null only when the log cannot be created. Every other failure returns an empty
        /// table named by a stored string, with the reason in ImportMasterErrorMessage. On success
        /// it returns the filled table. The steps must run in this order: master value, then
        /// procedure, then link step, then output file, then table build. The procedure parameters
        /// need the master value, and the output file is read only after the procedure has run.
        /// </summary>
        public System.Data.DataTable ImportTransactions(string UserName, string Password, string DataString, string ImportOption,
                                                       string ImportOptionType, string FileName,
                                                       string SourceFileName, string SourceFileDateTime, string SourceFileDirectory,
                                                       string ImportFormat, Int32 PayOutType, bool IsSpeedorSpice,
                            Int32 FirmNumber, string FiredFrom, string ServerOutPutPath,
                             string LocalOutPutPath, string DBServerUserName,
                             string DBServerUserPassword, string LDConnectionString,
                             ref string ImportMasterErrorMessage)
        {
            try
            {
                // The three credentials are set before the log and before any query runs.
                // v_UserName is read back further down, when the parameter lists are built.
                this.v_UserName = UserName;
                this.v_Password = Password;
                this.v_DataString = DataString;

                intFirmNumber = FirmNumber;
                // Creating the log is the first step that can fail. On failure the method returns
                // null, and the reason is left in the ref message written by DALDARA_CreateLog.
                bool flag = DALDARA_CreateLog(FiredFrom, ref ImportMasterErrorMessage);
                if (!flag)
                {
                    return null;
                }

                string theSQLQuery = string.Empty;
                string ImportMasterReturnMessage = string.Empty;

                theSQLQuery = "";
                theSQLQuery += StringTable.ReadString(7607);

                // This empty table is thrown away at once, because ExecuteQuery's result replaces
                // it on the next line.
                DataTable theImportMasterTable = new DataTable();
                theImportMasterTable = ExecuteQuery(theSQLQuery, ref ImportMasterReturnMessage);

                // A fixed slice of the return message is compared with a stored marker, and the
                // 1/0 match result is compared with a stored integer. Substring throws if the
                // message is shorter than start plus length, and that exception goes to the catch
                // block below.
                flag = (ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13656), EmbeddedResourceReader.ReadInt32(13660)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13664);
                if (!flag)
                {
                    ImportMasterErrorMessage = ImportMasterReturnMessage;
                    return new DataTable(StringTable.ReadString(378178));
                }

                string strImportMasterValue = string.Empty;
                // Reads one column from one fixed row of the master query. If the result has no
                // row at that index, the exception is handled by the catch block. The table is
                // disposed right after this read, and the variable is reused later for the firm
                // query.
                strImportMasterValue = theImportMasterTable.Rows[EmbeddedResourceReader.ReadInt32(13668)][StringTable.ReadString(7724)].ToString();
                theImportMasterTable.Dispose();

                ArrayList sqlSorceParameterArrayList = new ArrayList();

                // True when ImportOption equals any of six stored values. The split check is
                // tested only in the else-if below, so a value matching both lists takes the
                // pay-out path.
                bool isPayOutOption = ImportOption == StringTable.ReadString(378215)
                                      || ImportOption == StringTable.ReadString(378248)
                                      || ImportOption == StringTable.ReadString(16919)
                                      || ImportOption == StringTable.ReadString(378263)
                                      || ImportOption == StringTable.ReadString(378276)
                                      || ImportOption == StringTable.ReadString(378309);
                bool isSplitPayOutOption = ImportOption == StringTable.ReadString(378366)
                                           || ImportOption == StringTable.ReadString(378381);

                // Each entry is a stored prefix joined to a value in one string. Every list starts
                // with the same bare stored entry. The pay-out list has 13 entries, the split list
                // has 8 and the default list has 11. The procedure chosen below must receive the
                // list built for it.
                if (isPayOutOption)
                {
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7735));
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13572) + ImportOption);
                    // int concatenation uses ToString, so firm 42 adds the stored prefix followed
                    // by "42".
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7785) + intFirmNumber);
                    // In this list the prefix carries ImportOptionType. The default list uses the
                    // same prefix for ImportOption itself.
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(374612) + ImportOptionType);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(37205) + this.v_UserName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(10918) + FileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7876) + strImportMasterValue);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7847) + SourceFileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(374531) + ImportOption);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(378388) + ImportFormat);
                    // PayOutType is sent as its decimal text. IsSpeedorSpice is mapped to one of
                    // two stored strings.
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(378415) + PayOutType);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(378450) + (IsSpeedorSpice ? StringTable.ReadString(430) : StringTable.ReadString(1351)));
                }
                else if (isSplitPayOutOption)
                {
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7735));
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13572) + ImportOption);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7785) + intFirmNumber);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(10918) + FileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7876) + strImportMasterValue);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7847) + SourceFileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(374531) + ImportOption);
                }
                else
                {
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7735));
                    // In the default list the second entry is a bare stored string, not a prefix
                    // joined to ImportOption as in the other two lists.
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7760));
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7785) + intFirmNumber);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(374612) + ImportOption);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(10918) + FileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7876) + strImportMasterValue);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(37205) + this.v_UserName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(7847) + SourceFileName);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13156) + SourceFileDateTime);
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(374531) + ImportOption);
                    // Only the default list passes SourceFileDirectory.
                    sqlSorceParameterArrayList.Add(StringTable.ReadString(13642) + SourceFileDirectory);
                }

                // These conditions must stay in step with those used to build the list, because
                // each procedure name is paired with its own parameter shape.
                if (isPayOutOption)
                {
                    // The returned string is assigned after the call finishes, so it overwrites
                    // anything the procedure wrote through the ref argument.
                    ImportMasterReturnMessage = ExecuteProcedure(StringTable.ReadString(378489), sqlSorceParameterArrayList, ref ImportMasterReturnMessage);
                }
                else if (isSplitPayOutOption)
                {
                    ImportMasterReturnMessage = ExecuteProcedure(StringTable.ReadString(378532), sqlSorceParameterArrayList, ref ImportMasterReturnMessage);
                }
                else
                {
                    ImportMasterReturnMessage = ExecuteProcedure(StringTable.ReadString(374775), sqlSorceParameterArrayList, ref ImportMasterReturnMessage);
                }

                // Set before the check, so the caller keeps this message even when the method goes
                // on. Later branches may replace it. Substring throws if the stored offset is past
                // the end of the message.
                ImportMasterErrorMessage = StringTable.ReadString(205) + ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13744));

                // Decides whether the follow-up link step runs at all. The same slice-and-compare
                // pattern as the master query check is used.
                flag = (ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13748), EmbeddedResourceReader.ReadInt32(13752)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13756);
                if (!flag)
                {
                    // The link step needs a non-empty LDConnectionString. When it is null or
                    // empty, the method goes straight to the output file.
                    flag = string.IsNullOrEmpty(LDConnectionString);
                    if (!flag)
                    {
                        // Chooses between the firm-query upload path and the firm-lookup path.
                        // Whether a match with the stored option takes the first path depends on
                        // the stored integer that the 1/0 result is compared against.
                        flag = (ImportOption == StringTable.ReadString(141414) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13760);
                        if (!flag)
                        {
                            theSQLQuery = "";
                            // The firm number is appended as text to a stored query, so the query
                            // filters on this call's firm.
                            theSQLQuery = theSQLQuery + StringTable.ReadString(378571) + intFirmNumber;
                            theImportMasterTable = ExecuteQuery(theSQLQuery, ref ImportMasterReturnMessage);

                            flag = (ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13764), EmbeddedResourceReader.ReadInt32(13768)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13772);
                            if (!flag)
                            {
                                // Reads two string fields from one row of the firm query. If the
                                // first field equals a stored string, a stored integer alone
                                // decides the flag. Otherwise the second field decides it, by the
                                // same stored-string comparison. The same two fields are later
                                // passed to the upload.
                                flag = theImportMasterTable.Rows[EmbeddedResourceReader.ReadInt32(13776)].Field<string>(StringTable.ReadString(378755)) == StringTable.ReadString(430)
                                    ? EmbeddedResourceReader.ReadInt32(13788) != 0
                                    : (theImportMasterTable.Rows[EmbeddedResourceReader.ReadInt32(13780)].Field<string>(StringTable.ReadString(378806)) == StringTable.ReadString(430) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13784);
                                if (!flag)
                                {
                                    // The link gets the same firm, connection string and
                                    // credentials as this call, so its work is tied to the import
                                    // just made.
                                    DALDARA_LDLink theLDLink = new DALDARA_LDLink();
                                    theLDLink.FirmNumber = intFirmNumber;
                                    theLDLink.ConnectionString = LDConnectionString;
                                    theLDLink.DataString = DataString;
                                    theLDLink.UserName = UserName;
                                    theLDLink.Password = Password;
                                    // Runs after the five properties are set and before the
                                    // upload, with the link and a value obtained from this
                                    // instance.
                                    SingletonDefaultHolder092.InvokeStubVirtual(theLDLink, EskerHolder.InvokeStub(this));
                                    theLDLink.UploadDematEntries(theImportMasterTable.Rows[EmbeddedResourceReader.ReadInt32(13792)].Field<string>(StringTable.ReadString(378755)),
                                                                 theImportMasterTable.Rows[EmbeddedResourceReader.ReadInt32(13796)].Field<string>(StringTable.ReadString(378806)));
                                    // A non-empty ResultText counts as a link failure. The message
                                    // set earlier is then replaced by a stored prefix plus that
                                    // text, and the import still goes on to read the output.
                                    flag = string.IsNullOrEmpty(theLDLink.ResultText);
                                    if (!flag)
                                    {
                                        ImportMasterErrorMessage = StringTable.ReadString(375311) + theLDLink.ResultText;
                                    }
                                }
                            }
                            else
                            {
                                // The firm query failed its check, so the message becomes a stored
                                // prefix plus a slice of the query's return message.
                                ImportMasterErrorMessage = StringTable.ReadString(375311) + ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13800), EmbeddedResourceReader.ReadInt32(13804));
                            }
                        }
                        else
                        {
                            // The first two pay-out option values decide the flag from a stored
                            // integer alone. Any other option is decided by comparing it with the
                            // third pay-out value.
                            flag = ImportOption != StringTable.ReadString(378215) && ImportOption != StringTable.ReadString(378248)
                                ? (ImportOption == StringTable.ReadString(16919) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13808)
                                : EmbeddedResourceReader.ReadInt32(13812) != 0;
                            if (!flag)
                            {
                                // The first pay-out option value gets one stored lookup option,
                                // and every other option that reaches here gets the other.
                                string strLinkOption = ImportOption == StringTable.ReadString(378215) ? StringTable.ReadString(105308) : StringTable.ReadString(105294);
                                DALDARA_LDLink theLDLink = new DALDARA_LDLink();
                                theLDLink.FirmNumber = intFirmNumber;
                                theLDLink.ConnectionString = LDConnectionString;
                                theLDLink.DataString = DataString;
                                theLDLink.UserName = UserName;
                                theLDLink.Password = Password;
                                SingletonDefaultHolder092.InvokeStubVirtual(theLDLink, EskerHolder.InvokeStub(this));
                                theLDLink.ProcessFirmLookup(strLinkOption);
                                flag = string.IsNullOrEmpty(theLDLink.ResultText);
                                if (!flag)
                                {
                                    ImportMasterErrorMessage = StringTable.ReadString(375311) + theLDLink.ResultText;
                                }
                            }
                        }
                    }
                }

                DataTable returnTable = null;
                string[] outputLines = null;

                // Trim throws on a null ServerOutPutPath, and that exception goes to the catch
                // block. The blank-or-not result is compared with a stored integer to choose
                // between downloading and reading the server folder.
                flag = (string.IsNullOrEmpty(ServerOutPutPath.Trim()) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13816);
                if (!flag)
                {
                    // Appends a stored suffix only when it is missing, so the path is never
                    // doubled. The same path is later passed as the first argument of the
                    // file-name pattern.
                    flag = LocalOutPutPath.EndsWith(StringTable.ReadString(263));
                    if (!flag)
                    {
                        LocalOutPutPath = LocalOutPutPath + StringTable.ReadString(263);
                    }

                    // The file to download is named by ImportOption plus a stored suffix. The
                    // return message is checked with the same slice-and-compare pattern.
                    ImportMasterReturnMessage = DownloadFile(intFirmNumber, LocalOutPutPath, ImportOption + StringTable.ReadString(17132));

                    flag = (ImportMasterReturnMessage.Substring(EmbeddedResourceReader.ReadInt32(13820), EmbeddedResourceReader.ReadInt32(13824)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13828);
                    if (!flag)
                    {
                        // A failed download is reported with the download's own return message,
                        // replacing the procedure message.
                        ImportMasterErrorMessage = ImportMasterReturnMessage;
                        return new DataTable(StringTable.ReadString(378178));
                    }

                    // ReadAllLines loads the whole file into memory, one element per line, without
                    // the line terminators. The stored pattern is filled with the folder and
                    // ImportOption, the same as in the server branch.
                    outputLines = File.ReadAllLines(string.Format(StringTable.ReadString(13361), LocalOutPutPath, ImportOption));
                }
                else
                {
                    // In the server branch the file is read in place, with no download.
                    flag = (File.Exists(string.Format(StringTable.ReadString(13361), ServerOutPutPath, ImportOption)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13832);
                    if (!flag)
                    {
                        outputLines = File.ReadAllLines(string.Format(StringTable.ReadString(13361), ServerOutPutPath, ImportOption));
                    }
                    else
                    {
                        // A missing server file returns the named empty table without setting a
                        // new message, so the caller sees the message set earlier.
                        return new DataTable(StringTable.ReadString(378178));
                    }
                }

                // Each branch of this chain builds the column layout tied to one import option
                // value. Whether a match or a mismatch builds it depends on the stored integer the
                // 1/0 result is compared against. Rows are filled by position, so the column order
                // here must match the field order in the output file.
                flag = (ImportOption == StringTable.ReadString(378841) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13836);
                if (!flag)
                {
                    returnTable = new DataTable();
                    // Sixteen columns. A line with more than 16 fields makes Rows.Add throw. A
                    // line with fewer leaves the remaining columns empty.
                    returnTable.Columns.Add(StringTable.ReadString(14477));
                    returnTable.Columns.Add(StringTable.ReadString(14554));
                    returnTable.Columns.Add(StringTable.ReadString(13431));
                    returnTable.Columns.Add(StringTable.ReadString(13747));
                    returnTable.Columns.Add(StringTable.ReadString(375741));
                    returnTable.Columns.Add(StringTable.ReadString(378866));
                    returnTable.Columns.Add(StringTable.ReadString(378883));
                    returnTable.Columns.Add(StringTable.ReadString(376008));
                    returnTable.Columns.Add(StringTable.ReadString(14503));
                    returnTable.Columns.Add(StringTable.ReadString(377901));
                    returnTable.Columns.Add(StringTable.ReadString(16488));
                    returnTable.Columns.Add(StringTable.ReadString(378902));
                    returnTable.Columns.Add(StringTable.ReadString(378921));
                    returnTable.Columns.Add(StringTable.ReadString(375509));
                    returnTable.Columns.Add(StringTable.ReadString(375530));
                    returnTable.Columns.Add(StringTable.ReadString(378946));
                }
                else
                {
                    flag = (ImportOption == StringTable.ReadString(141414) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13840);
                    if (!flag)
                    {
                        returnTable = new DataTable();
                        // Ten columns, built for the option that also selects the firm-query path
                        // above.
                        returnTable.Columns.Add(StringTable.ReadString(14477));
                        returnTable.Columns.Add(StringTable.ReadString(14554));
                        returnTable.Columns.Add(StringTable.ReadString(13431));
                        returnTable.Columns.Add(StringTable.ReadString(378959));
                        returnTable.Columns.Add(StringTable.ReadString(378976));
                        returnTable.Columns.Add(StringTable.ReadString(14503));
                        returnTable.Columns.Add(StringTable.ReadString(16488));
                        returnTable.Columns.Add(StringTable.ReadString(378997));
                        returnTable.Columns.Add(StringTable.ReadString(379010));
                        returnTable.Columns.Add(StringTable.ReadString(379027));
                    }
                    else
                    {
                        flag = (ImportOption == StringTable.ReadString(378276) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13844);
                        if (!flag)
                        {
                            returnTable = new DataTable();
                            // Thirteen columns, built for the fifth pay-out option value.
                            returnTable.Columns.Add(StringTable.ReadString(14554));
                            returnTable.Columns.Add(StringTable.ReadString(13431));
                            returnTable.Columns.Add(StringTable.ReadString(13747));
                            returnTable.Columns.Add(StringTable.ReadString(14503));
                            returnTable.Columns.Add(StringTable.ReadString(379054));
                            returnTable.Columns.Add(StringTable.ReadString(379071));
                            returnTable.Columns.Add(StringTable.ReadString(379086));
                            returnTable.Columns.Add(StringTable.ReadString(379107));
                            returnTable.Columns.Add(StringTable.ReadString(379118));
                            returnTable.Columns.Add(StringTable.ReadString(16488));
                            returnTable.Columns.Add(StringTable.ReadString(14537));
                            returnTable.Columns.Add(StringTable.ReadString(379135));
                            returnTable.Columns.Add(StringTable.ReadString(379156));
                        }
                        else
                        {
                            flag = (ImportOption == StringTable.ReadString(378215) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13848);
                            if (!flag)
                            {
                                returnTable = new DataTable();
                                // Thirteen columns, built for the first pay-out option value. This
                                // layout shares its first six columns with the next one.
                                returnTable.Columns.Add(StringTable.ReadString(14554));
                                returnTable.Columns.Add(StringTable.ReadString(13431));
                                returnTable.Columns.Add(StringTable.ReadString(13747));
                                returnTable.Columns.Add(StringTable.ReadString(14503));
                                returnTable.Columns.Add(StringTable.ReadString(16488));
                                returnTable.Columns.Add(StringTable.ReadString(379177));
                                returnTable.Columns.Add(StringTable.ReadString(375509));
                                returnTable.Columns.Add(StringTable.ReadString(379054));
                                returnTable.Columns.Add(StringTable.ReadString(379192));
                                returnTable.Columns.Add(StringTable.ReadString(379215));
                                returnTable.Columns.Add(StringTable.ReadString(379242));
                                returnTable.Columns.Add(StringTable.ReadString(379257));
                                returnTable.Columns.Add(StringTable.ReadString(379280));
                            }
                            else
                            {
                                flag = (ImportOption == StringTable.ReadString(378263) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13852);
                                if (!flag)
                                {
                                    returnTable = new DataTable();
                                    // Twelve columns, built for the fourth pay-out option value.
                                    returnTable.Columns.Add(StringTable.ReadString(14554));
                                    returnTable.Columns.Add(StringTable.ReadString(13431));
                                    returnTable.Columns.Add(StringTable.ReadString(13747));
                                    returnTable.Columns.Add(StringTable.ReadString(14503));
                                    returnTable.Columns.Add(StringTable.ReadString(16488));
                                    returnTable.Columns.Add(StringTable.ReadString(379177));
                                    returnTable.Columns.Add(StringTable.ReadString(375509));
                                    returnTable.Columns.Add(StringTable.ReadString(379054));
                                    returnTable.Columns.Add(StringTable.ReadString(379311));
                                    returnTable.Columns.Add(StringTable.ReadString(16249));
                                    returnTable.Columns.Add(StringTable.ReadString(14537));
                                    returnTable.Columns.Add(StringTable.ReadString(379242));
                                }
                                else
                                {
                                    flag = (ImportOption == StringTable.ReadString(378309) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13856);
                                    if (!flag)
                                    {
                                        returnTable = new DataTable();
                                        // Twelve columns, built for the sixth pay-out option
                                        // value.
                                        returnTable.Columns.Add(StringTable.ReadString(14554));
                                        returnTable.Columns.Add(StringTable.ReadString(13431));
                                        returnTable.Columns.Add(StringTable.ReadString(13747));
                                        returnTable.Columns.Add(StringTable.ReadString(14503));
                                        returnTable.Columns.Add(StringTable.ReadString(379054));
                                        returnTable.Columns.Add(StringTable.ReadString(379330));
                                        returnTable.Columns.Add(StringTable.ReadString(379341));
                                        returnTable.Columns.Add(StringTable.ReadString(379354));
                                        returnTable.Columns.Add(StringTable.ReadString(379369));
                                        returnTable.Columns.Add(StringTable.ReadString(379382));
                                        returnTable.Columns.Add(StringTable.ReadString(16488));
                                        returnTable.Columns.Add(StringTable.ReadString(379135));
                                    }
                                    else
                                    {
                                        // The second and third pay-out option values share one
                                        // layout. The second is decided by a stored integer alone,
                                        // and the third by the compare.
                                        flag = ImportOption == StringTable.ReadString(378248)
                                            ? EmbeddedResourceReader.ReadInt32(13864) != 0
                                            : (ImportOption == StringTable.ReadString(16919) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13860);
                                        if (!flag)
                                        {
                                            returnTable = new DataTable();
                                            // Thirteen columns for those two options.
                                            returnTable.Columns.Add(StringTable.ReadString(14554));
                                            returnTable.Columns.Add(StringTable.ReadString(13431));
                                            returnTable.Columns.Add(StringTable.ReadString(13747));
                                            returnTable.Columns.Add(StringTable.ReadString(14503));
                                            returnTable.Columns.Add(StringTable.ReadString(16488));
                                            returnTable.Columns.Add(StringTable.ReadString(379177));
                                            returnTable.Columns.Add(StringTable.ReadString(379341));
                                            returnTable.Columns.Add(StringTable.ReadString(379054));
                                            returnTable.Columns.Add(StringTable.ReadString(379311));
                                            returnTable.Columns.Add(StringTable.ReadString(379401));
                                            returnTable.Columns.Add(StringTable.ReadString(14537));
                                            returnTable.Columns.Add(StringTable.ReadString(379426));
                                            returnTable.Columns.Add(StringTable.ReadString(379443));
                                        }
                                        else
                                        {
                                            // Both split option values share this layout, tested
                                            // the same way as the pair above.
                                            flag = ImportOption == StringTable.ReadString(378366)
                                                ? EmbeddedResourceReader.ReadInt32(13872) != 0
                                                : (ImportOption == StringTable.ReadString(378381) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13868);
                                            if (!flag)
                                            {
                                                returnTable = new DataTable();
                                                // Seven columns. Several columns appear here in a
                                                // different order than in the 16-column layout, so
                                                // the two layouts are not interchangeable.
                                                returnTable.Columns.Add(StringTable.ReadString(14477));
                                                returnTable.Columns.Add(StringTable.ReadString(14554));
                                                returnTable.Columns.Add(StringTable.ReadString(13431));
                                                returnTable.Columns.Add(StringTable.ReadString(378883));
                                                returnTable.Columns.Add(StringTable.ReadString(378866));
                                                returnTable.Columns.Add(StringTable.ReadString(14503));
                                                returnTable.Columns.Add(StringTable.ReadString(16488));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Each line becomes one row through the params object[] Add. For example, a line
                // that splits into 7 fields fills all 7 columns of the split layout. If no branch
                // above built a table, returnTable is still null here, and the resulting exception
                // is handled by the catch block.
                outputLines.Select(line => SplitLine(line)).ToList().ForEach(values => returnTable.Rows.Add(values));
                // Receives the filled table and ImportOption with every occurrence of a stored
                // substring removed, since Replace with "" strips all matches.
                DigestBuilder.LogInfo(returnTable, ImportOption.Replace(StringTable.ReadString(943), ""));
                return returnTable;
            }
            catch (Exception ex)
            {
                // Exception details, the current time and the call stack are formatted into the
                // ref message, so the caller gets text instead of an exception.
                ImportMasterErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // Returns the same named empty table as the other failure paths, so callers can
                // handle every failure after the log step in one way.
                return new DataTable(StringTable.ReadString(378178));
            }
        }

        /// <summary>
        /// Splits one output line into the field array that becomes a table row.
        /// </summary>
        private static string[] SplitLine(string line)
        {
            // The array length, the slot that is filled and the separator character all come from
            // stored integers. Slots that are not filled hold '\0', and Split also splits on
            // those. Split keeps empty fields, so two separators in a row give an empty string in
            // that position.
            char[] separators = new char[EmbeddedResourceReader.ReadInt32(13876)];
            separators[EmbeddedResourceReader.ReadInt32(13880)] = (char)EmbeddedResourceReader.ReadInt32(13884);
            return line.Split(separators);
        }
    }
}

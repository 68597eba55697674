/*
 * Exports client master data for a firm. GetClientMasterToExport only validates the caller and
 * returns a query result picked by BOCategory. ExportClientMaster does the full export. It reads a
 * date, runs a stored procedure, and parses three counts and a file-name template from the
 * procedure's reply. It then gathers the matching files into LocalOutPutPath, either by
 * downloading or by copying from ServerOutPutPath. Next it writes the counts into three of those
 * files and passes the files to types in a library loaded at run time. Finally it deletes the
 * working files. Both methods write the shared _intFirmNo before any step that reads it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Exports {
    /// <summary>
    /// Export the Client master data.
    /// </summary>
    public sealed class DALDARA_ExportClientMaster : DALDARA_Connection {
        #region PROTECTED DATA AREA
        /// <summary>
        /// Firm number for the current call. Each public method overwrites it from its FirmNumber
        /// argument before building queries, listing files or downloading, so it only holds the
        /// value of the most recent call on this instance.
        /// </summary>
        private int _intFirmNo = 0;
        #endregion

        #region PUBLIC INTERFACES
        /// <summary>
        /// Does no setup of its own; every public method sets _intFirmNo itself.
        /// </summary>
        public DALDARA_ExportClientMaster() {
        }

        /// <summary>
        /// Validates user name, password and data string, stores the firm number and authenticates.
        /// It then builds a query from string-table fragments chosen by BOCategory, runs it and
        /// logs the result. Errors are not thrown to the caller: they come back through
        /// ExportMasterErrorMessage, together with a table made by CreateNamedTable (or
        /// DataTableHolder.Value when authentication fails).
        /// </summary>
        public DataTable GetClientMasterToExport(string UserName,
                                                  string Password,
                                                  string DataString,
                                                  int BOCategory,
                                                  int FirmNumber,
                                                  string FiredFrom,
                                                  ref string ExportMasterErrorMessage) {

            string _StrQuery = string.Empty;
            try {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                // Must be set before the switch, because AppendFirmNumber below reads the field,
                // not the argument.
                _intFirmNo = FirmNumber;
                // Authenticate fills ExportMasterErrorMessage through the ref argument, so the
                // caller gets its reason along with DataTableHolder.Value.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ExportMasterErrorMessage)) { return DataTableHolder.Value; }

                // Categories 0, 1 and 2 share the same first seven fragments, with the firm number
                // spliced in after the third. They differ only in the last fragment (7165, 7250 or
                // 7404).
                switch (BOCategory) {
                    case 0:
                        _StrQuery = "";
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6511));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6709));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6776));
                        // The firm number goes in at this point of the text, so the three
                        // fragments before it must stay in this order.
                        _StrQuery = NotificationHub.AppendFirmNumber(_StrQuery, StringTable.ReadString(6837), _intFirmNo);
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6900));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6947));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7056));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7165));
                        break;
                    case 1:
                        _StrQuery = "";
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6511));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6709));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6776));
                        _StrQuery = NotificationHub.AppendFirmNumber(_StrQuery, StringTable.ReadString(6837), _intFirmNo);
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6900));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6947));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7056));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7250));
                        break;
                    case 2:
                        _StrQuery = "";
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6511));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6709));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6776));
                        _StrQuery = NotificationHub.AppendFirmNumber(_StrQuery, StringTable.ReadString(6837), _intFirmNo);
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6900));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(6947));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7056));
                        _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7404));
                        break;
                    // Any other category, including negatives, skips the query entirely and
                    // returns a table named with the same string (7570) used when logging a
                    // successful result.
                    default:
                        ExportMasterErrorMessage = StringTable.ReadString(7513);
                        return InstanceHolder1472.CreateNamedTable(StringTable.ReadString(7570));
                }
                DataTable _dtbNDNCStatus = InstanceHolder145.CreateTable();
                // The table from CreateTable is replaced by ExecuteQuery's result. Query errors
                // reach the caller through the shared ref message, not as an exception.
                _dtbNDNCStatus = ExecuteQuery(_StrQuery, ref ExportMasterErrorMessage);
                DigestBuilder.LogInfo(_dtbNDNCStatus, StringTable.ReadString(7570));
                return _dtbNDNCStatus;
            } catch (Exception _Ex) {
                // Any exception is turned into a message holding the exception detail, the current
                // time and the formatted call stack. The caller still gets a named table, so
                // callers must check the message rather than rely on a null table.
                ExportMasterErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(_Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return InstanceHolder1472.CreateNamedTable(StringTable.ReadString(7570));
            }
        }

        /// <summary>
        /// Runs the full export and returns string 205 on success. On a failed check it returns the
        /// error text, which is also placed in ExportMasterErrorMessage. When a library call
        /// reports false it returns string 8211 and leaves that message unchanged. All file work
        /// happens in LocalOutPutPath.
        /// </summary>
        public string ExportClientMaster(string UserName,
                                          string Password,
                                          string DataString,
                                          int BOCategory,
                                          string DPID,
                                          string FileName,
                                          int FirmNumber,
                                          string FiredFrom,
                                          string ServerOutPutPath,
                                          string LocalOutPutPath,
                                          string DBServerUserName,
                                          string DBServerUserPassword,
                                          ref string ExportMasterErrorMessage) {

            string _StrQuery, _RetMsg;
            DataTable _dtbClientMaster;
            string _StrDateNow;
            ArrayList _objArryList;
            int _Count;
            int _ClientCount;
            int _BOCategory;
            int _ClientLimit;
            int _CountNow;
            string _StrResult, _StrDPID, _StrTFile, _StrSFile, _StrIFile, _sBOIReco, _sFileName, _StrFile;
            StreamReader _samReader;
            StreamWriter _samWriter;
            string[] _StrFileNames, _StrINSIDE_TFile, _AllFileNames;
            string _StrInFile;
            string _NameOfFile;
            string _StrLibraryPath;
            Assembly _objAssembly;
            object _objInstance;
            Type _objType;
            object _objReturn;
            Type _objTargetType;
            object _objTarget;
            MethodInfo _objMethodInfo;
            MethodInfo _objCurrentMethod;
            string[] _objArgs;
            object[] _objParams;
            try {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                _intFirmNo = FirmNumber;
                // Unlike GetClientMasterToExport, an authentication failure here returns
                // StringHolder.Text; the reason is still in the ref message.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ExportMasterErrorMessage)) { return StringHolder.Text; }

                _StrQuery = string.Empty;
                _RetMsg = string.Empty;
                _StrQuery = "";
                // Query 7607 supplies the date that is later passed to the stored procedure.
                _StrQuery = InstanceHolder073.Append(_StrQuery, StringTable.ReadString(7607));
                _dtbClientMaster = InstanceHolder145.CreateTable();
                _dtbClientMaster = ExecuteQuery(_StrQuery, ref _RetMsg);
                // Checks a segment of _RetMsg, taken at stored offsets, against string 205, the
                // same string this method returns on success. The boolean is mapped to 1 or 0 and
                // compared with a stored integer. If that comparison fails, the raw _RetMsg
                // becomes both the error and the return value.
                bool isEqualEx = (SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2524), EmbeddedResourceReader.ReadInt32(2528)), StringTable.ReadString(205)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2532);
                if (!isEqualEx) {
                    ExportMasterErrorMessage = _RetMsg;
                    return ExportMasterErrorMessage;
                }
                _StrDateNow = string.Empty;
                // Reads the date from one row of the result, picked by a stored index, and the
                // column named by string 7724. The table is released only after this read.
                _StrDateNow = CacheWarmer.ToText(WardHolder.GetItem(QuayHolder.GetRow(ProductCatalog.GetRows(_dtbClientMaster), EmbeddedResourceReader.ReadInt32(2536)), StringTable.ReadString(7724)));
                TarnHolder.Release(_dtbClientMaster);
                _objArryList = TideHolder.CreateList();
                // _RetMsg has not changed since the first check; this tests another segment with
                // its own stored offsets.
                bool isEqualEx1 = (SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2540), EmbeddedResourceReader.ReadInt32(2544)), StringTable.ReadString(205)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2548);
                if (!isEqualEx1) {
                    ExportMasterErrorMessage = _RetMsg;
                    return ExportMasterErrorMessage;
                }
                // Builds the procedure's parameter list in this order: two fixed entries, firm
                // number, category, FileName, the date read above and DPID. ExecuteProcedure
                // receives them in this order.
                _Count = SharedHolder006.Add(_objArryList, StringTable.ReadString(7735));
                _Count = SharedHolder006.Add(_objArryList, StringTable.ReadString(7760));
                _Count = SharedHolder006.Add(_objArryList, InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(7785), _intFirmNo));
                _Count = SharedHolder006.Add(_objArryList, InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(7820), BOCategory));
                _Count = SharedHolder006.Add(_objArryList, InstanceHolder073.Append(StringTable.ReadString(7847), FileName));
                _Count = SharedHolder006.Add(_objArryList, InstanceHolder073.Append(StringTable.ReadString(7876), _StrDateNow));
                _Count = SharedHolder006.Add(_objArryList, InstanceHolder073.Append(StringTable.ReadString(7917), DPID));
                // The procedure's reply replaces _RetMsg. Its status segment is compared with
                // string 1357, not 205.
                _RetMsg = ExecuteProcedure(StringTable.ReadString(7940), _objArryList, ref _RetMsg);
                bool isEqualEx2 = (SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2552), EmbeddedResourceReader.ReadInt32(2556)), StringTable.ReadString(1357)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2560);
                if (!isEqualEx2) {
                    ExportMasterErrorMessage = _RetMsg;
                    return ExportMasterErrorMessage;
                }
                // Cuts the status part off the reply before the fields below are parsed.
                _RetMsg = HashIndex.From(_RetMsg, EmbeddedResourceReader.ReadInt32(2564));

                _StrResult = string.Empty;
                _StrTFile = string.Empty;
                _StrSFile = string.Empty;
                _StrIFile = string.Empty;
                _StrFile = string.Empty;
                _sFileName = string.Empty;
                _StrDPID = string.Empty;
                _sBOIReco = string.Empty;
                // The reply is read as three numbers, each ended by its own separator (7985, 7988,
                // 7991). Each number is parsed from the text before its separator, and the text is
                // then advanced past that separator plus a stored offset. Whatever follows the
                // third separator becomes the file-name template _StrResult.
                _ClientCount = InstanceHolder0252.ParseNumber(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2568), SharedHolder089.Find(_RetMsg, StringTable.ReadString(7985))));
                _RetMsg = HashIndex.From(_RetMsg, SharedHolder089.Find(_RetMsg, StringTable.ReadString(7985)) + EmbeddedResourceReader.ReadInt32(2572));
                _BOCategory = InstanceHolder0252.ParseNumber(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2576), SharedHolder089.Find(_RetMsg, StringTable.ReadString(7988))));
                _RetMsg = HashIndex.From(_RetMsg, SharedHolder089.Find(_RetMsg, StringTable.ReadString(7988)) + EmbeddedResourceReader.ReadInt32(2580));
                _ClientLimit = InstanceHolder0252.ParseNumber(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2584), SharedHolder089.Find(_RetMsg, StringTable.ReadString(7991))));
                _StrResult = HashIndex.From(_RetMsg, SharedHolder089.Find(_RetMsg, StringTable.ReadString(7991)) + EmbeddedResourceReader.ReadInt32(2588));
                // The template has a placeholder (7994). Replacing it with different strings gives
                // the names of the three files whose counts are rewritten below, plus _StrFile.
                _StrTFile = TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8003));
                _StrSFile = TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8012));
                _StrIFile = TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8021));
                _StrFile = TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8030));
                _samReader = StreamReaderHolder.Reader;
                _samWriter = LogWriterHolder.Writer;
                _StrFileNames = StringArrayHolder.Values;
                // Base export name: part of the template from a stored offset up to separator
                // 8039, padded to a stored width with a stored character, then given suffix 8042.
                _sFileName = HashIndex.From(_StrResult, EmbeddedResourceReader.ReadInt32(2592));
                _sFileName = JunctionHolder.ExtractSegment(_sFileName, EmbeddedResourceReader.ReadInt32(2596), SharedHolder089.Find(_sFileName, StringTable.ReadString(8039)));
                _sFileName = InstanceHolder073.Append(DefaultHolder131.Pad(_sFileName, EmbeddedResourceReader.ReadInt32(2600), (char)EmbeddedResourceReader.ReadInt32(2604)), StringTable.ReadString(8042));
                // Same cut-and-pad as the file name, but the padded part is combined with the DPID
                // argument through template 8053. It is used below to pick downloaded files.
                _StrDPID = HashIndex.From(_StrResult, EmbeddedResourceReader.ReadInt32(2608));
                _StrDPID = JunctionHolder.ExtractSegment(_StrDPID, EmbeddedResourceReader.ReadInt32(2612), SharedHolder089.Find(_StrDPID, StringTable.ReadString(8039)));
                _StrDPID = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(8053), DPID, DefaultHolder131.Pad(_StrDPID, EmbeddedResourceReader.ReadInt32(2616), (char)EmbeddedResourceReader.ReadInt32(2620)));

                // Whether the normalized ServerOutPutPath exists decides how files reach
                // LocalOutPutPath. One branch lists and downloads them through
                // ListFiles/DownloadFile; the other copies them straight from the server folder
                // and then deletes the server copies.
                bool isEqualEx3 = (InstanceHolder103.Exists(SharedInstanceHolder033.Normalize(ServerOutPutPath)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2624);
                if (!isEqualEx3) {
                    // Appends string 263 when missing, so file names can be joined directly to the
                    // folder.
                    if (!PathEqualityChecker.EndsWith(LocalOutPutPath, StringTable.ReadString(263))) LocalOutPutPath = InstanceHolder073.Append(LocalOutPutPath, StringTable.ReadString(263));

                    // Lists files for the firm with an empty filter. The status in _RetMsg decides
                    // whether the loop runs or the export stops.
                    _StrINSIDE_TFile = ListFiles(_intFirmNo, "", ref _RetMsg);
                    bool isEqualEx4 = (SingletonHolder100.AreEqual(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2628), EmbeddedResourceReader.ReadInt32(2632)), StringTable.ReadString(205)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2636);
                    if (!isEqualEx4) {
                        for (_CountNow = EmbeddedResourceReader.ReadInt32(2640); _CountNow < ArrayLengthProvider.GetLength(_StrINSIDE_TFile); _CountNow += EmbeddedResourceReader.ReadInt32(2676)) {
                            _StrInFile = _StrINSIDE_TFile[_CountNow];
                            // Downloads a name that matches the template with its placeholder
                            // removed.
                            bool isEqualEx5 = (AppointmentSlots.Matches(_StrInFile, TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), "")) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2644);
                            if (!isEqualEx5) {
                                // The first failed download stops the export. The message combines
                                // the reply, the current time and the file name, and files already
                                // downloaded stay in LocalOutPutPath.
                                _RetMsg = DownloadFile(_intFirmNo, LocalOutPutPath, _StrInFile);
                                bool isEqualEx6 = (SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2648), EmbeddedResourceReader.ReadInt32(2652)), StringTable.ReadString(205)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2656);
                                if (!isEqualEx6) {
                                    ExportMasterErrorMessage = InstanceHolder065.Combine(_RetMsg, SingletonHolder128.GetCurrentTime(), _StrInFile);
                                    return ExportMasterErrorMessage;
                                }
                            }
                            // Separately downloads names containing the DPID pattern built above.
                            // A name that passes both tests is fetched once for each test.
                            bool isEqualEx7 = SharedHolder089.Find(_StrInFile, _StrDPID) == EmbeddedResourceReader.ReadInt32(2660);
                            if (!isEqualEx7) {
                                _RetMsg = DownloadFile(_intFirmNo, LocalOutPutPath, _StrInFile);
                                bool isEqualEx8 = (SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(_RetMsg, EmbeddedResourceReader.ReadInt32(2664), EmbeddedResourceReader.ReadInt32(2668)), StringTable.ReadString(205)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(2672);
                                if (!isEqualEx8) {
                                    ExportMasterErrorMessage = InstanceHolder065.Combine(_RetMsg, SingletonHolder128.GetCurrentTime(), _StrInFile);
                                    return ExportMasterErrorMessage;
                                }
                            }
                        }
                    }
                    else {
                        // The listing failed, so nothing was downloaded. The message names the
                        // template instead of a file.
                        ExportMasterErrorMessage = InstanceHolder065.Combine(_RetMsg, SingletonHolder128.GetCurrentTime(), _StrResult);
                        return ExportMasterErrorMessage;
                    }
                } else {
                    // Both folders need the trailing string 263, because names are joined to them
                    // directly in the copies below.
                    if (!PathEqualityChecker.EndsWith(LocalOutPutPath, StringTable.ReadString(263))) LocalOutPutPath = InstanceHolder073.Append(LocalOutPutPath, StringTable.ReadString(263));
                    if (!PathEqualityChecker.EndsWith(ServerOutPutPath, StringTable.ReadString(263))) ServerOutPutPath = InstanceHolder073.Append(ServerOutPutPath, StringTable.ReadString(263));

                    // Copies every server file matching the template, with placeholder 7994
                    // replaced by 8070, to the local folder under the same name. The overwrite
                    // flag comes from a stored integer.
                    _AllFileNames = InstanceHolder086.GetFiles(ServerOutPutPath, TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8070)));
                    for (_CountNow = EmbeddedResourceReader.ReadInt32(2680); _CountNow < ArrayLengthProvider.GetLength(_AllFileNames); _CountNow += EmbeddedResourceReader.ReadInt32(2688)) {
                        _NameOfFile = _AllFileNames[_CountNow];
                        InstanceHolder0932.Copy(_NameOfFile, InstanceHolder073.Append(LocalOutPutPath, InstanceHolder0623.GetFileName(_NameOfFile)), EmbeddedResourceReader.ReadInt32(2684) != 0);
                    }
                    // Files matching prefix 702 plus the export name are copied too. The
                    // destination name is the text after the last string 263 in the source path.
                    _StrFileNames = InstanceHolder086.GetFiles(ServerOutPutPath, InstanceHolder073.Append(StringTable.ReadString(702), _sFileName));
                    Array.ForEach(_StrFileNames, _StrCopyFile => InstanceHolder0932.Copy(_StrCopyFile, InstanceHolder073.Append(LocalOutPutPath, HashIndex.From(_StrCopyFile, MesaHolder.FindLast(_StrCopyFile, StringTable.ReadString(263)) + EmbeddedResourceReader.ReadInt32(19800))), EmbeddedResourceReader.ReadInt32(19804) != 0));
                    // Removes the server copies, re-listing the template matches first. A failed
                    // delete is only logged, so the export continues with the local copies.
                    try {
                        _AllFileNames = InstanceHolder086.GetFiles(ServerOutPutPath, TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8070)));
                        for (_CountNow = EmbeddedResourceReader.ReadInt32(2692); _CountNow < ArrayLengthProvider.GetLength(_AllFileNames); _CountNow += EmbeddedResourceReader.ReadInt32(2696)) {
                            _NameOfFile = _AllFileNames[_CountNow];
                            InstanceHolder115.Delete(_NameOfFile);
                        }
                        Array.ForEach(_StrFileNames, _StrDeleteFile => InstanceHolder115.Delete(_StrDeleteFile));
                    } catch (Exception _Ex) {
                        SingletonHolder029.Log(InstanceHolder049.GetExceptionDetail(_Ex));
                    }
                }

                // Rewrites the first template file in place. Its text is split at stored offsets,
                // and the client count, padded to a stored width, is inserted between the two
                // parts. The reader must be closed before CreateText reopens the same path for
                // writing.
                _samReader = ZincHolder.OpenText(InstanceHolder073.Append(LocalOutPutPath, _StrTFile));
                _sBOIReco = CalendarEvents.ReadAll(_samReader);
                _sBOIReco = InstanceHolder065.Combine(JunctionHolder.ExtractSegment(_sBOIReco, EmbeddedResourceReader.ReadInt32(2700), EmbeddedResourceReader.ReadInt32(2704)), DefaultHolder131.Pad(ConnectionPool.ToText(ref _ClientCount), EmbeddedResourceReader.ReadInt32(2708), (char)EmbeddedResourceReader.ReadInt32(2712)), HashIndex.From(_sBOIReco, EmbeddedResourceReader.ReadInt32(2716)));
                InstanceHolder076.Close(_samReader);
                _samWriter = InstanceHolder0962.CreateText(InstanceHolder073.Append(LocalOutPutPath, _StrTFile));
                SharedInstanceHolder054.Write(_samWriter, _sBOIReco);
                SharedInstanceHolder142.Close(_samWriter);

                // Same splice for the second file, inserting the category number parsed from the
                // procedure reply rather than the BOCategory argument.
                _samReader = ZincHolder.OpenText(InstanceHolder073.Append(LocalOutPutPath, _StrSFile));
                _sBOIReco = CalendarEvents.ReadAll(_samReader);
                _sBOIReco = InstanceHolder065.Combine(JunctionHolder.ExtractSegment(_sBOIReco, EmbeddedResourceReader.ReadInt32(2720), EmbeddedResourceReader.ReadInt32(2724)), DefaultHolder131.Pad(ConnectionPool.ToText(ref _BOCategory), EmbeddedResourceReader.ReadInt32(2728), (char)EmbeddedResourceReader.ReadInt32(2732)), HashIndex.From(_sBOIReco, EmbeddedResourceReader.ReadInt32(2736)));
                InstanceHolder076.Close(_samReader);
                _samWriter = InstanceHolder0962.CreateText(InstanceHolder073.Append(LocalOutPutPath, _StrSFile));
                SharedInstanceHolder054.Write(_samWriter, _sBOIReco);
                SharedInstanceHolder142.Close(_samWriter);

                // Same splice for the third file, inserting the client limit.
                _samReader = ZincHolder.OpenText(InstanceHolder073.Append(LocalOutPutPath, _StrIFile));
                _sBOIReco = CalendarEvents.ReadAll(_samReader);
                _sBOIReco = InstanceHolder065.Combine(JunctionHolder.ExtractSegment(_sBOIReco, EmbeddedResourceReader.ReadInt32(2740), EmbeddedResourceReader.ReadInt32(2744)), DefaultHolder131.Pad(ConnectionPool.ToText(ref _ClientLimit), EmbeddedResourceReader.ReadInt32(2748), (char)EmbeddedResourceReader.ReadInt32(2752)), HashIndex.From(_sBOIReco, EmbeddedResourceReader.ReadInt32(2756)));
                InstanceHolder076.Close(_samReader);
                _samWriter = InstanceHolder0962.CreateText(InstanceHolder073.Append(LocalOutPutPath, _StrIFile));
                SharedInstanceHolder054.Write(_samWriter, _sBOIReco);
                SharedInstanceHolder142.Close(_samWriter);

                // Loads a library from the application domain's base directory and creates an
                // instance of type 8112. Method 8135 is called on it with argument array 8166; a
                // false result ends the export with string 8211.
                _StrLibraryPath = InstanceHolder073.Append(DefaultHolder121.GetBaseDirectory(InstanceHolder019.GetDomain()), StringTable.ReadString(8075));
                _objAssembly = RouteResolver.LoadAssembly(_StrLibraryPath);
                _objInstance = SharedHolder143.CreateInstance(_objAssembly, StringTable.ReadString(8112));
                _objType = SharedInstanceHolder096.TypeOf(_objInstance);
                _objCurrentMethod = ListingFilters.FindMethod(_objType, StringTable.ReadString(8135));
                _objArgs = StringArrayFactory.Create(EmbeddedResourceReader.ReadInt32(2760));
                _objArgs[EmbeddedResourceReader.ReadInt32(2764)] = StringTable.ReadString(8166);
                _objReturn = RillHolder.Invoke(_objCurrentMethod, _objInstance, _objArgs);
                if (!BooleanConverter.ToBoolean(_objReturn)) return StringTable.ReadString(8211);

                _objCurrentMethod = MethodRegistry.Method;
                // _RetMsg is reused here to hold a path: the export name in the local folder with
                // suffix 8042 replaced by 8234. This path is passed to method 8243.
                _RetMsg = InstanceHolder073.Append(LocalOutPutPath, TextReplacer.Replace(_sFileName, StringTable.ReadString(8042), StringTable.ReadString(8234)));
                // The files named with the export name are re-listed from the local folder, so the
                // calls below see the copies rather than the server paths.
                _StrFileNames = InstanceHolder086.GetFiles(LocalOutPutPath, InstanceHolder073.Append(StringTable.ReadString(702), _sFileName));
                _objCurrentMethod = ListingFilters.FindMethod(_objType, StringTable.ReadString(8243));
                _objArgs = StringArrayFactory.Create(EmbeddedResourceReader.ReadInt32(2768));
                _objArgs[EmbeddedResourceReader.ReadInt32(2772)] = _RetMsg;
                _objReturn = RillHolder.Invoke(_objCurrentMethod, _objInstance, _objArgs);
                if (!BooleanConverter.ToBoolean(_objReturn)) return StringTable.ReadString(8211);

                // A second type from the same library is created. Its method 8295 is invoked once
                // per template file and once per export-name file, and the return values are
                // ignored.
                _objTarget = SharedHolder143.CreateInstance(_objAssembly, StringTable.ReadString(8256));
                _objTargetType = SharedInstanceHolder096.TypeOf(_objTarget);
                _objCurrentMethod = ListingFilters.FindMethod(_objTargetType, StringTable.ReadString(8295));
                _AllFileNames = InstanceHolder086.GetFiles(LocalOutPutPath, TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8070)));
                for (_CountNow = EmbeddedResourceReader.ReadInt32(2776); _CountNow < ArrayLengthProvider.GetLength(_AllFileNames); _CountNow += EmbeddedResourceReader.ReadInt32(2788)) {
                    _NameOfFile = _AllFileNames[_CountNow];
                    _objArgs = StringArrayFactory.Create(EmbeddedResourceReader.ReadInt32(2780));
                    _objArgs[EmbeddedResourceReader.ReadInt32(2784)] = _NameOfFile;
                    RillHolder.Invoke(_objCurrentMethod, _objTarget, _objArgs);
                }
                Array.ForEach(_StrFileNames, _StrConvertFile => {
                    string[] _objFileArgs = StringArrayFactory.Create(EmbeddedResourceReader.ReadInt32(19808));
                    _objFileArgs[EmbeddedResourceReader.ReadInt32(19812)] = _StrConvertFile;
                    RillHolder.Invoke(_objCurrentMethod, _objTarget, _objFileArgs);
                });

                // Passes the second object and a stored flag to method 8308 on the first object.
                // Because it needs that object, it must run after the per-file calls above.
                _objMethodInfo = ListingFilters.FindMethod(_objType, StringTable.ReadString(8308));
                _objParams = ObjectArrayFactory.Create(EmbeddedResourceReader.ReadInt32(2792));
                _objParams[EmbeddedResourceReader.ReadInt32(2796)] = _objTarget;
                _objParams[EmbeddedResourceReader.ReadInt32(2800)] = EmbeddedResourceReader.ReadInt32(2804) != 0;
                _objReturn = RillHolder.Invoke(_objMethodInfo, _objInstance, _objParams);
                if (!BooleanConverter.ToBoolean(_objReturn)) return StringTable.ReadString(8211);

                // Method 8337 is called last, with an argument array whose length is stored. A
                // false result returns 8211, and the files are then left in LocalOutPutPath.
                _objCurrentMethod = ListingFilters.FindMethod(_objType, StringTable.ReadString(8337));
                _objReturn = RillHolder.Invoke(_objCurrentMethod, _objInstance, StringArrayFactory.Create(EmbeddedResourceReader.ReadInt32(2808)));
                if (!BooleanConverter.ToBoolean(_objReturn)) return StringTable.ReadString(8211);

                // Replaces the reflection references with values from holders before cleanup.
                _objCurrentMethod = MethodRegistry.Method;
                _objMethodInfo = MethodRegistry.Method;
                _objType = TypeHolder.Value;
                _objInstance = ObjectHolder.Value;
                _objAssembly = AssemblyHolder.Assembly;
                // Deletes the local template and export-name files. Delete failures are logged
                // only, so success is still reported.
                try {
                    _AllFileNames = InstanceHolder086.GetFiles(LocalOutPutPath, TextReplacer.Replace(_StrResult, StringTable.ReadString(7994), StringTable.ReadString(8070)));
                    for (_CountNow = EmbeddedResourceReader.ReadInt32(2812); _CountNow < ArrayLengthProvider.GetLength(_AllFileNames); _CountNow += EmbeddedResourceReader.ReadInt32(2816)) {
                        _NameOfFile = _AllFileNames[_CountNow];
                        InstanceHolder115.Delete(_NameOfFile);
                    }
                    Array.ForEach(_StrFileNames, _StrRemoveFile => InstanceHolder115.Delete(_StrRemoveFile));
                } catch (Exception _Ex) {
                    SingletonHolder029.Log(InstanceHolder049.GetExceptionDetail(_Ex));
                }
                // On success the message carries string 8370 plus the final file name, suffix
                // replaced as at the 8243 call. The return value is the 205 success string.
                ExportMasterErrorMessage = InstanceHolder073.Append(StringTable.ReadString(8370), TextReplacer.Replace(_sFileName, StringTable.ReadString(8042), StringTable.ReadString(8234)));
                return StringTable.ReadString(205);
            } catch (Exception _Ex) {
                // Any other exception produces a message with the time and call stack. That
                // message is both stored in ExportMasterErrorMessage and returned.
                ExportMasterErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(_Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return ExportMasterErrorMessage;
            }
        }
        #endregion
    }
}

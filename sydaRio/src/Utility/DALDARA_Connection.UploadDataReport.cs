/*
 * Exports one report for a given FTP ID. It prepares a time-stamped working folder under
 * connectionString and looks up the report code configured for that ID. It then checks a local XML
 * file for that code, queries rows tied to pPAN, and builds a new XML document. That document is
 * encrypted, written into the folder and passed to ProcessFile for transfer. Every query goes
 * through ExecuteQuery, which reports problems through the shared ref pErrorMSG, and each return
 * value is read from the constant table. Results are also left on this instance through setters
 * such as SetRemaining, SetFound, SetActive, SetChecked and SetItems.
 */
using Support;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        #region "Upload Data Report"
        internal bool UploadDataReport(string pPAN, string pRequest_At, string pTransaction_At, string pLog_Location, int pFTP_ID, ref string pErrorMSG)
        {
            // The three incoming values go to helper checks, together with this instance, before
            // any folder or query work begins; what each check enforces lives in those helpers.
            LoomHolder.ValidateUserName(this, pPAN);
            DahliaHolder.ValidatePassword(this, pRequest_At);
            SingletonHolder087.ValidateDataString(this, pTransaction_At);
            string Detail_Text = string.Empty;
            string Log_File_Name = String.Empty;
            // dtResponse starts as a fresh table rather than null, so it always holds a table even
            // before the first query replaces it.
            DataTable dtResponse = InstanceHolder145.CreateTable();
            try
            {
                string path = string.Empty;
                // The prefix is derived from this instance's code, converted to text and cleaned;
                // the same derivation is repeated inline for the old-entry pattern and the file
                // names below.
                string prefix = SharedInstanceHolder033.Clean(LedgeHolder.ToText(InstanceHolder1383.GetCode(this)));
                DateTime now = SedgeHolder.GetNow();
                // The folder name is the prefix followed by the current time formatted with a
                // pattern from the message table, so each run gets its own time-stamped folder.
                string folderName = InstanceHolder073.Append(prefix, SingletonHolder002.Format(ref now, StringTable.GetMessage(650)));
                // connectionString is used here as a base directory: entries under it that match
                // the prefix-based pattern are listed so earlier working folders can be cleared.
                string[] oldEntries = SingletonHolder125.GetEntries(connectionString,
                                InstanceHolder073.Append(SharedInstanceHolder033.Clean(LedgeHolder.ToText(InstanceHolder1383.GetCode(this))), StringTable.GetMessage(702)));
                // Start index, step and the second argument to Remove all come from the constant
                // table, so which listed entries are removed, and how, depends on those values.
                for (int j = EmbeddedResourceReader.GetConstant(1348); j < oldEntries.Length; j += EmbeddedResourceReader.GetConstant(1356))
                {
                    InstanceHolder104.Remove(oldEntries[j], EmbeddedResourceReader.GetConstant(1352) != 0);
                }
                // The new folder is created only if it is absent, so a repeat run within the same
                // formatted time reuses the existing folder.
                if (!DispatchBoard.Exists(InstanceHolder073.Append(connectionString, folderName)))
                {
                    InstanceHolder147.Create(InstanceHolder073.Append(connectionString, folderName));
                }
                // The first query is built from a message-table template with pFTP_ID and this
                // instance's code; it must return the report code and date read further down.
                Detail_Text = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(2214), pFTP_ID, SharedHolder095.Convert(InstanceHolder1383.GetCode(this)));
                dtResponse = ExecuteQuery(Detail_Text, ref pErrorMSG);
                // Error check used after every query: a fixed-position segment of pErrorMSG is
                // compared with message 205, and a result other than the expected constant ends
                // the method with pErrorMSG left as ExecuteQuery set it.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(pErrorMSG, EmbeddedResourceReader.GetConstant(1360), EmbeddedResourceReader.GetConstant(1364)),
                                StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(1368) != 0) != EmbeddedResourceReader.GetConstant(1372))
                    return EmbeddedResourceReader.GetConstant(1376) != 0;
                // pErrorMSG is set before the row-count test so that an early return reports this
                // message; it is cleared again once the test passes.
                pErrorMSG = StringTable.GetMessage(2428);
                if ((DefaultHolder129.Count(ProductCatalog.GetRows(dtResponse)) > EmbeddedResourceReader.GetConstant(1380) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1384))
                    return EmbeddedResourceReader.GetConstant(1388) != 0;
                Detail_Text = string.Empty;
                pErrorMSG = string.Empty;
                // pLog_Location picks the branch. If the first comparison yields 0, a constant
                // decides skipUpload; otherwise the result of comparing with the second message,
                // checked against a constant, decides it.
                bool skipUpload = BoolComparer.AreEqual(pLog_Location, StringTable.GetMessage(624), EmbeddedResourceReader.GetConstant(1392) != 0) == 0
                                ? EmbeddedResourceReader.GetConstant(1408) != 0
                                : ((BoolComparer.AreEqual(pLog_Location, StringTable.GetMessage(631), EmbeddedResourceReader.GetConstant(1396) != 0) == EmbeddedResourceReader.GetConstant(1400) ? 1 : 0) == EmbeddedResourceReader.GetConstant(1404));
                // When skipUpload is true the whole export is bypassed and the method ends at the
                // message-1078 return at the bottom.
                if (!skipUpload)
                {
                    // Detail_Text was cleared just above, so this query consists of only the
                    // pFTP_ID template.
                    Detail_Text = InstanceHolder073.Append(Detail_Text, InstanceHolder142.FormatParameter(StringTable.GetMessage(2491), pFTP_ID));
                    dtResponse = ExecuteQuery(Detail_Text, ref pErrorMSG);
                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(pErrorMSG, EmbeddedResourceReader.GetConstant(1412), EmbeddedResourceReader.GetConstant(1416)),
                                    StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(1420) != 0) != EmbeddedResourceReader.GetConstant(1424))
                        return EmbeddedResourceReader.GetConstant(1428) != 0;
                    pErrorMSG = StringTable.GetMessage(2649);
                    // The row count of this second result must pass the constant test before the
                    // row-lookup reads below.
                    if ((DefaultHolder129.Count(ProductCatalog.GetRows(dtResponse)) < EmbeddedResourceReader.GetConstant(1432) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1436))
                        return EmbeddedResourceReader.GetConstant(1440) != 0;
                    pErrorMSG = string.Empty;
                    // reportCode and reportDate come from rows picked by constant indexes of the
                    // same result; reportCode decides the file name, the XML checks, the balance
                    // rules and the encryption below.
                    string reportCode = DataRowExtensions.Field<string>(QuayHolder.GetRow(ProductCatalog.GetRows(dtResponse), EmbeddedResourceReader.GetConstant(1444)), StringTable.GetMessage(2706));
                    DateTime reportDate = DataRowExtensions.Field<DateTime>(QuayHolder.GetRow(ProductCatalog.GetRows(dtResponse), EmbeddedResourceReader.GetConstant(1448)), StringTable.GetMessage(2717));
                    // A report code equal to message 2728, tested against a constant, can end the
                    // method here.
                    if ((SingletonHolder100.Same(reportCode, StringTable.GetMessage(2728)) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1452))
                        return EmbeddedResourceReader.GetConstant(1456) != 0;
                    // The output file goes into the new working folder, named from a template
                    // filled with reportCode and the cleaned instance code.
                    Log_File_Name = InstanceHolder0152.Combine(InstanceHolder073.Append(connectionString, folderName),
                                    ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(2745), reportCode,
                                    SharedInstanceHolder033.Clean(LedgeHolder.ToText(InstanceHolder1383.GetCode(this)))));
                    // The table is released before dtResponse is reassigned by the next query.
                    TarnHolder.Release(dtResponse);
                    path = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(2766), connectionString, reportCode);
                    // A missing source file ends the method with a message that includes the full
                    // path, so the caller sees which file was expected.
                    if (!InstanceHolder134.FileExists(path))
                    {
                        pErrorMSG = InstanceHolder142.FormatParameter(StringTable.GetMessage(2787), path);
                        return EmbeddedResourceReader.GetConstant(1460) != 0;
                    }
                    string content = ImageThumbnails.ReadText(path);
                    // EncryptText is called with reportCode before the text is loaded as XML, so
                    // its output must be markup that Load accepts once Prepare has run.
                    content = EncryptText(content, reportCode);
                    XmlDocument xmlDoc = InstanceHolder118.CreateDocument();
                    KnotHolder.Load(xmlDoc, MoorHolder.Prepare(content));
                    // The code stored inside the loaded XML must match reportCode; this guards
                    // against a file that belongs to another report.
                    if ((SingletonHolder143.Matches(reportCode, TalusHolder.GetText(SharedInstanceHolder137.SelectNode(xmlDoc, StringTable.GetMessage(946)))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1464))
                    {
                        pErrorMSG = StringTable.GetMessage(2838);
                        return EmbeddedResourceReader.GetConstant(1468) != 0;
                    }
                    // status is fixed here and written as the last element of the output document.
                    string status = StringTable.GetMessage(2897);
                    DateTime issuedOn = SocketPool.ParseDate(TalusHolder.GetText(SharedInstanceHolder137.SelectNode(xmlDoc, StringTable.GetMessage(2902))));
                    // The validity end is the issue date from the XML plus a count parsed from
                    // another node; a reportDate past that end, tested against a constant, stops
                    // the export.
                    DateTime validUntil = ZinniaHolder.Add(ref issuedOn, ShiftPlanner.ParseNumber(TalusHolder.GetText(SharedInstanceHolder137.SelectNode(xmlDoc, StringTable.GetMessage(2935)))));
                    if ((InstanceHolder122.Compare(reportDate, validUntil) > EmbeddedResourceReader.GetConstant(1472) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1476))
                    {
                        pErrorMSG = StringTable.GetMessage(2970);
                        return EmbeddedResourceReader.GetConstant(1480) != 0;
                    }
                    // The same issue-date node is parsed again and reportDate is subtracted from
                    // it. The whole-day part of that span is stored on this instance through
                    // SetRemaining.
                    TimeSpan elapsed = InstanceHolder0163.Subtract(SocketPool.ParseDate(TalusHolder.GetText(SharedInstanceHolder137.SelectNode(xmlDoc, StringTable.GetMessage(2902)))), reportDate);
                    InstanceHolder0292.SetRemaining(this, UserProfile.ToNumber(InstanceHolder107.GetDays(ref elapsed)));

                    Detail_Text = string.Empty;
                    // The main query is four fixed fragments followed by the pFTP_ID and pPAN
                    // parameters. The filter clause is appended only when GetFilter returns a
                    // non-empty value, so an empty filter leaves the query unfiltered.
                    Detail_Text = InstanceHolder073.Append(Detail_Text, StringTable.GetMessage(3059));
                    Detail_Text = InstanceHolder073.Append(Detail_Text, StringTable.GetMessage(3140));
                    Detail_Text = InstanceHolder073.Append(Detail_Text, StringTable.GetMessage(3229));
                    Detail_Text = InstanceHolder073.Append(Detail_Text, StringTable.GetMessage(3306));
                    Detail_Text = InstanceHolder073.Append(Detail_Text, InstanceHolder142.FormatParameter(StringTable.GetMessage(3375), pFTP_ID));
                    Detail_Text = InstanceHolder073.Append(Detail_Text, InstanceHolder142.FormatParameter(StringTable.GetMessage(3432), SharedHolder095.Convert(pPAN)));
                    if (!InstanceHolder039.IsNullOrEmpty(ImportBatches.GetFilter(this)))
                        Detail_Text = InstanceHolder073.Append(Detail_Text, InstanceHolder142.FormatParameter(StringTable.GetMessage(3489), ImportBatches.GetFilter(this)));
                    dtResponse = ExecuteQuery(Detail_Text, ref pErrorMSG);
                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(pErrorMSG, EmbeddedResourceReader.GetConstant(1484), EmbeddedResourceReader.GetConstant(1488)),
                                    StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(1492) != 0) != EmbeddedResourceReader.GetConstant(1496))
                        return EmbeddedResourceReader.GetConstant(1500) != 0;
                    pErrorMSG = StringTable.GetMessage(2649);
                    // Only when the row count passes does the method set the found flag and the
                    // active flag. The active flag comes from comparing the first row's column
                    // with message 430, and an item array sized to the row count is allocated.
                    if ((DefaultHolder129.Count(ProductCatalog.GetRows(dtResponse)) > EmbeddedResourceReader.GetConstant(1504) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1508))
                    {
                        SingletonHolder033.SetFound(this, EmbeddedResourceReader.GetConstant(1512) != 0);
                        PageLayouts.SetActive(this, (SingletonHolder100.Same(DataRowExtensions.Field<string>(QuayHolder.GetRow(ProductCatalog.GetRows(dtResponse), EmbeddedResourceReader.GetConstant(1516)), StringTable.GetMessage(3552)),
                                        StringTable.GetMessage(430)) ? EmbeddedResourceReader.GetConstant(1524) : EmbeddedResourceReader.GetConstant(1520)) != 0);
                        PalisadeHolder.SetItems(this, StringArrayFactory.Create(DefaultHolder129.Count(ProductCatalog.GetRows(dtResponse))));
                    }
                    pErrorMSG = string.Empty;

                    // These seventeen codes are the report codes this method can build output for;
                    // any other code falls through to the unsupported-code message that ends with
                    // reportCode.
                    string[] reportCodes =
                    {
                        StringTable.GetMessage(2728), StringTable.GetMessage(3581), StringTable.GetMessage(3598),
                        StringTable.GetMessage(3615), StringTable.GetMessage(3632), StringTable.GetMessage(3649),
                        StringTable.GetMessage(3666), StringTable.GetMessage(3683), StringTable.GetMessage(3700),
                        StringTable.GetMessage(3717), StringTable.GetMessage(3734), StringTable.GetMessage(3751),
                        StringTable.GetMessage(3768), StringTable.GetMessage(3785), StringTable.GetMessage(3802),
                        StringTable.GetMessage(3819), StringTable.GetMessage(3836)
                    };
                    // The null test sends a missing code straight to the unsupported-code message
                    // rather than searching the list for it.
                    if (reportCode != null && Array.IndexOf(reportCodes, reportCode) >= 0)
                    {
                        StringBuilder sbXml = SingletonHolder146.CreateBuilder();
                        // The XML is written into an in-memory StringBuilder; it only reaches disk
                        // after encryption.
                        XmlWriter writer = InletHolder.CreateWriter(sbXml, InstanceHolder0613.CreateSettings());
                        DefaultHolder066.StartDocument(writer);
                        InstanceHolder077.StartElement(writer, StringTable.GetMessage(3853));
                        InstanceHolder077.StartElement(writer, StringTable.GetMessage(3862));
                        ReportBuilder.WriteElement(writer, StringTable.GetMessage(3869), reportCode);
                        bool flag = NadirHolder.ReadFlag(this);
                        ReportBuilder.WriteElement(writer, StringTable.GetMessage(3878), InstanceHolder091.ToText(ref flag));
                        flag = SingletonHolder070.ReadOption(this);
                        ReportBuilder.WriteElement(writer, StringTable.GetMessage(3887), InstanceHolder091.ToText(ref flag));

                        int checkBalance;
                        // The eleven codes listed here take checkBalance from comparing the flag
                        // read from this instance with a constant. Every other code takes it
                        // directly from a constant, and a value of 0 runs the balance checks.
                        if (SingletonHolder100.Same(reportCode, StringTable.GetMessage(3581))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3615))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3632))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3666))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3734))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3751))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3768))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3785))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3802))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3819))
                            || SingletonHolder100.Same(reportCode, StringTable.GetMessage(3836)))
                            checkBalance = (NadirHolder.ReadFlag(this) ? 1 : 0) == EmbeddedResourceReader.GetConstant(1600) ? 1 : 0;
                        else
                            checkBalance = EmbeddedResourceReader.GetConstant(1604);

                        if (checkBalance == 0)
                        {
                            Detail_Text = string.Empty;
                            Detail_Text = InstanceHolder073.Append(Detail_Text, InstanceHolder142.FormatParameter(StringTable.GetMessage(3918), pFTP_ID));
                            DataTable dtBalance = ExecuteQuery(Detail_Text, ref pErrorMSG);
                            if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(pErrorMSG, EmbeddedResourceReader.GetConstant(1608), EmbeddedResourceReader.GetConstant(1612)),
                                            StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(1616) != 0) != EmbeddedResourceReader.GetConstant(1620))
                                return EmbeddedResourceReader.GetConstant(1624) != 0;

                            // These are message-table ids, not amounts. This covers nine of the
                            // eleven codes above; the codes behind ids 3785 and 3802 are handled
                            // by the total check further down.
                            int[] balanceCodes = { 3581, 3615, 3632, 3666, 3734, 3751, 3768, 3819, 3836 };
                            for (int idx = 0; idx < balanceCodes.Length; idx++)
                            {
                                // Each code owns six constants spaced 4 apart, hence the step of
                                // 24. For idx 2, key is 1676, giving match 1676, row 1680,
                                // expected amount 1684, comparison 1688, return 1692 and checked
                                // flag 1696. With nine codes, the next free key is 1844, which the
                                // total check uses.
                                int key = 1628 + idx * 24;
                                if ((SingletonHolder100.Same(reportCode, StringTable.GetMessage(balanceCodes[idx])) ? 1 : 0) != EmbeddedResourceReader.GetConstant(key))
                                {
                                    // The decimal column from the balance table is compared with
                                    // an amount built from a constant; a mismatch with the
                                    // expected outcome ends the method with message 4107.
                                    if ((FileArchive.AreEqual(DataRowExtensions.Field<decimal>(QuayHolder.GetRow(ProductCatalog.GetRows(dtBalance), EmbeddedResourceReader.GetConstant(key + 4)), StringTable.GetMessage(4094)),
                                                    new decimal(EmbeddedResourceReader.GetConstant(key + 8))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(key + 12))
                                    {
                                        pErrorMSG = StringTable.GetMessage(4107);
                                        return EmbeddedResourceReader.GetConstant(key + 16) != 0;
                                    }
                                    PondHolder.SetChecked(this, EmbeddedResourceReader.GetConstant(key + 20) != 0);
                                }
                            }

                            int checkTotal;
                            // Codes 3785 and 3683 take checkTotal from a constant. For all other
                            // codes it comes from whether the code is 3802, compared with a
                            // constant.
                            if (!SingletonHolder100.Same(reportCode, StringTable.GetMessage(3785)) && !SingletonHolder100.Same(reportCode, StringTable.GetMessage(3683)))
                                checkTotal = (SingletonHolder100.Same(reportCode, StringTable.GetMessage(3802)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(1844) ? 1 : 0;
                            else
                                checkTotal = EmbeddedResourceReader.GetConstant(1848);
                            if (checkTotal == 0)
                            {
                                if ((FileArchive.AreEqual(DataRowExtensions.Field<decimal>(QuayHolder.GetRow(ProductCatalog.GetRows(dtBalance), EmbeddedResourceReader.GetConstant(1852)), StringTable.GetMessage(4094)),
                                                new decimal(EmbeddedResourceReader.GetConstant(1856))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(1860))
                                {
                                    pErrorMSG = StringTable.GetMessage(4107);
                                    return EmbeddedResourceReader.GetConstant(1864) != 0;
                                }
                                PondHolder.SetChecked(this, EmbeddedResourceReader.GetConstant(1868) != 0);
                            }
                        }
                        else
                            PondHolder.SetChecked(this, EmbeddedResourceReader.GetConstant(1872) != 0);

                        // The state flag is written after the balance checks, so it reflects any
                        // change those checks made to this instance.
                        flag = RampartHolder.ReadState(this);
                        ReportBuilder.WriteElement(writer, StringTable.GetMessage(4162), InstanceHolder091.ToText(ref flag));
                        // Each row of the main query result is cleaned, stored in this instance's
                        // item array at the same index, and written as its own element. The array
                        // therefore has to be at least as long as the row count.
                        for (int row = EmbeddedResourceReader.GetConstant(1876); row < DefaultHolder129.Count(ProductCatalog.GetRows(dtResponse)); row += EmbeddedResourceReader.GetConstant(1880))
                        {
                            InstanceHolder110.GetItems(this)[row] = SharedInstanceHolder033.Clean(DataRowExtensions.Field<string>(QuayHolder.GetRow(ProductCatalog.GetRows(dtResponse), row), StringTable.GetMessage(4183)));
                            ReportBuilder.WriteElement(writer, StringTable.GetMessage(4206), InstanceHolder110.GetItems(this)[row]);
                        }
                        ReportBuilder.WriteElement(writer, StringTable.GetMessage(4217), status);
                        SharedInstanceHolder087.EndElement(writer);
                        SharedInstanceHolder087.EndElement(writer);
                        SharedInstanceHolder038.EndDocument(writer);
                        // The writer is flushed before sbXml is read; without this, buffered
                        // output could be missing from the encrypted text.
                        ReportTemplates.Flush(writer);

                        // The finished XML is encrypted with reportCode as the second argument and
                        // written to Log_File_Name in the working folder.
                        string encrypted = EncryptWithTripleDes(CacheWarmer.GetText(sbXml), reportCode);
                        StreamWriter sw = InstanceHolder0962.CreateText(Log_File_Name);
                        SharedHolder014.Write(sw, encrypted);
                        SharedInstanceHolder142.Close(sw);
                        byte[] fileBytes = BytesHolder118.Bytes;
                        // ProcessFile receives the local file and a remote name made by replacing
                        // one fixed fragment of that path, plus a mode cast from a constant and
                        // the byte buffer by reference.
                        if (!ProcessFile(Log_File_Name, TextReplacer.Replace(Log_File_Name, StringTable.GetMessage(4248), StringTable.GetMessage(4255)),
                                        (FileTransferMode)EmbeddedResourceReader.GetConstant(1884), ref fileBytes))
                        {
                            // On a failed transfer the local file is left in the working folder,
                            // since the delete below runs only after success.
                            pErrorMSG = StringTable.GetMessage(781);
                            return EmbeddedResourceReader.GetConstant(1888) != 0;
                        }
                        InstanceHolder115.Delete(Log_File_Name);
                        return EmbeddedResourceReader.GetConstant(1892) != 0;
                    }
                    pErrorMSG = InstanceHolder073.Append(StringTable.GetMessage(4264), reportCode);
                    return EmbeddedResourceReader.GetConstant(1896) != 0;
                }
                pErrorMSG = StringTable.GetMessage(1078);
                return EmbeddedResourceReader.GetConstant(1900) != 0;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is turned into pErrorMSG from the exception
                // detail, the current time and the exception source, and the method returns a
                // constant rather than rethrowing.
                pErrorMSG = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(4347), InstanceHolder049.GetExceptionDetail(ex),
                                SingletonHolder128.GetCurrentTime(), InstanceHolder075.GetSource(ex));
                return EmbeddedResourceReader.GetConstant(1904) != 0;
            }
        }
        #endregion
    }
}

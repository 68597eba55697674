/*
 * Builds the SEBI MTF report output from XML report data in one of three modes, picked from the
 * pipe-delimited OptionType string. "Default" renders per-client PDFs in chunk folders. "ZipFile"
 * only zips a generated dat file. Any other option either exports combined PDFs (Email) or splits
 * clients into 200-client DataSet chunks for parallel workers, optionally handing some chunks to
 * external report services listed under MFServicePath. Work fans out with Task.Factory.StartNew
 * and is joined with Task.WaitAll, and inner exceptions are merged, logged and rethrown as one
 * Exception. The shared fields CurrentUser, Callback and errorDescription are set at the start,
 * and the Default and single-PDF paths clear them before returning.
 */
namespace SolvoRa.Report.ReportService
{
    using BLL;
    using BLL.Report.Helper;
    using DevExpress.XtraReports.UI;
    using FenraTo.Web;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using static BLL.bllBase;

    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Sebi MTF report function
        /// </summary>
        public clsZipFile getSebiMtf(string tcFileName, DateTime dtpFromDate, DateTime dtpToDate, DateTime dtMkt, string tcProduct, bool tlEmail, string OptionType, out string Emailfilepath, string CalledFrom = "")
        {
            // Emailfilepath is an out parameter and must be assigned on every return path; it
            // stays empty on the paths that return null or build no zip.
            Emailfilepath = string.Empty;
            string SubreportNames = string.Empty;
            string ConsolidatedFileGen = string.Empty;
            int TLVoy = 0;
            // OptionType is read as "Option|SubReport|bool", so "Email|Default|true" gives
            // OptionType "Email", SubreportNames "Default" and TLVoy 1. With fewer than three
            // parts, OptionType is kept as passed and SubreportNames stays empty, so the Default
            // branch is skipped. Convert.ToBoolean throws FormatException unless the third part
            // reads true or false.
            string[] subOption = OptionType.Split(new string[] { "|" }, StringSplitOptions.None);
            // Keeps the undivided option string so it can be forwarded to the external report
            // services unchanged.
            var oldOption = OptionType;
            if (subOption != null && subOption.Length >= 3)
            {
                OptionType = subOption[0];
                SubreportNames = subOption[1];
                TLVoy = Convert.ToBoolean(subOption[2]) ? 1 : 0;
            }
            // Becomes true only once chunks are handed to external services; it makes the method
            // poll the consolidated status file before returning.
            bool IsCollatedMangement = false;

            if (SubreportNames == "Default")
            {
                #region sensibiMTF
                string fileName = string.Empty;
                DataSet SensibiMTFDataSet = new DataSet();

                // The XML lives in the WebContent sibling of the download folder, found by
                // swapping SiteDownload for WebContent in the path; if SebiMtf.xml exists there it
                // overrides the caller's file name.
                if (File.Exists(getDownloadPath("").Replace("SiteDownload", "WebContent") + "SebiMtf.xml"))
                    tcFileName = "SebiMtf";
                // ResolveSebiMtfFilePath throws ArgumentException before ReadXml runs if
                // tcFileName climbs out of that folder.
                SensibiMTFDataSet.ReadXml(ResolveSebiMtfFilePath(getDownloadPath("").Replace("SiteDownload", "WebContent"),
                    tcFileName + ".xml"));

                List<string> allFiles = new List<string>();
                // The shared user is reloaded only when missing or nameless, so a user left by an
                // earlier call on this instance is reused.
                if (CurrentUser == null || string.IsNullOrEmpty(CurrentUser.UserName))
                    CurrentUser = AppUser.GetUserObj();

                // The callback channel comes from the current WCF operation context, so this
                // branch relies on being called inside a duplex service operation.
                if (Callback == null)
                    Callback = System.ServiceModel.OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                // Starts an empty error list for this run; the field is shared with the rest of
                // the partial class.
                errorDescription = new List<ReportStatus>();

                // AllTask collects tasks from every range and chunk, so each WaitAll below also
                // waits on tasks that finished in earlier ranges.
                List<Task> AllTask = new List<Task>();

                //each client generated pdf place will be combined in one folder
                string folderPath = BLL.bllBase.getDownloadPath("");
                // Form rows are handled in ranges of 100, and each range is split into tasks of 10
                // clients. For 250 rows the ranges are 0-100, 100-200 and 200-250, and the last
                // range starts tasks at 200, 210, 220, 230 and 240.
                int fromRow = 100;

                string pdfFolderPath = string.Empty;
                // The code that follows relies on each returned DataSet having the client list
                // with clientstartpos as table 0 and the form rows as table 1.
                var AllChunkData = new BLL.Report.Helper.ReportHelper().SplitDeault(SensibiMTFDataSet, "accounts", "formheader", "", "", "", "clientID", "clientID", 0, "");
                for (int iRow = 0; iRow < AllChunkData.Count; iRow++)
                {
                    ///pdfFolderPath will have all the clients PDf for each range
                    pdfFolderPath = "SensibiMTF-" + (iRow + 1).ToString() + "\\";
                    // Each chunk gets its own folder under the download path, such as
                    // SensibiMTF-1\ and SensibiMTF-2\.
                    FolderCreater(folderPath + pdfFolderPath);

                    List<Task> MultiplefileGenerationTask = new List<Task>();
                    // Drops the list's reference to the previous chunk once the loop moves on, so
                    // only the current chunk stays held by the list.
                    if (iRow > 0)
                        AllChunkData[iRow - 1] = null;

                    ///formTable is a table which consists of default records ex Form,TrdgHeader,Group,Sch Footer
                    var formTable = AllChunkData[iRow].Tables[1];

                    ///ClientDetails also a table which consists of ClientID and ClientName which used to have Client positions in CA which makes easier for each loop 
                    var ClientDetails = AllChunkData[iRow].Tables[0].AsEnumerable();

                    ///ClientrowCount is contain the row count from in which client data is going to generate.
                    int ClientrowCount = (Convert.ToInt32(AllChunkData[iRow].Tables[0].Rows[0]["clientstartpos"])) - 1;

                    /// This loop has been added fto divide the ClientTables count with respectect to Thread count
                    /// i.e. each for loop per instance.
                    for (int iClnt = 0; iClnt < formTable.Rows.Count; iClnt = iClnt + fromRow)
                    {
                        var rangeEnd = iClnt + fromRow;
                        if (rangeEnd > formTable.Rows.Count) rangeEnd = formTable.Rows.Count;
                        // Declared inside the range loop, so each lambda captures this range's own
                        // rangeEnd and clientsPerTask.
                        int clientsPerTask = 10;

                        ///calling thread per 10 Clients 
                        for (int i = iClnt; i < rangeEnd; i += clientsPerTask)
                        {
                            // The start index travels as the task's state object instead of being
                            // captured, because the for variable i is shared across iterations and
                            // would have moved on before the task reads it.
                            AllTask.Add(Task.Factory.StartNew(new Action<object>(j => OperationExecutionPerClient((int)j, clientsPerTask, rangeEnd, ClientrowCount, formTable, ClientDetails, folderPath, pdfFolderPath, dtpFromDate,
                                                                        dtpToDate, dtMkt, tcProduct, TLVoy)), i));
                        }
                        // Blocks until the range is done, so the next range starts only after this
                        // one. Any worker exception arrives as an AggregateException; the messages
                        // and stack traces are joined, logged and rethrown as a plain Exception
                        // that keeps the text but not the original exception types.
                        try
                        {
                            Task.WaitAll(AllTask.ToArray());
                        }
                        catch (AggregateException ae)
                        {
                            string ex = string.Empty;
                            foreach (var e in ae.InnerExceptions)
                            {
                                ex = ex + e.Message + System.Environment.NewLine + e.StackTrace;
                            }
                            bllBase.WriteLog("AggregateException", ex, ".txt", true, true);
                            throw new Exception(ex);
                        }
                    }
                    // After all ranges of a chunk finish, a task is started that is given the
                    // chunk's folder name as state to zip and delete that folder.
                    MultiplefileGenerationTask.Add(Task.Factory.StartNew(new Action<object>(p => CreateZipAndDeleteFolder((string)p)), pdfFolderPath));
                }

                // Compressor.createZip builds the zip from allFiles, and Emailfilepath points at
                // the resulting .zip in the download folder.
                string newZipName = "Sensemtf-" + bllBase.getFileName();
                clsZipFile z = new clsZipFile();
                z.ZipName = newZipName;
                allFiles.Add(fileName);
                Compressor.createZip(newZipName, allFiles.ToArray());
                Emailfilepath = getDownloadPath("") + newZipName + ".zip";

                // Clearing the shared fields makes the next call on this instance reload the user
                // at the null check above and start a new error list.
                allFiles = null;
                SensibiMTFDataSet = null;
                errorDescription = null;
                CurrentUser = null;
                // Returns a new object that carries only the zip name.
                return new clsZipFile { ZipName = z.ZipName };
                #endregion
            }
            else if (OptionType == "ZipFile")
            {
                var commandData = string.Empty;
                List<string> allFiles = new List<string>();
                if (CurrentUser == null || string.IsNullOrEmpty(CurrentUser.UserName))
                    CurrentUser = AppUser.GetUserObj();
                string downLoadLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();

                // ModTurnoverSC carries the start date, selection 1 and the download location;
                // SebiMTFDatFilesSTR returns the generated file name, which becomes the zip's only
                // entry.
                ModTurnoverSC tempObj = new ModTurnoverSC();
                tempObj.tdStartdate = dtpFromDate;
                tempObj.tnAngleselection = 1;
                tempObj.cFiletyp = downLoadLocation;
                tempObj.tcMainstring = commandData;
                string fname = new BLL.bllTurnoverdetails(CurrentUser).SebiMTFDatFilesSTR(tempObj);

                // Unlike the Default branch, this name has no hyphen after the prefix.
                string newZipName = "Sensemtf" + bllBase.getFileName();
                clsZipFile z = new clsZipFile();
                Emailfilepath = string.Empty;
                if (OptionType == "ZipFile")
                {
                    z.ZipName = newZipName;

                    allFiles.Add(fname);

                    clsZipFile res = Compressor.createZip(newZipName, allFiles.ToArray());

                    Emailfilepath = getDownloadPath("") + newZipName + ".zip";
                }

                allFiles = null;

                return new clsZipFile { ZipName = z.ZipName };
            }
            else
            {
                #region PDF - 14axis
                // SubfileName is set only when exactly one account is present, as shown below.
                string SubfileName = "";
                DataSet SensibiDataSet = new DataSet();
                // Here the sensimtf.xml override is looked for directly in the download folder,
                // not in the WebContent sibling.
                if (File.Exists(getDownloadPath("") + "sensimtf.xml"))
                    tcFileName = "sensimtf";

                // tcFileName now holds the checked full path; the service arguments later strip it
                // back to a base name with Path.GetFileName.
                tcFileName = ResolveSebiMtfFilePath(getDownloadPath(""), tcFileName + ".xml");

                // The XML must yield tables named accounts, chootmast, trdgrphdmast, tradingcur
                // and SecFooter; they are looked up by name, and a missing one gives null where
                // they are used.
                System.Data.XmlReadMode xmlmodXMlTemplate = SensibiDataSet.ReadXml(tcFileName);

                List<string> allFiles = new List<string>();

                // Unlike the other branches, the reload here is keyed on DataString rather than
                // UserName.
                if (CurrentUser == null || string.IsNullOrWhiteSpace(CurrentUser.DataString))
                    CurrentUser = AppUser.GetUserObj();
                // The callback is fetched only for direct calls; runs with CalledFrom set, such as
                // consolidated service runs, proceed without an operation-context callback.
                if (Callback == null && string.IsNullOrWhiteSpace(CalledFrom))
                    Callback = System.ServiceModel.OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                // Both annex values stay 0 when no matching setup row exists.
                int AnnexRecordCount = 0;
                int AnnexDecimal = 0;

                // Reads the two annex columns for the firm's SEBI MTF ADHOC REPORT setup row and
                // uses only the first row; both values must convert to Int16.
                DataTable dtAngleRecord = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable("Select RPT_ANNEX_PERSON_RECORD,RPT_ANNEX_FIRM_RECORD From ldsetupparameters Where firmnumber=" + CurrentUser.FirmNumber + " and keywords = 'SEBI MTF ADHOC REPORT'");
                if (dtAngleRecord != null && dtAngleRecord.Rows.Count > 0)
                {
                    AnnexRecordCount = Convert.ToInt16(dtAngleRecord.Rows[0][0]);
                    AnnexDecimal = Convert.ToInt16(dtAngleRecord.Rows[0][1]);
                }

                errorDescription = new List<ReportStatus>();

                DataTable accountBank = SensibiDataSet.Tables["accounts"];
                // Only a single-account file sets SubfileName, to "AngleOptionDefault" plus the
                // ClientID and a trailing quote, so ClientID C001 gives AngleOptionDefaultC001'.
                // It is later passed as tcMainstring for the dat file.
                if (accountBank != null && accountBank.Rows.Count == 1)
                    SubfileName = "AngleOptionDefault" + Convert.ToString(accountBank.Rows[0]["ClientID"]) + "'";

                var IGLogoImage = new BLL.bllLDClassLibrary(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);

                DataTable dtEmailIds = null;
                if (tlEmail)
                {
                    // The user name has its single quotes doubled so it stays inside the SQL
                    // string literal.
                    dtEmailIds = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable("Select CEMAIL FRom ClientEmailMaster WHERE FIRMNUMBER=" + CurrentUser.FirmNumber + " and csusrid ='" + (CurrentUser.UserName ?? string.Empty).Replace("'", "''") + "'");
                }

                string DefaultPdfPath = string.Empty;
                // Setup parameters and firm details are loaded once and passed to every report
                // builder and worker.
                var setupParameters = new BLL.bllLDClassLibrary(CurrentUser).getsetupparameters(0, 1);
                var dtFirmDetails = new BLL.bllLDClassLibrary(CurrentUser).getFirmCreationMaster();

                XtraReport genPdfReport = null;
                XtraReport defaultPdfReport = null;

                // Email mode renders all remaining clients into combined PDFs in this thread
                // instead of chunking them.
                if (OptionType == "Email")
                {
                    // DeleteFlag is an in-memory marker column; rows marked "Y" are removed by the
                    // reverse loops below.
                    DataColumn deleteFlagColumn = new DataColumn("DeleteFlag", typeof(string));
                    SensibiDataSet.Tables["accounts"].Columns.Add(deleteFlagColumn);
                    // With TLVoy, clients without trdgrphdmast rows are dropped first, and a firm
                    // default PDF is built from the remaining accounts.
                    if (TLVoy == 1)
                    {
                        foreach (DataRow dr in SensibiDataSet.Tables["accounts"].Rows)
                        {
                            DataTable trdgrphdmast = SensibiDataSet.Tables["trdgrphdmast"].Clone();
                            // The Any check is needed because CopyToDataTable throws
                            // InvalidOperationException on an empty sequence; the Clone gives an
                            // empty table with the same schema as the fallback.
                            if (SensibiDataSet.Tables["trdgrphdmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).Any())
                                trdgrphdmast = SensibiDataSet.Tables["trdgrphdmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).CopyToDataTable();
                            if (trdgrphdmast.Rows.Count == 0)
                                dr["DeleteFlag"] = "Y";
                        }
                        // Walking backwards keeps the remaining indexes valid, whether Delete
                        // removes a row at once or only marks it until AcceptChanges.
                        for (int rowIndex = SensibiDataSet.Tables["accounts"].Rows.Count - 1; rowIndex >= 0; rowIndex--)
                        {
                            DataRow accountRow = SensibiDataSet.Tables["accounts"].Rows[rowIndex];
                            if (Convert.ToString(accountRow["DeleteFlag"]) == "Y")
                                accountRow.Delete();
                        }
                        // Commits the deletions so the next loop does not meet rows in Deleted
                        // state, whose values cannot be read.
                        SensibiDataSet.AcceptChanges();
                        defaultPdfReport = GetSebiMtfDefaultReport(SensibiDataSet, IGLogoImage, CurrentUser, dtpFromDate, dtpToDate, dtMkt, tcProduct, setupParameters, dtFirmDetails, "", AnnexRecordCount, AnnexDecimal, "", TLVoy);
                        // The PDF goes to SiteDownload under the application base folder, named
                        // FirmDefault_SebiMtf_ plus getFileName(), and joins allFiles for the zip
                        // built later.
                        DefaultPdfPath = string.Format("{0}SiteDownload\\FirmDefault_SebiMtf_{1}{2}", AppDomain.CurrentDomain.BaseDirectory, bllBase.getFileName(), ".pdf");
                        defaultPdfReport.ExportToPdf(DefaultPdfPath, null);
                        allFiles.Add(DefaultPdfPath);
                    }

                    // A client is kept if any of the four detail tables has rows for it. For
                    // example, 0 chootmast, 0 trdgrphdmast, 2 tradingcur and 0 SecFooter rows sum
                    // to 2, so the client stays.
                    foreach (DataRow dr in SensibiDataSet.Tables["accounts"].Rows)
                    {
                        DataTable chootmast = SensibiDataSet.Tables["chootmast"].Clone();
                        DataTable trdgrphdmast = SensibiDataSet.Tables["trdgrphdmast"].Clone();
                        DataTable tradingcur = SensibiDataSet.Tables["tradingcur"].Clone();
                        DataTable SecFooter = SensibiDataSet.Tables["SecFooter"].Clone();

                        if (SensibiDataSet.Tables["chootmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).Any())
                            chootmast = SensibiDataSet.Tables["chootmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).CopyToDataTable();
                        if (SensibiDataSet.Tables["trdgrphdmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).Any())
                            trdgrphdmast = SensibiDataSet.Tables["trdgrphdmast"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).CopyToDataTable();
                        if (SensibiDataSet.Tables["tradingcur"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).Any())
                            tradingcur = SensibiDataSet.Tables["tradingcur"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).CopyToDataTable();
                        if (SensibiDataSet.Tables["SecFooter"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).Any())
                            SecFooter = SensibiDataSet.Tables["SecFooter"].AsEnumerable().Where(p => Convert.ToString(p["ClientID"]) == Convert.ToString(dr["ClientID"])).CopyToDataTable();

                        if (chootmast.Rows.Count + trdgrphdmast.Rows.Count + tradingcur.Rows.Count + SecFooter.Rows.Count == 0)
                            dr["DeleteFlag"] = "Y";
                    }
                    for (int rowIndex = SensibiDataSet.Tables["accounts"].Rows.Count - 1; rowIndex >= 0; rowIndex--)
                    {
                        DataRow accountRow = SensibiDataSet.Tables["accounts"].Rows[rowIndex];
                        if (Convert.ToString(accountRow["DeleteFlag"]) == "Y")
                            accountRow.Delete();
                    }
                    SensibiDataSet.AcceptChanges();
                    // The report binds the filtered DataSet; its PDF is added to allFiles and
                    // zipped together with the dat file further down.
                    genPdfReport = GetSebiMtfReport(SensibiDataSet, IGLogoImage, CurrentUser, dtpFromDate, dtpToDate, dtMkt, tcProduct, setupParameters, dtFirmDetails, "", AnnexRecordCount, AnnexDecimal, "");
                    DefaultPdfPath = string.Format("{0}SiteDownload\\SebiMtf_{1}{2}", AppDomain.CurrentDomain.BaseDirectory, bllBase.getFileName(), ".pdf");
                    genPdfReport.ExportToPdf(DefaultPdfPath, null);
                    allFiles.Add(DefaultPdfPath);
                }
                else
                {
                    if (TLVoy == 1)
                    {
                        // Splits the five tables by ClientID into DataSets of 200 clients each.
                        int chunkSize = 200;
                        List<DataSet> DataSetChunks = new BLL.Report.Helper.ReportHelper().SplitDeault(SensibiDataSet, "accounts", "chootmast", "trdgrphdmast", "tradingcur", "SecFooter", "ClientID", "clientID", chunkSize, "ClientID");
                        string FolderPath = "";
                        for (int chunkIndex = 0; chunkIndex < DataSetChunks.Count; chunkIndex++)
                        {
                            // Every chunk table goes through FormatReportTable here and again in
                            // the next loop before its task is queued.
                            foreach (DataTable table in DataSetChunks[chunkIndex].Tables)
                                FormatReportTable(table);
                        }
                        List<Task> chunkTasks = new List<Task>();
                        for (int chunkIndex = 0; chunkIndex < DataSetChunks.Count; chunkIndex++)
                        {
                            foreach (DataTable table in DataSetChunks[chunkIndex].Tables)
                                FormatReportTable(table);
                            // Each task gets its chunk index as state plus the whole chunk list,
                            // so workers pick their own DataSet by index.
                            chunkTasks.Add(Task.Factory.StartNew(new Action<object>(i => VoyagerDataSetProcess((int)i, DataSetChunks, FolderPath, IGLogoImage, setupParameters, dtFirmDetails, AnnexRecordCount, AnnexDecimal,
                                dtpFromDate, dtpToDate, dtMkt, tcProduct, TLVoy)), chunkIndex));
                        }
                        try
                        {
                            Task.WaitAll(chunkTasks.ToArray());
                        }
                        catch (AggregateException ae)
                        {
                            string ex = string.Empty;
                            foreach (var e in ae.InnerExceptions)
                            {
                                ex = ex + e.Message + System.Environment.NewLine + e.StackTrace;
                            }
                            bllBase.WriteLog("AggregateException", ex, ".txt", true, true);
                            throw new Exception(ex);
                        }
                        // This path returns no zip object and leaves Emailfilepath empty.
                        return null;
                    }
                    else
                    {
                        int rangeStart = 0;
                        string AllCientDataMaster = string.Empty;
                        int chunkSize = 200;
                        // A new GUID per run names the chunk files handed to services and the
                        // ConsolidatedZip_<guid>.txt status file.
                        ConsolidatedFileGen = System.Guid.NewGuid().ToString();
                        List<DataSet> CompleteDataSet = new List<DataSet>();
                        // An empty CalledFrom marks a direct run, which splits the data here and
                        // may share chunks with external services.
                        if (string.IsNullOrWhiteSpace(CalledFrom))
                        {
                            CompleteDataSet = new ReportHelper().SplitDeault(SensibiDataSet, "accounts", "chootmast", "trdgrphdmast", "tradingcur", "SecFooter", "ClientID", "clientID", chunkSize, "ClientID");
                            List<string> ZipFileFileTables = new List<string>();

                            int ndealings = CompleteDataSet.Count;
                            // Chunks are distributed only when MFServicePath is configured and
                            // there are more than 2 of them. Each service gets
                            // ndealings/(services+1) chunks and this process keeps the rest. With
                            // 10 chunks and 2 services, each service gets 3: service 0 takes
                            // chunks 0-2, service 1 takes 3-5, and rangeStart ends at 6, so chunks
                            // 6-9 run locally.
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("MFServicePath")) && ndealings > 2)
                            {
                                var serviceConnections = BLL.bllBase.WebConfigDirectVal("MFServicePath").Split(new char[] { '|' });
                                int chunksPerService = ndealings / (serviceConnections.Length + 1);
                                List<Task> serviceConnectionTasks = new List<Task>();

                                for (int CompleteDataSetIndex = 0; CompleteDataSetIndex < CompleteDataSet.Count; CompleteDataSetIndex++)
                                {
                                    // File names are collected in chunk order, so the Skip/Take
                                    // ranges below map each service onto consecutive chunk
                                    // indexes.
                                    ZipFileFileTables.Add("AngleOptionService" + CompleteDataSetIndex.ToString() + "_" + ConsolidatedFileGen);
                                    serviceConnectionTasks.Add(Task.Factory.StartNew(new Action<object>(i => DataSetFileCreation((int)i, CompleteDataSet, ConsolidatedFileGen)), CompleteDataSetIndex));
                                }

                                int serviceIndex = 0;
                                while (serviceIndex < serviceConnections.Length)
                                {
                                    rangeStart = serviceIndex * chunksPerService;
                                    List<string> serviceArguments = new List<string>();
                                    // Takes this service's slice and joins it with "~", the
                                    // separator the Consolidated branch splits on when it reads a
                                    // file list.
                                    string[] serviceFiles = ZipFileFileTables.ToArray().Skip(rangeStart).Take(chunksPerService).ToArray();
                                    string serviceFileNames = string.Join("~", serviceFiles.ToArray());
                                    serviceArguments.Add(serviceFileNames);
                                    BLL.bllBase.WriteLog("ServiceFiles", serviceFileNames, ".txt", true, true);
                                    // The argument order is: file list, service index, GUID,
                                    // template base name, the three dates as MM/dd/yyyy, product,
                                    // tlEmail, original option string and CalledFrom.
                                    // PrepareServiceArguments then adjusts the list for the user.
                                    serviceArguments.Add(serviceIndex.ToString());
                                    serviceArguments.Add(ConsolidatedFileGen);
                                    serviceArguments.Add(Path.GetFileName(tcFileName).Replace(".xml", ""));
                                    serviceArguments.Add(dtpFromDate.ToString("MM/dd/yyyy"));
                                    serviceArguments.Add(dtpToDate.ToString("MM/dd/yyyy"));
                                    serviceArguments.Add(dtMkt.ToString("MM/dd/yyyy"));
                                    serviceArguments.Add(tcProduct);
                                    serviceArguments.Add(tlEmail.ToString());
                                    serviceArguments.Add(oldOption);
                                    serviceArguments.Add(CalledFrom);
                                    serviceArguments = PrepareServiceArguments(serviceArguments, CurrentUser);
                                    List<Task> serviceTasks = new List<Task>();
                                    // The service index goes in as task state so each task reads
                                    // its own index rather than the advancing loop variable.
                                    serviceTasks.Add(Task.Factory.StartNew(new Action<object>(i => CallReportService((int)i, serviceConnections, serviceArguments)), serviceIndex));
                                    IsCollatedMangement = true;
                                    serviceIndex++;
                                }
                                // rangeStart becomes the first chunk not assigned to a service,
                                // and the local loop starts there.
                                rangeStart = serviceIndex * chunksPerService;
                                // Waits only for the chunk file writes; an exception from them is
                                // not caught here and propagates to the caller.
                                Task.WaitAll(serviceConnectionTasks.ToArray());
                                // Writes the ConsolidatedZip_<guid> status file that the polling
                                // loop later reads.
                                BLL.bllBase.WriteLog("ConsolidatedZip_" + ConsolidatedFileGen, "", ".txt", false, false);
                            }
                        }
                        else if (CalledFrom.Contains("Consolidated"))
                        {
                            #region "Consolidated"
                            // CalledFrom is expected as "...Consolidated|<listName>", where
                            // listName names a .txt in the download folder.
                            string[] CalledFrom_split = CalledFrom.Split(new char[] { '|' });
                            string FileContent = string.Empty;
                            string consolidatedListPath = ResolveSebiMtfFilePath(getDownloadPath(""), CalledFrom_split[1] + ".txt");
                            if (File.Exists(consolidatedListPath))
                            {
                                byte[] bytes = File.ReadAllBytes(consolidatedListPath);
                                FileContent = Encoding.UTF8.GetString(bytes);
                            }
                            // The list file must hold at least three "|" parts: "~"-separated
                            // chunk file names, the client master text, and the run GUID. A
                            // missing or short file makes the index reads below throw
                            // IndexOutOfRangeException.
                            string[] AngleOptionList = FileContent.Split(new char[] { '|' });
                            string[] subFiles = AngleOptionList[0].Split(new char[] { '~' });
                            AllCientDataMaster = AngleOptionList[1];
                            ConsolidatedFileGen = AngleOptionList[2];
                            foreach (string item in subFiles)
                            {
                                // Blank names and names without a matching .xml are skipped, so
                                // CompleteDataSet can hold fewer chunks than the list names.
                                if (!string.IsNullOrWhiteSpace(item) && File.Exists(getDownloadPath("") + item + ".xml"))
                                {
                                    DataSet ds = new DataSet();
                                    var readxml = ds.ReadXml(getDownloadPath("") + item + ".xml");
                                    CompleteDataSet.Add(ds);
                                }
                            }
                            #endregion
                        }

                        string FolderPath = "";
                        List<Task> MultiMbrTask = new List<Task>();
                        int MultiMbrloopcount = 20;

                        // Chunks run in batches of 20 starting at rangeStart. With rangeStart 0
                        // and 45 chunks, the batches are 0-19, 20-39 and 40-44.
                        for (int MultiMbrloop = rangeStart; MultiMbrloop < CompleteDataSet.Count; MultiMbrloop += MultiMbrloopcount)
                        {
                            var to = MultiMbrloop + MultiMbrloopcount;
                            if (to > CompleteDataSet.Count) to = CompleteDataSet.Count;
                            for (int MultiMbrloop1 = MultiMbrloop; MultiMbrloop1 < to; MultiMbrloop1++)
                            {
                                // MultiMbrTask keeps every earlier batch's tasks, so each WaitAll
                                // also covers batches that have already finished.
                                MultiMbrTask.Add(Task.Factory.StartNew(new Action<object>(i => MultiDataSetProcess((int)i, CompleteDataSet, IGLogoImage, setupParameters, dtFirmDetails, AnnexRecordCount, AnnexDecimal,
                                    dtpFromDate, dtpToDate, dtMkt, tcProduct, TLVoy)), MultiMbrloop1));
                            }
                            try
                            {
                                Task.WaitAll(MultiMbrTask.ToArray());
                            }
                            catch (AggregateException ae)
                            {
                                string ex = string.Empty;
                                foreach (var e in ae.InnerExceptions)
                                {
                                    ex = ex + e.Message + System.Environment.NewLine + e.StackTrace;
                                }
                                bllBase.WriteLog("AggregateException", ex, ".txt", true, true);
                                throw new Exception(ex);
                            }
                            // Status is updated only after the whole batch has finished, once per
                            // chunk, using its accounts table, the from date as yyyyMMdd and the
                            // run GUID.
                            for (int statusIndex = MultiMbrloop; statusIndex < to; statusIndex++)
                                UpdateChunkStatus(CompleteDataSet[statusIndex].Tables["accounts"], dtpFromDate.ToString("yyyyMMdd"), FolderPath, ConsolidatedFileGen, TLVoy);
                        }

                        if (CalledFrom.Contains("Consolidated"))
                        {
                            // A consolidated service run appends a "Completed|" line with the
                            // client master text to the shared status file; the originating run
                            // counts these lines.
                            BLL.bllBase.WriteLog("ConsolidatedZip_" + ConsolidatedFileGen, "Completed|" + AllCientDataMaster, ".txt", true, true);
                        }
                        // Only the run that handed chunks to services waits for them.
                        if (IsCollatedMangement)
                        {
                            var serviceConnections = BLL.bllBase.WebConfigDirectVal("MFServicePath").Split(new char[] { '|' });
                            string[] completedServices = File.ReadAllLines(getDownloadPath("") + "ConsolidatedZip_" + ConsolidatedFileGen + ".txt");
                            BLL.bllBase.WriteLog("ServiceStatus", "Completed Services : " + completedServices.Length.ToString(), ".txt", true, true);
                            // Re-reads the status file every 10 seconds and calls
                            // CheckServiceStatus until its line count equals the number of
                            // configured services; the loop has no other exit.
                            while (serviceConnections.Length != completedServices.Length)
                            {
                                BLL.bllBase.WriteLog("ServiceWait", serviceConnections.Length.ToString() + " / " + completedServices.Length.ToString(), ".txt", true, true);
                                completedServices = File.ReadAllLines(getDownloadPath("") + "ConsolidatedZip_" + ConsolidatedFileGen + ".txt");
                                Thread.Sleep(10000);
                                CheckServiceStatus(ConsolidatedFileGen, "", "", 0, "");
                            }
                        }
                        return null;
                    }
                }

                // Only Email mode reaches this point, because the other non-Email paths have
                // already returned; collected errors are serialized and sent through CallVack.
                if (errorDescription != null && errorDescription.Count > 0)
                {
                    CallVack(new ReportStatusByre
                    {
                        ClientDetails = Serialization.Server.Serialize(errorDescription)
                    });
                }
                string Description = "ExDate : " + dtpFromDate.ToString("dd/MM/yyyy") + "to" + dtpToDate.ToString("dd/MM/yyyy");
                string opt = "Sensibimtf|" + Description;
                string Filepath = "SebiMTF";
                int Filetyp = 495;
                // accountBank is the same accounts table filtered above, so this counts distinct
                // ClientIDs that remain after deletion.
                int TotalAccounts = accountBank.DefaultView.ToTable(true, new string[] { "ClientID" }).Rows.Count;

                new BLL.bllLDClassLibrary(CurrentUser).OptionHistory(Filepath, opt + "Successful Entries : " + TotalAccounts.ToString() + "|LogId = ", Filetyp, "2", "", "", 0, true, 1);

                string downLoadLocation = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();
                ModTurnoverSC tempObj = new ModTurnoverSC();
                tempObj.tdStartdate = dtpFromDate;
                tempObj.tnAngleselection = 1;
                tempObj.cFiletyp = downLoadLocation;
                tempObj.tcMainstring = SubfileName;
                // The dat file is generated with SubfileName as tcMainstring, which is empty
                // unless there was a single account.
                string fname = new BLL.bllTurnoverdetails(CurrentUser).SebiMTFDatFilesSTR(tempObj);

                string newZipName = "Sensemtf" + bllBase.getFileName();
                clsZipFile z = new clsZipFile();
                Emailfilepath = string.Empty;
                // The zip is built when tlEmail is set or the mode is Email, but only Email mode
                // puts its name in the result, so a tlEmail-only call gets the path through
                // Emailfilepath and a null ZipName.
                if (tlEmail || OptionType == "Email")
                {
                    if (OptionType == "Email") z.ZipName = newZipName;
                    allFiles.Add(fname);
                    clsZipFile res = Compressor.createZip(newZipName, allFiles.ToArray());
                    Emailfilepath = getDownloadPath("") + newZipName + ".zip";
                }
                allFiles = null;
                SensibiDataSet = null;
                errorDescription = null;
                CurrentUser = null;

                return new clsZipFile { ZipName = z.ZipName };
                #endregion
            }
        }

        /// <summary>
        /// Joins baseFolder and fileName by plain concatenation, so baseFolder must end with a
        /// separator. It then checks that the normalized full path stays under that folder. For a
        /// base of C:\Site\SiteDownload\ and the name ..\web.xml, the full path is C:\Site\web.xml,
        /// which fails the check and throws ArgumentException; otherwise the joined path is
        /// returned unnormalized.
        /// </summary>
        private static string ResolveSebiMtfFilePath(string baseFolder, string fileName)
        {
            string filePath = baseFolder + fileName;
            // Appending "_" before GetDirectoryName makes a base that ends in a separator resolve
            // to that folder itself.
            string folder = Path.GetDirectoryName(Path.GetFullPath(baseFolder + "_"));
            // Forcing one trailing separator stops a sibling such as C:\Reports2 from matching the
            // prefix C:\Reports.
            folder = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(filePath).StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name is outside the report folder.", "fileName");
            return filePath;
        }

    }
}

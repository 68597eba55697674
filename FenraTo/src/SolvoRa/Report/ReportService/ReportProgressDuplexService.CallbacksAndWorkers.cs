using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Timers;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the other pieces use and no piece declares, written from their uses. The pieces name
    // the one callback channel (progressClient, the one CallVack sends on) and the
    // in-process delegates (the PdfGeneratedEvent / PDFGenerates backing fields) under several
    // names: each such name reads and writes that one field.
    public partial class ReportProgressDuplexService
    {
        IReportProgressClient channel { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient client { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient CallBack { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient Callback { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient Proxy { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient _callback { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient callbackChannel { get { return progressClient; } set { progressClient = value; } }
        IReportProgressClient m_Callback { get { return progressClient; } set { progressClient = value; } }

        PdfGeneratedHandler pdfEvent { get { return pdfGeneratedHandlers; } }
        PdfGeneratedHandler Send { get { return pdfGeneratedHandlers; } }
        PdfGeneratedHandler callbackClient { get { return pdfGeneratedHandlers; } }
        PdfGeneratedHandler callbackForNotification { get { return pdfGeneratedHandlers; } }
        PdfGeneratedHandler CallBackDelegateFile { get { return pdfGeneratedHandlers; } }
        PDFGenerated CallBackDelegate { get { return ce31033bd53cd1185b9234a823b55687f; } }

        // Status lists each job fills and sends in batches through CallVack.
        List<ReportStatus> clientDetails, lstReportStatus, _statuses, lstModUser, lstRptStatus, errorDescription;

        string _DownloadDir;
        modUser CurrentEmployee, mUser, _Login;
        List<Model.MainReport.AdsReportImage> lstAdsReportImage;
        System.Drawing.Image mFirmLogo;
        List<DataSet> lstDataSet;
        MemoryStream mstream;
        int TotalPerprocess, Totalprocessed;
        bool Iscompleted;

        // Heartbeats: while a long export runs, a timer sends "in progress" to the caller.
        private void OnTimedEvent(object sender, ElapsedEventArgs e) { Timer_Tick_CurListOfReports4(sender, e); }
        private void OnTimedEventHeartBeats(object sender, ElapsedEventArgs e) { Timer_Tick_CurListOfReports4(sender, e); }
        private void OnTimedEventBankrecoSummaryHeartBeats(object sender, ElapsedEventArgs e) { Timer_Tick_CurListOfReports4(sender, e); }
        private void OnTimedEventPoaBenimpoHeartBeats(object sender, ElapsedEventArgs e) { Timer_Tick_CurListOfReports4(sender, e); }
        private void OnTimedEventOdinMarginHeartBeats(object sender, ElapsedEventArgs e) { Timer_Tick_CurListOfReports4(sender, e); }

        /// <summary>Adds the file to the zip tcZipName.zip beside the file's folder.</summary>
        private void CreateZip(string tcFile, string tcZipName)
        {
            string lcZip = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(tcFile)), tcZipName + ".zip");
            lock (FileNames)
            {
                using (ZipArchive loZip = ZipFile.Open(lcZip, File.Exists(lcZip) ? ZipArchiveMode.Update : ZipArchiveMode.Create))
                {
                    loZip.GetEntry(Path.GetFileName(tcFile))?.Delete();
                    loZip.CreateEntryFromFile(tcFile, Path.GetFileName(tcFile));
                }
            }
        }

        private void DisposeDataSet(ref DataSet tdsData)
        {
            if (tdsData != null) tdsData.Dispose();
            tdsData = null;
        }

        private void DisposeDataTable(ref DataTable tdtData)
        {
            if (tdtData != null) tdtData.Dispose();
            tdtData = null;
        }

        // Status relays called as X(key, "", "", 0, ""): each hands the key's files to the caller
        // through BroadcastDataAll (same parameters).
        private void Progress(string Key, string FilePath = "", string FilePathName = "", int pageIndex = 0, string fileName = "") { BroadcastDataAll(Key, FilePath, FilePathName, pageIndex, fileName); }
        private void CheckServiceStatus(string Key, string FilePath = "", string FilePathName = "", int pageIndex = 0, string fileName = "") { BroadcastDataAll(Key, FilePath, FilePathName, pageIndex, fileName); }
        private void DataLogFile(string Key, string FilePath = "", string FilePathName = "", int pageIndex = 0, string fileName = "") { BroadcastDataAll(Key, FilePath, FilePathName, pageIndex, fileName); }
        private void CheckConcurrentTasks(string Key, string FilePath = "", string FilePathName = "", int pageIndex = 0, string fileName = "") { BroadcastDataAll(Key, FilePath, FilePathName, pageIndex, fileName); }
        private void getClientATGSStatus(string Key, string FilePath = "", string FilePathName = "", int pageIndex = 0, string fileName = "") { BroadcastDataAll(Key, FilePath, FilePathName, pageIndex, fileName); }

        /// <summary>Keeps a copy of the file sent to the caller in the folder tcFolder.</summary>
        private void CopyClient(byte[] taBytes, string tcFolder, string FilePathName, int pageIndex, string fileName)
        {
            string lcName = !string.IsNullOrWhiteSpace(fileName) ? fileName : Path.GetFileName(FilePathName);
            if (string.IsNullOrWhiteSpace(lcName)) return;
            Directory.CreateDirectory(tcFolder);
            File.WriteAllBytes(Path.Combine(tcFolder, lcName), taBytes);
        }

        // The web-socket route of CallVack: the same parameters as CallProcessForWebSocket.
        private string SendClientDetails(string Status, byte[] bytPdf, string cFileStatus, bool blnError, string cErrorMsg) { return CallProcessForWebSocket(Status, bytPdf, cFileStatus, blnError, cErrorMsg); }

        PdfGeneratedHandler connectedCodes { get { return pdfGeneratedHandlers; } }
        PDFGenerated getFunctionalityDetails { get { return ce31033bd53cd1185b9234a823b55687f; } }
        string _financialYear;
        object lstMtmReportData;

        private FenraTo.Web.Reports.InterestCalcDPC5050 PDFReport(DataSet tdsData, modUser toUser, DateTime tdToDate, DateTime tdPostDate, DateTime tdFromDate, string tcHeader, string tcPath)
        {
            return new FenraTo.Web.Reports.InterestCalcDPC5050(tdsData, toUser);
        }

        // CmsDataService's name for initialMargin(DataSet, string) of piece ReportProgressDuplexService.InitialMargin.cs.
        private Report.QueryData.BrokingStatement.initialMarginRpt getintmgn(DataSet customDataSource, string SstDt) { return initialMargin(customDataSource, SstDt); }

        // GenerateContractPdf's workers, one per contract-note format: each prints the contract note
        // of one client data file against the data set file as GeneratePdfOrg (piece ReportProgressDuplexService.QfoPortfolioContracts.svc.cs) does, the PDF going to CallVack.
        private void PrintToPdf(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcPropertyFileName, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfADS_MAS(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcPropertyFileName, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfADSImage(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcPropertyFileName, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfADSImageEvenOdd(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcPropertyFileName, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfADSImAge(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcPropertyFileName, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTA(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy, string tcPropertyFileName) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTALR(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy, string tcPropertyFileName) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTALRA(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy, string tcPropertyFileName) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTALRP(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy, string tcPropertyFileName) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTAA(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }
        private void PrintToPdfRTAP(string DataFile, string Date, string tcTag, string AlterNateColor, int pMCSFormat, int tnSquence, int tnAscFont, string tcDigitalprovider, int tnOriginalCopy) { PrintContractPdf(DataFile, Date); }

        // The contract data set (GenerateContractPdf's FileName) the workers print their client data file against.
        string mcContractDataSet;

        private void PrintContractPdf(string DataFile, string Date)
        {
            Report.MainReport.CommonContract static_report = new Report.MainReport.CommonContract(Date, DataFile, CurrentUser.FirmNumber);
            static_report.Parameters["MainDataParameter"].Value = Date;
            static_report.Parameters["FileParameter"].Value = DataFile;
            static_report.Parameters["PrintToPdf"].Value = true;
            static_report.Parameters["PrintToPrinter"].Value = false;
            static_report.PDFGenerates += new Report.MainReport.CommonContract.PDFGenerated(this.CallVack);
            static_report.AttachDatasource(mcContractDataSet, null);
            static_report.Dispose();
        }

        // A step of a long job ("PROCESS", "ZIP STARTED"...) sent to the caller.
        private void updateZipMaintenanceStatus(string tcOperation, string tcStatus)
        {
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(new List<ReportStatus> { new ReportStatus { OperationType = tcOperation, Status = tcStatus } }) });
        }

        // Hands a finished file to the web-socket caller (nothing when none is subscribed).
        private void FileResponse(string tcPath, string tcError)
        {
            CallProcessForWebSocket("", File.ReadAllBytes(tcPath), Path.GetFileName(tcPath), !string.IsNullOrEmpty(tcError), tcError);
        }

        // Weekly ledger (piece ReportProgressDuplexService.WeeklyLedgerExport.cs): the summary table a client without summary rows gets, one line
        // per generated file, and the per-batch client list and run log.
        private DataTable GetMainTable()
        {
            DataTable ldtMain = new DataTable();
            ldtMain.Columns.Add("sClientCode", typeof(string));
            ldtMain.Columns.Add("hClientNote", typeof(string));
            ldtMain.Columns.Add("OldBal", typeof(decimal));
            ldtMain.Columns.Add("NewBal", typeof(decimal));
            ldtMain.Columns.Add("lActiveClient", typeof(int));
            return ldtMain;
        }

        private string CreateReportEntry(string tcClientCode, string tcName, DateTime tdDate, string tcEmail, string tcMobile, string tcAddress, string tcPAN, string tcReportType, string tcAutoMail, string tcUrl, string tcReport)
        {
            return string.Join("|", tcClientCode, tcName, tdDate.ToString("yyyyMMddHHmmss"), tcEmail, tcMobile, tcAddress, tcPAN, tcReportType, tcAutoMail, tcUrl, tcReport);
        }

        private void SaveExportClientList(byte[] taClientList, string tcDate, string tcTotalClient, int tnSquence, string tcReport)
        {
            File.WriteAllBytes(string.Format(@"{0}{1}_{2}_{3}.dat", BLL.bllBase.getDownloadPath("", false), tcReport, tcDate, tnSquence), taClientList);
        }

        private void CreateReport(string tcGuid, string tcDate, string tcTotalClient, int tnSquence, string tcReport)
        {
            BLL.bllBase.WriteLog(tcReport, string.Join("|", tcGuid, tcDate, tcTotalClient, tnSquence), "ExportLedgerLog", true, true);
        }

        // Zips the folder's files into <folder>.zip beside it and removes the folder.
        private void CreateZipAndDeleteFolder(string tcFolder)
        {
            BLL.Compressor.createZip(tcFolder.TrimEnd('\\', '/') + ".zip", Directory.GetFiles(tcFolder));
            Directory.Delete(tcFolder, true);
        }
    
        // The login token of ExportReportSummaryPrivate: read by Model.Encryption.EncryptionAlgorithm (whose key is not part of
        // this source, so it refuses every token).
        static class Encryption
        {
            internal static class EncryptionAlgorithm
            {
                internal static string Decrypt<T>(string tcCipher) where T : System.Security.Cryptography.SymmetricAlgorithm, new() { return Model.Encryption.EncryptionAlgorithm.Decrypt<T>(tcCipher); }
            }
        }

        // Session values of the dashboard job: the finance option and the call-back name it hands
        // to the NSDL statement (none is set for the web caller).
        static class general
        {
            internal static string FinFairClient = string.Empty;
            internal static string CallBackFunction = string.Empty;
        }

        string FirmNo { get { return FenraTo.Web.AppUser.GetUserObj().FirmNumber; } }

        // Logs the error of a report job and returns the text logged.
        private string PostError(object toSender, object toArgs, string tcWhere, bool tlLog, string tcMessage)
        {
            string lcResult = tcWhere + " : " + tcMessage;
            if (tlLog) BLL.bllBase.WriteLog("error", lcResult, "modycs", true, true);
            return lcResult;
        }

        // Client filter of one client (and its branch) for the dashboard reports.
        private string GetFinancialReport4ClientCriteria(string tcClientCode, string tcBranchCode)
        {
            string lcFilter = "OOWNCODE = '" + (tcClientCode ?? string.Empty).Trim().Replace("'", "''") + "'";
            if (!string.IsNullOrWhiteSpace(tcBranchCode)) lcFilter += " AND BRCODE = '" + tcBranchCode.Trim().Replace("'", "''") + "'";
            return lcFilter;
        }

        // SEBI registration number of the exchange (tcExchange, else the criteria's book type exchange),
        // read as DashboardReports reads it: [exchange]TMEMBER.
        private string GetExchangeSEBiRegnNumber(NotionalPrfLossFilterCriteria toCriteria, string tcExchange, string tcDownloadLocation)
        {
            string lcExchange = string.IsNullOrWhiteSpace(tcExchange) ? Convert.ToString(toCriteria.ExchangeBookType) : tcExchange;
            DataTable ldtMember = new BLL.bllLDClassLibrary(FenraTo.Web.AppUser.GetUserObj()).LD_DataTable("select tcSebiregnnumber from [" + lcExchange.Replace("]", "]]") + "]TMEMBER");
            return ldtMember != null && ldtMember.Rows.Count > 0 ? Convert.ToString(ldtMember.Rows[0][0]) : string.Empty;
        }

        // Data version of a run: each call with data appends it to <prefix><date>.txt in the download
        // folder; the line count is the version the run works with.
        private int UpdateDataVersion(string tcDate, string tcDataString, string tcPrefix)
        {
            string lcFile = BLL.bllBase.getDownloadPath() + tcPrefix + tcDate.Replace("/", "").Replace("-", "") + ".txt";
            File.AppendAllText(lcFile, tcDataString + Environment.NewLine);
            return File.ReadAllLines(lcFile).Length;
        }

        // One block of GeneratePdf's contract files (index tnIndex of blockSize); when done, writes its
        // line to the "Path\t:<guid>" file GeneratePdf waits on.
        private void ThreadPdf(object toIndex, int tnBlockSize, string FileName, string Date, string[] DataFile, string AlterNateColor, int pMCSFormat, string[] Parameters, string vFinanceBalFilePath, int tnGSTContract, string tcExchange, int tnOriginalCopy, int tnSingleHeader, string tcDigitalprovider, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcAnnexure, string tcGuid, int tnSquence)
        {
            int lnIndex = (int)toIndex;
            string[] laBlock = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(DataFile, lnIndex * tnBlockSize), tnBlockSize));
            try
            {
                GenerateContractPdf(FileName, Date, laBlock, AlterNateColor, pMCSFormat, Parameters, vFinanceBalFilePath, tnGSTContract, tcExchange, tnOriginalCopy, tnSingleHeader, tcDigitalprovider, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, tcAnnexure, tcGuid, tnSquence);
            }
            finally
            {
                lock (moThreadLock) File.AppendAllText(BLL.bllBase.getDownloadPath() + "Path\t:" + tcGuid, lnIndex + Environment.NewLine);
            }
        }
        readonly object moThreadLock = new object();

        // "12.0" -> 12: the whole part of a number, never negative; anything else is 0.
        private int fnConvertToPossitiveInteger(string tcValue, string tcSpecialNames, string tcSeparator)
        {
            string lcValue = (tcValue ?? string.Empty).Split(new[] { tcSeparator }, StringSplitOptions.None)[0].Trim();
            int lnValue;
            return int.TryParse(lcValue, out lnValue) ? Math.Abs(lnValue) : 0;
        }

        // One parallel block of the LANVELIX data upload: the same upload on a new service instance,
        // the login and block range passed after "~" as BEFS_LinkDataUpload reads them; then the
        // block's line in the "#STARTTask ended" file the first call waits on.
        private void ParallelLinkDataUpload(string lcFileName, string lcMemCode, string tcParam, string tcGuid, string[] taParallel, object toIndex)
        {
            string lcMessage;
            try
            {
                new ReportProgressDuplexService().BEFS_LinkDataUpload(lcFileName + "~" + tcParam.Replace("~", "|") + "~" + tcGuid, lcMemCode, out lcMessage);
            }
            finally
            {
                lock (moThreadLock) File.AppendAllText(BLL.bllBase.getDownloadPath("", false) + "#STARTTask ended" + tcGuid + "LANVELIX_LINK_API", toIndex + Environment.NewLine);
            }
        }

        // Upload progress of bllBeneficiaryHolding.CallLANVELIXApi, passed on to the caller.
        private void FileUploadProgress(string tcStatus) { BroadcastDataAll(tcStatus, "", "", 0, ""); }

        // getLedgerPdf: the ledger PDF of data set toIndex of the current batch (lstDataSet).
        private void threadCallback(object toIndex, List<string> _Param, System.Drawing.Image mLogo, List<Model.MainReport.AdsReportImage> loRptImg)
        {
            GenerateLedgerPdf(lstDataSet[(int)toIndex], CurrentUser, _Param, mLogo, loRptImg);
        }

        // Service.svc getClientATGS: builds the composite document and writes it as PDF.
        private void CreatReport(DevExpress.XtraPrinting.CompositeLinkBase compositeLink, string tcPath)
        {
            compositeLink.CreateDocument();
            compositeLink.ExportToPdf(tcPath);
        }

        // Mail-merge DOCVARIABLE handlers: the value is the field named by the variable in the row
        // (of moDocRows) whose key matches the first argument, or the first row when there is none.
        System.Collections.IEnumerable moDocRows;
        private void FillDocumentVariable(System.Collections.IEnumerable toRows, string tcKey, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e)
        {
            if (toRows == null) return;
            string lcKey = e.Arguments.Count > 0 ? e.Arguments[0].Value : null;
            foreach (object loRow in toRows)
            {
                System.ComponentModel.PropertyDescriptorCollection loProps = System.ComponentModel.TypeDescriptor.GetProperties(loRow);
                System.ComponentModel.PropertyDescriptor loKey = loProps.Find(tcKey, true);
                if (lcKey != null && loKey != null && Convert.ToString(loKey.GetValue(loRow)).Trim() != lcKey.Trim()) continue;
                System.ComponentModel.PropertyDescriptor loProp = loProps.Find(e.VariableName, true);
                if (loProp == null) return;
                e.Value = Convert.ToString(loProp.GetValue(loRow));
                e.Handled = true;
                return;
            }
        }
        private void ReportLetter_CalculateDocumentVariable(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { FillDocumentVariable(moDocRows, "CLIENTCODE", e); }
        private void documentServer_CalculateDocumentVariable(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { FillDocumentVariable(moDocRows, "ClientCode", e); }
        private void balls_CalculateDocumentVariable(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { FillDocumentVariable(c523316db029a4ec1e3ebc264322951ae, "CDPCODE", e); }

        // Sub-letters of rei_CalculateDocumentVariable: the template of the variable merged with the
        // jobbing rows of the argument (same index as the outer letter), as letterTwo/Four/Five do.
        private void MergeSubLetter(DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e, string tcVariable, Stream toTemplate, int tnIndex)
        {
            if (e.Arguments.Count == 0 || e.Arguments[0].Value.Contains("ALLDATA") || e.VariableName != tcVariable) return;
            DevExpress.XtraRichEdit.RichEditDocumentServer server1 = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            DevExpress.XtraRichEdit.RichEditDocumentServer server2 = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            toTemplate.Position = 0;
            server1.LoadDocument(toTemplate, DevExpress.XtraRichEdit.DocumentFormat.Doc);
            server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, tnIndex);
            DevExpress.XtraRichEdit.API.Native.MailMergeOptions mOptions = server1.CreateMailMergeOptions();
            mOptions.MergeMode = DevExpress.XtraRichEdit.API.Native.MergeMode.NewSection;
            server1.MailMerge(mOptions, server2);
            e.Value = server2;
            e.Handled = true;
        }
        protected void rei_CalculateDocumentVariable_letterOne(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { MergeSubLetter(e, "UnreadableVariable1", letterOneStream, 5); }
        protected void rei_CalculateDocumentVariable_joFooter(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { MergeSubLetter(e, "FirstRetainerFooterLetter", firstRetainerFooterStream, 1); }
        protected void rei_CalculateDocumentVariable_rlFooter(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { MergeSubLetter(e, "SecondRetainerFooterLetter", secondRetainerFooterStream, 4); }
        protected void rei_CalculateDocumentVariable_jrrLetter(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { MergeSubLetter(e, "SecondRetainerLetter", a4DocumentStream, 2); }
        protected void rei_CalculateDocumentVariable_rrsLetter(object sender, DevExpress.XtraRichEdit.CalculateDocumentVariableEventArgs e) { MergeSubLetter(e, "SecondRetainerGreyLetter", specialMessageDocStream, 3); }
    
        // Names the callers use for pieces that stand under another name in this class.
        // getNotionalProfitLossPDF / getClientTransDtlsPDF: one notional P&L PDF per client row of the
        // first table, the second holding the client details (NotionalProfitLossMultiple).
        private void PDefFnoCashTransOpenPosOpenTrd(DataTable tdtMaster, DataTable tdtClients, NotionalPrfLossFilterCriteria toCriteria) { NotionalProfitLossMultiple(tdtMaster, tdtClients, toCriteria); }
        // getSebiMtf: the SEBI MTF statement (SebiMtfReport) and, for the Voyager format, the pledge P&L one (PlMTF).
        private FenraTo.Web.Reports.SebiMTFRpt GetSebiMtfReport(DataSet tdsData, MemoryStream toLogo, modUser toUser, DateTime tdFrom, DateTime tdTo, DateTime tdMkt, string tcProduct, DataTable tdtSetup, DataTable tdtFirm, string tcFormat, int tnAnnexRecordCount, int tnAnnexDecimal, string tcPassword)
        { return SebiMtfReport(tdsData, toLogo, toUser, tdFrom, tdTo, tdMkt, tcProduct, tdtSetup, tdtFirm, tcFormat, tnAnnexRecordCount, tnAnnexDecimal, tcPassword); }
        private FenraTo.Web.Reports.SebiPLMTF GetSebiMtfDefaultReport(DataSet tdsData, MemoryStream toLogo, modUser toUser, DateTime tdFrom, DateTime tdTo, DateTime tdMkt, string tcProduct, DataTable tdtSetup, DataTable tdtFirm, string tcFormat, int tnAnnexRecordCount, int tnAnnexDecimal, string tcPassword, int tnVoyager)
        { return PlMTF(tdsData, toLogo, toUser, tdFrom, tdTo, tdMkt, tcProduct, tdtSetup, tdtFirm, tcFormat, tnAnnexRecordCount, tnAnnexDecimal, tcPassword, tnVoyager); }
        // The login of the current user appended to the arguments of a task run by another instance.
        private List<string> PrepareServiceArguments(List<string> taArguments, modUser toUser) { return getParameterList(taArguments, toUser); }
        private List<string> PrepareTaskArguments(List<string> taArguments, modUser toUser) { return getParameterList(taArguments, toUser); }
        // GetFinanceDematReportPDF: the finance+demat PDFs of data file tnIndex of the grid's list.
        private void ExtractFinancialDematPDF(object tnIndex, FinanceFilterCriteria toCriteria, FinancialGridFilter toGrid, modUser toUser)
        {
            GenerateFinanceDematPlusReports(toGrid.lstList[(int)tnIndex], string.Empty, toUser, mFirmLogo, toCriteria, toGrid, 0, Totalprocessed, false, lstAdsReportImage);
        }

        // getSebiMtf: chunk tnIndex written as AngleOptionService<n>_<guid>.xml, the file the other
        // service instances (and the "Consolidated" branch) read back.
        private void DataSetFileCreation(int tnIndex, List<DataSet> taSets, string tcGuid)
        {
            taSets[tnIndex].WriteXml(BLL.bllBase.getDownloadPath("") + "AngleOptionService" + tnIndex + "_" + tcGuid + ".xml", XmlWriteMode.WriteSchema);
        }

        // getClientTransDtlsPDF / getNotionalProfitLossPDF: the transactions of the filter written to
        // a data file in the download folder; returns its path.
        private string generateTransData(NotionalPrfLossFilterCriteria toCriteria, string tcClientfilter, string tcDownloadDir)
        {
            DataTable ldtTrans = new BLL.bllTransactions(CurrentUser ?? FenraTo.Web.AppUser.GetUserObj()).getTransactions(1, tcClientfilter, "", "", "", "", "", toCriteria.CashString, toCriteria.FoString,
                toCriteria.EntireAccounts, toCriteria.StockExchangeCode, toCriteria.tcStartclientcode, toCriteria.tcEndclientcode, toCriteria.tcStartclientname, toCriteria.tcEndclientname);
            ldtTrans.TableName = "Transactions";
            string lcFile = BLL.bllBase.getDownloadPath("", false) + "TRANS_" + Guid.NewGuid() + ".XML";
            ldtTrans.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        // getInvoicenumberPDF: appends the PDF tcAppend (when given) to the invoice PDF tcPdf.
        private void DoMergeReport(string tcPdf, string tcAppend)
        {
            if (string.IsNullOrWhiteSpace(tcAppend) || !File.Exists(tcAppend)) return;
            using (DevExpress.Pdf.PdfDocumentProcessor loPdf = new DevExpress.Pdf.PdfDocumentProcessor())
            {
                loPdf.LoadDocument(tcPdf);
                loPdf.AppendDocument(tcAppend);
                loPdf.SaveDocument(tcPdf);
            }
        }
    
        // GenerateFinanceDematPlusReports: the rows of one client (ClientId) in each table of the data
        // files; a row is the client's when one of its fields holds the client id.
        class ClientRowFilter
        {
            public string ClientId;
            bool IsClient(System.Data.DataRow toRow)
            {
                foreach (object loValue in toRow.ItemArray)
                    if (Convert.ToString(loValue).Trim().ToUpper() == ClientId) return true;
                return false;
            }
            public bool MatchPrimaryTable0(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchPrimaryTable1(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchPrimaryTable1Count(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchPrimaryTable2(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchPrimaryTable2Count(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable0(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable0Count(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable1(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable1Count(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable4(System.Data.DataRow toRow) { return IsClient(toRow); }
            public bool MatchSecondaryTable4Count(System.Data.DataRow toRow) { return IsClient(toRow); }
        }
        // The generated PDF copied to the user's download folder (CallWCF).
        private void UploadFile(string tcSource, string tcSubFolder) { CallWCF(tcSource, tcSubFolder); }
        // No separate image-zip location is kept: the PDF stays where the caller put it.
        private void DownloadImageZip(string tcPath, bool tlPdf, out string tcLocation) { tcLocation = string.Empty; }

        // getSebiMtf, default format: clients tnStart.. (tnPerTask of them, below tnRangeEnd) of the form
        // table, one PDF each in the chunk's folder.
        private void OperationExecutionPerClient(int tnStart, int tnPerTask, int tnRangeEnd, int tnClientRowCount, DataTable tdtForm, System.Data.EnumerableRowCollection<DataRow> toClients, string tcFolderPath, string tcPdfFolder,
            DateTime tdFrom, DateTime tdTo, DateTime tdMkt, string tcProduct, int tnVoyager)
        {
            BLL.bllLDClassLibrary loLib = new BLL.bllLDClassLibrary(CurrentUser);
            MemoryStream loLogo = loLib.GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);
            DataTable ldtSetup = loLib.getsetupparameters(0, 1), ldtFirm = loLib.getFirmCreationMaster();
            for (int lnRow = tnStart; lnRow < Math.Min(tnStart + tnPerTask, tnRangeEnd); lnRow++)
            {
                string lcClient = Convert.ToString(tdtForm.Rows[lnRow]["clientID"]).Trim();
                DataSet ldsClient = new DataSet();
                DataTable ldtClient = tdtForm.Clone();
                foreach (DataRow loRow in tdtForm.Rows)
                    if (Convert.ToString(loRow["clientID"]).Trim() == lcClient) ldtClient.ImportRow(loRow);
                ldtClient.TableName = "accounts";
                ldsClient.Tables.Add(ldtClient);
                GetSebiMtfReport(ldsClient, loLogo, CurrentUser, tdFrom, tdTo, tdMkt, tcProduct, ldtSetup, ldtFirm, "", 0, 0, "").ExportToPdf(tcFolderPath + tcPdfFolder + lcClient + ".pdf", null);
                lock (moThreadLock) errorDescription.Add(new ReportStatus { ClientID = lcClient, Status = "SUCCESS", FileName = lcClient + ".pdf", FileLocation = tcFolderPath + tcPdfFolder });
            }
        }

        // Report tables: text fields trimmed and empty text for missing values.
        private void FormatReportTable(DataTable tdtTable)
        {
            foreach (DataRow loRow in tdtTable.Rows)
                foreach (DataColumn loCol in tdtTable.Columns)
                    if (loCol.DataType == typeof(string) && !loCol.ReadOnly) loRow[loCol] = Convert.ToString(loRow[loCol]).Trim();
        }

        // getSebiMtf: chunk tnIndex as one PDF, the statement (MultiDataSetProcess) or the Voyager
        // pledge format (VoyagerDataSetProcess), named after the chunk's first client.
        private string SebiMtfChunkFile(DataSet tdsChunk, DateTime tdFrom, string tcPrefix)
        {
            DataTable ldtAcc = tdsChunk.Tables["accounts"];
            string lcFirst = ldtAcc != null && ldtAcc.Rows.Count > 0 ? Convert.ToString(ldtAcc.Rows[0]["ClientID"]).Trim() : "0";
            return BLL.bllBase.getDownloadPath("") + tcPrefix + tdFrom.ToString("yyyyMMdd") + "_" + lcFirst + ".pdf";
        }
        private void MultiDataSetProcess(int tnIndex, List<DataSet> taChunks, MemoryStream toLogo, DataTable tdtSetup, DataTable tdtFirm, int tnAnnexRecordCount, int tnAnnexDecimal, DateTime tdFrom, DateTime tdTo, DateTime tdMkt, string tcProduct, int tnVoyager)
        {
            GetSebiMtfReport(taChunks[tnIndex], toLogo, CurrentUser, tdFrom, tdTo, tdMkt, tcProduct, tdtSetup, tdtFirm, "", tnAnnexRecordCount, tnAnnexDecimal, "").ExportToPdf(SebiMtfChunkFile(taChunks[tnIndex], tdFrom, "SebiMtf_"), null);
        }
        private void VoyagerDataSetProcess(int tnIndex, List<DataSet> taChunks, string tcFolderPath, MemoryStream toLogo, DataTable tdtSetup, DataTable tdtFirm, int tnAnnexRecordCount, int tnAnnexDecimal, DateTime tdFrom, DateTime tdTo, DateTime tdMkt, string tcProduct, int tnVoyager)
        {
            string lcFile = SebiMtfChunkFile(taChunks[tnIndex], tdFrom, "FirmDefault_SebiMtf_");
            GetSebiMtfDefaultReport(taChunks[tnIndex], toLogo, CurrentUser, tdFrom, tdTo, tdMkt, tcProduct, tdtSetup, tdtFirm, "", tnAnnexRecordCount, tnAnnexDecimal, "", tnVoyager).ExportToPdf(lcFile, null);
            UpdateChunkStatus(taChunks[tnIndex].Tables["accounts"], tdFrom.ToString("yyyyMMdd"), tcFolderPath, string.Empty, tnVoyager);
        }
        // The status of each client of a generated chunk, sent to the caller.
        private void UpdateChunkStatus(DataTable tdtAccounts, string tcDate, string tcFolderPath, string tcGuid, int tnVoyager)
        {
            if (tdtAccounts == null || tdtAccounts.Rows.Count == 0) return;
            string lcFile = Path.GetFileName((tnVoyager == 1 ? "FirmDefault_SebiMtf_" : "SebiMtf_") + tcDate + "_" + Convert.ToString(tdtAccounts.Rows[0]["ClientID"]).Trim() + ".pdf");
            List<ReportStatus> loStatus = new List<ReportStatus>();
            foreach (DataRow loRow in tdtAccounts.Rows)
                loStatus.Add(new ReportStatus { ClientID = Convert.ToString(loRow["ClientID"]).Trim(), Status = "SUCCESS", FileName = lcFile, FileLocation = BLL.bllBase.getDownloadPath("") + tcFolderPath });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(loStatus) });
        }
        // getSebiMtf over several services: service tnIndex works its share of the chunk files, listed
        // in AngleOptionService_<guid>_<n>.txt, as getSebiMtf's "Consolidated" branch reads it (run
        // here on a new instance of this service with the same user and caller).
        private void CallReportService(int tnIndex, string[] taConnections, List<string> taArguments)
        {
            string lcList = "AngleOptionService_" + taArguments[2] + "_" + tnIndex;
            File.WriteAllText(BLL.bllBase.getDownloadPath("") + lcList + ".txt", taArguments[0] + "|" + string.Empty + "|" + taArguments[2]);
            string lcEmailFile;
            new ReportProgressDuplexService { CurrentUser = CurrentUser, Callback = Callback }.getSebiMtf(taArguments[3], Convert.ToDateTime(taArguments[4], System.Globalization.CultureInfo.InvariantCulture),
                Convert.ToDateTime(taArguments[5], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDateTime(taArguments[6], System.Globalization.CultureInfo.InvariantCulture),
                taArguments[7], Convert.ToBoolean(taArguments[8]), taArguments[9], out lcEmailFile, "Consolidated|" + lcList);
        }

        // getWeeklyLedgerFinalPDF: the sequence of this run's client list for the date (one more than
        // the lists already saved for it).
        private int CountAllTotalPages(string tcDate, string tcTotalClient, string tcFinYear)
        {
            string lcDate = DateTime.Parse(tcDate, System.Globalization.CultureInfo.InvariantCulture).ToString("yyyyMMdd");
            return Directory.GetFiles(BLL.bllBase.getDownloadPath("", false), "WeeklyLedger_" + lcDate + "_*.dat").Length + 1;
        }
        // getWeeklyLedgerFinalPDF: statement set tnIndex written as T_<n>_<file>, the name the
        // concurrent tasks are given.
        private void ClientStatementTask(object tnIndex, List<DataSet> taSets, List<string> taNames)
        {
            BLL.XmlFileWriter.DataSetToXml(taSets[(int)tnIndex], BLL.bllBase.getDownloadPath("", false) + taNames[(int)tnIndex]);
        }
        // getWeeklyLedgerFinalPDF: statement set tnIndex exported as the sequential branch does it.
        private void ExportStatementTask(object tnIndex, List<DataSet> taSets, DataSet tdsData, DataSet tdsClientInv, DateTime tdStart, DateTime tdEnd, string tcSummary, int tnBatch, int tnWait, string tcFolder, string tcFinYear, string tcFile, string tcCalledFrom, int tnSquence, string tcTotalClient)
        {
            int lnIndex = (int)tnIndex;
            string lcFolder = tcFolder + @"\Transaction\" + lnIndex;
            BLL.bllBase.FolderCreater(lcFolder);
            ExportPdf(taSets[lnIndex].Tables[1], taSets[lnIndex].Tables[0], tdsData, tdsClientInv.Tables[0], tdStart, tdEnd, CurrentUser, tcSummary, (short)tnBatch, (short)tnWait, lcFolder, tcFinYear, lnIndex, tcFile, 0, tcCalledFrom, tnSquence, tcTotalClient);
        }
        // getWeeklyLedgerFinalPDF, concurrent part tnTask: the statements named in taArguments[0] (saved
        // by ClientStatementTask) exported from their files, then this part's line in
        // "Starting concurrent tasks<file>", the file the first call waits on.
        private void ClientStatementFinalConcurrentTask(List<string> taArguments, object tnTask)
        {
            string lcPath = BLL.bllBase.getDownloadPath("", false), lcFile = taArguments[2];
            try
            {
                DataSet ldsData = new DataSet(), ldsClientInv = new DataSet();
                ldsData.ReadXml(lcPath + lcFile);
                ldsClientInv.ReadXml(lcPath + "C_" + lcFile);
                string lcFolder = !string.IsNullOrWhiteSpace(taArguments[3]) ? taArguments[3] : lcPath;
                foreach (string lcName in taArguments[0].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DataSet ldsSet = new DataSet();
                    ldsSet.ReadXml(lcPath + lcName + lcFile);
                    int lnIndex = Convert.ToInt32(lcName.Split('_')[1]);
                    ExportStatementTask(0, new List<DataSet> { ldsSet }, ldsData, ldsClientInv, DateTime.Parse(taArguments[6]), DateTime.Parse(taArguments[7]), taArguments[8],
                        Convert.ToInt32(taArguments[9]), Convert.ToInt32(taArguments[10]), lcFolder + lnIndex, taArguments[11], lcFile, taArguments[13], 0, string.Empty);
                }
            }
            finally
            {
                lock (moThreadLock) File.AppendAllText(lcPath + "Starting concurrent tasks" + lcFile, tnTask + Environment.NewLine);
            }
        }
    
        // getCashSegmentDetailsPDF: a status row of the run (its date, client filter, message and folder)
        // sent to the caller.
        private void CallException(DateTime tdDate, int tnStatus, string tcClientfilter, string tcMessage, string tcPath)
        {
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(new List<ReportStatus> { new ReportStatus { ClientID = tcClientfilter, Status = tnStatus.ToString(), FileName = tdDate.ToString("yyyyMMdd"), FileLocation = tcPath, ErrorDescription = tcMessage } }) });
        }

        // getSttcalculationPDF: the STT statement of one client (tables sttcalculationMaster,
        // sttcalculationSection, sttcalculationCharges) as a PDF <segment><ccode>.pdf in the download
        // folder: the header of treeViewDetails (segment, company, address, year...), the PAN, then one
        // line per row of each table; its status goes to the caller.
        private void CreateFinalHTMLContentPart2(DataSet tdsClient, MemoryStream toLogo, List<string> taHeader, string tcScheme, double tnOrderNo, string tcPanNo, bool tlClientNames, modUser toUser)
        {
            DataTable ldtMaster = tdsClient.Tables["sttcalculationMaster"];
            string lcCode = ldtMaster.Rows.Count > 0 ? Convert.ToString(ldtMaster.Rows[0]["ccode"]).Trim().ToUpper() : string.Empty;
            System.Text.StringBuilder loText = new System.Text.StringBuilder();
            loText.AppendLine(taHeader[1]).AppendLine(taHeader[2]).AppendLine("PAN : " + tcPanNo).AppendLine("Financial Year : " + toUser.FinancialYear).AppendLine();
            foreach (DataTable ldtTable in tdsClient.Tables)
            {
                foreach (DataRow loRow in ldtTable.Rows)
                {
                    if (ldtTable.Columns.Contains("ccode") && Convert.ToString(loRow["ccode"]).Trim().ToUpper() != lcCode)
                        continue;
                    List<string> laCells = new List<string>();
                    foreach (DataColumn loCol in ldtTable.Columns) laCells.Add(loCol.ColumnName + ": " + Convert.ToString(loRow[loCol]).Trim());
                    loText.AppendLine(string.Join("  ", laCells));
                }
                loText.AppendLine();
            }
            string lcFile = taHeader[0] + lcCode + ".pdf";
            string lcPath = (string.IsNullOrWhiteSpace(DownloadDir) ? BLL.bllBase.getDownloadPath("", false) : DownloadDir) + lcFile;
            DevExpress.XtraRichEdit.RichEditDocumentServer loDoc = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            loDoc.Text = loText.ToString();
            loDoc.ExportToPdf(lcPath);
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(new List<ReportStatus> { new ReportStatus { ClientID = lcCode, Status = "SUCCESS", FileName = lcFile, FileLocation = Path.GetDirectoryName(lcPath) } }) });
        }
    
        // ExportReportSummaryPrivate: the report summary request of the given inputs (report type
        // first), run by the request dispatcher RunDuplexMethod with the bank summary / due-for-payment
        // rows, or with the client bills for the bill intimation letter.
        private void PrintMonthlyReport(List<ModBankSumParamSC> taParams, string[] taInputs, List<NotionalPrfLossFilterCriteria> taDue)
        {
            RunDuplexMethod(taInputs, taInputs, string.Join("~", taInputs), taParams, taDue, null);
        }
        private void PrintBillIntimationLetter(List<GetClientBill> taBills, string[] taInputs)
        {
            RunDuplexMethod(taInputs, taInputs, string.Join("~", taInputs), null, null, taBills);
        }
    
        // BEFS_LinkDataUpload: the PDFs of one uploaded data file (GeneratePdfFiles, ReportProgressDuplexService.StatementPdfFiles.cs); returns the
        // names of the files that failed.
        private List<string> ExcelPDFReport(DataTable tdtAll, DataSet tdsJuridiction, DataSet tdsAll, DataTable tdtDelList, DataSet tdsQfoParm, DateTime tdFrom, DateTime tdTo, string tcParentFolder,
            List<PDFAnnexure> taAnnex, List<PDFqfoFin> taFin, List<PDFqfoDemat> taDemat, string tcDocFolder, string tcDownloadDir, string tcBankLogo, string tcGuid, string tcBanner, string tcSpecialNames, int tnSpecialNames, string tcShowWebsite)
        {
            return GeneratePdfFiles(tdtAll, tdsJuridiction, tdsAll, tdtDelList, tdsQfoParm, tdFrom, tdTo, tcParentFolder, taAnnex, taFin, taDemat, tcDocFolder, tcDownloadDir, tcBankLogo, tcGuid, tcBanner, tcSpecialNames, tnSpecialNames, tcShowWebsite);
        }
    
        // GeneratePdfFiles: the status list of a batch saved as <report>_<date>_<batches>.dat in the
        // folder of the run (as SaveExportClientList does for the ledger), and the request's file
        // folder recorded in the run log.
        private void UpdateClientDetailsSelectFiles(byte[] taClientDetails, string tcDate, string tcPath, int tnBatches, string tcReport)
        {
            File.WriteAllBytes(string.Format(@"{0}{1}_{2}_{3}.dat", string.IsNullOrWhiteSpace(tcPath) ? BLL.bllBase.getDownloadPath("", false) : tcPath, tcReport, tcDate, tnBatches), taClientDetails);
        }
        private void UpdateToServerRLSDBFilePath(string tcRequestID, string tcDate, string tcPath, int tnBatches, string tcReport)
        {
            BLL.bllBase.WriteLog(tcReport, string.Join("|", tcRequestID, tcDate, tcPath, tnBatches), "ExportLedgerLog", true, true);
        }
    
        // GeneratePdfFiles: the statement of account of each client of the chunk, its annexure record
        // as <download>\<folder><client>_SOA.pdf (the file the batch's status names).
        private void RenderTaskTwo(List<PDFAnnexure> taClients, string tcFolder)
        {
            foreach (PDFAnnexure loClient in taClients)
            {
                DataTable ldtSoa = new DataTable("SOA");
                System.ComponentModel.PropertyDescriptorCollection loProps = System.ComponentModel.TypeDescriptor.GetProperties(loClient);
                foreach (System.ComponentModel.PropertyDescriptor loProp in loProps) ldtSoa.Columns.Add(loProp.Name, typeof(string));
                DataRow loRow = ldtSoa.NewRow();
                foreach (System.ComponentModel.PropertyDescriptor loProp in loProps) loRow[loProp.Name] = Convert.ToString(loProp.GetValue(loClient));
                ldtSoa.Rows.Add(loRow);
                DataSet ldsSoa = new DataSet();
                ldsSoa.Tables.Add(ldtSoa);
                using (DevExpress.XtraReports.UI.XtraReport loReport = new DevExpress.XtraReports.UI.XtraReport())
                {
                    FenraTo.Web.Reports.DuplexReportLayout.Build(loReport, ldsSoa, "SOA");
                    loReport.ExportToPdf(BLL.bllBase.getDownloadPath("", false) + tcFolder + loClient.CCLIENTCODE + "_SOA.pdf");
                }
            }
        }

        // GeneratePdfFiles: started beside the batches of a run, the index of the statements written so
        // far (StatementIndex.xml in the download folder: folder, file, size of each _SOA.pdf of STMT<n+1>
        // onward).
        private void StatementGenerator(int tnFolder)
        {
            string lcPath = BLL.bllBase.getDownloadPath("", false);
            DataTable ldtIndex = new DataTable("Statement");
            ldtIndex.Columns.Add("cFolder");
            ldtIndex.Columns.Add("cFileName");
            ldtIndex.Columns.Add("nSize", typeof(long));
            for (int lnFolder = tnFolder + 1; Directory.Exists(lcPath + "STMT" + lnFolder); lnFolder++)
                foreach (string lcFile in Directory.GetFiles(lcPath + "STMT" + lnFolder, "*_SOA.pdf"))
                    ldtIndex.Rows.Add("STMT" + lnFolder, Path.GetFileName(lcFile), new FileInfo(lcFile).Length);
            ldtIndex.WriteXml(lcPath + "StatementIndex.xml");
        }

        // getWeeklyLedgerFinalPDF (first call of a run): the firm's logo copied from the company master
        // into mstream, then (MyMethod, beside the statement tasks) saved as Logo_<firm>.png in the
        // download folder for the statements.
        private void CopyFromDatabase(modUser toUser)
        {
            mstream = new BLL.bllContracts(toUser).GetContractLogo(toUser.FirmNumber, toUser.FinancialYear, out string lcCompanyName);
        }
        private void MyMethod(object toState)
        {
            if (mstream != null)
                File.WriteAllBytes(BLL.bllBase.getDownloadPath("", false) + "Logo_" + CurrentUser.FirmNumber + ".png", mstream.ToArray());
        }

        // LDMirorelService.AutoContractGeneration: the contracts of the date (yyyyMMdd) for the export server. The caller reads the
        // first line of EmailId as ten "~"-separated files, each a serialized List<CpmmonContractEntity> (their TradingCode name
        // the client folders; the tenth is also sent on as the GST part): the day's contracts (sauda per client: code, name,
        // exchange, buy/sell value, brokerage) are dealt into those ten files in client order. The invoice-number SQL
        // fragments (tcKey, tcSelect..) are SQL Server's and are not run.
        public Model.clsZipFile GenerateBillPDF(int tnMergedContract, int tnMutualFundContract, string tcDate, int tnOption, int tnCopies, int tnSegment, string tcExchange, string tcKey,
            string tcSelect, string tcSelect1, string tcSelect2, string tcSelect3, string tcSelect4, string tcSelect5, string tcGroupList, string tcSelect6, string tcSelect7,
            int tnCommContract, string tcClient, string tcListType, int tnFlag, bool tlEmail)
        {
            DateTime ldDate = DateTime.ParseExact(tcDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            List<Model.MainReport.CpmmonContractEntity>[] laParts = new List<Model.MainReport.CpmmonContractEntity>[10];
            for (int i = 0; i < laParts.Length; i++) laParts[i] = new List<Model.MainReport.CpmmonContractEntity>();
            int lnClient = 0;
            foreach (DataRow loRow in new BLL.bllContracts(CurrentUser).getContractBillData(ldDate, tcExchange).Rows)
                laParts[lnClient++ % laParts.Length].Add(new Model.MainReport.CpmmonContractEntity
                {
                    TradingCode = Convert.ToString(loRow["CCLIENTCODE"]).Trim(), ClientName = Convert.ToString(loRow["CCLIENTNAME"]).Trim(), Exchange = Convert.ToString(loRow["CEXCH"]).Trim(),
                    NBuyValue = Convert.ToString(loRow["NBUYVALUE"]), NSellValue = Convert.ToString(loRow["NSELLVALUE"]), Brokerage = Convert.ToInt64(loRow["NBROKERAGE"])
                });
            string lcBase = BLL.bllBase.getDownloadPath("", false) + "Contract_" + tcDate + "_" + BLL.bllBase.getFileName();
            List<string> laFiles = new List<string>();
            for (int i = 0; i < laParts.Length; i++)
            {
                laFiles.Add(lcBase + "_" + i + ".dat");
                File.WriteAllBytes(laFiles[i], Serialization.Server.Serialize(laParts[i]));
            }
            return new Model.clsZipFile { ZipName = Path.GetFileName(laFiles[0]), Path = laFiles[0], Records = lnClient.ToString(), EmailId = string.Join("~", laFiles) };
        }
    }
}

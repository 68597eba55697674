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
    // the one callback channel (cf0996a15180bba97964bde3db1faa372, the one CallVack sends on) and the
    // in-process delegates (the PdfGeneratedEvent / PDFGenerates backing fields) under several
    // names: each such name reads and writes that one field.
    public partial class ReportProgressDuplexService
    {
        IReportProgressClient channel { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient client { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient CallBack { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient Callback { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient Proxy { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient _callback { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient callbackChannel { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }
        IReportProgressClient m_Callback { get { return cf0996a15180bba97964bde3db1faa372; } set { cf0996a15180bba97964bde3db1faa372 = value; } }

        PdfGeneratedHandler pdfEvent { get { return c931f7650bacab419324040e35abf08ee; } }
        PdfGeneratedHandler Send { get { return c931f7650bacab419324040e35abf08ee; } }
        PdfGeneratedHandler callbackClient { get { return c931f7650bacab419324040e35abf08ee; } }
        PdfGeneratedHandler callbackForNotification { get { return c931f7650bacab419324040e35abf08ee; } }
        PdfGeneratedHandler CallBackDelegateFile { get { return c931f7650bacab419324040e35abf08ee; } }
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

        PdfGeneratedHandler connectedCodes { get { return c931f7650bacab419324040e35abf08ee; } }
        PDFGenerated getFunctionalityDetails { get { return ce31033bd53cd1185b9234a823b55687f; } }
        string _financialYear, letterFileLocation;
        object lstMtmReportData;

        private FenraTo.Web.Reports.InterestCalcDPC5050 PDFReport(DataSet tdsData, modUser toUser, DateTime tdToDate, DateTime tdPostDate, DateTime tdFromDate, string tcHeader, string tcPath)
        {
            return new FenraTo.Web.Reports.InterestCalcDPC5050(tdsData, toUser);
        }

        // CmsDataService's name for initialMargin(DataSet, string) of piece .21.
        private Report.QueryData.BrokingStatement.initialMarginRpt getintmgn(DataSet customDataSource, string SstDt) { return initialMargin(customDataSource, SstDt); }

        // GenerateContractPdf's workers, one per contract-note format: each prints the contract note
        // of one data file to PDF as GetDataCommon (piece .3.svc) does, the PDF going to CallVack.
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

        private void PrintContractPdf(string DataFile, string Date)
        {
            Report.MainReport.CommonContract static_report = new Report.MainReport.CommonContract(Date, DataFile, CurrentUser.FirmNumber);
            static_report.Parameters["MainDataParameter"].Value = Date;
            static_report.Parameters["FileParameter"].Value = DataFile;
            static_report.Parameters["PrintToPdf"].Value = true;
            static_report.Parameters["PrintToPrinter"].Value = false;
            static_report.PDFGenerates += new Report.MainReport.CommonContract.PDFGenerated(this.CallVack);
            static_report.AttachDatasource(DataFile, null);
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

        // Weekly ledger (piece .26): the summary table a client without summary rows gets, one line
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
    }
}

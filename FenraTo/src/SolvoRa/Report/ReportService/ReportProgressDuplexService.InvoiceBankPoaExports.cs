/*
 * Exports report data and sends each outcome to the WCF duplex caller as a serialized ReportStatus
 * list through CallVack. The invoice path reads a client list and an invoice DataSet from XML and
 * builds one InvoiceGST PDF per client. The bank balance, bank reconciliation, POA beneficiary and
 * Odin margin methods share one pattern: reuse or load CurrentUser, capture the callback channel,
 * reset reportStatusEntries, and start a 50-second heartbeat timer. Each then calls a business
 * object and sends either one "E" status from the catch block or one completion status. The
 * callback channel has to be captured at the start, while OperationContext.Current still belongs
 * to the incoming call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Timers;
using System.Web.ApplicationServices;
using BLL;
using DevExpress.Pdf;
using AldeRia;
using FenraTo;
using FenraTo.Web;
using FenraTo.Web.Reports;
using Model;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Appends 16 user and company fields in a fixed order and returns the same list instance.
        /// Any existing entries stay in front, so a reader that uses positions must allow for that
        /// offset.
        /// </summary>
        private List<String> getParameterList(List<String> returnStr, modUser CurrentUser)
        {

            returnStr.Add(CurrentUser.UserName);
            returnStr.Add(CurrentUser.Password);
            returnStr.Add(CurrentUser.DataString);
            returnStr.Add(CurrentUser.FirmNumber);
            returnStr.Add(CurrentUser.FinancialYear);
            returnStr.Add(CurrentUser.BranchID);
            returnStr.Add(CurrentUser.OleClass.ToString());
            returnStr.Add(CurrentUser.ShowRunDate.ToString());
            returnStr.Add(CurrentUser.ShowRunTime.ToString());
            returnStr.Add(CurrentUser.CompanyName);
            returnStr.Add(CurrentUser.CompanyAddress1);
            returnStr.Add(CurrentUser.CompanyAddress2);
            returnStr.Add(CurrentUser.CINNumber);
            returnStr.Add(CurrentUser.CorrAddres1);
            returnStr.Add(CurrentUser.CorrAddress2);
            returnStr.Add(CurrentUser.cWebsite);
            return returnStr;
        }
        /// <summary>
        /// For each row of the client table read from tcXMLClientFileName, selects the invoice rows
        /// in table 0 of tcXMLFileName that belong to that client. It pairs them with a copy of
        /// table 1 and hands the pair to DoGenerateInvoicenumberPDF. Positions 0-3 of returnStr
        /// (company, client id, client name, label) are the contract that method reads by index.
        /// </summary>
        public void getInvoicenumberPDF(String tcXMLFileName, String tcXMLClientFileName, int tnOriginalCopy, bool tlDebitNote, String tcPrintStr)
        {
            try
            {
                modUser CurrentUser = AppUser.GetUserObj();
                double Cnt = 0.00;
                string path = tcXMLFileName;
                DataTable dt = new DataTable();
                XmlReadMode datareadmode = dt.ReadXml(tcXMLClientFileName);

                DataSet myDataSet = new DataSet();
                XmlReadMode dsreadmode = myDataSet.ReadXml(path);
                var strFileName = String.Empty;
                // Stays null and is passed as the input stream to every InvoiceGST built in the
                // loop.
                System.IO.MemoryStream inputStream = null;

                // OperationContext.Current is only populated on the thread serving the WCF call,
                // so the channel is taken here, before any report work.
                if (ce31033bd53cd1185b9234a823b55687f == null)
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Client id and name are trimmed and upper-cased, e.g. " ab12 " becomes
                    // "AB12". The exact string match below only finds invoice rows whose ICLIENTID
                    // already holds "AB12".
                    var clientID = dt.Rows[i]["ICLIENTID"].ToString().Trim().ToUpper();
                    var clientname = dt.Rows[i]["ICLIENTNAME"].ToString().Trim().ToUpper();
                    // On Windows, CompanyAddress2 "X", client "AB12" and name "ACME" give
                    // "X\r\nAB12,ACME Invoice". This becomes the fourth element, which the PDF
                    // step uses as the file name.
                    String str = CurrentUser.CompanyAddress2 + System.Environment.NewLine + clientID + "," + clientname + " Invoice";
                    List<String> returnStr = new List<String>();
                    returnStr.Add(CurrentUser.CompanyName);
                    returnStr.Add(clientID);
                    returnStr.Add(clientname);
                    returnStr.Add(str);

                    // This list is used only for its count. The filter is repeated for the copy
                    // because CopyToDataTable throws InvalidOperationException on an empty
                    // sequence.
                    var queryChildFinal1 = myDataSet.Tables[0].AsEnumerable().Where(r => r.Field<String>("ICLIENTID") == clientID).ToList();

                    DataSet NewDataSet = new DataSet();
                    if (queryChildFinal1.Count > 0)
                    {
                        NewDataSet.Tables.Add(
                            myDataSet.Tables[0].AsEnumerable().Where(r => r.Field<String>("ICLIENTID") == clientID).CopyToDataTable());
                        // The report expects its detail table under the name invoice_details, so
                        // the copied table is renamed.
                        NewDataSet.Tables[0].TableName = "invoice_details";

                        NewDataSet.Tables.Add(myDataSet.Tables[1].Copy());
                    }
                    else
                    {
                        // With no invoice rows for the client, an empty schema clone of the client
                        // table stands in as invoice_details, and table 1 is still copied.
                        NewDataSet.Tables.Add(dt.Clone());
                        NewDataSet.Tables[0].TableName = "invoice_details";
                        NewDataSet.Tables.Add(myDataSet.Tables[1].Copy());
                    }

                    DoGenerateInvoicenumberPDF(NewDataSet, inputStream, returnStr, Cnt, tnOriginalCopy, tlDebitNote, tcPrintStr);
                }

            }
            catch (Exception ex)
            {
                // Writes the exception message to a file in the download folder, named by
                // bllBase.getFileName, before rethrowing to the caller.
                File.WriteAllText(String.Format("{0}{1}", BLL.bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Reads company, client id, client name and label from returnStr by position and builds a
        /// path under the application's Files\Images folder from the label. If no file exists
        /// there, it fills InvoiceGST parameters and exports the PDF to that path, then merges it.
        /// Each call ends by sending one ReportStatus through CallVack.
        /// </summary>
        private void DoGenerateInvoicenumberPDF(DataSet myDataSet, MemoryStream mInputStream, List<String> returnStr, double Cnt, int tnOriginalCopy, bool tlDebitNote, String tcPrintStr)
        {
            modUser CurrentUser = AppUser.GetUserObj();
            var cCompanyname = returnStr[0];
            var cClientID = returnStr[1];
            var cClientname = returnStr[2];
            var strFileName = returnStr[3];
            // Sets the shared DownloadDir field from the current user on every call.
            DownloadDir = CurrentUser.DownloadDirec;
            var strLogoPath = String.Format(@"{0}Files\Images\{1}", System.AppDomain.CurrentDomain.BaseDirectory, strFileName);
            string gcTaskStatus = @"S";
            string gcException = "";
            List<ReportStatus> reportStatusList = new List<ReportStatus>();
            // When a file already exists at the target path, no report is built. Status "F" and
            // its message are the values reported at the end.
            if (System.IO.File.Exists(strLogoPath))
            {
                gcTaskStatus = @"F";
                gcException = @"Logo File not found";
                reportStatusList = new List<ReportStatus>();
                reportStatusList.Add(new ReportStatus { ClientID = cClientID, Status = gcTaskStatus, FileName = strFileName, FileLocation = strFileName, ErrorDescription = gcException });

            }
            else
            {
                InvoiceGST objmutual = new InvoiceGST(myDataSet, strLogoPath, mInputStream);
                // Parameters are looked up by name, so these names must match the ones InvoiceGST
                // defines; tnOriginalCopy and tcPrintStr reach the report as cIDforCoL and
                // _prmOriginal.
                objmutual.Parameters["pCompanyname"].Value = cCompanyname;
                objmutual.Parameters["pCINumber"].Value = "";
                objmutual.Parameters["pWebsite"].Value = "";
                objmutual.Parameters["pAddress"].Value = "";
                objmutual.Parameters["subFolderName"].Value = @"Invoice";
                objmutual.Parameters["cIDforCoL"].Value = tnOriginalCopy;
                objmutual.Parameters["_prmOriginal"].Value = tcPrintStr;
                // The PDF is written to strLogoPath, the same path the existence check above used.
                objmutual.ExportPdf(strLogoPath);

                objmutual.Dispose();
                // DoMergeReport runs only when the export actually left a file at the path.
                if (System.IO.File.Exists(strLogoPath))
                {
                    DoMergeReport(strLogoPath, "");
                }
                objmutual.Dispose();
            }

            Cnt++;
            reportStatusList = new List<ReportStatus>();
            // On the export branch, gcTaskStatus is still "S" with an empty error. FileLocation
            // carries the full path under the application base directory.
            reportStatusList.Add(new ReportStatus { ClientID = cClientID, Status = gcTaskStatus, FileName = strFileName, FileLocation = strLogoPath, ErrorDescription = gcException });

            if (reportStatusList != null && reportStatusList.Count > 0)
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusList) });

        }
        /// <summary>
        /// Removes the "XML\" prefix to get lcName, e.g. "XML\bal01" gives "bal01", then runs the
        /// bank balance export through bllBankRecoSummary. vFileDetail is first set to a fresh
        /// clsZipFile, then filled by the business call, and it keeps that first value if the call
        /// throws early.
        /// </summary>
        public clsZipFile ExportExcBankAccBal(DateTime tdTransactiondate, String tcXmlFile, String tccircularid, String tcDocpath, String tcoptiontype, String cscripcode, int tnNewformat, ModBankSumParamSC _ModParam, out clsZipFile vFileDetail)
        {
            vFileDetail = new clsZipFile();
            String lcName = tcXmlFile.Replace("XML\\", "");

            // An existing CurrentUser field is reused. Only a null field triggers a reload.
            if (CurrentUser == null)
                CurrentUser = AppUser.GetUserObj();

            bllBankRecoSummary _bllReportProgress = new bllBankRecoSummary(CurrentUser);
            if (pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

            // Reset per call, so only this run's entries are serialized to the client.
            reportStatusEntries = new List<ReportStatus>();
            String gcTaskStatus = string.Empty;
            Timer aTimer = new Timer();
            // System.Timers.Timer with Interval 50000 ms raises Elapsed about every 50 seconds on
            // a pool thread while the export blocks this one.
            aTimer.Interval = 50000;
            aTimer.Elapsed += OnTimedEventHeartBeats;
            aTimer.Start();
            clsZipFile vFile = new clsZipFile();
            try
            {
                vFile = _bllReportProgress.ExportExcBankAccBal(tdTransactiondate,tcXmlFile,tccircularid,tcDocpath,tcoptiontype,cscripcode,tnNewformat,_ModParam ,out vFileDetail, lcName);

            }
            catch (Exception E)
            {
                // Stopping again after the catch does no harm, since Stop only clears Enabled.
                aTimer.Stop();
                bllBase.WriteLog("MachineName ", "Excetion is : " + E.Message + E.StackTrace, "", true, true);
                reportStatusEntries.Add(new ReportStatus { Status = "E", ErrorDescription = E.Message + E.StackTrace });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                // A null vFile skips the success block, and the caller receives null.
                vFile = null;
            }
            aTimer.Stop();
            if (vFile != null)
            {
                bllBase.WriteLog("MachineName ", "process completed " + System.DateTime.Now.ToString(), "", true, true);
                if (File.Exists(bllBase.getDownloadPath("", false) + "" + lcName + @".csv"))
                {
                    // The status sent on success is the text of lcName.csv in the download folder,
                    // e.g. "bal01.csv", or an empty string if that file is absent.
                    gcTaskStatus = File.ReadAllText(bllBase.getDownloadPath("", false) + "" + lcName + @".csv");
                }
                // The reported file name swaps ".zip" for ".dbf", e.g. "bal01.zip" becomes the
                // download path plus "bal01.dbf".
                reportStatusEntries.Add(new ReportStatus { Status = gcTaskStatus, FileName = bllBase.getDownloadPath("", false) + "" + vFile.ZipName.Replace(@".zip", @".dbf"), FileLocation = "" });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
            _bllReportProgress.Dispose();
            _bllReportProgress = null;
            return vFile;
        }
        /// <summary>
        /// Runs the bank reconciliation summary through bllBankRecoSummary. On success it reports
        /// the business layer's status text, the zip name without ".zip", and the two output names
        /// in ClientID and ClientName.
        /// </summary>
        public clsZipFile getBankrecoSummaryDetails(ModBankSumParamSC _Param, out string cFileName1, out string cFilefinalsegregationalloc)
        {
            // The out parameters must be definitely assigned on every return path, including the
            // one where the business call throws before assigning them.
            cFileName1 = string.Empty;
            cFilefinalsegregationalloc = string.Empty;
            if (CurrentUser == null)
                CurrentUser = AppUser.GetUserObj();
            if (pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            bllBankRecoSummary _bllReportProgress = new bllBankRecoSummary(CurrentUser);
            reportStatusEntries = new List<ReportStatus>();

             string gcTaskStatus = string.Empty;

            Timer aTimer = new Timer();
            aTimer.Interval = 50000;
            aTimer.Elapsed += OnTimedEventBankrecoSummaryHeartBeats;
            aTimer.Start();
            
            clsZipFile vFile = new clsZipFile();
              
            try
            {
                // gcTaskStatus comes back from the business layer and becomes the Status of the
                // success entry.
                vFile = _bllReportProgress.getBankrecoSummaryDetails(_Param, out cFileName1, out cFilefinalsegregationalloc, out gcTaskStatus);
            }
            catch (Exception E)
            {
                aTimer.Stop();
                bllBase.WriteLog("MachineName ", "Excetion is : " + E.Message + E.StackTrace, "", true, true);
                reportStatusEntries.Add(new ReportStatus { Status = "E", ErrorDescription = E.Message + E.StackTrace + E.StackTrace });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                vFile = null;
            }
          
            aTimer.Stop();
            if (vFile != null)
            {
                bllBase.WriteLog("MachineName ", "process completed. " + System.DateTime.Now.ToString(), "", true, true);
           

                reportStatusEntries.Add(new ReportStatus
                {
                    Status = gcTaskStatus,
                    FileName = bllBase.getDownloadPath("", false) + "" + vFile.ZipName.Replace(@".zip", @""),
                    ClientID= cFileName1,
                    ClientName= cFilefinalsegregationalloc
                });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });

            }
            aTimer.Dispose();
            aTimer = null;
            // Disposing and clearing CurrentUser makes the next call on this instance load a new
            // user object through AppUser.GetUserObj.
            CurrentUser.Dispose();
            CurrentUser = null;
            _bllReportProgress.Dispose();
            _bllReportProgress = null;
            return vFile;
        }
        /// <summary>
        /// Forwards every option unchanged to bllPOABeneficiaryStock.PoaBenimpo and reports only
        /// completion or failure to the client. On success the FileName is the zip name without
        /// ".zip" and Status is empty.
        /// </summary>
        public void PoaBenimpo(DateTime tdValuedate, String tcDepository, String tcFilename, String tcPoacode, string strOptionName, String strPOAFileType, int inignoreholidays, int innsdledpm, string lccmainfilename, int lnPersonalFee, string cMarginFileName, string tcMailMarginFileName, int inintraday, int nIgnoreinactive, int inindp37file, int nIgnorenonpoa, int inIncludesaturday, int SpeedECSV, int SHCILNSDLPledge, int incommonfileformat, int tnFastMethod, string tcUnpledgecuspaFileName, string tcInvokCUSPA, int nIncrementalfile, int nBankTieUpFile,int nShowFailure, int lnuseagreementno)
        {
            if (CurrentUser == null)
                CurrentUser = AppUser.GetUserObj();

            if (pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            reportStatusEntries = new List<ReportStatus>();
    
            bllPOABeneficiaryStock _bllReportProgress = new bllPOABeneficiaryStock(CurrentUser);
            Timer aTimer = new Timer();
            aTimer.Interval = 50000;
            aTimer.Elapsed += OnTimedEventPoaBenimpoHeartBeats;
            aTimer.Start();
           
            clsZipFile vFile = new clsZipFile();
            try
            {


                bllBase.WriteLog("MachineName ", "process started " + System.DateTime.Now.ToString(), "", true, true);
                 var strFileerrormessage = string.Empty;
    
                // Arguments are positional. The out error message sits between nIgnoreinactive and
                // inindp37file, so new options must be inserted in the order the business method
                // declares.
                vFile = _bllReportProgress.PoaBenimpo(tdValuedate, tcDepository, tcFilename, tcPoacode, strOptionName,
                    strPOAFileType, inignoreholidays, innsdledpm, lccmainfilename, lnPersonalFee,
                    cMarginFileName, tcMailMarginFileName, inintraday, nIgnoreinactive, out strFileerrormessage,
                    inindp37file, nIgnorenonpoa, inIncludesaturday, SpeedECSV, SHCILNSDLPledge,
                    incommonfileformat, tnFastMethod, tcUnpledgecuspaFileName, tcInvokCUSPA,
                    nIncrementalfile, nBankTieUpFile, nShowFailure, lnuseagreementno);
                bllBase.WriteLog("MachineName ", "process completed " + System.DateTime.Now.ToString(), "", true, true);

            }
            catch (Exception E)
            {
                aTimer.Stop();
                bllBase.WriteLog("MachineName ", "Excetion is : " + E.Message + E.StackTrace, "", true, true);
                // The client receives only E.Message, while the log line above also records the
                // stack trace.
                reportStatusEntries.Add(new ReportStatus { Status = "E", ErrorDescription = E.Message });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                vFile = null;
            }
            aTimer.Stop();
            if (vFile != null)
            {
                bllBase.WriteLog("MachineName ", "process completed " + System.DateTime.Now.ToString(), "", true, true);
                reportStatusEntries.Add(new ReportStatus { Status = "", FileName = bllBase.getDownloadPath("", false) + "" + vFile.ZipName.Replace(@".zip", @"") });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
            // CurrentUser, the timer and the business object are released at the end of each call,
            // whether it succeeded or failed.
            CurrentUser.Dispose();
            CurrentUser = null;
            aTimer.Dispose();
            aTimer = null;
            _bllReportProgress.Dispose();
            _bllReportProgress = null;
        }
        /// <summary>
        /// Runs the Odin margin upload export through BLLFTOdinMarginUpload. On success the nested
        /// string lists it returns go back with the status entry as lcList.
        /// </summary>
        public void getOdinMarginUploadExport(String fileName, String loadedForm)
        {
            // Replaced by the business call's out argument, so this empty list is only the
            // starting value.
            List<List<string>> lcList = new List<List<string>>();
            if (CurrentUser == null)
                CurrentUser = AppUser.GetUserObj();

            BLLFTOdinMarginUpload _bllReportProgress = new BLLFTOdinMarginUpload(CurrentUser);
            if (pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

            reportStatusEntries = new List<ReportStatus>();
            Timer aTimer = new Timer();
            aTimer.Interval = 50000;
            aTimer.Elapsed += OnTimedEventOdinMarginHeartBeats;
            aTimer.Start();

            clsZipFile vFile = new clsZipFile();

            // Unlike the POA import, the start is logged before the try, so it is written even if
            // the export throws straight away.
            bllBase.WriteLog("MachineName ", "process started " + System.DateTime.Now.ToString(), "", true, true);
            try
            {
                string lcerr = string.Empty;
                vFile = _bllReportProgress.getOdinMarginUploadExport(fileName, loadedForm, out lcList);

                bllBase.WriteLog("MachineName ", "process completed " + System.DateTime.Now.ToString(), "", true, true);
            }
            catch (Exception E)
            {
                bllBase.WriteLog("MachineName ", "Excetion is : " + E.Message + E.StackTrace, "", true, true);
                aTimer.Stop();
                reportStatusEntries.Add(new ReportStatus { Status = "E", ErrorDescription = E.Message });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                vFile = null;
            }

            aTimer.Stop();
            if (vFile != null)
            {
                // The lcList rows travel inside the serialized status, so the client gets them in
                // the same callback as the file name.
                reportStatusEntries.Add(new ReportStatus { Status = "", FileName = bllBase.getDownloadPath("", false) + "" + vFile.ZipName.Replace(@".zip", @""), lcList = lcList });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
            _bllReportProgress.Dispose();
        }

    }

}

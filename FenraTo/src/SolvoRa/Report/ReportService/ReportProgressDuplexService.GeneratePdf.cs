/*
 * Builds contract PDFs from a list of data files, either in one pass or split across background
 * tasks. GeneratePdf resolves the user and, when needed, the WCF duplex callback channel. It reads
 * "||" suffixes from the file name and provider arguments and positional flags from Parameters.
 * When a generation threshold is configured it hands blocks of DataFile to ThreadPdf tasks and
 * processes the remainder itself, then polls a GUID-named file until one line per task exists.
 * CreatePDF splits a DataSet into tables and renders each on its own task, returning results in
 * table order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Diagnostics;
using System.Web.ApplicationServices;
using BLL;
using Model;
using System.Configuration;
using System.Runtime.Remoting;
using System.Threading;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        private void WriteDataSetXml(DataSet dsData, string FileName)
        {
            // A table is removed only when it exists and has rows, so an empty table with one of
            // these names is still written.
            if (dsData.Tables["ExcludedTable1"] != null && dsData.Tables["ExcludedTable1"].Rows.Count > 0) dsData.Tables.Remove("ExcludedTable1");
            if (dsData.Tables["ExcludedTable2"] != null && dsData.Tables["ExcludedTable2"].Rows.Count > 0) dsData.Tables.Remove("ExcludedTable2");
            if (dsData.Tables["ExcludedTable3"] != null && dsData.Tables["ExcludedTable3"].Rows.Count > 0) dsData.Tables.Remove("ExcludedTable3");
            // WriteSchema puts the schema in the same file as the data, so column types come back
            // when the XML is read again.
            dsData.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }

        public void GeneratePdf(string FileName, string Date, string[] DataFile, string AlterNateColor, int pMCSFormat,
            string[] Parameters, string vFinanceBalFilePath, int tnGSTContract, string tcExchange, int tnOriginalCopy, int tnSingleHeader, string tcDigitalprovider,
            string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "")
        {
            try
            {
                BLL.bllBase.WriteLog("GeneratePdf", "Start Time\t:" + System.DateTime.Now.ToString() + System.Environment.NewLine, "", true, true);
                int pnSideID = 77;
                // The service's own mUser takes precedence; the web application's current user is
                // used only when mUser is null.
                Model.modUser objUser = mUser ?? FenraTo.Web.AppUser.GetUserObj();

                int Threshold = 0;
                // Explicit credentials rebuild the user from the given data string, firm and year.
                // Otherwise the callback channel is taken from the current WCF operation, but only
                // when no delegate is set and the "Direct" setting is missing or "N". That branch
                // needs a live OperationContext, so it fails when run outside a service call.
                if (!string.IsNullOrWhiteSpace(p_UserName))
                {
                    objUser = new MyService(objUser).BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                }
                else if (CallBackDelegate == null && CallBackDelegateFile == null && (ConfigurationManager.AppSettings["Direct"] == null || ConfigurationManager.AppSettings["Direct"] == "N"))
                {
                    callback = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                }

                CurrentUser = objUser;

                string digitalprovider = string.Empty;

                // A file name such as "report.pdf||12" gives FileName "report.pdf" and pnSideID
                // 12. Without the separator, pnSideID stays 77, and a non-numeric suffix makes
                // Convert.ToInt32 throw.
                string[] pcMCSPathArray = FileName.Split(new String[] { "||" }, StringSplitOptions.None);
                if (pcMCSPathArray != null && pcMCSPathArray.Length > 1)
                {
                    FileName = pcMCSPathArray[0];
                    pnSideID = Convert.ToInt32(pcMCSPathArray[1]);
                }

                // The data version is updated only for calls that carry a data string but no user
                // name.
                if (string.IsNullOrWhiteSpace(p_UserName) && !string.IsNullOrWhiteSpace(p_DataString))
                {
                    Threshold = UpdateDataVersion(Date, p_DataString, "ContractInvoice_");
                }
                // The part after "||" becomes digitalprovider, which is later passed as
                // Path.GetFileName(digitalprovider), so only its file-name portion is used.
                // Without the separator it stays empty.
                string[] tcProvider = tcDigitalprovider.Split(new String[] { "||" }, StringSplitOptions.None);
                if (tcProvider != null && tcProvider.Length > 1)
                {
                    tcDigitalprovider = tcProvider[0];
                    digitalprovider = tcProvider[1];
                }
                string dcGSTR1Dir = "GSTR1_PDF_DOWNLOAD";
                if (CallBackDelegate == null) new BLL.bllLDClassLibrary(objUser).OptionHistory("EN15114", dcGSTR1Dir, 2111, "", "", "", 0, true, 1);
                List<WhatsApp> _whatsapp = null;
                bool _bWhatsApp = false;
                // Each positional flag below is read only when Parameters is long enough, so a
                // shorter array keeps the defaults.
                if (Parameters.Length >= 5 && Parameters[4].ToLower() == "whatsapp")
                {
                    _whatsapp = new BLL.bllLDClassLibrary(objUser).CallWhatsApp("N");
                    _bWhatsApp = true;
                }
                string _TAX = "";
                string cSendEmail = "N";
                string cEmailto = "N";
                string cCCEmail = "N";
                string cBCCEmail = "N";
                if (Parameters.Length >= 6 && Parameters[5].ToUpper() == "TAX") _TAX = "TAX";
                string _cEmailId = "X";
                if (Parameters.Length >= 7 && Parameters[6].ToUpper() == "TAX") _cEmailId = Parameters[6].ToUpper();
                if (Parameters.Length >= 8 && Parameters[7].ToUpper() == "N") cSendEmail = Parameters[7].ToUpper();
                if (Parameters.Length >= 9 && Parameters[8].ToUpper() == "N") cEmailto = Parameters[8].ToUpper();
                if (Parameters.Length >= 10 && Parameters[9].ToUpper() == "N") cCCEmail = Parameters[9].ToUpper();
                if (Parameters.Length >= 11 && Parameters[10].ToUpper() == "N") cBCCEmail = Parameters[10].ToUpper();
                string cExistingFileContents = string.Empty;
                string cFinalFileContents = string.Empty;
                int ncProgressPart = 65;
                // The GUID names the progress file that the threaded branch polls. The single-pass
                // branch passes an empty string instead.
                string cFileGuidName = Guid.NewGuid().ToString();
                bool Threaded = false;
                BLL.bllBase.WriteLog("Path\t:" + cFileGuidName, Threshold.ToString() ?? "", "", false, true);

                // Splitting happens only with a non-blank GenerationThreshHold setting and more
                // than two data files. Each "|"-separated entry of that setting adds one
                // background task.
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("GenerationThreshHold")) && DataFile.Length > 2)
                {
                    string[] threads = BLL.bllBase.WebConfigDirectVal("GenerationThreshHold").Split('|');
                    // The main thread counts as one extra share. For example, 10 files with two
                    // setting entries gives 10 / 3 = 3 files per block.
                    int blockSizeOfInvoices = DataFile.Length / (threads.Length + 1);
                    int i = 0;
                    List<System.Threading.Tasks.Task> tasks = new List<System.Threading.Tasks.Task>();
                    for (i = 0; i < threads.Length; i++)
                    {
                        Threaded = true;
                        // The loop index is passed as the task state rather than captured, so each
                        // task sees its own value (0, 1, …) and not the final i.
                        tasks.Add(System.Threading.Tasks.Task.Factory.StartNew(state => ThreadPdf(state, blockSizeOfInvoices, FileName, Date, DataFile, AlterNateColor, pMCSFormat, Parameters, vFinanceBalFilePath, tnGSTContract, tcExchange, tnOriginalCopy, tnSingleHeader, tcDigitalprovider, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, Path.GetFileName(digitalprovider), cFileGuidName, Threshold), i));
                    }
                    BLL.bllBase.WriteLog("Path\t:" + cFileGuidName, "", "", false, false);
                    // After the loop, i equals the task count, so the main thread takes everything
                    // past the task blocks. With 10 files and a block of 3 that is Skip(6), the
                    // last 4 files, which absorbs the remainder of the integer division.
                    string[] InvsMain = (DataFile.ToArray()).Skip(i * blockSizeOfInvoices).Take(DataFile.Length - (i * blockSizeOfInvoices)).ToArray();
                    string fileVal = string.Join(Environment.NewLine, (InvsMain.ToArray()));
                    BLL.bllBase.WriteLog("Main Thread Invoices ", "Index\t:" + i.ToString() + "\t:" + fileVal, "", true, true);
                    GenerateContractPdf(FileName, Date, InvsMain, AlterNateColor, pMCSFormat,
                        Parameters, vFinanceBalFilePath, tnGSTContract, tcExchange,
                        tnOriginalCopy, tnSingleHeader,
                        tcDigitalprovider, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, Path.GetFileName(digitalprovider), cFileGuidName, Threshold);
                    if (Threaded)
                    {
                        // Completion is measured by line count in the GUID-named file under the
                        // download path, one line per finished task.
                        string[] cExistingFile = System.IO.File.ReadAllLines(BLL.bllBase.getDownloadPath() + "Path\t:" + cFileGuidName + "");
                        BLL.bllBase.WriteLog("Loop Check", "Generated:" + cExistingFile.Length.ToString(), "", true, true);
                        // The loop re-reads the file every ten seconds and reports progress until
                        // the line count equals the number of configured tasks. It has no timeout,
                        // so a task that never adds its line keeps this call waiting.
                        while (threads.Length != cExistingFile.Length)
                        {
                            BLL.bllBase.WriteLog("Waiting for other Threads", threads.Length.ToString() + "\t:" + cExistingFile.Length.ToString(), "", true, true);
                            cExistingFile = System.IO.File.ReadAllLines(BLL.bllBase.getDownloadPath() + "Path\t:" + cFileGuidName + "");
                            System.Threading.Thread.Sleep(10000);
                            Progress(cFileGuidName, "", "", 0, "");
                        }
                        // One last progress report is sent after all task lines are present.
                        Progress(cFileGuidName, "", "", 0, "");
                    }
                }
                else
                {
                    GenerateContractPdf(FileName, Date, DataFile, AlterNateColor, pMCSFormat,
                        Parameters, vFinanceBalFilePath, tnGSTContract, tcExchange,
                        tnOriginalCopy, tnSingleHeader,
                        tcDigitalprovider, p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, Path.GetFileName(digitalprovider), "", Threshold);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with its stack trace before being rethrown to the caller.
                BLL.bllBase.WriteLog("GeneratePdf Error", ex.Message + "\t:" + ex.StackTrace, "", true, true);
                throw ex;
            }
        }
        List<string> CreatePDF(DataSet InvsContMatched, int paramThreadNumber, DateTime dEntry, string PDFPath, int digitalFlag)
        {
            BLL.bllBase.WriteLog("Thread Start Time", "Start Time\t:" + System.DateTime.Now.ToString(), "", true, true);
            var cResultKey = new List<string>();
            // A null DataSet or one without tables yields an empty result list and starts no
            // tasks.
            if (InvsContMatched == null || InvsContMatched.Tables.Count == 0) return cResultKey;

            // Each table returned by SplitCont becomes one independent rendering job.
            List<DataTable> Orders = new BLL.Report.Helper.ReportHelper().SplitCont(InvsContMatched);
            BLL.bllBase.WriteLog("Thread Start Time", "Split End Time\t:" + System.DateTime.Now.ToString(), "", true, true);
            BLL.bllBase.WriteLog("Thread Start Time", "Create End Time\t:" + System.DateTime.Now.ToString(), "", true, true);
            
            List<System.Threading.Tasks.Task> tasks = new List<System.Threading.Tasks.Task>();
            // The list is pre-filled with one empty entry per table so tasks can assign by index.
            // Results then follow table order whatever order the tasks finish in, and a job that
            // fails leaves "" in its slot.
            for (int j = 0; j < Orders.Count(); j++) cResultKey.Add("");
            var InvsContMatchedTmp = InvsContMatched;
            for (int j = 0; j < Orders.Count(); j++)
            {
                // The table index is passed as task state so each task reads its own Orders entry.
                tasks.Add(System.Threading.Tasks.Task.Factory.StartNew((object Index) =>
                {
                    int iInd = (int)Index;
                    var reports = new ReportTool();
                    reports.digitalFlag = digitalFlag;
                    BLL.bllBase.WriteLog("Inside Thread", "ThreadNum:(" + iInd + ") \t" + Orders[iInd].GetType().Name + "\tStart Time:\t" + Orders[iInd].Rows.Count.ToString() + "-\t" + System.DateTime.Now.ToString(), "", true, true);

                    // Each job writes under PDFPath with a name built from the caller's thread
                    // number and the table index. For example, thread 2 and table 0 give "2-0", so
                    // parallel jobs do not share an output path.
                    cResultKey[iInd] = reports.GenerateJob(Orders[iInd], dEntry
                          , true, PDFPath + System.IO.Path.DirectorySeparatorChar + paramThreadNumber + "-" + iInd.ToString()
                          , false, "", false, "", "", true, false, (bool doSendMail, System.Exception ex) =>
                          {
                              // The callback only logs errors. It sends an alert mail first when
                              // GenerateJob asks for one.
                              if (ex != null)
                              {
                                  if (doSendMail)
                                      BLL.bllBase.SendEmail("alerts@mail.example", "Error Testing Thread", ex.Message + " " + ex.StackTrace, "alerts@mail.example");
                                  BLL.bllBase.WriteLog("PDF Generate Error", ex.Message + " " + ex.StackTrace, "", true, true);
                              }
                          });
                    BLL.bllBase.WriteLog("Thread End Time:" + Orders.Count().ToString(), "ThreadNum:(" + iInd + ")" + "End Time\t:" + System.DateTime.Now.ToString(), "", true, true);
                }, j));
            }
            try
            {
                // WaitAll gathers every task failure into one AggregateException after all tasks
                // have ended.
                System.Threading.Tasks.Task.WaitAll(tasks.ToArray());
            }
            catch (AggregateException ae)
            {
                string errorMessage = String.Empty;
                foreach (var e in ae.InnerExceptions)
                {
                    errorMessage += e.Message + "\t" + e.StackTrace;
                }
                // The combined messages are thrown as a single exception unless they contain the
                // file-in-use text. In that case the error is dropped and the partially filled
                // list is returned.
                if (!errorMessage.Contains("File is being accessed by another process"))
                    throw new Exception(errorMessage);
            }

            // Reached only when no error was rethrown, so this log marks a completed batch.
            BLL.bllBase.WriteLog("Thread Start Time", "End Time\t:" + System.DateTime.Now.ToString(), "", true, true);
            return cResultKey;

        }
    }
}

/*
 * Turns each row of an XML data set in the download folder into a password-protected client bill
 * PDF and passes each result back through CallVack. GenerateClientBillPDF resolves the user and
 * firm details, reads the XML, and builds one DevExpress report per row on worker tasks, waiting
 * for each batch before starting the next. CallVack sends each status to the first receiver that
 * is set: pdfGeneratedHandlers, then the ce31033bd53cd1185b9234a823b55687f delegate, then the WCF
 * callback channel in progressClient. GetDownloadFilePath keeps the XML path inside the download
 * folder, and LoadFirmCreationConfig copies company name and address onto the user before report
 * headers are built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using DevExpress.XtraReports.UI;
namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Sends one report status to exactly one receiver, checked in a fixed order:
        /// pdfGeneratedHandlers gets only the ClientDetails payload, the
        /// ce31033bd53cd1185b9234a823b55687f delegate gets the whole status, and progressClient is
        /// used only when the status is non-null. Every exception is logged here and not rethrown,
        /// so a broken callback never stops the generation loop.
        /// </summary>
        public void CallVack(ReportStatusByre ReportStatus)
        {
            try
            {
                if (pdfGeneratedHandlers != null)
                    SendClientDetails("", ReportStatus.ClientDetails, "", false, "");
                else if (ce31033bd53cd1185b9234a823b55687f != null)
                   ce31033bd53cd1185b9234a823b55687f(ReportStatus);
                else if (progressClient != null && ReportStatus!=null)
                    progressClient.PdfGeneratedCount(ReportStatus);                        
            }
            catch(Exception ex)
            {
                string channelStateError = "";
                // The current operation context or its channel can be absent, for example when
                // this runs on a worker task, so the channel state is added to the log only when a
                // channel exists.
                if(System.ServiceModel.OperationContext.Current?.Channel!=null)
                    channelStateError = "Channel State : "+ System.ServiceModel.OperationContext.Current?.Channel?.State.ToString();
                BLL.bllBase.WriteLog(BLL.bllBase.getFileName(), ex.Message+Environment.NewLine+ channelStateError + Environment.NewLine +  "StackTrace :" + ex.StackTrace);
            }

        }        

        /// <summary>
        /// Resolves a file name against the download folder and throws ArgumentException if the
        /// result lands outside it. For example, root "C:\dl\" with "a.xml" gives "C:\dl\a.xml",
        /// which is accepted, while "..\a.xml" gives "C:\a.xml", which is rejected.
        /// </summary>
        private static string GetDownloadFilePath(string fileName)
        {
            string baseDir = BLL.bllBase.getDownloadPath();
            // An empty base directory falls back to the working directory. A separator is added so
            // that a sibling folder such as "C:\dl2" does not pass a prefix test against "C:\dl".
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The name is appended directly to baseDir with no separator added, so baseDir must
            // already end with one, or the resolved path falls outside root and is rejected.
            string fullPath = Path.GetFullPath(baseDir + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The file name must refer to a file inside the download folder.", nameof(fileName));
            return fullPath;
        }

        /// <summary>
        /// Reads only the first row of the firm creation master. When the table is null or empty,
        /// the user's company fields are left unchanged.
        /// </summary>
        private void LoadFirmCreationConfig(Model.modUser p_ClassLibrary)
        {
            DataTable _dt = new BLL.bllLDClassLibrary(p_ClassLibrary).getFirmCreationMaster();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                p_ClassLibrary.CompanyName = BLL.bllBase.String(_dt.Rows[0]["company_name"]);
                p_ClassLibrary.CompanyAddress1 = BLL.bllBase.String(_dt.Rows[0]["address_1"]) + "\t" + BLL.bllBase.String(_dt.Rows[0]["address_2"]);
                p_ClassLibrary.CompanyAddress2 = BLL.bllBase.String(_dt.Rows[0]["Address_3"]);
            }
        }
    
        #region "New Client Bill Parallel Process PDF Generation"        
        /// <summary>
        /// Builds one PDF per row of table 0 in the XML file and reports each through CallVack. The
        /// out list lstClientDet is the same list handed to every status as generatedStatus.
        /// </summary>
        public void GenerateClientBillPDF(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement,
            int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter,string tcStartclientname, string tcEndclientname, bool tlStockexchange,
            string tcDbillCashsettlementfilter, string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, string BillFilterString, 
            string SortingBy, int EntireClients, Model.NotionalPrfLossFilterCriteria objBillFilterCriteria, string tcXMLFileName, List<Model.GetClientBill> _listGetClientBillEntity,
            string DownloadLoc,out List<string> lstClientDet, string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", 
            string p_FinancialYear = "")
        {
            try
            {
                lstClientDet = new List<string>();
                var lstStatus = new List<string>();

                // A user name with no current user builds the user from the given credentials.
                // Otherwise the web app user is used, and the WCF callback channel is taken only
                // when neither in-process receiver is set, because CallVack would prefer those
                // receivers anyway.
                if (CurrentUser == null && !string.IsNullOrWhiteSpace(p_UserName))
                    CurrentUser = new MyService(CurrentUser).BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                else
                {
                    if (CurrentUser == null)  CurrentUser = FenraTo.Web.AppUser.GetUserObj();
                    if (ce31033bd53cd1185b9234a823b55687f == null && pdfGeneratedHandlers == null)
                        progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                }

                if (ce31033bd53cd1185b9234a823b55687f == null) LoadFirmCreationConfig(CurrentUser);

                string xmlFileName = tcXMLFileName;                
                List<string> lstDbillInnerJoin = new List<string>();
                List<string> lstClientBillData = new List<string>();
                DataSet dSet = new DataSet();
                // The given name is read only after the containment check.
                dSet.ReadXml(GetDownloadFilePath(xmlFileName));

                string transactionDate = objBillFilterCriteria.TransactionDate.ToString("yyyy-MM-dd");

                Double totalProfitLoss = 0;
                string timediff = string.Empty;

                byte[] bytes = null;

                if(ce31033bd53cd1185b9234a823b55687f == null)
                    bytes = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref timediff)?.ToArray();

                // Cleared before generation so that only entries added during this run are sent in
                // the final batch.
                reportStatusEntries = new List<Model.ReportStatus>();

                // These seven header values are passed, in this order, to every
                // GetClientBillReport call below.
                lstClientBillData.Add(CurrentUser.CompanyName);
                lstClientBillData.Add(string.Concat(CurrentUser.CompanyAddress1, CurrentUser.CompanyAddress2));
                lstClientBillData.Add(tnEntireexchange.ToString().Trim());
                lstClientBillData.Add(tcBooktypecode);
                lstClientBillData.Add(tnStartsettlement.ToString());
                lstClientBillData.Add(tnEndSettlement.ToString());
                lstClientBillData.Add(objBillFilterCriteria.preFinancialyear);
                if (ce31033bd53cd1185b9234a823b55687f == null)
                    DownloadDir = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();

                if (!string.IsNullOrWhiteSpace(objBillFilterCriteria.ReportType))
                {
                    // When a client filter is given, the own code is blanked before it is passed
                    // as both the start and end code.
                    objBillFilterCriteria.OOWNCODE = !string.IsNullOrWhiteSpace(objBillFilterCriteria.tcClientfilter) ? "" : objBillFilterCriteria.OOWNCODE;
                    string TmpDOCPath = new BLL.bllClientBill(CurrentUser).GetClientBillDatFilesString(1, "", BillFilterString, objBillFilterCriteria.OOWNCODE,
                        objBillFilterCriteria.OOWNCODE, tcStartclientname, tcEndclientname, objBillFilterCriteria.tcClientfilter, DownloadDir,
                        objBillFilterCriteria.TransactionDate);
                    if (ce31033bd53cd1185b9234a823b55687f == null && !string.IsNullOrWhiteSpace(DownloadDir) && !string.IsNullOrWhiteSpace(TmpDOCPath))
                        File.Copy(TmpDOCPath, BLL.bllBase.getDownloadPath() + Path.GetFileName(TmpDOCPath), true);

                }
                // Defaults to 2 and is replaced by ldsetup's valueused only when valueflag is 1.
                // Both columns are cast to short, so other column types would throw here.
                int taskCnt = 2;
                if (ce31033bd53cd1185b9234a823b55687f == null)
                {
                    var dtParallelTask = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable(string.Format("SELECT valueflag, valueused FROM ldsetup where Id='ParallelPdf' and vfirmnumber={0} limit 1", CurrentUser.FirmNumber));
                    if (dtParallelTask != null && dtParallelTask.Rows.Count > 0 && !string.IsNullOrWhiteSpace(Convert.ToString(dtParallelTask.Rows[0][0])) &&
                        !string.IsNullOrWhiteSpace(Convert.ToString(dtParallelTask.Rows[0][1])) && (short)dtParallelTask.Rows[0][0] == 1)
                        taskCnt = (short)dtParallelTask.Rows[0][1];
                }
                int taskCntPer = 1;
                // Rows are processed in batches of taskCntPer rows, each batch finishing before
                // the next starts. allTask clamps the batch end to the row count: with 5 rows and
                // a batch size of 3, i=3 gives min(6, 5) = 5, so rows 3 and 4 run.
                for (int i = 0; i < dSet.Tables[0].Rows.Count; i += taskCntPer)
                {                                 
                    var partitionCnt = i;
                    var allTask = (partitionCnt + taskCntPer) > dSet.Tables[0].Rows.Count ? dSet.Tables[0].Rows.Count : (partitionCnt + taskCntPer);
                    var tasks = new List<Task>();
                    string excFile = "";
                    for (int seriesTask = partitionCnt; seriesTask < allTask; seriesTask++) 
                    {
                        // The row index is passed as task state rather than captured, because the
                        // loop variable seriesTask is shared by all iterations of the for loop and
                        // would have moved on by the time the task runs.
                        tasks.Add(Task.Factory.StartNew(inputObj =>
                        {
                            var parameter = (int)inputObj;
                            // Guards against an index at or beyond the row count, in which case
                            // the task does nothing.
                            if (dSet.Tables[0].Rows.Count <= parameter)                            
                                return;
                            var rdr = dSet.Tables[0].Rows[parameter];
                                                           
                            BLL.bllClientBill b = new BLL.bllClientBill(CurrentUser);
                            XtraReport report = b.GetClientBillReport(rdr, lstClientBillData, SortingBy, DownloadLoc, objBillFilterCriteria.ReportType,                                
                                objBillFilterCriteria.preRefno, objBillFilterCriteria.tcContractprintseriesfilter, lstDbillInnerJoin,
                                tnDatasessionid, EntireClients, Convert.ToInt32(tnEntireexchange), HttpContext.Current, out timediff, LogoFirmName: objBillFilterCriteria.LogoFirmName);

                            report.CreateDocument();
                            
                            var settings = new DevExpress.XtraPrinting.PdfExportOptions()
                            {
                                DocumentOptions = { },
                                ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low,
                            };
                            // The PDF open password is each client's own OLoginPassword from the
                            // row.
                            settings.PasswordSecurityOptions.OpenPassword = rdr["OLoginPassword"].ToString();

                            byte[] byteArray = null;
                            using (var ms = new MemoryStream())
                            {
                                report.ExportToPdf(ms, settings);
                                byteArray = ms.ToArray();
                            }
                            // With the ce31033bd53cd1185b9234a823b55687f delegate set, the PDF is
                            // still rendered but nothing is reported for the row.
                            if (ce31033bd53cd1185b9234a823b55687f != null)
                            {
                                return;
                            }

                            string CallBackStatusMsg = string.Empty;
                            
                            // Most fields are fixed placeholders. ClientDetails packs code, DAT
                            // location, UCC, buy brokerage and sell brokerage joined by "$".
                            // MailAttachments becomes "contractNo# #true" when DownloadDir is set
                            // and "contractNo##true" when it is not.
                            CallVack(new ReportStatusByre
                            {
                                DownloadDir = string.Concat(BLL.bllBase.getFileNameWithoutExt(), "#",
                                    Path.GetFileName(DownloadDir)),                                
                                ByteArrContract = bytes,
                                ReportType = objBillFilterCriteria.ReportType ?? "",
                                FirmName = CurrentUser.CompanyName,
                                OperatedBy = "",
                                ClientCode = rdr["OClientcode"].ToString(),
                                ClientName = rdr["OClientname"].ToString(),
                                ClientPwd = Encoding.UTF8.GetBytes(rdr["OLoginPassword"].ToString().Trim()),
                                MultiClient = objBillFilterCriteria.MultiClient,
                                FinYear = objBillFilterCriteria.preFinancialyear,
                                UserId = CurrentUser.LoginName,
                                BulkEmailId = objBillFilterCriteria.BulkEmailId,
                                ContractNo = rdr["OcontractPRINTNo"].ToString(),
                                ClientBillPDF = byteArray,
                                ClientBillRPT = null,
                                Exchange = "",
                                StockExchange = "",
                                Segment = "",
                                StartSettlement = tnStartsettlement,
                                EndSettlement = tnEndSettlement,
                                ClientStatus = "Client Bill Generated",
                                EntireExchange = tnEntireexchange,
                                TransDate = objBillFilterCriteria.TransactionDate,
                                MonthName = "",
                                StartRange = "",
                                EndRange = "",
                                ClientSelectionCollection = "",
                                ContractNoRE = "",
                                ExceptSelection = 0,
                                LegalTag = "",
                                IgnoreFirmNumber = 0,
                                CreatedClientSelectionCollection = "",
                                EntireClient = 0,
                                IsSendMail = 0,
                                IsCSV = 0,
                                CompanyType = "",
                                EntirecompanyType = 0,
                                tcScriptSegment = "",
                                TaxAngle = "",
                                Brokarage = "",
                                TaxableTurnOver = "",
                                TaxComponenet = "",
                                NetProfitLoss = Convert.ToString(totalProfitLoss),
                                AccountAngleSelection = objBillFilterCriteria.preAccountangleselection,
                                FirmFileMessage = rdr["VATFirmMsg"].ToString(),
                                ContractPrintSeries = objBillFilterCriteria.pretcContractprintseriesfilter,
                                CompanyLogo = new object(),
                                ReportStatus = Model.ReportEnum.ReportStatus.A.ToString(),
                                ExportFormat = Model.ReportEnum.ReportExportType.PDF.ToString(),
                                FirmNumber = objBillFilterCriteria.PFIRMNUMBER,
                                CallbackMessage = CallBackStatusMsg,
                                CreatedDate = Common.Util.GetDateTimeNow().ToAnsiDateTimeString(),
                                FirmCreationConfig = null,
                                ClientDetails = Encoding.UTF8.GetBytes(string.Concat(rdr["OClientcode"].ToString(), "$", rdr["ODAT_FILE_LOCATION"].ToString(), "$",
                                    rdr["OUcc"].ToString(), "$",
                                    rdr["OCBuyBrokarage"].ToString(), "$",
                                    rdr["OCSellBrokarage"].ToString())),
                                Counter = 0,
                                MailAttachments = string.Concat(rdr["OcontractPRINTNo"].ToString(), "#",
                                    !string.IsNullOrWhiteSpace(DownloadDir) ? " " : "",
                                    "#", "true"),
                                FolderPath = "",
                                Profile = rdr["OcontractPRINTNo"].ToString(),
                                generatedStatus = lstStatus,
                                ErrorDuringGeneration = "",
                                ErrorCode = "Operation Successful",
                                EMailId = rdr["OMailId"].ToString()
                            });

                        }, seriesTask));
                    }
                    // Blocks until the whole batch finishes. A failed task surfaces here as an
                    // AggregateException and falls through to the outer catch.
                    Task.WaitAll(tasks.ToArray());
                }

                if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                {
                    // Sends all entries gathered during the run in one serialized status that
                    // carries only ClientDetails, then clears the list so a later call does not
                    // resend them.
                    CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                    reportStatusEntries = new List<Model.ReportStatus>();
                }
                lstClientDet = lstStatus;
            }
            catch (Exception ex)
            {
                // Writes the message and stack trace to an error file in the download path, named
                // after the log file, before rethrowing to the caller.
                File.WriteAllText(string.Format(@"{0}\{1}_Error.txt", BLL.bllBase.getDownloadPath(), BLL.bllBase.getFileName()), ex.Message + System.Environment.NewLine + "StackTrace :" +  ex.StackTrace);
                throw ex;
            }
        }
        #endregion
    }
}

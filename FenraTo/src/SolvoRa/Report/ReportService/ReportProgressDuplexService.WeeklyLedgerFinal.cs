/*
 * Builds weekly ledger statements as PDFs for a set of clients and reports progress to a WCF
 * duplex caller. It resolves the user and the callback channel, then loads the ledger data either
 * from a cached SlowTransactions.xml or from the database while a watchdog timer runs.
 * ReportHelper.SplitDeault splits that data into a list of DataSets, and the groups are then
 * rendered. When the TransactionLedgerConcurrentTask setting is present, a leading share of the
 * groups goes to background concurrent tasks and the rest are exported here, either one after
 * another or in parallel. It shares instance state with the rest of the partial class, such as
 * CurrentUser, connectedCodes, DownloadDir and lstModUser, and it clears CurrentUser in its
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.ServiceModel;
using BLL;
using BLL.Report.Helper;
using Model;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web.ApplicationServices;
using System.ServiceModel.Activation;
using SolvoRa.Report.Report;
using SolvoRa.Report;
using System.Threading.Tasks;
using Serialization;
using System.Web;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Pdf;
using System.Diagnostics;
namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// p_FirmNumber carries two values. When it holds a '|', the part before the bar is a
        /// client count passed on to the database query and the part after it is a package file
        /// name.
        /// </summary>
        public List<string> getWeeklyLedgerFinalPDF(DataTable dtClientInv, string tcClientCode, string tcClientcodefilter,
    DateTime tdStartDate, DateTime tdEndDate, string PreFinancialYear, Int32 tnVirtualLedger, int tnPrintonlybounced,
    int tnPrintonlyFailures, DateTime tdTransactiondate, Int32 tnIgnoreeconfirm, int tnEpn80, int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi, string p_UserName = "",
    string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "", string FileLocation = "", string CalledFrom = "",
    string lcTotalClient = "")
        {
            // These are declared outside the try so the finally block can clear and dispose them
            // on every exit path.
            var tdsTradeConfClients = new List<DataSet>();
            var tdsClientInv = new DataSet();
            var tdsData = new DataSet();
            List<string> lsResult = new List<string>();

            int clientcountinprocedure = 0;
            string Password = string.Empty;

            if (!string.IsNullOrWhiteSpace(p_FirmNumber))
            {
                if (p_FirmNumber.Contains("|"))
                {
                    // For example, "25|pkg.zip" gives a count of 25 and the file name pkg.zip. A
                    // count that is not numeric leaves clientcountinprocedure at 0.
                    int.TryParse(p_FirmNumber.Split('|')[0], out clientcountinprocedure);
                    Password = p_FirmNumber.Split('|')[1];
                    // Rejects anything that is not a bare file name, such as "..\x", "." or "..",
                    // because the name is appended to two directory paths on the next lines.
                    if (Path.GetFileName(Password) != Password || Password == "." || Password == "..")
                        throw new ArgumentException("Invalid package file name.", nameof(p_FirmNumber));
                    var PackagePath = BLL.bllBase.getDownloadPath("",false).ToLower();
                    // Copies the package from the web folder into the transaction download folder
                    // and overwrites any earlier copy. The web folder is the download path with
                    // \transaction\ replaced by \web\. The path is lower-cased first so that the
                    // lower-case Replace can match.
                    File.Copy(PackagePath.Replace(@"\transaction\",@"\web\") + Password, PackagePath + Password, true);
                }
            }

            // CurrentUser is set to null in finally, so each call resolves it again here, trying
            // the web session first.
            if (CurrentUser == null) CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            try
            {
                lstModUser = new List<ReportStatus>();


                // With no session user, the credentials passed by a non-interactive caller build
                // one. Otherwise the duplex callback is captured only when connectedCodes and
                // callbackClient are both null and Simultaneous is missing or "false".
                if (CurrentUser == null && !string.IsNullOrWhiteSpace(p_UserName))
                    CurrentUser = new MyService(CurrentUser).BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                else if (connectedCodes == null && callbackClient == null && (ConfigurationManager.AppSettings["Simultaneous"] == null || ConfigurationManager.AppSettings["Simultaneous"] == "false"))
                    _callback = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                BLL.bllBase.WriteLog("Document request", tdStartDate.ToString(), "", true, true);

                // Worked cases: "C001|2024" gives code C001 and year 2024. "C001" gives an empty
                // code and the user's year. "a|b|c" gives code a and the user's year, because the
                // year is taken only when there are exactly two parts.
                var lcCodeParts = tcClientCode.Split(new string[] { "|" }, StringSplitOptions.None);
                var lcCode = lcCodeParts != null && lcCodeParts.Length >= 2 ? lcCodeParts[0] : "";
                tcClientCode = lcCode;
                var lcFinYear = lcCodeParts != null && lcCodeParts.Length == 2 ? lcCodeParts[1] : CurrentUser.FinancialYear;

                // Falls back to the server download path only when the configured location is
                // non-blank but does not exist. A blank location stays blank.
                DownloadDir = new bllLDClassLibrary(CurrentUser).DownloadLocation();
                if (!string.IsNullOrWhiteSpace(DownloadDir) && !Directory.Exists(DownloadDir))
                    DownloadDir = bllBase.getDownloadPath("", false);

                DataTable lcDataTableCount = new DataTable();

                int lnACBatchWaitTime = 0;
                int lnBatchCount = 0; //# of records in a batch

                var clientdetails = string.Empty;
                var clientsummary = string.Empty;
                int lnStartIndex = 0;


                // Batch size and wait time come from the Firm row only when connectedCodes is
                // null; otherwise both stay 0. A stored value above 32767 makes Convert.ToInt16
                // throw.
                if (connectedCodes == null)
                {
                    lcDataTableCount = new bllLDClassLibrary(CurrentUser).LD_DataTable("Select ReportPrintBatch,ReportBatchWaitTime from Firm where FirmNumber=" + CurrentUser.FirmNumber);
                    if (lcDataTableCount != null && lcDataTableCount.Rows.Count > 0)
                    {
                        lnBatchCount = Convert.ToInt16(lcDataTableCount.Rows[0][0]);
                        lnACBatchWaitTime = Convert.ToInt16(lcDataTableCount.Rows[0][1]);
                    }
                    DisposeDataTable(ref lcDataTableCount);
                }

                System.Timers.Timer aTimer;
                // A SlowTransactions.xml for the requested financial year takes precedence over
                // the generic file. Either file replaces the database query completely, so the
                // table names it holds must match the ones used below, CONSOLIDATED_ST_96L and
                // OPEN_TRADES.
                if (File.Exists($@"{BLL.bllBase.getDownloadPath("", false)}{p_FinancialYear}SlowTransactions.xml"))
                {
                    var eWriteMode = tdsData.ReadXml($@"{BLL.bllBase.getDownloadPath("", false)}{p_FinancialYear}SlowTransactions.xml");
                }
                else if (File.Exists($@"{BLL.bllBase.getDownloadPath("", false)}\SlowTransactions.xml"))
                {
                    var eWriteMode = tdsData.ReadXml($@"{BLL.bllBase.getDownloadPath("", false)}\SlowTransactions.xml");
                }
                else
                {
                    // While the database query runs, the timer calls OnTimedEvent every 50 seconds
                    // (5000 * 10 ms). It is stopped as soon as the query returns or throws.
                    aTimer = new System.Timers.Timer();
                    aTimer.Interval = 5000 * 10;
                    aTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
                    aTimer.Start();
                    try
                    {
                        tdsData = new BLL.bllFinanceScreen(CurrentUser).getWeeklyLedgerPDF(tdStartDate, tdEndDate, tcClientCode, tcClientcodefilter, PreFinancialYear, tnVirtualLedger, ref clientdetails, ref clientsummary, tnPrintonlybounced, tnPrintonlyFailures, tdTransactiondate, tnIgnoreeconfirm, tnEpn80, tnIncludemarginacc, tnIncludeinstitution, tnIncludereverseepi, clientcountinprocedure, Password);
                    }
                    catch (Exception ex)
                    {
                        aTimer.Stop();
                        // A failure is sent to the client as a FAILED ReportStatus before it is
                        // rethrown, so the caller's progress view receives it as well as the outer
                        // error log.
                        lstModUser.Add(new ReportStatus { Status = "FAILED", ErrorDescription = ex.Message });
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstModUser) });
                        throw ex;
                    }
                    aTimer.Stop();
                    aTimer.Dispose();
                    aTimer = null;
                }

                // When connectedCodes is set and the consolidated table is present, a copy of that
                // table stands in for the company details; otherwise they are fetched separately.
                // A copy is needed because a DataTable can belong to only one DataSet, and the
                // original is removed from tdsData later.
                if (connectedCodes != null && tdsData.Tables.Contains("CONSOLIDATED_ST_96L"))
                    tdsClientInv.Tables.Add(tdsData.Tables["CONSOLIDATED_ST_96L"].Copy());
                else
                    tdsClientInv = new BLL.bllFinanceScreen(CurrentUser).getCompanyDetails();

                if (!string.IsNullOrWhiteSpace(FileLocation))
                    DownloadDir = FileLocation;

                // This path is only built and logged. The export folders are built per index
                // further down.
                var FolderCreater = $"{(!string.IsNullOrWhiteSpace(FileLocation) ? FileLocation.Trim() : BLL.bllBase.getDownloadPath("", false))}{@"\Transaction"}{BLL.bllBase.getFileName()}{@"\"}";
                BLL.bllBase.WriteLog("FolderCreater", FolderCreater, "", true, true);

                var lstTask = new List<Task>();
                // MyMethod is started only when connectedCodes is null. It stays in lstTask and is
                // awaited near the end together with the final concurrent tasks.
                if (connectedCodes == null)
                {
                    CopyFromDatabase(CurrentUser);
                    lstTask.Add(Task.Factory.StartNew(MyMethod, 0));
                }

                // The split must run before CONSOLIDATED_ST_96L and OPEN_TRADES are removed from
                // tdsData below.
                tdsTradeConfClients = new ReportHelper().SplitDeault(tdsData, "CONSOLIDATED_ST_96L", "OPEN_TRADES", "", "", "", "DEFAULTENVELOPE", "DEFAULTENVELOPE", 0, "");

                var lcServerDownloadPath = bllBase.getDownloadPath("", false);
                if (!string.IsNullOrWhiteSpace(CurrentUser.IISDownloadPath))
                    lcServerDownloadPath = CurrentUser.IISDownloadPath;

                var lnTotalCount = tdsTradeConfClients.Count;

                var InsertLogDetails = $"{"Transaction from "}{tdStartDate.ToString("u")}{" to "}{tdEndDate.ToString("u")}";
                // The same history entry is written again after the exports finish.
                new bllLDClassLibrary(CurrentUser).OptionHistory("Downloaded Transaction statement", InsertLogDetails, 2943, "Automatic", "", "", 0, true, 1);


                var clientfilename = BLL.bllBase.getFileName();

                // When the caller did not supply lcTotalClient, it defaults to the consolidated
                // row count. It then feeds the page count and every export.
                if (tdsData.Tables["CONSOLIDATED_ST_96L"] != null && tdsData.Tables["CONSOLIDATED_ST_96L"].Rows.Count > 0)
                {
                    if (string.IsNullOrWhiteSpace(lcTotalClient))
                        lcTotalClient = tdsData.Tables["CONSOLIDATED_ST_96L"].Rows.Count.ToString();

                    // Removing the split source tables leaves in tdsData only what is passed to
                    // every export and serialized for the concurrent tasks.
                    tdsData.Tables.Remove("CONSOLIDATED_ST_96L");
                }

                // OPEN_TRADES is removed only when it has rows, so an empty table stays in
                // tdsData.
                if (tdsData.Tables["OPEN_TRADES"] != null)
                {
                    if (tdsData.Tables["OPEN_TRADES"].Rows.Count > 0)
                    {
                        tdsData.Tables.Remove("OPEN_TRADES");
                    }
                }
                tdsData.AcceptChanges();

                // The page count uses the _financialYear field, not lcFinYear or p_FinancialYear.
                var totalPageCount = CountAllTotalPages(tdStartDate.ToString("u"), lcTotalClient, _financialYear);

                var lstStatementName = new List<string>();
                var concurrentStarted = false;

                var lcValue = bllBase.WebConfigDirectVal("TransactionLedgerConcurrentTask");

                // The concurrent path needs both the setting and at least three groups.
                if (!string.IsNullOrWhiteSpace(lcValue) && tdsTradeConfClients.Count > 2)
                {
                    clientfilename = BLL.bllBase.getFileName();
                    string[] splittedConcurrentTaskCount = null;
                    splittedConcurrentTaskCount = lcValue.Split('|');

                    // Worked example: with 10 groups and a setting of "A|B" (two entries), each
                    // task takes 10 / 3 = 3 statements. Task 0 gets names 0–2 and task 1 gets
                    // names 3–5, which leaves groups 6–9 for the export loops here.
                    var conCurrentTaskRecordCount = tdsTradeConfClients.Count / (splittedConcurrentTaskCount.Length + 1);
                    var concurrentTasks = new List<Task>();

                    // Every group gets the name T_{i}_{file} and a ClientStatementTask, including
                    // the groups exported locally later. The index goes in as task state because a
                    // captured loop variable would be shared by all iterations. All these tasks
                    // must finish before the data files are written.
                    for (int i = 0; i < tdsTradeConfClients.Count; i++)
                    {
                        lstStatementName.Add($"T_{i.ToString()}_{clientfilename}");
                        concurrentTasks.Add(Task.Factory.StartNew(state => ClientStatementTask(state, tdsTradeConfClients, lstStatementName), i));
                    }

                    Task.WaitAll(concurrentTasks.ToArray());

                    // The title of this log entry matches the file name that the completion loop
                    // below reads back.
                    BLL.bllBase.WriteLog($"Starting concurrent tasks{clientfilename}", "", "", false, false);
                    // Writes the remaining shared data and the company details to XML under the
                    // run's file name; the company file gets a C_ prefix.
                    BLL.XmlFileWriter.DataSetToXml(tdsData, $"{bllBase.getDownloadPath("", false)}{clientfilename}");
                    BLL.XmlFileWriter.DataSetToXml(tdsClientInv, $"{bllBase.getDownloadPath("", false)}C_{clientfilename}");

                    int lnTask;
                    for (lnTask = 0; lnTask < splittedConcurrentTaskCount.Length; lnTask++)
                    {
                        // A new list is made on each iteration because the lambda captures it.
                        // Sharing one list across iterations would give every task the last set of
                        // arguments.
                        var lcArguments = new List<string>();
                        lnStartIndex = lnTask * conCurrentTaskRecordCount;
                        var lcStatementNames = lstStatementName.ToArray().Skip(lnStartIndex).Take(conCurrentTaskRecordCount).ToArray();
                        var lcStatements = string.Join(",", lcStatementNames);
                        // The names are sent with clientfilename removed, for example
                        // "T_0_,T_1_,T_2_". The run name itself goes separately as the third
                        // argument.
                        lcArguments.Add(lcStatements.Replace(clientfilename, ""));
                        BLL.bllBase.WriteLog("Concurrent statements", lcStatements, "", true, true);
                        lcArguments.Add(lnTask.ToString());
                        lcArguments.Add(clientfilename);
                        lcArguments.Add(FileLocation);
                        lcArguments.Add(lcServerDownloadPath);
                        lcArguments.Add($"{BLL.bllBase.getDownloadPath("", false)}{BLL.bllBase.getFileName()}SlowTransactions.xml");
                        lcArguments.Add(tdStartDate.ToString("yyyy-MM-dd"));
                        lcArguments.Add(tdEndDate.ToString("yyyy-MM-dd"));
                        lcArguments.Add(clientsummary);
                        lcArguments.Add(lnBatchCount.ToString());
                        lcArguments.Add(lnACBatchWaitTime.ToString());
                        lcArguments.Add(lcFinYear);
                        lcArguments.Add(DownloadDir);
                        lcArguments.Add(CalledFrom);
                        // PrepareTaskArguments receives the values in this fixed positional order.
                        lcArguments = PrepareTaskArguments(lcArguments, CurrentUser);
                        lstTask.Add(Task.Factory.StartNew(state => ClientStatementFinalConcurrentTask(lcArguments, state), lnTask));
                        concurrentStarted = true;
                    }
                    // After the loop, lnStartIndex points past the last statement handed out, so
                    // both export loops below process only the remainder.
                    lnStartIndex = lnTask * conCurrentTaskRecordCount;
                }

                // Only the exact value "false" selects the one-by-one export. Any other value,
                // including a missing setting, runs the parallel branch.
                if (BLL.bllBase.WebConfigDirectVal("TransactionLedgerOnlyRestApi") == "false")
                {
                    for (int ds = lnStartIndex; ds < tdsTradeConfClients.Count; ds++)
                    {
                        // Each group gets its own numbered folder; for example, index 6 ends in
                        // \Transaction\6.
                        var lcFolder =
                          (!string.IsNullOrWhiteSpace(FileLocation)
                            ? FileLocation
                            : BLL.bllBase.getDownloadPath(lcServerDownloadPath.ToLower().Replace(@"\transaction\", @"\web"), false)) + @"\Transaction\" +
                            ds.ToString();
                        BLL.bllBase.FolderCreater(lcFolder);

                        // Table 1 of each group is passed before table 0, together with the shared
                        // data and the first company-details table.
                        ExportPdf(tdsTradeConfClients[ds].Tables[1], tdsTradeConfClients[ds].Tables[0], tdsData, tdsClientInv.Tables[0],
                            tdStartDate, tdEndDate, CurrentUser, clientsummary, (short)lnBatchCount,
                            (short)lnACBatchWaitTime, lcFolder, lcFinYear, ds, clientfilename,
                            0, CalledFrom, totalPageCount, lcTotalClient);
                    }
                }
                else
                {
                    var lcExportTasks = new List<Task>();
                    for (int lnIndex = lnStartIndex; lnIndex < tdsTradeConfClients.Count; lnIndex++)
                    {
                        if (lstStatementName.Count > 0 && lstStatementName.Count > lnIndex)
                            BLL.bllBase.WriteLog("Concurrent statements", lstStatementName[lnIndex], "", true, true);
                        // The index is passed as task state rather than captured, because the
                        // for-loop variable is shared across iterations and would otherwise read
                        // its final value.
                        lcExportTasks.Add(Task.Factory.StartNew(state => ExportStatementTask(state, tdsTradeConfClients, tdsData, tdsClientInv, tdStartDate, tdEndDate, clientsummary, lnBatchCount, lnACBatchWaitTime, !string.IsNullOrWhiteSpace(FileLocation) ? FileLocation : BLL.bllBase.getDownloadPath(lcServerDownloadPath.ToLower().Replace(@"\transaction\", @"\web"), false), lcFinYear, clientfilename, CalledFrom, totalPageCount, lcTotalClient), lnIndex));
                    }
                    try
                    {
                        Task.WaitAll(lcExportTasks.ToArray());
                    }
                    catch (AggregateException ex)
                    {
                        // The messages and stack traces of all failed tasks are joined and logged.
                        // If any of them contains "A task was canceled", nothing is rethrown.
                        string lcErrors = string.Empty;
                        foreach (var lcInner in ex.InnerExceptions)
                            lcErrors = lcErrors + lcInner.Message + "\n" + lcInner.StackTrace;
                        BLL.bllBase.WriteLog("Statement tasks failed", lcErrors, "", true, true);
                        if (!lcErrors.Contains("A task was canceled"))
                            throw new Exception(lcErrors);
                    }
                }

                if (concurrentStarted)
                {
                    // Each line of the file counts as one finished concurrent task. The loop
                    // re-reads the file, sleeps 10 seconds and calls CheckConcurrentTasks until
                    // the line count equals the number of '|'-separated entries in the setting.
                    var lcTaskCodes = lcValue.Split('|');
                    var lcCompleted = File.ReadAllLines($"{BLL.bllBase.getDownloadPath("", false)}Starting concurrent tasks{clientfilename}");
                    BLL.bllBase.WriteLog("Concurrent task status", "Completed tasks: " + lcCompleted.Length.ToString(), "", true, true);
                    while (lcTaskCodes.Length != lcCompleted.Length)
                    {
                        BLL.bllBase.WriteLog("concurrent data not completely loaded. Rerun", lcTaskCodes.Length.ToString() + " / " + lcCompleted.Length.ToString(), "", true, true);
                        lcCompleted = File.ReadAllLines($"{BLL.bllBase.getDownloadPath("", false)}Starting concurrent tasks{clientfilename}");
                        Thread.Sleep(10000);
                        CheckConcurrentTasks(clientfilename, "", "", 0, "");
                    }
                    // For WS6349 callers, the digital call sends ClientStatement.json only after
                    // every concurrent task has reported.
                    if (lcTaskCodes.Length == lcCompleted.Length && CalledFrom.Contains("WS6349"))
                    {
                        BLL.bllBase.WriteLog($@"Digital Call called at {clientfilename}", "", "", false, true);
                        LDMirorelService lcMirorelService = new LDMirorelService();
                        List<string> lcMirorelFile = new List<string>();
                        lcMirorelFile.Add($@"{BLL.bllBase.getDownloadPath("",false)}\ClientStatement.json");
                        lcMirorelService.CallDigital(lcMirorelFile, clientfilename, "Ledger", CurrentUser, lcTotalClient, tdEndDate);
                    }
                }
                else if (CalledFrom.Contains("WS6349"))
                {
                    // Without concurrent tasks, the digital call is made as soon as the exports
                    // above return.
                    BLL.bllBase.WriteLog($@"Digital Call called at {clientfilename}", "", "", false, true);
                    LDMirorelService lcMirorelService = new LDMirorelService();
                    List<string> lcMirorelFile = new List<string>();
                    lcMirorelFile.Add($@"{BLL.bllBase.getDownloadPath("",false)}\ClientStatement.json");
                    var lcResult = lcMirorelService.CallDigital(lcMirorelFile, clientfilename, "Ledger", CurrentUser, lcTotalClient, tdEndDate);

                }

                // The same text is rebuilt for the closing history entry.
                InsertLogDetails =
                  $"{"Transaction from "}{tdStartDate.ToString("u")}{" to "}{tdEndDate.ToString("u")}";
                bllLDClassLibrary lcClassLibrary = new bllLDClassLibrary(CurrentUser);
                lcClassLibrary.OptionHistory("Downloaded Transaction statement", InsertLogDetails, 2943, "Automatic", "", "", 0, true, 1);

                // Waits for MyMethod and the final concurrent tasks so the method does not return
                // while they are still running.
                if (lstTask != null && lstTask.Count() > 0)
                    Task.WaitAll(lstTask.ToArray());


                BLL.bllBase.WriteLog("Completion", "Count Total Task " + lsResult.Count().ToString(), "", true, true);

                return lsResult;
            }
            catch (Exception ex)
            {
                // The error file name uses a new getFileName() result, and the exception is then
                // rethrown to the caller.
                File.WriteAllText(string.Format(@"{0}{1}ErrorLog.txt", BLL.bllBase.getDownloadPath("", false),
                  BLL.bllBase.getFileName()), ex.Message + "--StackTrace--" + ex.StackTrace);

                throw ex;
            }
            finally
            {
                // Runs on success and on failure. Setting CurrentUser to null makes the next call
                // resolve the user again at the top.
                tdsTradeConfClients.Clear();
                tdsTradeConfClients = null;
                DisposeDataSet(ref tdsData);
                DisposeDataSet(ref tdsClientInv);
                CurrentUser = null;
            }
        }
    }
}

/*
 * Runs long report builds for a duplex service client and pushes status messages back to it while
 * they run. GetMasterFileTransmissionUpdate and DuplexMethod follow one pattern: they replace the
 * shared reportStatusEntries list, start a repeating 50-second timer whose handler sends an
 * in-progress entry, and build a zip through the business layer. They then stop the timer and send
 * either a failure entry carrying the exception message or a success entry carrying a download
 * path. Each message is the current reportStatusEntries list, serialized into a ReportStatusByre
 * and passed to CallVack. GetProcessForWebSocket instead raises pdfGeneratedHandlers on a pool
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using BLL;
using Model;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        //Get File Status with Giving Timeline
        public async Task<string> GetProcessForWebSocket(string cParam, List<ModBankSumParamSC> loParame = null, List<NotionalPrfLossFilterCriteria> loPNotion = null, List<GetClientBill> loBill = null)
        {
            // The three list parameters are not read. Only cParam reaches CallProcessForWebSocket,
            // as the file status, with no PDF bytes and no error flag, so the result is the empty
            // string that method returns unless it throws.
            return await Task.Run(() =>
                {
                    try
                    {
                        return CallProcessForWebSocket("200", null, cParam, false, "");
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged twice, once through the general log and once with
                        // the exception, and are then rethrown to the awaiting caller.
                        BLL.bllBase.WriteLog("ReportService", "Web Socket", "Credential", true);
                        BLL.bllmodOnlinePosition.WriteErrorLog(ex, "GetProcessForWebSocket", "", "");
                        throw ex;
                    }
                });
        }
        //Get File Status with Giving Timeline
        private string CallProcessForWebSocket(string Status, byte[] bytPdf, string cFileStatus, bool blnError, string cErrorMsg)
        {
            try
            {
                // With no subscribed handler nothing is raised, and the method still returns an
                // empty string.
                if (pdfGeneratedHandlers != null)
                {
                    PdfGeneratedArgs args;
                    // On error the status text in the args is the fixed "Web Socket" rather than
                    // cFileStatus, so only cErrorMsg carries detail.
                    if (blnError)
                    {
                        BLL.bllBase.WriteLog("ReportService", "Web Socket", "Credential_1", true, true);
                        args = new PdfGeneratedArgs(bytPdf, "Web Socket", blnError, cErrorMsg);
                    }
                    else
                    {
                        args = new PdfGeneratedArgs(bytPdf, cFileStatus, blnError, cErrorMsg);
                    }
                    // cStatus is "200" on every call; the Status parameter is not read.
                    args.cStatus = "200";
                    // The returned Task is not awaited. Exceptions thrown before a handler's first
                    // await reach the catch below, while later ones stay inside the task. With
                    // several subscribers, invoking the delegate yields only the last handler's
                    // task.
                    Task task = pdfGeneratedHandlers(this, args);
                }
            }
            catch (Exception Ex)
            {
                BLL.bllBase.WriteLog("ReportService", "Web Socket", "Credential_2", true, true);
                BLL.bllBase.WriteErrorLog(Ex, "CallProcessForWebSocket", "", "");
                throw Ex;
            }
            return "";
        }


        //Get Simple Response 
        public byte[] GetResponse(string cResponseText, string cStatus)
        {
            // Only cResponseText shapes the result; cStatus and this DuplexStatusByte are not
            // used.
            DuplexStatusByte odduplexStatus = new DuplexStatusByte();

            byte[] responseBytes = Encoding.UTF8.GetBytes(cResponseText);
            return responseBytes;
        }

        public void GetMasterFileTransmissionUpdate(MasterFileTransmissionPara vMasterFileTransmissionPara)
        {
            modUser objUser = FenraTo.Web.AppUser.GetUserObj();
            // The callback channel comes from the current WCF operation context, so this must run
            // inside a service call. It is stored in the shared progressClient field.
            progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            // The list is replaced rather than cleared, so entries from an earlier call are not
            // resent.
            reportStatusEntries = new List<ReportStatus>();

            // System.Timers.Timer repeats by default, so the handler fires every 50 seconds on a
            // pool thread until Stop. For example, a build lasting 130 seconds gets two progress
            // messages, at 50 and 100 seconds.
            System.Timers.Timer timer = new System.Timers.Timer();
            timer.Interval = 50000; //Miliseconds - 50 sec
            timer.Elapsed += Timer_Tick_CurListOfReports4;
            timer.Start();

            clsZipFile ZipFile = new clsZipFile();
            try
            {
                ZipFile = new BLL.bllMasterFileTransmission(objUser).GetMasterFileTransmissionUpdate(vMasterFileTransmissionPara);
            }
            catch (Exception ex)
            {
                // The timer is stopped before the failure entry is added, so no further ticks are
                // scheduled.
                timer.Stop();
                // A failed build sends only this failure notice and returns here.
                reportStatusEntries.Add(new ReportStatus { Status = "The Report has been Failed.", ErrorDescription = ex.Message });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                return;
            }
            timer.Stop();
            // A null result from the business layer ends the call with no final message.
            if (ZipFile != null)
            {
                // Each tick sends the list and then replaces it, so here it holds just this entry.
                // The link joins the download base with the zip name, with directory separators
                // turned into slashes: on Windows, "Out\Run.zip" becomes "Out/Run.zip".
                reportStatusEntries.Add(new ReportStatus
                {
                    Status = "The Report has been Generated.",
                    FileName = BLL.bllBase.getDownloadPath("", false) + ZipFile.ZipName.Replace(System.IO.Path.DirectorySeparatorChar.ToString(), "/")
                });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
        }

        //Get Duplex status with Giving Timeline
        public void DuplexMethod(string[] lcParam)
        {
            // The user is loaded once and kept in CurrentUser for later calls on this instance.
            if (CurrentUser == null)
                CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            // The channel is fetched only when pdfGeneratedHandlers has no subscriber; otherwise
            // progressClient keeps whatever value it already held.
            if (pdfGeneratedHandlers == null)
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

            reportStatusEntries = new List<ReportStatus>();
            System.Timers.Timer timer = new System.Timers.Timer();
            timer.Interval = 50000; //Miliseconds - 50 sec
            timer.Elapsed += Timer_Tick_CurListOfReports8;
            timer.Start();

            clsZipFile ZipFile = new clsZipFile();
            try
            {
                // An empty lcParam throws IndexOutOfRangeException here, and the catch turns it
                // into a failure message.
                string cReportName = lcParam[0];

                switch (cReportName)
                {
                    // NetReport needs at least 11 elements: the name, then ten arguments converted
                    // by position to int, string, DateTime, int, string, string, int, string, int
                    // and bool. A bad value throws FormatException and is reported as a failure.
                    case "NetReport":

                        ZipFile = new bllUltimateStatusDelivery(CurrentUser).getNetFinalDelivery(Convert.ToInt32(lcParam[1]), Convert.ToString(lcParam[2]), Convert.ToDateTime(lcParam[3]),
                            Convert.ToInt32(lcParam[4]), Convert.ToString(lcParam[5]), Convert.ToString(lcParam[6]), Convert.ToInt32(lcParam[7]), Convert.ToString(lcParam[8]),
                            Convert.ToInt32(lcParam[9]), Convert.ToBoolean(lcParam[10]));
                        break;
                    // Any other name keeps the fresh clsZipFile created before the try, so the
                    // success branch below still runs on it.
                    default: //Empty
                        break;
                }
            }
            catch (Exception ex)
            {
                timer.Stop();
                reportStatusEntries.Add(new ReportStatus { Status = "The Report has been Failed.", ErrorDescription = ex.Message });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                return;
            }
            timer.Stop();
            if (ZipFile != null)
            {
                reportStatusEntries.Add(new ReportStatus
                {
                    Status = "The Report has been Generated.",
                    FileName = BLL.bllBase.getDownloadPath("", false) + ZipFile.ZipName.Replace(System.IO.Path.DirectorySeparatorChar.ToString(), "/")
                });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
        }
        /// <summary>
        /// Clears columns and rows, disposes the table and nulls the caller's variable through ref.
        /// A null table is left alone.
        /// </summary>
        private void releaseObject(ref DataTable obj)
        {
            if (obj != null)
            {
                obj.Columns.Clear();
                obj.Rows.Clear();
                obj.Dispose();
                obj = null;
            }
        }
        /// <summary>
        /// Same as releaseObject, but for a DataSet: it clears the tables, disposes the set and
        /// nulls the caller's variable.
        /// </summary>
        private void releaseObject1(ref DataSet obj)
        {
            if (obj != null)
            {
                obj.Tables.Clear();
                obj.Dispose();
                obj = null;
            }
        }
        /// <summary>
        /// Each tick sends the entries collected so far plus one in-progress entry, then starts a
        /// fresh list so the next message does not repeat them. The handlers below have identical
        /// bodies; in this file only the ones suffixed 4 and 8 are attached to timers.
        /// </summary>
        private void Timer_Tick_CurListOfReports(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
        private void Timer_Tick_CurListOfReports1(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
        private void Timer_Tick_CurListOfReports2(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
        private void Timer_Tick_CurListOfReports3(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
        private void Timer_Tick_CurListOfReports4(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
        private void Timer_Tick_CurListOfReports8(object sender, ElapsedEventArgs e)
        {
            reportStatusEntries.Add(new ReportStatus { Status = "The Report is In progress" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            reportStatusEntries = new List<ReportStatus>();
        }
    }
}

/*
 * Takes an uploaded, compressed list of exchange bookings and posts sub-brokerage for each
 * booking, then returns the combined results as a zip. Each booking is posted either two at a time
 * in parallel, or one at a time grouped by each exchange's default series code when the firm's
 * broker row has Opt_Othset set to 'Y'. After each batch, a status list is serialized and pushed
 * to the duplex client through CallVack. The last push carries the zip path. The per-booking
 * result tables in lstrptType are shared by index between the posting loop and the final step that
 * turns them into tblSubBrokDtl rows.
 */
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.Web.ApplicationServices;
using Serialization;
using FenraTo.Web;
using System.Diagnostics;
using System.IO;
using System.Timers;
using System.Threading;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Reads the file from the Download folder and posts every booking in it. Returns the
        /// zipped sub-brokerage rows. Progress and errors reach the caller through CallVack as well
        /// as through the return value.
        /// </summary>
        public clsZipFile getSubBrokerage(string FileName, int tnEntirebranch, string tcBranchcode, int tnRegisteredsubroker)
        {
            if (CurrentUser == null) CurrentUser = AppUser.GetUserObj();
            // The path is lower-cased, and every "temp" in it becomes "temp\Download". For
            // example, "d:\site\temp\" resolves to "d:\site\temp\Download\" before the file name
            // is checked and joined.
            byte[] byteArr = Compressor.ConvertFileToByteArr(ResolveUploadedFile(BLL.bllBase.getDownloadPath().ToLower().Replace(@"temp", @"temp\Download"), FileName));
            byteArr = Compressor.getUncompressByteArray(byteArr, string.Empty);

            //Create Bulk Sub Brokerage
            List<tblExchBookDtl> ExchDtl = Serialization.Server.Deserialize(byteArr) as List<tblExchBookDtl>;
            string tcBillPrintFormat = string.Empty, tcLogPath = string.Empty;
            int Batches = 2, Isclient = 0;
            DataTable dtmemorylog = new DataTable();
            DataTable dtReportType = new DataTable();
            // Pre-sizes one slot per booking so that parallel tasks can assign results by index
            // without adding to the list concurrently.
            List<DataTable> lstrptType = Enumerable.Repeat(new DataTable(), ExchDtl.Count).ToList();
            if (Send == null) client = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            // Single quotes are doubled because the firm number is placed inside quoted SQL
            // literals below.
            string tcFirmNumber = ("" + CurrentUser.FirmNumber).Replace("'", "''");
            DataTable SetToOthers = new bllLDClassLibrary(CurrentUser).LD_DataTable(@"select 1 From Vbroker Where firmnumber='" + tcFirmNumber + @"' And Opt_Othset='Y'");
            DataTable dtdefaultseries = new DataTable();
            int Chunk = ExchDtl.Count;
            // In series mode each exchange's DEFAULTSERIESCODE is copied onto its bookings.
            // Sorting then puts bookings of the same series next to each other, and Batches drops
            // to 1 so the outer loop walks them one by one.
            if (SetToOthers != null && SetToOthers.Rows.Count > 0 && Convert.ToInt32(SetToOthers.Rows[0][0]) == 1)
            {
                Isclient = 1;
                dtdefaultseries = new bllLDClassLibrary(CurrentUser).LD_DataTable(@"select * From Vbroker where firmnumber='" + tcFirmNumber + @"'");
                for (int index = 0; index < ExchDtl.Count; index++)
                {
                    List<DataRow> drSeries = dtdefaultseries.AsEnumerable().Where(v => v["CEXCHCODE"].ToString().Trim() == ExchDtl[index].CEXCHCODE.Trim()).ToList();
                    if (drSeries.Count > 0) ExchDtl[index].DEFAULTSERIESCODE = drSeries[0]["DEFAULTSERIESCODE"].ToString();
                }
                ExchDtl = ExchDtl.OrderBy(v => v.DEFAULTSERIESCODE).ToList();
                Batches = 1;
            }
            bllBase.WriteLog("HAWKS: 1", Isclient.ToString(), "tbl_ErrLog", true, true);
            System.Timers.Timer loop = new System.Timers.Timer();
            string tcReportExchGroup = string.Empty;
            DateTime MinSettDate = DateTime.Today, MaxSettDate = DateTime.Today;

            List<ReportStatus> ClientsDetails = new List<ReportStatus>();

            // Walks the bookings in windows of Batches. With 5 bookings and Batches 2, the windows
            // are 0–2, 2–4 and 4–5, because tnTo is clipped to the count.
            for (int i = 0; i < Chunk; i = i + Batches)
            {
                int tnFrom = i;
                int tnTo = (i + Batches);
                if (tnTo > ExchDtl.Count) tnTo = ExchDtl.Count;
                // Create a list to hold all the parallel async tasks
                List<System.Threading.Tasks.Task> tasks = new List<System.Threading.Tasks.Task>();

                List<tblExchBookDtl> tblExchBookDtl = new List<tblExchBookDtl>();
                for (int j = tnFrom; j < tnTo; j++)
                {
                    if (Isclient == 0)
                    {
                        // The index is passed as the task's state object rather than captured.
                        // Each task therefore sees its own j, not the loop variable after it has
                        // moved on.
                        tasks.Add(System.Threading.Tasks.Task.Factory.StartNew(delegate (object o)
                        {
                            try
                            {
                                // Each task builds its own posting object, so parallel tasks share
                                // no posting instance.
                                bllSubBrokPosting objPostSparrow = new bllSubBrokPosting(CurrentUser);
                                // Errors from a parallel booking are recorded in its status, and
                                // that booking leaves its slot empty and contributes no rows.
                                lstrptType[(int)o] = objPostSparrow.getSubBrokerage(ExchDtl[(int)o], tnEntirebranch, tcBranchcode, tnRegisteredsubroker, 0, Isclient, MinSettDate, MaxSettDate, ref tcBillPrintFormat, ref dtReportType);
                            }
                            catch (Exception ex)
                            {
                                ExchDtl[(int)o].CSTATUS = ex.Message + " " + ex.StackTrace;
                            }
                        }, j));
                    }
                    else
                    {
                        // Only the first booking of each run with the same series code is posted.
                        // For series A, A, B, indices 0 and 2 are posted. Index 1 is only
                        // reported, using whatever CSTATUS it carries.
                        if (tcReportExchGroup != ExchDtl[j].DEFAULTSERIESCODE.Trim())
                        {
                            tcLogPath = "_ND_" + bllBase.getFileName();
                            loop = new System.Timers.Timer();
                            loop.Interval = 50000;
                            loop.Elapsed += delegate
                            {
                            };
                            loop.Start();
                            try
                            {
                                bllBase.WriteLog(tcLogPath, "STARTMETHOD:" + string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[j].CEXCHCODE, ExchDtl[j].CGROUPCODE, ExchDtl[j].NSETTLEMENT) + " " + tcReportExchGroup + " " + ExchDtl[j].DEFAULTSERIESCODE.Trim() + System.DateTime.Now.ToString(), "tbl_ErrLog", true, true);
                                tcReportExchGroup = ExchDtl[j].DEFAULTSERIESCODE.Trim();
                                // The date range covers all bookings with the same settlement
                                // number. It takes the earliest settlement date and the latest
                                // trade date, and is passed into the posting call.
                                MinSettDate = ExchDtl.Where(v => v.NSETTLEMENT == ExchDtl[j].NSETTLEMENT).Min(v => v.DTSETTDATE);
                                MaxSettDate = ExchDtl.Where(v => v.NSETTLEMENT == ExchDtl[j].NSETTLEMENT).Max(v => v.DTTRADDATE);

                                lstrptType[j] = new bllSubBrokPosting(CurrentUser).getSubBrokerage(ExchDtl[j], tnEntirebranch, tcBranchcode, tnRegisteredsubroker, 0, Isclient, MinSettDate, MaxSettDate, ref tcBillPrintFormat, ref dtReportType);
                                // Only this sequential path gathers the report-type rows into
                                // dtmemorylog, which later becomes the XML file next to the zip.
                                dtmemorylog.Merge(dtReportType);
                                bllBase.WriteLog(tcLogPath, "ENDMETHOD:" + string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[j].CEXCHCODE, ExchDtl[j].CGROUPCODE, ExchDtl[j].NSETTLEMENT) + " " + System.DateTime.Now.ToString(), "tbl_ErrLog", true, true);
                            }
                            catch (Exception exc)
                            {
                                loop.Stop();
                                bllBase.WriteLog(tcLogPath, "ERROR:" + string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[j].CEXCHCODE, ExchDtl[j].CGROUPCODE, ExchDtl[j].NSETTLEMENT) + " " +
                                    exc.Message + " " + exc.StackTrace + " " + System.DateTime.Now.ToString(), "tbl_ErrLog", true, true);
                                // On failure, the error is sent to the client at once and then
                                // rethrown, which ends the whole call. Bookings after this one are
                                // not posted.
                                ClientsDetails.Add(new ReportStatus { ClientID = string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[j].CEXCHCODE, ExchDtl[j].CGROUPCODE, ExchDtl[j].NSETTLEMENT), Status = exc.Message + " " + exc.StackTrace });
                                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(ClientsDetails) });
                                ClientsDetails = new List<ReportStatus>();
                                throw exc;
                            }
                            loop.Stop();

                        }
                    }
                }
                // Waits for both tasks in the window, so that any CSTATUS written by a failed task
                // is in place before statuses are built below.
                if (Isclient == 0) System.Threading.Tasks.Task.WaitAll(tasks.ToArray());


                tblExchBookDtl = ExchDtl.Skip(tnFrom).Take(tnTo - tnFrom).ToList();
                ClientsDetails = new List<ReportStatus>();
                foreach (tblExchBookDtl item in tblExchBookDtl)
                {
                    // A blank status or "Bill Generated" is reported as "Completed". Any other
                    // CSTATUS text, such as a caught exception message, is passed to the client as
                    // it is.
                    ClientsDetails.Add(new ReportStatus { ClientID = string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", item.CEXCHCODE, item.CGROUPCODE, item.NSETTLEMENT), Status = !string.IsNullOrWhiteSpace(item.CSTATUS) && item.CSTATUS != "Bill Generated" ? item.CSTATUS : "Completed" });
                }
                if (ClientsDetails != null && ClientsDetails.Count > 0) CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(ClientsDetails) });
            }
            List<tblSubBrokDtl> ljointsubbroker = new List<tblSubBrokDtl>();
            int count1 = 0;
            tcLogPath = "_ND_" + bllBase.getFileName();
            loop = new System.Timers.Timer();
            loop.Interval = 50000;
            loop.Elapsed += delegate
            {
            };
            loop.Start();
            try
            {
                // Null or empty result tables are skipped. Each remaining table is turned into
                // tblSubBrokDtl rows and appended in booking order.
                foreach (DataTable item in lstrptType)
                {
                    if (item != null && item.Rows.Count > 0) ljointsubbroker.AddRange(new bllSubBrokPosting(CurrentUser).FillSubBrokDtl(item));
                }
            }
            catch (Exception exc1)
            {
                // A failure while turning tables into rows is logged and reported but not
                // rethrown. The zip below is still built from the rows gathered before the
                // failure.
                loop.Stop();
                bllBase.WriteLog(tcLogPath, "ERROR:" + string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[count1].CEXCHCODE, ExchDtl[count1].CGROUPCODE, ExchDtl[count1].NSETTLEMENT) + " " +
                                    exc1.Message + " " + exc1.StackTrace + " " + System.DateTime.Now.ToString(), "tbl_ErrLog", true, true);
                ClientsDetails.Add(new ReportStatus { ClientID = string.Format("CEXCH:{0},CGROUP:{1},NSETT:{2}", ExchDtl[count1].CEXCHCODE, ExchDtl[count1].CGROUPCODE, ExchDtl[count1].NSETTLEMENT), Status = exc1.Message + " " + exc1.StackTrace });
                CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(ClientsDetails) });
                ClientsDetails = new List<ReportStatus>();
            }
            loop.Stop();
            // The zip's name also names the XML log, so that both files share one base name.
            clsZipFile zipFile = BLL.Compressor.Execute<List<tblSubBrokDtl>>(ljointsubbroker, true, false, "");
            if (dtmemorylog != null && dtmemorylog.Rows.Count > 0)
            {
                string filename = Path.GetFileNameWithoutExtension(zipFile.ZipName);
                BLL.XmlFileWriter.DataTableToXml(dtmemorylog, filename, true);
                // The XML is written under the download path and then copied into the Download
                // subfolder that the uploaded file was read from.
                File.Copy(bllBase.getDownloadPath() + filename + ".xml", bllBase.getDownloadPath().ToLower().Replace(@"temp", @"temp\Download") + filename + ".xml");
            }
            ClientsDetails = new List<ReportStatus>();
            // The final status gives the zip's full path under the download folder rather than a
            // booking id.
            ClientsDetails.Add(new ReportStatus { ClientName = bllBase.getDownloadPath() + zipFile.ZipName, Status = "completed" });
            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(ClientsDetails) });
            return zipFile;

        }

        /// <summary>
        /// Joins folder and fileName, resolves the result to an absolute path, and refuses any path
        /// that does not start inside the resolved folder. For example, folder "c:\t\Download\"
        /// with fileName "..\x.zip" resolves to "c:\t\x.zip" and throws. The trailing separator
        /// added to root keeps a sibling such as "c:\t\Download2\" from passing the prefix test. An
        /// empty folder is resolved against the current directory.
        /// </summary>
        private static string ResolveUploadedFile(string folder, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(folder + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }
    }

}

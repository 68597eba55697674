/*
 * Generates one ATGS letter PDF per client from compressed client lists cached in the download
 * folder. The work runs on this server alone, or is split across extra servers listed in the
 * ProgressCSharpDll.WebConfigSetting.Setting value. A coordinating call hands each remote server a
 * slice of folder indexes through an lcGuid of the form guid~from~to~LD_SVRJSON, and a call
 * carrying that form processes only its slice. For each folder index, the cached file is read and
 * its clients are rendered in parallel batches; the files that exist are then reported through
 * CallVack or, on a remote worker, logged as a compressed status zip. Instance state (CurrentUser,
 * progressClient, reportStatusEntries) is set at the start of getClientATGS and cleared at its
 * end, so FormReport and FormReportATGSbydate rely on CurrentUser being loaded first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using System.Web;
using System.Web.ApplicationServices;
using System.Xml.Serialization;
using BLL;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using SolvoRa.Report;
using SolvoRa.Report.Report;
using FenraTo.Web;
using FenraTo.Web.Reports;
using Model;
using Serialization;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Returns a clsZipFile whose ZipName is set only in email mode, where Emailfilepath also
        /// receives the zip path; any exception reaching the outer catch is logged and null is
        /// returned. An empty lcGuid means a direct or coordinating call, while a value containing
        /// LD_SVRJSON marks a slice sent by a coordinator.
        /// </summary>
        public clsZipFile getClientATGS(string tcFileName, string ccboDrCrSelection, DateTime dtpFromDate, DateTime dtpToDate, string tcBasis, bool tlEmail, out string Emailfilepath, string lcGuid = "")
        {
            // The out parameter has to be assigned before any return, including the null return
            // from the catch.
            Emailfilepath = string.Empty;
            try
            {
                byte[] downloadClientByte = null;
                var CCLIENTEMAIL = string.Empty;
                List<string> emailfiles = new List<string>();
                // CurrentUser is cleared at the end of every successful call, so each call reloads
                // it here. The callback channel below is taken only when the distributed setting
                // is missing or "false", no pdfGeneratedHandlers are attached and no lcGuid was
                // passed.
                if (CurrentUser==null)
                {
                    CurrentUser = AppUser.GetUserObj();
                };
                //Callback code for indicating progress logic
                if ((ConfigurationManager.AppSettings["ProgressCSharpDll.WebConfigSetting.Setting"] == null || ConfigurationManager.AppSettings["ProgressCSharpDll.WebConfigSetting.Setting"] == "false")
                    && pdfGeneratedHandlers == null && string.IsNullOrWhiteSpace(lcGuid))
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
              
                int iIncrement = 0;
                 // Entries are added per batch and cleared after each report, so each callback
                 // carries only new files.
                 reportStatusEntries = new List<ReportStatus>();

                DataSet ds = new DataSet();
                string lcPassword = "0,0";
                lcPassword = getPassProtect(CurrentUser);
                    // getPassProtect is expected to return two integers joined by '-'; if either
                    // part does not parse, Int16.Parse throws and the outer catch returns null.
                    string[] lrespass = lcPassword.Split('-');
                    Int16 iPassStyle = Int16.Parse(lrespass[0]);
                    Int16 iProtection = Int16.Parse(lrespass[1]);
                    var logo = new bllLDClassLibrary(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber,CurrentUser.FinancialYear);
                   
                    // Folder indexes 0 to 25 map to letter folders and index 26 to the Master
                    // folder, so a default range ending at 26 covers all 27.
                    int MaxNumberOfClient = 26;


                    List<ClientAGTSReportSC> DatasetClient = null;
                    DataTable dtClientCustomization = null;
                    if (tlEmail)
                    {
                        // Email mode only: counts report-name customisations for this firm and
                        // login, doubling single quotes in the user name so it stays inside the
                        // SQL string literal.
                        dtClientCustomization = new bllLDClassLibrary(CurrentUser).LD_DataTable("select Count(*) from LD_ClientCustom_Report_Name where FirmNumber = " + CurrentUser.FirmNumber + " and LoginId = '" + (CurrentUser.UserName ?? string.Empty).Replace("'", "''") + "'");
                        #region Get Email
                        // Takes CEMAIL from the first row for this firm number; an empty result
                        // leaves CCLIENTEMAIL empty.
                        var dt = new bllLDClassLibrary(CurrentUser).LD_DataTable("select CEMAIL from LD_FIRM where FirmNumber = " + CurrentUser.FirmNumber + "");
                        if(dt!=null&& dt.Rows.Count>0)
                            CCLIENTEMAIL = Convert.ToString(dt.Rows[0][0]);
                        #endregion
                    }
                    DatasetClient = new List<ClientAGTSReportSC>();
                    var DatasetListClient = new List<ClientAGTSReportSC>();
                    var DownloadLocation = new bllLDClassLibrary(CurrentUser).DownloadLocation();
                    var DownloadLocationFolder = string.Empty;
                    int ClientFrom = 0;
                    int ClientTo = MaxNumberOfClient;
                    bool Completed = false;
                    // In distributed mode only a call without lcGuid becomes the coordinator: it
                    // creates the guid and dispatches slices to each configured server URL.
                    if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ProgressCSharpDll.WebConfigSetting.Setting")))
                    {
                        if (string.IsNullOrWhiteSpace(lcGuid))
                        {
                            lcGuid = Guid.NewGuid().ToString();
                            string[] lasetting = bllBase.WebConfigDirectVal("ProgressCSharpDll.WebConfigSetting.Setting").Split('|');
                            // The index range is split into equal parts for the remote servers
                            // plus this one. Example: 26 / (2 servers + 1) = 8, so server 0 gets
                            // 0~7, server 1 gets 8~15, and this server keeps 16 to 26 once
                            // ClientFrom is set below, taking the integer remainder with it.
                            int iSplit = MaxNumberOfClient / (lasetting.Length + 1);
                            int jj = 0;
                            int x = 0;
                            List<Task> taskss = new List<Task>();
                            List<string> Emails = new List<string>();
                        
                            for (jj = 0; jj < lasetting.Length; jj++)
                          {
                                Completed = true;
                                // The server index is passed as task state rather than captured,
                                // so each task sees its own jj and not the loop's final value.
                                taskss.Add(Task.Factory.StartNew(Project => {
                                try
                                {
                                        #region call Server

                                        string geturl = lasetting[(int)Project];

                                    // The query string repeats the report arguments, with dates as
                                    // dd-MMM-yyyy, plus an lcGuid packing guid, first index, last
                                    // index and the LD_SVRJSON marker separated by '~' for the
                                    // remote call to unpack.
                                    geturl += ("?tcFileName=" + tcFileName + "&ccboDrCrSelection=" + ccboDrCrSelection + "&dtpFromDate=" + dtpFromDate.ToString("dd-MMM-yyyy") + "&dtpToDate=" + dtpToDate.ToString("dd-MMM-yyyy") + "&tcBasis=" + tcBasis + "&tlEmail=" + tlEmail + "&lcGuid=" + lcGuid + "~" + ((int)Project * iSplit) + "~" + (((int)Project + 1) * iSplit - 1) + "~LD_SVRJSON");

                                    var myHttpWebRequest4 = (HttpWebRequest)WebRequest.Create(geturl);
                                    myHttpWebRequest4.KeepAlive = false;
                                    myHttpWebRequest4.Timeout = 1000000000;
                                    var myHttpWebResponse4 = (HttpWebResponse)myHttpWebRequest4.GetResponse();
                                    var myHWR4 = WebRequest.Create(geturl);
                                    var sr4 = new StreamReader(myHWR4.GetResponse().GetResponseStream());

                                    // The response body is saved in the download path as
                                    // {guid}.csh{server index}.json.
                                    File.WriteAllText(bllBase.getDownloadPath() + lcGuid + ".csh" + Project + ".json", sr4.ReadToEnd());



                                    #endregion

                                }
                                  
                                catch (Exception ex)
                                {
                                    // A failing remote server is only logged; the other tasks and
                                    // the local share carry on.
                                    bllBase.WriteLog("getClientATGS Multithreads", ex.Message, "", true, true);
                                }
                            }, jj));
                               
                          }
                            bllBase.WriteLog("read cache files: " + lcGuid, "", "", false, false);
                            // After the loop jj equals the number of servers, so the local range
                            // starts right after the last remote slice.
                            ClientFrom = jj * iSplit;
                        }

                    }
                    if (!string.IsNullOrWhiteSpace(lcGuid))
                    {
                        // A slice from a coordinator: the plain guid is restored and the index
                        // range is taken from the second and third parts; the fourth part is the
                        // marker.
                        if (lcGuid.Contains("LD_SVRJSON"))
                        {
                            string[] lasplit= lcGuid.Split('~');
                            lcGuid = lasplit[0];
                            ClientFrom = Convert.ToInt32(lasplit[1]);
                            ClientTo = Convert.ToInt32(lasplit[2]);
                        }
                    }
                        for (int i = ClientFrom; i <= ClientTo; i++)
                {
                        // Example: i = 0 gives folder A\ and i = 25 gives Z\, since 65 is the
                        // character code of 'A'; i = 26 gives Master\.
                        if (i == 26)
                            DownloadLocationFolder = bllBase.getDownloadPath() + "\\Master\\";
                        else
                            DownloadLocationFolder = bllBase.getDownloadPath() + Convert.ToChar(i+65) + @"\";
                        bllBase.FolderCreater(DownloadLocationFolder);
                        // The cached input for index i is
                        // LETTER_FROM_THE_AUDITOR_{i}_{tcFileName}.csh in the download root.
                        // Because tcFileName comes from the caller, a name resolving outside that
                        // root is rejected, and a missing file just skips the index.
                        string DownloadLocationName = bllBase.getDownloadPath() + "LETTER_FROM_THE_AUDITOR_" + i + "_" + tcFileName + ".csh";

                        if (IsInsideFolder(bllBase.getDownloadPath(), DownloadLocationName) && File.Exists(DownloadLocationName))
                            downloadClientByte = File.ReadAllBytes(DownloadLocationName);
                       
                        else
                            continue;
                        
                        DatasetClient = Compressor.DecompExecute<List<ClientAGTSReportSC>>(downloadClientByte);
                        // Keeps the first row per client code, giving one PDF per distinct client,
                        // while the full DatasetClient still feeds every report.
                        DatasetListClient = DatasetClient.GroupBy(x => (x.CCLIENTCODE)).Select(x => x.FirstOrDefault()).ToList();
                         List<Task> tasks = new List<Task>();
                         var ReportType = ccboDrCrSelection == "Date" ? "ATGSbydate" : "ATGSbycli";
                         int max = 60;
                        // TryParse sets max to 0 when the setting is absent or not a number, and
                        // the next line turns 0 into a batch size of 20.
                        bool k= Int32.TryParse(bllBase.WebConfigDirectVal("progressReport.Max.DLL"), out max);
                        if (max == 0) max = 20;
                        // Clients are rendered in batches of max, each awaited before the next
                        // starts. Example: 45 clients with max 20 give batches 0-19, 20-39 and
                        // 40-44.
                        for (int Sechudle = 0; Sechudle < DatasetListClient.Count; Sechudle = Sechudle +max)
                        {
                            
                            int to = Sechudle + max;
                            if (to > DatasetListClient.Count) to = DatasetListClient.Count;

                        for (int j = Sechudle; j < to; j++)
                        {

                            // Relative PDF path, for example ClientATGS3\CLIENT-ABC.pdf; the
                            // folder part uses the client's position j, matching the folder the
                            // task writes to.
                            string clientfile = (ccboDrCrSelection == "Date" ? "ClientATGSbydate" : "ClientATGS") + j + @"\CLIENT-" + DatasetListClient[j].CCLIENTCODE.Trim() + ".pdf";
                            // The status entry is added before the existence check, so PDFs left
                            // by an earlier run are still reported; in email mode the path is
                            // collected for the zip instead.
                            if (!tlEmail)
                                reportStatusEntries.Add(new ReportStatus() { ClientID = DatasetListClient[j].CCLIENTCODE.ToString(), ClientName = DatasetListClient[j].CCLIENTNAME.ToString(), Status = "Yes", FileName = System.IO.Path.GetFileName(clientfile), FileLocation = DownloadLocationFolder + clientfile });
                            else
                                emailfiles.Add(DownloadLocationFolder + clientfile);

                            // An existing PDF is not regenerated.
                            if (File.Exists(DownloadLocationFolder + clientfile))
                            {
                                continue;
                            }

                            // j is passed as task state for the same reason as in the dispatch
                            // loop. The tasks also read DownloadLocationFolder, so the batch is
                            // awaited before the outer loop changes it.
                            tasks.Add(Task.Factory.StartNew((i1) =>
                            {
                                try
                                {
                                    #region Dataset
                                    var ClientBaseDetails = DatasetClient;
                                    // The dataset is built from the whole decompressed list; the
                                    // report narrows it to one client through parFromClient,
                                    // parToClient and parclientCode.
                                    var reportDataSet = SolvoRa.Report.Report.BankHolidays.getClientReportDataset(ClientBaseDetails, CurrentUser, "ATGS");
                                    #endregion

                                  

                                    int index = (int)i1;
                                    var ClientDetails = DatasetListClient[index];

                                    var xtraRpt = FormReport(DatasetClient, null, dtpFromDate, dtpToDate, tcBasis);
                                    xtraRpt.DataSource = reportDataSet;
                                    xtraRpt.Parameters["parClientReportName"].Value = "ClientATGS";
                                    xtraRpt.Parameters["parFromClient"].Value = index;
                                    xtraRpt.Parameters["parToClient"].Value = index;
                                    xtraRpt.Parameters["parLogo"].Value = logo;
                                    xtraRpt.Parameters["parclientCode"].Value = ClientDetails.CCLIENTCODE;
                                    // parFolderPath points at an ATGSbydate or ATGSbycli subfolder
                                    // for this index, chosen by ccboDrCrSelection.
                                    xtraRpt.Parameters["parFolderPath"].Value = DownloadLocationFolder + ReportType + index + @"\";
                                    new DevExpress.XtraPrinting.PrintingSystem();
                                    // A ccboDrCrSelection other than "Client" or "Date" writes no
                                    // file, so its status entry is dropped after the batch.
                                    if (ccboDrCrSelection == "Client")
                                    {
                                        xtraRpt.ExportToPdf(DownloadLocationFolder + @"ClientATGS" + index + @"\CLIENT-" + ClientDetails.CCLIENTCODE.Trim() + ".pdf");
                                    }
                                    else if (ccboDrCrSelection == "Date")
                                    {
                                        // In Date mode the PDF is a composite: the by-date
                                        // report's header label first, then the client report, on
                                        // landscape Letter paper.
                                        SolvoRa.Report.Report.ClientATGSDerRpt noteReports = FormReportATGSbydate(DatasetClient, reportDataSet, dtpFromDate, dtpToDate, tcBasis);

                                        PrintingSystemBase printsystem = new PrintingSystemBase();

                                        SolvoRa.Report.Report.ClientATGSRpt reportATGSrpt = xtraRpt as SolvoRa.Report.Report.ClientATGSRpt;
                                        // The header link takes its left, right and bottom margins
                                        // from the by-date report and only its top margin from the
                                        // client report.
                                        PrintableComponentLinkBase pcl = new PrintableComponentLinkBase(printsystem) { Component = noteReports.xrLabelHeader };
                                        pcl.Margins.Left = (int)noteReports.Margins.Left;
                                        pcl.Margins.Right = (int)noteReports.Margins.Right;
                                        pcl.Margins.Top = (int)(reportATGSrpt.Margins.Top);
                                        pcl.Margins.Bottom = (int)(noteReports.Margins.Bottom);
                                        xtraRpt.ReportPrintOptions.PrintOnEmptyDataSource = true;
                                        xtraRpt.PrintingSystem.Graph.BorderColor = System.Drawing.Color.White;
                                        xtraRpt.PrintingSystem.Graph.BorderColor = System.Drawing.Color.White;
                                        pcl.PageHeaderFooter = xtraRpt.PageHeaderFooter;

                                        // Cells whose text is exactly "Opening Balance" get a bold
                                        // 10-point Times New Roman font.
                                        xtraRpt.PrintingSystem.XlCellFormatting += (s, e) =>
                                        {
                                            if (e.TextValue.ToString() == "Opening Balance")
                                                e.Brick.Font = new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold);
                                        };
                                        CompositeLinkBase compositeLink = new CompositeLinkBase(printsystem);

                                        compositeLink.PageHeaderFooter = reportATGSrpt.PageHeaderFooter;

                                        // The composite uses the client report's side margins and
                                        // the by-date report's top and bottom margins.
                                        compositeLink.Margins.Left = (int)reportATGSrpt.Margins.Left;
                                        compositeLink.Margins.Right = (int)reportATGSrpt.Margins.Right;
                                        compositeLink.Margins.Top = (int)noteReports.Margins.Top;
                                        compositeLink.Margins.Bottom = (int)noteReports.Margins.Bottom;
                                        compositeLink.PaperKind = DXPaperKind.Letter;
                                        compositeLink.Landscape = true;
                                        compositeLink.Links.Add(pcl);
                                        compositeLink.Links.Add(xtraRpt);
                                        CreatReport(compositeLink, DownloadLocationFolder + @"ClientATGSbydate" + index + @"\CLIENT-" + ClientDetails.CCLIENTCODE.Trim() + ".pdf");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    {
                                        // A failure is logged per client and swallowed, so one bad
                                        // client does not stop the batch.
                                        bllBase.WriteLog("getClientATGS", ex.Message, "", true, true);
                                    }
                                }
                            }, j));
                        }
                            try
                            {
                                // WaitAll throws an AggregateException if any task faulted.
                                Task.WaitAll(tasks.ToArray());
                            }
                            catch (AggregateException ex)
                            {
                                var mess = string.Empty;
                                foreach (var inner in ex.InnerExceptions)
                                    mess = (mess + inner.Message + "<-->" + inner.StackTrace);
                                // Messages and stack traces of all failures are joined with
                                // "<-->". The batch is accepted if that text contains "An error
                                // occurred trying to create the document."; otherwise it is
                                // rethrown and the outer catch returns null.
                                if (!mess.Contains("An error occurred trying to create the document."))
                                    throw new Exception(mess);
                            }

                            if (reportStatusEntries != null)
                                reportStatusEntries.RemoveAll(r => !File.Exists(r.FileLocation));
                            if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                            {
                                // A set guid with no handlers and no callback channel marks a
                                // remote worker, whose results are logged as a compressed status
                                // zip keyed LD_SVRJSON plus the guid.
                                if (!string.IsNullOrWhiteSpace(lcGuid) && pdfGeneratedHandlers == null && progressClient == null)
                                {
                                    var ZipData = Compressor.Execute(reportStatusEntries);
                                    bllBase.WriteLog("LD_SVRJSON" + lcGuid, ZipData.ZipName, "", false, true);

                                }
                                else
                                {
                                    // Otherwise the serialized list goes through CallVack; when
                                    // the distributed setting is present and a guid is set,
                                    // getClientATGSStatus is then called with that guid.
                                    CallVack(new ReportStatusByre() { ClientDetails = Server.Serialize(reportStatusEntries) });
                                    if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ProgressCSharpDll.WebConfigSetting.Setting")) && !string.IsNullOrWhiteSpace(lcGuid))
                                        getClientATGSStatus(lcGuid, "", "", 0, "");

                                }
                                // Cleared so the next batch reports only its own files.
                                reportStatusEntries = new List<ReportStatus>();
                            }

                        }
                }
              
             
                var SelectionTpe = ccboDrCrSelection + " as on " + dtpFromDate.ToString("dd/MM/yyyy") + " to " + dtpToDate.ToString("dd/MM/yyyy");
                var OptionsName = "Client Letters(ATG Sent) - " + SelectionTpe;
                var newOption = "OLDFile";
                var iId = 2675;
                // This is the distinct-client count of the last folder whose cache file was read,
                // or 0 if none was found.
                var fileCount =   DatasetListClient.Count();
                // Records the run in option history, with the selection text and file count joined
                // by '~' separators.
                new bllLDClassLibrary(CurrentUser).OptionHistory(newOption, OptionsName + "~" + fileCount.ToString() + "~~FILECOUNT", iId, "", "", "", 0, true,1);

                string Filename = "LETTER_FROM_THE_AUDITOR_" + bllBase.getFileName();
                clsZipFile Data = new clsZipFile();

                Emailfilepath = string.Empty;
                if (tlEmail)
                {
                    // In email mode every collected PDF path goes into one zip named
                    // LETTER_FROM_THE_AUDITOR_ plus bllBase.getFileName(), and its path under the
                    // download root is returned through Emailfilepath.
                    var emailData = Compressor.createZip(Filename, emailfiles.ToArray());
                    Emailfilepath = bllBase.getDownloadPath() + Filename + ".zip";
                    Data.ZipName = Filename + ".zip";

                }

                // Set Nulls

                emailfiles = null;
                ds = null;
                reportStatusEntries = null;
                // Clearing CurrentUser makes the next call reload the user at its start.
                CurrentUser = null;
                // Outside email mode ZipName keeps whatever value a new clsZipFile holds.
                return new clsZipFile { ZipName = Data.ZipName };
            }
            catch (Exception exc)
            {
                bllBase.WriteLog("getClientAnnualTaxGuide2", exc.Message + "\r\n" + exc.StackTrace, "", true, true);
                return null;
            }
        }

        /// <summary>
        /// Reports whether path resolves inside baseFolder by comparing full paths
        /// case-insensitively; an empty base means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator stops a sibling folder with a longer name from matching.
            // Example: root C:\Dl\ does not prefix C:\DlOther\x, while C:\Dl would.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds the per-client report from the detail list and CurrentUser, then sets the basis,
        /// financial year and dd/MM/yyyy dates, with par6 empty; CurrentUser must be loaded.
        /// </summary>
        private ClientATGSRpt FormReport(List<ClientAGTSReportSC> dtDetail, MemoryStream dsRptpar_ClientCustom_Rpt, DateTime dtpFromDatepar1, DateTime dtpToDatepar2, string tcBasispar4)
        {
            var xtraRpt = new ClientATGSRpt(dtDetail, dsRptpar_ClientCustom_Rpt, CurrentUser);
            
            xtraRpt.Parameters["par3"].Value = tcBasispar4;
            xtraRpt.Parameters["parFinancialYear"].Value = CurrentUser.FinancialYear;
            xtraRpt.Parameters["parfrom"].Value = dtpFromDatepar1.ToString("dd/MM/yyyy");
            xtraRpt.Parameters["parto"].Value = dtpToDatepar2.ToString("dd/MM/yyyy");
            xtraRpt.Parameters["par6"].Value = "";
            return xtraRpt;
        }

        /// <summary>
        /// Same parameter setup for the by-date report; getClientATGS passes the built dataset as
        /// the second argument and uses only this report's header label and margins.
        /// </summary>
        private ClientATGSDerRpt FormReportATGSbydate(List<ClientAGTSReportSC> dtDetail, MemoryStream dsRptpar_ClientCustom_Rpt, DateTime dtpFromDatepar1, DateTime dtpToDatepar2, string tcBasispar4)
        {
            var xtraRpt = new ClientATGSDerRpt(dtDetail, dsRptpar_ClientCustom_Rpt, CurrentUser);
            xtraRpt.Parameters["par3"].Value = tcBasispar4;
            xtraRpt.Parameters["parFinancialYear"].Value = CurrentUser.FinancialYear;
            xtraRpt.Parameters["parfrom"].Value = dtpFromDatepar1.ToString("dd/MM/yyyy");
            xtraRpt.Parameters["parto"].Value = dtpToDatepar2.ToString("dd/MM/yyyy");
            xtraRpt.Parameters["par6"].Value = "";
            return xtraRpt;
        }

        /// <summary>
        /// Builds an InterestCalcDPC5050 report with company details from CurrentUser, the period
        /// dates and an expected date, gives it the folder path and dataset, runs Attachmentg and
        /// disposes it.
        /// </summary>
        private void AttachmentDER(DataSet dsRptpar_ClientCustom_Rpt, DateTime dtpFromDatepar1, DateTime dtpToDatepar2, DateTime dtExpected, string dtpToDate, string dsRpt)
        {
            var m_SalesMastReport1 = new InterestCalcDPC5050(null, CurrentUser);
            m_SalesMastReport1.Parameters["prmCompanyName"].Value = CurrentUser.CompanyName;
            m_SalesMastReport1.Parameters["prmFinancialyear"].Value = CurrentUser.FinancialYear;
            m_SalesMastReport1.Parameters["prmCompanyAdd1"].Value = CurrentUser.CompanyAddress1;
            m_SalesMastReport1.Parameters["prmCompanyAdd2"].Value = CurrentUser.CompanyAddress2;
            m_SalesMastReport1.Parameters["prmFromDate"].Value = dtpFromDatepar1;
            m_SalesMastReport1.Parameters["prmToDate"].Value = dtpToDatepar2;
            m_SalesMastReport1.Parameters["parRtgc_Period"].Value = dtExpected;
            m_SalesMastReport1.Parameters["prmDependentRpt"].Value = "";
            m_SalesMastReport1.Folderath = dsRpt;
            m_SalesMastReport1.dsRpt = dsRptpar_ClientCustom_Rpt;
            m_SalesMastReport1.Attachmentg();
            m_SalesMastReport1.Dispose();
            var _ClientDetails = new List<ReportStatus>(); ;
        }
    }
}

/*
 * Turns serialized contract rows into PDF files and a zip, and splits or filters the loaded rows
 * before they are printed. GenerateSinglePDF reads each input file into the shared lstInfo list
 * and binds it as the report's DataSource. It then exports a PDF plus CSV output per file and
 * compresses the collected paths into one zip named by a new Guid. GetMarkedAndNotForManual works
 * on the same lstInfo: it either hands each client's rows to InitializeReportData and flushes
 * reportStatusEntries in batches, or binds only rows whose INSTITUTE is false. File1Create appends
 * log lines, and GetIsNotForManual derives a flag from firmNo and a config value.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Web;
using System.Web.SessionState;
using SolvoRa.Report.Report;
using System.ServiceModel.Web;
using System.IO;
using Model;
using Model.MainReport;
using Serialization;
using System.Diagnostics;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Returns the zip path on success and an empty string on any exception. Each input file
        /// must deserialize to a non-empty List&lt;CpmmonContractEntity&gt;: a null cast result or
        /// an empty list makes lstInfo[0] throw, which lands in the catch.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                this.DataSource = lstInfo;
                // The zip path is the base directory followed directly by a new Guid. The Guid
                // part, taken with Path.GetFileName, also prefixes the numbered PDFs in the else
                // branch.
                string ZIP = AppDomain.CurrentDomain.BaseDirectory + Guid.NewGuid().ToString();
                // The data-demand handler is detached for the whole batch so that assigning
                // DataSource per file is not replaced when the document is built. It is reattached
                // after the zip is created, or in the catch block if an exception jumps there.
                this.DataSourceDemanded -= CommonContractCORPN_DataSourceDemanded;

                // Counts only files that take the else branch. With a zip name ending in "abc",
                // the first such file becomes customFile\abc1.pdf and the second abc2.pdf.
                int PDFCounter = 0;
                foreach (var File in DataFile)
                {
                    lstInfo = new List<CpmmonContractEntity>();
                    // The "as" cast yields null when the payload is not a
                    // List<CpmmonContractEntity>; the next line then throws.
                    lstInfo = Server.Deserialize(System.IO.File.ReadAllBytes(File)) as List<CpmmonContractEntity>;
                    // Only the first row's SettlementDate is used for the whole file, formatted as
                    // dd/MM/yyyy.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd/MM/yyyy");
                    DataSource = lstInfo;

                    // This branch exports under a fresh Guid name and calls ExportCSV, but adds
                    // nothing to generatedFileList itself.
                    if (this.firmNo == "CommonContractMF" || this.duplexPrinting)
                    {
                        // Builds the pages from the DataSource just assigned, before they are
                        // exported.
                        CreateDocument();
                        string FileName = BLL.bllBase.getDownloadPath(BLL.bllBase.moduleName) + Guid.NewGuid().ToString();
                        // Only the last segment of the download-path name survives, so the PDF
                        // lands in customFile under the base directory with the Guid as its name.
                        FileName = string.Format("{0}customFile\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(FileName));
                        // An existing file of that name is left as is and not exported again.
                        if (!System.IO.File.Exists(FileName))
                            this.ExportToPdf(FileName, null);
                        ExportCSV();
                    }
                    else
                    {
                        PDFCounter = PDFCounter + 1;
                        string FileName = string.Format("{0}customFile\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(ZIP) + Convert.ToString(PDFCounter).Trim(), this.c64a5fbf667b80bc3c6baca5d64f98434);                        
                        if (!System.IO.File.Exists(FileName))
                            this.ExportToPdf(FileName, null);

                        // Paths go in per file as PDF and then CSV, so the zip list keeps that
                        // pairing order.
                        generatedFileList.Add(FileName);
                        generatedFileList.Add(ExportCSVString());
                    }
                    // Clearing the pages keeps this file's output out of the next export. Nulling
                    // lstInfo drops the list, while DataSource still refers to it until the next
                    // assignment.
                    this.Pages.Clear();
                    lstInfo = null;
                }
                zipFileList.AddRange(generatedFileList);
                Model.clsZipFile objzip;
                // Every path gathered in zipFileList is compressed into the file named by ZIP.
                objzip = BLL.Compressor.createZip(ZIP, zipFileList.ToArray());
                // This is reattached here on the success path and in the catch on failure.
                this.DataSourceDemanded += CommonContractCORPN_DataSourceDemanded;

                // The returned path is the same base-directory-plus-Guid string; no extension is
                // added here.
                return ZIP;
            }
            catch (Exception ex)
            {
                // Removing and then adding leaves exactly one subscription, whether the exception
                // came before or after the reattachment in the try block. Removing an absent
                // delegate does nothing.
                this.DataSourceDemanded -= CommonContractCORPN_DataSourceDemanded;
                this.DataSourceDemanded += CommonContractCORPN_DataSourceDemanded;
                // Appends to Logger.txt under customFIle in the base directory. The empty return
                // value is the caller's only failure signal.
                File.AppendAllText(string.Format("{0}Logger.txt", string.Format("{0}customFIle\\", AppDomain.CurrentDomain.BaseDirectory)), "Exception Message:" + ex.Message + "Exception StackTrace:" + ex.StackTrace);
                return "";
            }
        }
		
        /// <summary>
        /// Opens the log in append mode and closes it on every call. The name is the download path
        /// plus strFileName, "_" and the file-name part of cc7f51ebc3dcf2afecd295e8ffd02a326. For
        /// example, "Marked_ClientID.txt" and a value ending "run1" give
        /// "Marked_ClientID.txt_run1".
        /// </summary>
        private void File1Create(string strFileName, string strData)
        {
            System.IO.StreamWriter objCSVwriter = new System.IO.StreamWriter(BLL.bllBase.getDownloadPath("", false) + strFileName + "_" + System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString()), true);
            try
            {
                objCSVwriter.WriteLine(strData);
            }
            finally
            {
                // Disposing in finally closes the file even when WriteLine throws.
                objCSVwriter.Dispose();
            }
        }
        /// <summary>
        /// Takes one of three routes over lstInfo. Any exception is written to Exception.txt in the
        /// download path, overwriting the previous one, and is not rethrown.
        /// </summary>
        private void GetMarkedAndNotForManual()
        {
            try
            {
                // When this flag is false, nothing is split per client; the report is only bound
                // to the non-institutional rows.
                if (Convert.ToBoolean(c199696b9f58217cf91eaef377a8b7ca2.Value))
                {
                    // Parameter values are compared as upper-cased strings, so "false" and "False"
                    // both match "FALSE".
                    if (System.Convert.ToString(this.Parameters["pMarkedforManual"].Value).ToUpper() == "FALSE")
                    {
                        if (System.Convert.ToString(this.Parameters["pIsNotForManual"].Value).ToUpper() == "FALSE")
                        {
                            // Each distinct ClientID produces one InitializeReportData call.
                            List<string> lstmarkedAndNotForManual = lstInfo.Select(c => c.ClientID).Distinct().ToList();
                            List<CpmmonContractEntity> lstData = new List<CpmmonContractEntity>();
                            File1Create("Marked_ClientID.txt", "Started execution for Marked ClientID " + lstmarkedAndNotForManual.Count() + ". Time :" + DateTime.Now);
                            int intCount = 0;
                            reportStatusEntries = new List<ReportStatus>();

                            foreach (var ID in lstmarkedAndNotForManual)
                            {
                                // Builds new entity objects that copy the listed properties, then
                                // keeps one client's rows; properties not listed stay at their
                                // defaults. Every client rescans all of lstInfo, so the cost grows
                                // with clients times rows.
                                lstData = lstInfo.Select(o => new CpmmonContractEntity { ClientID = o.ClientID, ClientName = o.ClientName, CpmmonContractEntity1 = o.CpmmonContractEntity1, CpmmonContractEntity2 = o.CpmmonContractEntity2, CpmmonContractEntity3 = o.CpmmonContractEntity3, CpmmonContractEntity4 = o.CpmmonContractEntity4, CpmmonContractEntity5 = o.CpmmonContractEntity5, CpmmonContractEntity6 = o.CpmmonContractEntity6, AMCCode = o.AMCCode, CommonContractTypeCode = o.CommonContractTypeCode, Filler = o.Filler, GuardianName = o.GuardianName, INSTITUTE = o.INSTITUTE, LocalAddress = o.LocalAddress, NomineeAddress = o.NomineeAddress, NomineeName = o.NomineeName, NomineeOptOption = o.NomineeOptOption, NomineePercentage = o.NomineePercentage, NomineeRelationship = o.NomineeRelationship, PANGNo = o.PANGNo, PassWord = o.PassWord, PermanentAddress = o.PermanentAddress, PoliticalExposed = o.PoliticalExposed, PoliticalExposedPosition = o.PoliticalExposedPosition, RndIdd = o.RndIdd, SettlementDate = o.SettlementDate, TermsConditions = o.TermsConditions, UserName = o.UserName }).Where(v => v.ClientID == ID).ToList();
                                if (lstData.Count == 0) continue;
                                InitializeReportData(lstData);
                                intCount = intCount + 1;
                                // Sends the collected entries once the client count reaches a
                                // multiple of 50 and entries exist, then starts a new list. For
                                // 130 clients, sends happen at 50 and 100.
                                if (intCount % 50 == 0 && ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries != null && reportStatusEntries.Count > 0)
                                {
                                    ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                                    reportStatusEntries = new List<ReportStatus>();
                                }
                            }
                            // Flushes the remainder, such as the last 30 of 130 clients, so no
                            // entries are left unsent.
                            if (reportStatusEntries != null && ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries.Count > 0)
                                ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                        }
                        else
                        {
                            // Groups by the ClientID and ClientName pair, since anonymous types
                            // compare by value in Distinct. One ID with two names gives two
                            // groups.
                            var lstNotForManual = lstInfo.Select(c => new { c.ClientID, c.ClientName }).Distinct().ToList();
                            List<CpmmonContractEntity> lstData = new List<CpmmonContractEntity>();
                            File1Create("Marked_ClientID.txt", "Started execution for Marked ClientID " + lstNotForManual.Count() + ". Time :" + DateTime.Now);
                            int intCount = 0;
                            reportStatusEntries = new List<ReportStatus>();

                            foreach (var ID in lstNotForManual)
                            {
                                // Matches both ID and name, so each group gets only the rows with
                                // that exact pair.
                                lstData = lstInfo.Select(o => new CpmmonContractEntity { ClientID = o.ClientID, ClientName = o.ClientName, CpmmonContractEntity1 = o.CpmmonContractEntity1, CpmmonContractEntity2 = o.CpmmonContractEntity2, CpmmonContractEntity3 = o.CpmmonContractEntity3, CpmmonContractEntity4 = o.CpmmonContractEntity4, CpmmonContractEntity5 = o.CpmmonContractEntity5, CpmmonContractEntity6 = o.CpmmonContractEntity6, AMCCode = o.AMCCode, CommonContractTypeCode = o.CommonContractTypeCode, Filler = o.Filler, GuardianName = o.GuardianName, INSTITUTE = o.INSTITUTE, LocalAddress = o.LocalAddress, NomineeAddress = o.NomineeAddress, NomineeName = o.NomineeName, NomineeOptOption = o.NomineeOptOption, NomineePercentage = o.NomineePercentage, NomineeRelationship = o.NomineeRelationship, PANGNo = o.PANGNo, PassWord = o.PassWord, PermanentAddress = o.PermanentAddress, PoliticalExposed = o.PoliticalExposed, PoliticalExposedPosition = o.PoliticalExposedPosition, RndIdd = o.RndIdd, SettlementDate = o.SettlementDate, TermsConditions = o.TermsConditions, UserName = o.UserName }).Where(v => v.ClientID == ID.ClientID && v.ClientName == ID.ClientName).ToList();
                                if (lstData.Count == 0) continue;
                                InitializeReportData(lstData);
                                intCount = intCount + 1;
                                if (intCount % 50 == 0 && ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries != null && reportStatusEntries.Count > 0)
                                {
                                    ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                                    reportStatusEntries = new List<ReportStatus>();
                                }
                            }
                            // Same end-of-loop flush as in the other branch.
                            if (reportStatusEntries != null && ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries.Count > 0)
                                ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                        }
                    }
                    else
                    {
                        // Groups by ClientID alone, like the first route, but drops institutional
                        // rows afterwards.
                        List<string> lstMarkedForManual = lstInfo.Select(c => c.ClientID).Distinct().ToList();
                        List<CpmmonContractEntity> lstData = new List<CpmmonContractEntity>();
                        File1Create("Marked_ClientID.txt", "Started execution for Marked ClientID " + lstMarkedForManual.Count() + ". Time :" + DateTime.Now);
                        int intCount = 0;
                        reportStatusEntries = new List<ReportStatus>();

                        foreach (var ID in lstMarkedForManual)
                        {
                            lstData = lstInfo.Select(o => new CpmmonContractEntity { ClientID = o.ClientID, ClientName = o.ClientName, CpmmonContractEntity1 = o.CpmmonContractEntity1, CpmmonContractEntity2 = o.CpmmonContractEntity2, CpmmonContractEntity3 = o.CpmmonContractEntity3, CpmmonContractEntity4 = o.CpmmonContractEntity4, CpmmonContractEntity5 = o.CpmmonContractEntity5, CpmmonContractEntity6 = o.CpmmonContractEntity6, AMCCode = o.AMCCode, CommonContractTypeCode = o.CommonContractTypeCode, Filler = o.Filler, GuardianName = o.GuardianName, INSTITUTE = o.INSTITUTE, LocalAddress = o.LocalAddress, NomineeAddress = o.NomineeAddress, NomineeName = o.NomineeName, NomineeOptOption = o.NomineeOptOption, NomineePercentage = o.NomineePercentage, NomineeRelationship = o.NomineeRelationship, PANGNo = o.PANGNo, PassWord = o.PassWord, PermanentAddress = o.PermanentAddress, PoliticalExposed = o.PoliticalExposed, PoliticalExposedPosition = o.PoliticalExposedPosition, RndIdd = o.RndIdd, SettlementDate = o.SettlementDate, TermsConditions = o.TermsConditions, UserName = o.UserName }).Where(v => v.ClientID == ID).ToList();
                            if (lstData.Count == 0) continue;
                            // Filtering after the count check means a client whose rows are all
                            // INSTITUTE still calls InitializeReportData, with an empty list, and
                            // still counts towards the batch of 50.
                            lstData = lstData.Where(x => x.INSTITUTE == false).ToList();
                            InitializeReportData(lstData);
                            intCount = intCount + 1;
                            if (intCount % 50 == 0 && ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries != null && reportStatusEntries.Count > 0)
                            {
                                ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                                reportStatusEntries = new List<ReportStatus>();
                            }
                        }
                        // Sends whatever entries the last partial batch left.
                        if (ce31033bd53cd1185b9234a823b55687f != null && reportStatusEntries != null && reportStatusEntries.Count > 0)
                            ce31033bd53cd1185b9234a823b55687f.Invoke(new global::SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                    }
                }
                else
                {
                    // Only the first row's INSTITUTE value decides whether the handler is hooked.
                    // Removing before adding prevents a duplicate subscription on repeated calls.
                    if (lstInfo[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= clientSigning_BeforePrint;
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += clientSigning_BeforePrint;
                    }
                    // The bound data keeps only non-institutional rows; the original lstInfo is
                    // unchanged.
                    this.DataSource = lstInfo.Where(x => x.INSTITUTE == false).ToList();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message and stack trace are written; the method then returns
                // normally.
                File.WriteAllText(string.Format("{0}\\Exception.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message + "Exception StackTrace:" + ex.StackTrace);
            }
        }
		/// <summary>
		/// Returns true for the five listed firmNo values, or when the MethodC config value is
		/// exactly "FALSE" (case-sensitive); otherwise returns false.
		/// </summary>
		private bool GetIsNotForManual()
		{
			if (firmNo == "CommonContractCORP"
			|| firmNo == "CommonContractHUFCORP"
			|| firmNo == "CommonContractKYC"
			|| firmNo == "CommonContractMASTERKYC"
			|| firmNo == "CommonContractMASTER"
			|| BLL.bllBase.WebConfigVal(null, "MethodC") == "FALSE")
				return true;
			else
				return false;
		}
    }
}

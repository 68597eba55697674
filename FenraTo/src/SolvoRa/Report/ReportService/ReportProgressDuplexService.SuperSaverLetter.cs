/*
 * Builds Super Saver letters as PDF files from an XML data file and Word templates, then zips them
 * into a file whose name is returned to the caller. Rows are read into a DataTable and turned into
 * a list, and term codes are masked. The rows are mail-merged through two RichEditDocumentServer
 * instances: the template server and the merge target. The first line of SelectedText picks
 * between one PDF per client, with progress batches and optional e-mail, and a single merged PDF.
 * The method relies on shared fields of the partial class, including the template streams,
 * moDocRows and progressClient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.ApplicationServices;
using BLL;
using Model;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Web.Security;
using System.Data.SqlClient;
using DevExpress.Office;
using DevExpress.Office.Services;
using System.Diagnostics;
using DevExpress.XtraPrinting;
using System.Web.Configuration;
using System.Data.OleDb;
using System.Collections;
using System.Net.Mail;

using DevExpress.Drawing;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region SuperSaver

        public string getSuperSaverLetter(string FileName, string SelectedText, string tcMailBody)
        {
            // Taken before the try block, so this zip name is returned even when a later step
            // throws and is only logged.
            string strFileLocation = bllBase.getFileName();
            try
            {
                modUser LogginUser = FenraTo.Web.AppUser.GetUserObj();
                // A user from the web context wins; the stored CurrentUser is used only when that
                // lookup gives null. The callback channel is captured only on the other path.
                if (LogginUser == null && CurrentUser != null)
                { LogginUser = CurrentUser; }
                else
                {
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                }

                bllBase.WriteLog("Duplex Service", "Started at " + DateTime.Now.ToString(), "Duplex Service", true);

                // SelectedText holds at least two CRLF-separated lines. For example, "Standard
                // Bank\r\nTerm Policy" gives bank "Standard Bank" and type "Term Policy". Fewer
                // lines throw and end in the catch block.
                string[] s1 = SelectedText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                string bank = s1[0];
                string type = s1[1].Trim();

                // At least three templates are needed. Index 0 goes to letterStream, and indexes 1
                // and 2 go to the two hex-named stream fields chosen later by type.
                List<byte[]> lstWordDocumentFiles = new bllAccountOpeningLetter(LogginUser).getSuperSaverLetters();
                byte[] byWordDocumentFile = (lstWordDocumentFiles)[0];
                letterStream = new MemoryStream(byWordDocumentFile);
                byWordDocumentFile = (lstWordDocumentFiles)[1];
                c55f10f6fd86d8844572e834d97e39334 = new MemoryStream(byWordDocumentFile);
                byWordDocumentFile = (lstWordDocumentFiles)[2];
                c5d4389b72ac82031dab8df68b8d74a88 = new MemoryStream(byWordDocumentFile);

                bllBase.WriteLog("Duplex Service", "Get Data at " + DateTime.Now.ToString(), "Duplex Service", true);

                DataTable dtSuperSaver = new DataTable();
                string strLocation = string.Empty;
                // The data file is looked for in the download folder first, then in a
                // company-named subfolder of ReportSoourceBase. If neither exists, strLocation
                // stays empty and the relative name is resolved against the current directory.
                if (File.Exists(bllBase.getDownloadPath(string.Empty) + FileName))
                    strLocation = bllBase.getDownloadPath(string.Empty);
                else if (File.Exists(bllBase.getDownloadPath(string.Empty).Replace("ReportSoourceBase\\","ReportSoourceBase\\"+ _Login.CompanyName) + FileName))
                    strLocation = bllBase.getDownloadPath(string.Empty).Replace("ReportSoourceBase\\", "ReportSoourceBase\\" + _Login.CompanyName);
                XmlReadMode xmlRM = dtSuperSaver.ReadXml(GetPathInsideFolder(strLocation, FileName));

                List<getSYDALIASuperSaver> lstSTCISS = bllFinanceScreen.FillSuperSaver(dtSuperSaver, LogginUser.CompanyName);
                bllBase.WriteLog("Duplex Service", "Got Data at " + DateTime.Now.ToString(), "Duplex Service", true);

                foreach (var item in lstSTCISS)
                {
                    // Keeps the first two characters of the trimmed code and stars the rest, so
                    // "AB1234" becomes "AB****".
                    if (!string.IsNullOrEmpty(item.CTERMCODE.Trim()))
                        item.CTERMCODE = item.CTERMCODE.Trim().Substring(0, 2) + new string('*', item.CTERMCODE.Trim().Length - 2);
                }


                DevExpress.XtraRichEdit.RichEditDocumentServer richServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();
                DevExpress.XtraRichEdit.RichEditDocumentServer richServerTemp = new DevExpress.XtraRichEdit.RichEditDocumentServer();
                // Loads the first template. The single-PDF branch merges from this document,
                // whatever type was chosen.
                bool blTermPolicy = richServer.LoadDocument(letterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);


                MemoryStream msLogoSourceBase = new MemoryStream();
                string strcontractFileExt = string.Empty;
                msLogoSourceBase = new bllContracts(LogginUser).GetContractLogo(LogginUser.FirmNumber
                                                                                  , LogginUser.FinancialYear
                                                                                  , ref strcontractFileExt);
                byte[] imgByte = null;

                bllBase.WriteLog("Duplex Service", "Logo " + DateTime.Now.ToString(), "Duplex Service", true);

                // With no contract logo, imgByte stays null and the provider below is registered
                // with null.
                if (msLogoSourceBase != null)
                {
                    System.Drawing.Image img = System.Drawing.Image.FromStream(msLogoSourceBase);
                    imgByte = ImageEditor.imageToByteArray(img);
                }

                IUriStreamService UriStreamService = richServer.GetService<IUriStreamService>();
                UriStreamService.RegisterProvider(new MyService.GetLogoForMailMerge(imgByte));

                // Only these two bank values produce per-client PDFs. Any other first line goes to
                // the single merged PDF.
                if (bank.Equals("Bank") || bank.Equals("Standard Bank"))
                {
                    bllBase.WriteLog("Duplex Service", "Gen PDF " + DateTime.Now.ToString(), "Duplex Service", true);

                    List<string> lstFiles = new List<string>();
                    IEnumerable<string> distinctClients = lstSTCISS.Select(x => x.CLIENTCODE).Distinct().ToList();
                    int count = 0;
                    List<ReportStatus> lrs = new List<ReportStatus>();
                    string outputAddition = "SS Bank Letters/";

                    foreach (string strClientCode in distinctClients)
                    {
                        // Restricts the merge source to the current client's rows, so each PDF
                        // holds only that client's records.
                        List<getSYDALIASuperSaver> ClientSS = lstSTCISS.Select(x => x).Where(x => x.CLIENTCODE == strClientCode).ToList();

                        if (type == "Term Policy")
                        {
                            // Loading reads the stream to its end, so the position is reset before
                            // every reload. Without this, the second client would load from an
                            // exhausted stream.
                            letterStream.Position = 0;
                            richServer.LoadDocument(letterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                            outputAddition = "SS Term Policy/";
                        }
                        else if (type == "Certificate of Things")
                        {

                            c55f10f6fd86d8844572e834d97e39334.Position = 0;
                            bool Loaded = richServer.LoadDocument(c55f10f6fd86d8844572e834d97e39334, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                            outputAddition = "SS Certificate of Things/";
                        }
                        else
                        {
                            c5d4389b72ac82031dab8df68b8d74a88.Position = 0;
                            bool Loaded = richServer.LoadDocument(c5d4389b72ac82031dab8df68b8d74a88, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                            outputAddition = "SS Bank Letters/";
                        }
                        // The handler is attached to the merge target for each client and detached
                        // after export, so only one subscription exists during any merge.
                        richServerTemp.CalculateDocumentVariable += new DevExpress.XtraRichEdit.CalculateDocumentVariableEventHandler(ReportLetter_CalculateDocumentVariable);
                        moDocRows = lstSTCISS;
                        richServer.Options.MailMerge.DataSource = ClientSS.Select(c => c).ToList();


                        var options = richServer.CreateMailMergeOptions();
                        // NewSection puts each record in its own section, and unlinking headers
                        // and footers keeps each section's own.
                        options.MergeMode = DevExpress.XtraRichEdit.API.Native.MergeMode.NewSection;
                        options.HeaderFooterLinkToPrevious = false;


                        richServer.MailMerge(options, richServerTemp);


                        // The file name is built from the output subfolder and client code. For
                        // example, client "C001" with "Term Policy" gives "SS Term
                        // Policy/C001.pdf" under the download path. FileMode.Create overwrites a
                        // file of the same name.
                        string clientPdfPath = GetPathInsideFolder(bllBase.getDownloadPath(string.Empty)
                                                                + outputAddition, strClientCode + ".pdf");
                        using (FileStream outDoc = new FileStream(clientPdfPath, FileMode.Create, FileAccess.Write))
                        {
                            richServerTemp.ExportToPdf(outDoc);
                        }
                        // The e-mail step below reads the last entry of this list, which is the
                        // PDF just written for this client.
                        lstFiles.Add(clientPdfPath);
                        richServerTemp.CalculateDocumentVariable -= new DevExpress.XtraRichEdit.CalculateDocumentVariableEventHandler(ReportLetter_CalculateDocumentVariable);
                        bllBase.WriteLog("Duplex Service", "Gen PDF for " + DateTime.Now.ToString(), "Duplex Service", true);

                        if (bank.Equals("Standard Bank"))
                        {

                            bllBase.WriteLog("Duplex Service", "Gen Email for " + DateTime.Now.ToString(), "Duplex Service", true);
                            // The subject is traced from the folder name. "SS Term Policy/"
                            // becomes "Your new account at Term Policy/".
                            string subject = outputAddition.Replace("SS ", "Your new account at ");

                            List<getSYDALIASuperSaver> stuff = lstSTCISS.Where(x => x.CLIENTCODE == strClientCode).ToList();

                            // FirstOrDefault cannot be null here, because the client code came
                            // from this same list. A null EMAIL skips the mail.
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(stuff.FirstOrDefault().EMAIL)))
                            {
                                string email = new bllAccountOpeningLetter(LogginUser).SendAccountEmail(lstFiles[lstFiles.Count - 1]
                                                                      , strClientCode
                                                                      , stuff.FirstOrDefault().EMAIL.ToString()
                                                                      , subject
                                                                      , "", null, ""
                                                                      , "", tcMailBody
                                                                      );
                            }
                        }

                        // FileLocation carries the source data file name, not the PDF folder.
                        lrs.Add(new ReportStatus()
                        {
                            ClientID = strClientCode,
                            Status = "Completed",
                            FileName = outputAddition + strClientCode + ".pdf",
                            FileLocation = FileName
                        });
                        count += 1;

                        // Progress goes out in batches of 50. With 120 clients, batches are sent
                        // after clients 50 and 100, and the remaining 20 are sent after the loop.
                        if (count % 50 == 0 && lrs != null && lrs.Count > 0)
                        {
                            CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(lrs) });
                            lrs = new List<ReportStatus>();
                        }

                    }
                    if (lrs != null && lrs.Count > 0)
                    {
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(lrs) });
                        lrs = new List<ReportStatus>();
                    }
                    bllBase.WriteLog("Duplex Service", "Zip download " + DateTime.Now.ToString(), "Duplex Service", true);

                    // Collects every per-client PDF into the zip named at the start of the method.
                    clsZipFile objZipFile = Compressor.createZip(strFileLocation, lstFiles.ToArray());

                }
                else
                {
                    bllBase.WriteLog("Duplex Service", "Letter PDF " + DateTime.Now.ToString(), "Duplex Service", true);

                    // This is the same merge setup as the per-client path, but with all rows in
                    // one data source, giving one section per row in one document.
                    richServerTemp.CalculateDocumentVariable += new DevExpress.XtraRichEdit.CalculateDocumentVariableEventHandler(ReportLetter_CalculateDocumentVariable);
                    moDocRows = lstSTCISS;
                    richServer.Options.MailMerge.DataSource = lstSTCISS;


                    var options = richServer.CreateMailMergeOptions();
                    options.MergeMode = DevExpress.XtraRichEdit.API.Native.MergeMode.NewSection;
                    options.HeaderFooterLinkToPrevious = false;


                    richServer.MailMerge(options, richServerTemp);

                    // The name comes from a fresh getFileName call and the file always goes under
                    // "SS Term Policy/", whatever type was chosen.
                    string prePDFLink = bllBase.getDownloadPath(string.Empty) + "SS Term Policy/" + bllBase.getFileName() + ".pdf";

                    using (FileStream outDoc = new FileStream(prePDFLink, FileMode.Create, FileAccess.Write))
                    {
                        richServerTemp.ExportToPdf(outDoc);
                    }
                    richServerTemp.CalculateDocumentVariable -= new DevExpress.XtraRichEdit.CalculateDocumentVariableEventHandler(ReportLetter_CalculateDocumentVariable);
                    clsZipFile objZipFile = Compressor.createZip(strFileLocation, new string[] { prePDFLink });
                }
                bllBase.WriteLog("Duplex Service", "Ended at " + DateTime.Now.ToString(), "Duplex Service", true);
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace and not rethrown. The caller still
                // gets strFileLocation, whether or not the zip was written.
                bllBase.WriteLog("SuperSaverReport Exception", ex.Message + " " + ex.StackTrace, "Duplex Service", true);
            }
            return strFileLocation;
        }

        /// <summary>
        /// Combines a folder and a file name and throws UnauthorizedAccessException when the
        /// resolved path falls outside that folder. Both are normalised with Path.GetFullPath, and
        /// an empty folder means the current directory. A separator is appended to the base so that
        /// a base of "C:\Out" cannot match "C:\Output\x.pdf". The check compares
        /// case-insensitively. The plain concatenation is returned, not the normalised path.
        /// </summary>
        private static string GetPathInsideFolder(string baseFolder, string fileName)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(baseFolder + fileName);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The file " + fileName + " is not inside the expected folder.");
            return baseFolder + fileName;
        }
        #endregion
    }
}

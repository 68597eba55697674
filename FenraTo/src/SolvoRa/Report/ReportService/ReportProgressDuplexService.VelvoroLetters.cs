/*
 * Produces client letters and notifications from report rows and returns the name of a zip file,
 * sending progress back to the caller in batches of fifty status records through CallVack. When
 * the delivery mode is WhatsApp, or Both with the Margin selection, it loops over risk-monitor
 * rows, exports a per-client cash-bank PDF where that option applies, emails clients and returns a
 * fixed success message without building letters. Otherwise it loads the first letter template
 * from the business layer, mail-merges it with the list chosen by lcSelection and exports PDFs,
 * either one per client or one combined file. The template stream mstream, the status list
 * lstReportStatus and moDocRows are class-level state shared with the merge handler and the
 * callback code. Any exception is logged and the zip name is still returned.
 */
using BLL;
using DevExpress.Office.Services;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FenraTo.Web.Reports.MainReport;
using Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Returns filename1, the zip name, on the letter paths and on failure; the WhatsApp/Margin
        /// branch returns a fixed message instead.
        /// </summary>
        public string getVelvoroLetters(List<AgeingAcrossYearSC> lstDataLst, List<ModelMarRiskMonitor> lstRiskMonitor, List<Mtmreport> lstMarginMoney, string tcOptionName, string lcSelectedText,string lcSelection)
        {

            // Filled only on the cash-bank WhatsApp/Both path, from the deserialized zip contents.
            List<GetCashBankDetail> lstResult = new List<GetCashBankDetail>();

            // Taken before the try block so the same name is returned even when a later step
            // throws.
            string filename1 = bllBase.getFileName();
            try
            {

                // The web user is preferred; CurrentUser is used only when no web user is found,
                // and otherwise an existing callback is refreshed from the current operation
                // context.
                modUser myUser = FenraTo.Web.AppUser.GetUserObj();
                if (myUser == null && CurrentUser != null)
                    myUser = CurrentUser;
                else if (callback != null)
                {
                    callback = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                }
                // Every later copy to the user's download folder depends on this directory being
                // set here.
                myUser.DownloadDirec = new bllLDClassLibrary(myUser).DownloadLocation();
                
                // Notification modes need a client channel; it is fetched only when no
                // notification callback is already set.
                if((lcSelectedText.Equals("WhatsApp") || lcSelectedText.Equals("Both")) && callbackForNotification ==null)
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                // Reset per call so statuses from an earlier run are not sent again.
                lstReportStatus = new List<ReportStatus>();
                List<AgeingAcrossYearSC> lstData = null;
                List<ModelMarRiskMonitor> lstRMData = null;

                // For cash bank with WhatsApp or Both, tcOptionName carries the option and a file
                // path joined by '|', e.g. "Cash Bank|C:\x\data.zip" gives the option "Cash Bank"
                // and the file "data.zip".
                if (tcOptionName.Contains("Cash Bank") && (lcSelectedText.Equals("WhatsApp") || lcSelectedText.Equals("Both")))
                {
                    // Step 1. Split the compressed file name and option name
                    string[] Tcoption = tcOptionName.Split('|');
                    // The bare option name is kept because later checks compare tcOptionName to
                    // "Cash Bank" exactly.
                    tcOptionName = Tcoption[0];

                    // Step 2. Read the compressed file from the download location
                    byte[] compressedByteArr = Compressor.ConvertFileToByteArr(bllBase.getDownloadPath("", false).ToLower().Replace("\\reports\\downloads", "\\Download") + Path.GetFileName(Tcoption[1]));

                    // Step 3. Uncompress the file
                    byte[] uncompressedArr = Compressor.getUncompressByteArray(compressedByteArr, "");

                    // Step 4. Deserialize uncompressed array
                    List<ListContainer> finalResultForZip = Serialization.Server.Deserialize(uncompressedArr) as List<ListContainer>;

                    // Step 5. Cast Cash bank List and Risk montior list
                     lstResult = Serialization.Server.Deserialize(finalResultForZip[0].ListItem) as List<GetCashBankDetail>;
                    // The incoming lstRiskMonitor argument is replaced by the second container
                    // from the file; the first container holds the cash-bank rows.
                    lstRiskMonitor = Serialization.Server.Deserialize(finalResultForZip[1].ListItem) as List<ModelMarRiskMonitor>;

                    // Only pure WhatsApp writes the cash-bank data file; Both goes straight to
                    // per-client processing.
                    if (lcSelectedText.Equals("WhatsApp"))
                    {

                        // The random suffix keeps the XML name distinct between concurrent runs.
                        string uniqueKey = "GetCashBankDetail" + Guid.NewGuid().ToString();
                        XmlFileWriter.ListToXml(lstResult, uniqueKey);

                        // The date comes from the first row, so the deserialized list must hold at
                        // least one entry here.
                        string fileDetail = new bllCashBankLOGreg(myUser).getCashBankLOGDatFile(uniqueKey, lstResult[0].CB_DATE, tcOptionName);
                        string downloadDirec = myUser.DownloadDirec;
                        // The copy happens only when a download folder is configured and no file
                        // of that name is already in it.
                        if (!string.IsNullOrWhiteSpace(downloadDirec) && !System.IO.File.Exists(downloadDirec + System.IO.Path.GetFileName(fileDetail)))
                            System.IO.File.Copy(fileDetail, downloadDirec + System.IO.Path.GetFileName(fileDetail), true);
                    }
                }


                // Counts processed rows; every multiple of fifty triggers a progress callback.
                int count = 0;

                // Because && binds tighter than ||, this branch is entered for any WhatsApp
                // request, and for Both only when lcSelection is "Margin".
                if (lcSelectedText.Equals("WhatsApp") || lcSelectedText.Equals("Both") && lcSelection == "Margin")
                {

                    lstRMData =lstRiskMonitor;
                    string message = string.Empty;
                    string lcOptionName = "";
                    lcOptionName = getPassProtect(myUser);
                    // getPassProtect returns two numbers joined by "<--->", e.g. "1<--->2" gives
                    // option 1 and sub-option 2; a non-numeric part makes Int16.Parse throw, which
                    // the outer catch logs.
                    string[] lcOption = lcOptionName.Split(new string[] { "<--->" }, StringSplitOptions.None);
                    Int16 VaueIntOPtion = Int16.Parse(lcOption[0]);
                    Int16 ValueintSubOption = Int16.Parse(lcOption[1]);

                    foreach (var item in lstRMData)
                    {

                        string PassProtect = string.Empty;
                        // Only option 1 sets a password: sub-option 1 uses CPANGIR and any other
                        // sub-option uses TermCode; any other option leaves it empty.
                        if (VaueIntOPtion == 1)
                        {
                            if (ValueintSubOption != 1)
                            {
                                PassProtect = item.TermCode;
                            }
                            else
                            {
                                PassProtect = item.CPANGIR;
                            }

                        }

                        // Trimmed so stray spaces in stored codes do not become part of the PDF
                        // password.
                        PassProtect = !string.IsNullOrWhiteSpace(PassProtect) ? PassProtect.Trim() : PassProtect;

                        string finalFileLocation = string.Empty;

                        // A cash-bank PDF is built for every row regardless of mode; it is the
                        // attachment for Both and the copied file for WhatsApp.
                        if (tcOptionName == "Cash Bank")
                        {
                            string filename = String.Format("{0}_BankLastReport_CBReport.pdf", item.ClientCode.ToString().Trim());
                            string AkshaybasePath = AppDomain.CurrentDomain.BaseDirectory;

                                // The PDF goes to the application base directory, named after the
                                // trimmed client code, and is overwritten on each run for that
                                // client.
                                finalFileLocation = String.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, filename);

                            CashBankEmail report = new CashBankEmail(this.CurrentUser);

                            report.Parameters["CompanyNameParam"].Value = myUser.CompanyName;
                            // Both address lines are trimmed and joined with a comma into one
                            // report parameter.
                            report.Parameters["CompanyAddressParam"].Value = myUser.CompanyAddress1.Trim()+","+ myUser.CompanyAddress2.Trim();
                            report.Parameters["CmpnyAuthPersonParam"].Value = item.Cdealername;
                            report.Parameters["SubjectLineParam"].Value = item.CMESSAGE;
                            // The PDF is password-protected only for this firm number or when
                            // myCondition is set; otherwise it is exported without options.
                            if(myUser.FirmNumber == "LRC8623" || myUser.myCondition)
                            {
                                DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();
                                options.PasswordSecurityOptions.OpenPassword = PassProtect;

                                report.ExportToPdf(finalFileLocation, options);
                            }
                            else
                            report.ExportToPdf(finalFileLocation);
                            // Disposed right after export, since a new report object is created
                            // for every row.
                            report.Dispose();

                            if (lcSelectedText.Equals("WhatsApp"))
                            {
                                string downloadDirec = myUser.DownloadDirec;
                                // As with the data file, the PDF is copied only when a download
                                // folder is set and no file of that name exists yet.
                                if (!string.IsNullOrWhiteSpace(downloadDirec) && !System.IO.File.Exists(downloadDirec + System.IO.Path.GetFileName(finalFileLocation)))
                                    System.IO.File.Copy(finalFileLocation, downloadDirec + System.IO.Path.GetFileName(finalFileLocation), true);

                                count++;
                                // WhatsApp rows are marked Success once the PDF exists; no message
                                // is sent from here.
                                lstReportStatus.Add(new ReportStatus { ClientID = item.ClientCode, ClientName = item.ClientName, Status = "Success", FileName = filename, FileLocation = finalFileLocation, ErrorDescription = "" });

                                // This counter was already advanced once for this row and is
                                // advanced again after the branches, so WhatsApp cash-bank rows
                                // move it by two per row.
                                if (count % 50 == 0)
                                {
                                    CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                                    lstReportStatus = new List<ReportStatus>();
                                }

                            }

                        }

                        // For this firm and report the email goes out without an attachment, with
                        // the branch code in the dealer field, and the row is marked Success
                        // whatever text the send returns.
                        if(tcOptionName== "Risk Monitoring Margin Report" && myUser.FirmNumber == "LRC8621")
                        {
                                item.CMESSAGE = "Please find attached Risk monitoring Margin Report";
                                item.Cdealername = item.BranchCode;
                                string resBool = new bllAccountOpeningLetter(myUser).SendAccountEmail("" , item.ClientCode, item.CEMAILADDRESS, item.Cdealername, item.ClientName,null, item.CEMAILBCC, item.CEMAILCC, item.CMESSAGE);

                                lstReportStatus.Add(new ReportStatus { ClientID = item.ClientCode, Status = "Success", FileName = "", FileLocation = "" });

                        }
                        else
                        {

                                // Email is sent only in Both mode; WhatsApp rows only get the PDF
                                // and status handled above.
                                if (!lcSelectedText.Equals("WhatsApp") )
                                {
                                    if (tcOptionName == "Cash Bank")
                                    {
                                        // Rows without an email address are reported with the
                                        // exact text "Email not registered" and no send is
                                        // attempted.
                                        if (string.IsNullOrEmpty(item.CEMAILADDRESS))
                                        {
                                            message = "Email not registered";
                                            lstReportStatus.Add(new ReportStatus { ClientID = item.ClientCode, ClientName = item.ClientName, Status = message, FileName = "", FileLocation = "" ,ErrorDescription= "Email not registered" });
                                        }
                                        else
                                        {
                                            bool sendFailed = false;
                                            try
                                            {
                                                // The attachment is the PDF exported above for this
                                                // row, so the export must finish before sending.
                                                message = new bllAccountOpeningLetter(myUser).SendAccountEmail(finalFileLocation, item.ClientCode, item.CEMAILADDRESS, item.Cdealername, item.ClientName,null, item.CEMAILBCC, item.CEMAILCC, item.CMESSAGE);
                                            }
                                            catch (Exception ex)
                                            {
                                                message = ex.Message;
                                                sendFailed = true;
                                            }

                                            // The send result is reduced to two values. The
                                            // exact text "Email not registered" and an exception
                                            // caught above count as "Failed". Any other text is
                                            // reported as "Success".
                                            message = sendFailed || message == "Email not registered" ? "Failed" : "Success";
                                            lstReportStatus.Add(new ReportStatus { ClientID = item.ClientCode, ClientName = item.ClientName, Status = message, FileName = "", FileLocation = "", ErrorDescription = message });
                                        }

                                    }

                                    else
                                    {
                                        // Other options send the email with no attachment; an
                                        // exception here is not caught locally and ends the whole
                                        // loop through the outer catch.
                                        message = new bllAccountOpeningLetter(myUser).SendAccountEmail("", item.ClientCode, item.CEMAILADDRESS, item.Cdealername, item.ClientName,null, item.CEMAILBCC, item.CEMAILCC, item.CMESSAGE);
                                        message = message == "Email not registered" ? "Failed" : "Success";
                                        lstReportStatus.Add(new ReportStatus { ClientID = item.ClientCode, ClientName = item.ClientName, Status = message, FileName = "", FileLocation = "" });

                                    }

                                }

                        }

                        // Status records are flushed every fifty rows; with 120 rows, batches go
                        // out at 50 and 100, and the remaining 20 go out after the loop.
                        count++;
                        if (count % 50 == 0 && ((lstReportStatus != null) && (lstReportStatus.Count > 0)))
                        {
                            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                            lstReportStatus = new List<ReportStatus>();
                        }

                    }


                    // Sends whatever is left after the last full batch of fifty so no status is
                    // lost.
                    if ((lstReportStatus != null) && (lstReportStatus.Count > 0))
                    {

                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                        lstReportStatus = new List<ReportStatus>();

                    }

                    return "Success! Emails send successfully.";
                }

                // Only the first template returned for the selection is used for every letter.
                List<byte[]> lstLetterTemplates = new bllAccountOpeningLetter(myUser).getVelvoroLetters(lcSelection);
                byte[] letterTemplate = lstLetterTemplates[0];
                // Kept in a class field and rewound before each per-client load, because each load
                // reads the stream to its end.
                mstream = new MemoryStream(letterTemplate);
                List<Mtmreport> lstMtmData = null;

                // Only the list matching lcSelection is assigned; the other two stay null.
                if (lcSelection == "SELECTION_1")
                    lstData = lstDataLst;
                else if (lcSelection == "SELECTION_2")
                    lstRMData = lstRiskMonitor;
                else if (lcSelection == "SELECTION_3")
                    lstMtmData = lstMarginMoney;

                RichEditDocumentServer documentServer = new RichEditDocumentServer();
                RichEditDocumentServer mergedServer = new RichEditDocumentServer();
                // This first load lets the URI stream service be registered on the server before
                // any merge.
                documentServer.LoadDocument(mstream, DocumentFormat.Doc);

                string logoFileName = string.Empty;
                // The firm's logo for the financial year is converted to bytes and served to the
                // merge through a URI provider; with no logo, a null byte array is handed to the
                // provider.
                MemoryStream logoStream = new bllContracts(myUser).GetContractLogo(myUser.FirmNumber, myUser.FinancialYear, ref logoFileName);
                byte[] logoBytes = null;
                if (logoStream != null)
                {
                    System.Drawing.Image logoImage = System.Drawing.Image.FromStream(logoStream);
                    logoBytes = ImageEditor.imageToByteArray(logoImage);
                }
                IUriStreamService uriStreamService = documentServer.GetService<IUriStreamService>();
                uriStreamService.RegisterProvider(new MyService.GetLogoForMailMerge(logoBytes));

                // Per-client mode makes one PDF per distinct client; any other delivery text falls
                // to the single combined file below.
                if (lcSelectedText.Equals("SELECTED_TEXT_OPTION") || lcSelectedText.Equals("Both"))
                {
                    List<string> lstFiles = new List<string>();
                    // Client codes are de-duplicated, so a client with several rows gets one
                    // letter holding all its rows; any selection other than the first two reads
                    // the margin list.
                    List<string> lstClients = lcSelection == "SELECTION_1"
                        ? lstData.Select(x => x.ClientCode).Distinct().ToList()
                        : lcSelection == "SELECTION_2"
                            ? lstRMData.Select(x => x.ClientCode).Distinct().ToList()
                            : lstMtmData.Select(x => x.ClientCode).Distinct().ToList();

                    int letterCount = 0;
                    lstReportStatus = new List<ReportStatus>();
                    string filePrefix = "LETTER_PREFIX";

                    foreach (string clientCode in lstClients)
                    {
                        // Rewinds the shared template stream so each client starts from a fresh
                        // template.
                        mstream.Position = 0;
                        if (lcSelection == "SELECTION_1")
                        {
                            documentServer.LoadDocument(mstream, DocumentFormat.Doc);
                            filePrefix = "LETTER_PREFIX_1";
                        }
                        else if (lcSelection == "SELECTION_2")
                        {
                            documentServer.LoadDocument(mstream, DocumentFormat.Doc);
                            filePrefix = "LETTER_PREFIX_2";
                        }
                        else
                        {
                            documentServer.LoadDocument(mstream, DocumentFormat.Doc);
                            filePrefix = "LETTER_PREFIX_3";
                        }

                        // The handler is attached for this client's merge and detached after
                        // export, so it is never registered more than once at a time.
                        mergedServer.CalculateDocumentVariable += documentServer_CalculateDocumentVariable;
                        // The handler's rows are set from the first selection's list, which stays
                        // null for the other selections.
                        moDocRows = lstData;

                        // Each merge sees only this client's rows.
                        if (lcSelection == "SELECTION_1")
                            documentServer.Options.MailMerge.DataSource = lstData.Where(x => x.ClientCode == clientCode).ToList();
                        else if (lcSelection == "SELECTION_2")
                            documentServer.Options.MailMerge.DataSource = lstRMData.Where(x => x.ClientCode == clientCode).ToList();
                        else
                            documentServer.Options.MailMerge.DataSource = lstMtmData.Where(x => x.ClientCode == clientCode).ToList();

                        MailMergeOptions mergeOptions = documentServer.CreateMailMergeOptions();
                        // Each merged record starts a new section and headers and footers are not
                        // linked to the previous section, so each page set keeps its own header.
                        mergeOptions.MergeMode = MergeMode.NewSection;
                        mergeOptions.HeaderFooterLinkToPrevious = false;
                        documentServer.MailMerge(mergeOptions, mergedServer);

                        // The output name is the download path, the selection prefix, the trimmed
                        // client code and the extension, so a rerun overwrites the same client's
                        // file.
                        string letterFile = bllBase.getDownloadPath("", false) + filePrefix + clientCode.Trim() + "FILE_EXTENSION";
                        using (FileStream fileStream = new FileStream(letterFile, FileMode.Create, FileAccess.Write))
                        {
                            // The merged document is exported before the handler is detached
                            // below.
                            mergedServer.ExportToPdf(fileStream);
                            fileStream.Close();
                        }
                        // The file list feeds both the email attachment below and the final zip.
                        lstFiles.Add(letterFile);

                        mergedServer.CalculateDocumentVariable -= documentServer_CalculateDocumentVariable;

                        if (lcSelectedText.Equals("Both"))
                        {
                            // The mail subject is the prefix with its separator text turned into
                            // commas.
                            string letterTitle = filePrefix.Replace("PREFIX_SEPARATOR", ",");
                            if (lcSelection == "SELECTION_1")
                            {
                                List<AgeingAcrossYearSC> lstClientData = lstData.Where(x => x.ClientCode == clientCode).ToList();
                                // FirstOrDefault always finds a row here, since the client code
                                // came from this same list.
                                string emailAddress = Convert.ToString(lstClientData.FirstOrDefault().CEMAILADDRESS);
                                if (!string.IsNullOrWhiteSpace(emailAddress))
                                    new bllAccountOpeningLetter(myUser).SendAccountEmail(lstFiles[lstFiles.Count - 1], clientCode, emailAddress, letterTitle, "", null, "", "", "");
                            }
                            else if (lcSelection == "SELECTION_2")
                            {
                                List<ModelMarRiskMonitor> lstClientData = lstRMData.Where(x => x.ClientCode == clientCode).ToList();
                                string emailAddress = Convert.ToString(lstClientData.FirstOrDefault().CEMAILADDRESS);
                                if (!string.IsNullOrWhiteSpace(emailAddress))
                                {
                                    string emailResult = new bllAccountOpeningLetter(myUser).SendAccountEmail(lstFiles[lstFiles.Count - 1], clientCode, emailAddress, letterTitle, "", null, "", "", "");
                                }
                            }
                            else if (lcSelection == "SELECTION_3")
                            {
                                List<Mtmreport> lstClientData = lstMtmData.Where(x => x.ClientCode == clientCode).ToList();
                                string emailAddress = Convert.ToString(lstClientData.FirstOrDefault().CEMAILADDRESS);
                                if (!string.IsNullOrWhiteSpace(emailAddress))
                                {
                                    string emailResult = new bllAccountOpeningLetter(myUser).SendAccountEmail(lstFiles[lstFiles.Count - 1], clientCode, emailAddress, letterTitle, "", null, "", "", "");
                                }
                            }
                        }

                        // Every generated letter is recorded as Success, whether or not an email
                        // was sent.
                        lstReportStatus.Add(new ReportStatus { ClientID = clientCode, Status = "Success", FileName = "FILE_NAME_PREFIX" + clientCode + "FILE_EXTENSION", FileLocation = letterFile });

                        letterCount++;
                        // Same fifty-record batching as the notification loop, with a final flush
                        // after the loop.
                        if (letterCount % 50 == 0 && ((lstReportStatus != null) && (lstReportStatus.Count > 0)))
                        {
                            CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                            lstReportStatus = new List<ReportStatus>();
                        }
                    }

                    if ((lstReportStatus != null) && (lstReportStatus.Count > 0))
                    {
                        CallVack(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                        lstReportStatus = new List<ReportStatus>();
                    }

                    // All per-client PDFs are packed into the zip named filename1, the name the
                    // method returns.
                    clsZipFile zipFile = Compressor.createZip(filename1, lstFiles.ToArray());
                }
                else
                {
                    // Combined mode merges all rows of the chosen list into one document and one
                    // PDF.
                    mergedServer.CalculateDocumentVariable += documentServer_CalculateDocumentVariable;
                    moDocRows = lstData;

                    if (lcSelection == "SELECTION_1")
                        documentServer.Options.MailMerge.DataSource = lstData;
                    else if (lcSelection == "SELECTION_2")
                        documentServer.Options.MailMerge.DataSource = lstRMData;
                    else
                        documentServer.Options.MailMerge.DataSource = lstMtmReportData;

                    MailMergeOptions mergeOptions = documentServer.CreateMailMergeOptions();
                    mergeOptions.MergeMode = MergeMode.NewSection;
                    mergeOptions.HeaderFooterLinkToPrevious = false;
                    documentServer.MailMerge(mergeOptions, mergedServer);

                    // A fresh generated name keeps each combined PDF apart from earlier ones.
                    string letterFile = bllBase.getDownloadPath("", false) + "FILE_NAME_PREFIX" + bllBase.getFileName() + "FILE_EXTENSION";
                    using (FileStream fileStream = new FileStream(letterFile, FileMode.Create, FileAccess.Write))
                    {
                        mergedServer.ExportToPdf(fileStream);
                    }

                    mergedServer.CalculateDocumentVariable -= documentServer_CalculateDocumentVariable;

                    // The single PDF is zipped under filename1, matching the per-client path.
                    clsZipFile zipFile = Compressor.createZip(filename1, new string[] { letterFile });
                }

            }
            catch (Exception ex)
            {
                // Errors are logged with message and stack trace and not rethrown, so the caller
                // gets filename1 even when no zip was made.
                bllBase.WriteLog("LD_VelvoroLetters_Catch_Bll.getVelvoroLetter", ex.Message + "\n" + ex.StackTrace, "ERROR", true, true);
            }
            return filename1;

            }
    }
}

/*
 * Exports contract-note reports to PDF files in two ways. GenerateSinglePDF reads serialized
 * entity lists from files and binds each one as the report data source. Depending on firmNo and
 * duplexPrinting, it either exports a PDF to the base directory or writes a PDF plus a key text
 * file into a new Download folder, then zips the gathered paths and returns that folder name.
 * GenerateContractNote groups lstInfo by trading code and calls MainReport_BeforePrint for each
 * client, which exports a per-client PDF, copies it, sends it on and records a ReportStatus;
 * statuses go to a callback in batches of 50. Both paths detach DataSourceDemanded while binding
 * data by hand and reattach it afterwards, and the remaining handlers cancel or show rows and
 * bands from cell 13 and the VAT flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using FenraTo.Web;
using Model;
using SolvoRa.Report.ReportService;
using System.IO;
using BLL;
using System.Data;
using Serialization;
using DevExpress.Pdf;


namespace SolvoRa.Report.Report.MainReport
{

    public partial class CommonContractSingleCORPN_NoSubReport_Fast : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Each path in DataFile must hold a serialized List&lt;CpmmonContractEntity&gt;. On
        /// success the method returns the relative folder name "Download\&lt;guid&gt;". If any step
        /// throws, it returns an empty string and appends the message to LogCount.txt in the base
        /// directory.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                DataSource = lstInfo;
                // The folder name is relative. PDFs in the else branch go under the base directory
                // plus this folder, and the same relative name is passed to createZip and
                // returned.
                string Zipfolder = "Download\\" + Guid.NewGuid().ToString();
                // The DataSourceDemanded handler is detached while DataSource is set by hand, then
                // reattached after the loop, or in the catch.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                foreach (string file in DataFile)
                {

                    lstInfo = new List<CpmmonContractEntity>();

                    // The "as" cast yields null when the deserialized object is not that list
                    // type. The lstInfo[0] access on the next line then throws, as it does for an
                    // empty list, and the catch returns "".
                    lstInfo = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(file)) as List<CpmmonContractEntity>;
                    // Only the first row's settlement date is used, formatted as a two-digit day,
                    // two-digit month and four-digit year.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd/MM/yyyy");
                    DataSource = lstInfo;

                    // On this branch the document is built explicitly and exported under a fresh
                    // GUID name in the base directory, then SingleReportAdd is called. These PDFs
                    // are not added to generatedFileList, so they are not part of the zip built
                    // here.
                    if (firmNo == "02" || duplexPrinting == true)
                    {
                        CreateDocument();
                        string PDFnameZZZ = "ContractNote_" + Guid.NewGuid().ToString();
                        PDFnameZZZ = String.Format("{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, PDFnameZZZ);
                        if (!System.IO.File.Exists(PDFnameZZZ))
                            this.ExportToPdf(PDFnameZZZ);
                        SingleReportAdd();
                    }
                    else
                    {


                        // The PDF is named after c64a5fbf667b80bc3c6baca5d64f98434 inside the zip
                        // folder, and an existing file with that name is kept rather than exported
                        // again. Both its path and the key file from writeDecryptionKey are queued
                        // for the zip.
                        string PDFnameZZZ2 = String.Format("{0}{1}\\{2}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, Zipfolder, c64a5fbf667b80bc3c6baca5d64f98434);
                        if (!System.IO.File.Exists(PDFnameZZZ2))
                            this.ExportToPdf(PDFnameZZZ2);
                        generatedFileList.Add(PDFnameZZZ2);
                        generatedFileList.Add(writeDecryptionKey());
                    }
                    // Clearing the pages and dropping lstInfo discards the rendered document
                    // before the next data file is loaded.
                    this.Pages.Clear();
                    lstInfo = null;


                }
                zipFileList.AddRange(generatedFileList);
                // The zip contains every path gathered in zipFileList,
                // including the earlier entries.
                clsZipFile ZZZ = Compressor.createZip(Zipfolder, zipFileList.ToArray());
                this.DataSourceDemanded += new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);

                return Zipfolder;
            }
            catch (Exception ex)
            {
                // Removing the handler before adding it leaves exactly one subscription, whether
                // or not it was detached when the exception occurred, because removing a handler
                // that is absent does nothing.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                System.IO.File.AppendAllText(String.Format("{0}LogCount.txt", System.AppDomain.CurrentDomain.BaseDirectory), "Err1" + ex.Message);

                return "";
            }
        }


        #region "Methods"


        /// <summary>
        /// Appends one line to a text file whose path is the download path, then FileName as a
        /// folder, then the file-name part of cc7f51ebc3dcf2afecd295e8ffd02a326. Callers pass "Y"
        /// for the count line and "N" for failures, so the two kinds of line land in different
        /// folders. The true argument opens the writer in append mode.
        /// </summary>
        void DecryptDownload(string FileName, string _text)
        {
            StreamWriter writer = new StreamWriter(String.Format("{0}{1}\\{2}", BLL.bllBase.getDownloadPath("", false), FileName, System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true);
            try
            {
                writer.WriteLine(_text);
            }
            finally
            {
                if (writer != null)
                    ((IDisposable)writer).Dispose();
            }
        }
        /// <summary>
        /// Any exception replaces the contents of the file named by bllBase.getFileName in the
        /// download path with the message, and the method then returns normally.
        /// </summary>
        private void GenerateContractNote()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // Distinct keeps the first-appearance order of the trading codes in lstInfo,
                    // which fixes the order in which clients are exported.
                    List<string> MasterTemplateENG = (from BD in lstInfo select BD.TradingCode).Distinct().ToList();
                    DecryptDownload("Y", String.Format("MASTER COUNT: {0} Generated on {1}", MasterTemplateENG.Count(), System.DateTime.Now));
                    List<CpmmonContractEntity> EntityLst = new List<CpmmonContractEntity>();
                    int i = 0;
                    // The list is reset here and filled by MainReport_BeforePrint with one entry
                    // per client, either Pass or Fail.
                    reportStatusEntries = new List<ReportStatus>();
                    foreach (var row in MasterTemplateENG)
                    {
                        string clientID = row;
                        EntityLst = (from BD in lstInfo where BD.TradingCode == clientID select BD).ToList();
                        if (EntityLst.Count == 0)
                            continue;

                        MainReport_BeforePrint(EntityLst);

                        i += 1;
                        // Every 50th client, the collected statuses are serialized and passed to
                        // the callback, and the list starts again. For example, with 120 clients,
                        // two batches of 50 are sent inside the loop and the last 20 are sent
                        // after it.
                        if (i % 50 == 0)
                        {

                            ce31033bd53cd1185b9234a823b55687f?.Invoke(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                            reportStatusEntries = new List<ReportStatus>();
                        }
                    }

                    if (reportStatusEntries != null && reportStatusEntries.Count > 0 && ce31033bd53cd1185b9234a823b55687f != null)
                        ce31033bd53cd1185b9234a823b55687f?.Invoke(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });

                }
                else
                {
                    if (lstInfo[0].INSTITUTE)
                    { }

                    // Without the flag, the whole list is bound as the data source and no files
                    // are written here.
                    DataSource = lstInfo;
                }


            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format("{0}{1}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }

        }

        /// <summary>
        /// Returns true for five firmNo values or when the EXPORTWEB config value is "Locked".
        /// MainReport_BeforePrint then exports again even if the PDF already exists.
        /// </summary>
        bool SaveReports()
        {
            if (firmNo == "1.302.8.1" || firmNo == "1.302.90.1" || firmNo == "1.302.90.2" || firmNo == "1.302.90.9" || firmNo == "1.302.10.1" || BLL.bllBase.WebConfigVal(null, "EXPORTWEB") == "Locked")
                return true;

            else
                return false;
        }

        /// <summary>
        /// Exports and distributes one client's rows. A skipped, already-existing file is still
        /// recorded with Status "Pass" and the description "File Previously Generated".
        /// </summary>
        private void MainReport_BeforePrint(List<CpmmonContractEntity> _MainReport)
        {

            // TradingCode is read before the try so the catch can use it. An empty list throws
            // here, outside the try, and the exception reaches GenerateContractNote's catch.
            string TradingCode = _MainReport[0].TradingCode;
            try
            {
                string ErrorDescription = string.Empty;
                this.DataSourceDemanded -= new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);

                // The default name is the row's settlement date as dd-MMM-yyyy, an underscore, the
                // trimmed trading code and ".pdf".
                string NewPDFZZZ = String.Format("{0}_{1}.pdf", Convert.ToDateTime(_MainReport[0].SettlementDate).ToString("dd-MMM-yyyy"), TradingCode.Trim());
                // For these four values of firmNo the name also carries
                // exchange, contract number and product code, so one client can get several files
                // for one date. That date comes from the c7ddf0de92368c40cdf09c40c077aec11
                // parameter, not from the row.
                if (firmNo == "1.305.1" || firmNo == "1.305.2" || firmNo == "1.305.3" || firmNo == "1.305.4")
                {
                    NewPDFZZZ = String.Format("{0}_{1}_{2}_{3}_{4}.pdf", Convert.ToDateTime(c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("dd-MMM-yyyy"), TradingCode.Trim(), _MainReport[0].Exchange.Trim(), _MainReport[0].ContractNumber.Trim(), _MainReport[0].ProductCode);
                }

                // The path is the base directory, then c64a5fbf667b80bc3c6baca5d64f98434 as a
                // folder, then NewPDFZZZ as the file name, the name the status and the copy carry.
                string destinationPath = String.Format("{0}{2}\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, NewPDFZZZ, c64a5fbf667b80bc3c6baca5d64f98434);
                if (!System.IO.File.Exists(destinationPath) || SaveReports())
                {
                    // DataMember and DataSource are cleared before rebinding, so the report binds
                    // only this client's rows.
                    DataMember = null;
                    DataSource = null;
                    DataSource = _MainReport;


                    // When c3cf9e1df5d48753d5e90892e6045ea70 equals 1, the PDF gets an open
                    // password; any other value exports without one.
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions pdfOptions = new PdfExportOptions();
                        // The open password is the unmasked client PAN when
                        // usePanAsPassword is 1, otherwise the trimmed trading
                        // code.
                        pdfOptions.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? _MainReport[0].ClientPANUnMask : TradingCode.Trim();
                        PdfStreamingExporter exporter = new PdfStreamingExporter(this, true);
                        exporter.Export(destinationPath, pdfOptions);

                    }
                    else
                    {
                        // When NoEncryption is 0 and PdfInPrivateFolder is set, the exported file
                        // is also copied there, overwriting any existing file. The folder value is
                        // joined to the file name directly, so it needs a trailing separator.
                        if (Convert.ToInt16(Parameters["NoEncryption"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(Parameters["PdfInPrivateFolder"].Value)))
                        {
                            string PdfInPrivateFolder = Convert.ToString(Parameters["PdfInPrivateFolder"].Value);
                            PdfStreamingExporter exporter = new PdfStreamingExporter(this, true);
                            exporter.Export(destinationPath);
                            File.Copy(destinationPath, PdfInPrivateFolder + System.IO.Path.GetFileName(destinationPath), true);
                        }
                        else
                        {
                            PdfStreamingExporter exporter = new PdfStreamingExporter(this, true);
                            exporter.Export(destinationPath);

                        }
                    }
                    // The pages are cleared after export so the next client's document starts
                    // empty.
                    this.Pages.Clear();
                    // When a telephone number is present, the file is passed to bllWhatsapp for
                    // the current user. A number of ten characters or fewer gets "+94" prepended;
                    // a longer number is passed as it is.
                    if (!string.IsNullOrWhiteSpace(_MainReport[0].ClientTelephone))
                    {
                        modUser currentUser = AppUser.GetUserObj();
                        BLL.bllWhatsapp BLL_Whatsapp = new BLL.bllWhatsapp(currentUser);
                        BLL_Whatsapp.SendwhatsApp1(_MainReport[0].ClientTelephone.Length > 10 ? _MainReport[0].ClientTelephone : "+94" + _MainReport[0].ClientTelephone, destinationPath, "Sample Brokerage Ltd", TradingCode, _MainReport[0].SettleDate, _MainReport[0].ClientName);
                    }


                    // The copy overwrites any existing file. The directory value is concatenated
                    // with NewPDFZZZ directly, so it must end with a separator.
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        File.Copy(destinationPath, c8ade9df384f518c8b93dc42a8ce00c31 + NewPDFZZZ, true);
                    }
                }
                else
                {
                    ErrorDescription = "File Previously Generated";
                }
                // The handler is reattached on the success path, and by the catch below on failure.
                this.DataSourceDemanded += new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                reportStatusEntries.Add(new ReportStatus { ClientID = TradingCode, OptionName = "CommonContract", Status = "Pass", FileName = NewPDFZZZ, FileLocation = destinationPath, TRDATE = _MainReport[0].SettlementDate, ErrorDescription = ErrorDescription });

            }
            catch (Exception ex)
            {
                this.DataSourceDemanded -= new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(ReportContract_DataSourceDemanded);
                this.Pages.Clear();
                // The failure line goes to the "N" folder through DecryptDownload, and the Fail
                // status carries the exception message but no file name or location.
                DecryptDownload("N", string.Format("Failed UnitCode:{0} Reason:{1}", TradingCode.Trim(), ex.Message));
                reportStatusEntries.Add(new ReportStatus { ClientID = TradingCode, OptionName = "CommonContract", Status = "Fail", ErrorDescription = ex.Message, TRDATE = _MainReport[0].SettlementDate });

            }
        }

        /// <summary>
        /// Returns null for null input. The MemoryStream is left open, since GDI+ reads from the
        /// stream for the lifetime of an image created by Image.FromStream.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        private void ClientVatStatement_BeforePrint(object sender, CancelEventArgs e)
        {

            // The band is cancelled whenever the label text is empty or whitespace.
            if (string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;

        }

        /// <summary>
        /// Rows are cancelled when c06541628b74fb4b26de8428762fea3ef is "Locked". Otherwise a row
        /// prints only when cell 13 holds a nonzero number, the row is local or foreign VAT, and
        /// Isapproved is false.
        /// </summary>
        private void CorpBondClientVatStatement_BeforePrint(object sender, CancelEventArgs e)
        {

            if (c06541628b74fb4b26de8428762fea3ef == "Locked")
                e.Cancel = true;
            else
            {
                bool IsClientVat;

                if (!string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) != 0 && (Convert.ToBoolean(GetCurrentColumnValue("Islocalvat")) || Convert.ToBoolean(GetCurrentColumnValue("Isforeignvat"))) && !Convert.ToBoolean(GetCurrentColumnValue("Isapproved")))
                    IsClientVat = true;
                else
                    IsClientVat = false;

                if (IsClientVat == true)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }

        }
        private void DetailReport_3_BeforePrint(object sender, CancelEventArgs e)
        {
            // Prints a row only when cell 13 is nonzero and the row is not both VAT-flagged and
            // unapproved. Nonzero rows therefore split between this handler and
            // CorpBondClientVatStatement_BeforePrint, with the VAT-flagged, unapproved ones going
            // to the other handler.
            if (string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) || Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("Islocalvat")) || Convert.ToBoolean(GetCurrentColumnValue("Isforeignvat"))) && !Convert.ToBoolean(GetCurrentColumnValue("Isapproved"))))
                e.Cancel = true;
            else
            {
                e.Cancel = false;
            }

        }

        private void ClientCorpBondInterest_BeforePrint(object sender, CancelEventArgs e)
        {
            Boolean IsClientIntEligible;

            // The condition matches DetailReport_3's cancel test, and rows meeting it are
            // cancelled. Other rows print only when cell 13 contains "%", after cell 5's
            // "Corporate Bond Interest" text is relabelled.
            if (string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) || Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("Islocalvat")) || Convert.ToBoolean(GetCurrentColumnValue("Isforeignvat"))) && !Convert.ToBoolean(GetCurrentColumnValue("Isapproved"))))
                IsClientIntEligible = true;
            else
                IsClientIntEligible = false;

            if (IsClientIntEligible == true)
            {
                e.Cancel = true;
            }
            else
            {
                if (((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text.Contains("%"))
                {
                    ((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[5].Text = ((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[5].Text.Replace("Corporate Bond Interest", "Clt Corporate Bond Interest");
                    e.Cancel = false;
                }


            }
        }
        private void TotalInterestandVat_Bond_BeforePrint(object sender, CancelEventArgs e)
        {

            // Three flag combinations set the visibility of the two footers. When both flags are
            // 0, neither footer's visibility is changed.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                GroupFooterSecond.Visible = false;
            }
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = false;
                GroupFooterSecond.Visible = true;
            }
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                GroupFooterSecond.Visible = true;
            }

        }
        /// <summary>
        /// Creates a GUID-named text file in the base directory and returns its path so
        /// GenerateSinglePDF can zip it. The file starts with the settlement date parameter.
        /// </summary>
        private string writeDecryptionKey()
        {
            string pfx = $"{AppDomain.CurrentDomain.BaseDirectory}UnMask_Key_{Guid.NewGuid()}.txt";
            File.AppendAllText(pfx, $"Settlement Date: {c7ddf0de92368c40cdf09c40c077aec11.Value}");
            var EntityLst = lstInfo
                .Select(BD => new
                {
                    BD.TradingCode,
                    BD.ClientName,
                    BD.ClientAddress
                })
                .Distinct()
                .ToList();
            // Writes one entry for each distinct triple of trading code, name and address where
            // all three are non-null. Newline characters are removed from the address.
            foreach (var row in EntityLst)
            {
                if (row.TradingCode != null &&
                    row.ClientName != null &&
                    row.ClientAddress != null)
                {

                    File.AppendAllText(pfx,
                        $"{row.TradingCode},{row.ClientName},{row.ClientAddress.Replace("\n", "")}");

                }
            }
            return pfx;
        }


        #endregion
    }
}

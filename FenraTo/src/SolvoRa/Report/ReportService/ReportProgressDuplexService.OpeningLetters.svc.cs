/*
 * Builds account opening letters as PDFs and returns the name of a zip that holds them.
 * getDocument loads template documents from bllAccountOpeningLetter and keeps them in streams on
 * the class's fields, choosing the optional ones by integer flags. It then decompresses an
 * uploaded file into seven record lists and copies codes and values between them. The first list
 * is mail-merged into a Doc template, either as one PDF per distinct CDPCODE or as a single PDF.
 * In the per-code path, progress goes back to the caller through a duplex callback, and each PDF
 * can also be emailed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using DevExpress.Office.Services;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.ServiceModel;
using BLL;
using Model;
using System.IO;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Class the report status
    /// </summary>
    // NOTE: If you change the class name "ReportProgressDuplexService" here, you must also update the reference to "ReportProgressDuplexService" in Web.config.
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public string getDocument(string FileName, string SelectedText, string tcSpecialMsg, int tnJobBrok, int tnDelBrok, int tnDerBrok, int tnDpPerticuler, string tcUserstate, string tcMailBody)
        {
            var OpeningLetter = tcSpecialMsg;
            Model.modUser User = FenraTo.Web.AppUser.GetUserObj();

            // The same name serves as the zip file name and as the return value.
            var outputFileName = bllBase.getFileName();
            // The template list must have at least nine entries, because index 8 is read
            // unconditionally.
            List<byte[]> lst = new BLL.bllAccountOpeningLetter(User).getLetters();

            var lstA = lst[0];
            letterStream = new MemoryStream(lstA);

            var lstA1 = lst[1];
            letterOneStream = new MemoryStream(lstA1);

            var lstTbl = lst[8];
            tableTemplateStream = new MemoryStream(lstTbl);

            // A flag value other than 1 sets the matching fields to null, so no stream from an
            // earlier assignment is left behind. Indexes 2, 6 and 7 go with tnDpPerticuler, 3 with
            // tnJobBrok, 4 with tnDelBrok and 5 with tnDerBrok.
            if (tnDpPerticuler == 1)
            {
                var lstA2 = lst[2];
                secondRetainerFooterStream = new MemoryStream(lstA2);

                var lstB1 = lst[6];
                cb179febcab966165696698a442aded49 = new MemoryStream(lstB1);

                var lstB2 = lst[7];
                cbe9c139a4b3288db1d5c6e646f9733ad = new MemoryStream(lstB2);
            }
            else
            {
                secondRetainerFooterStream = null;
                cb179febcab966165696698a442aded49 = null;
                cbe9c139a4b3288db1d5c6e646f9733ad = null;
            }
            if (tnJobBrok == 1)
            {
                var lstA3 = lst[3];
                firstRetainerFooterStream = new MemoryStream(lstA3);
            }
            else firstRetainerFooterStream = null;

            if (tnDelBrok == 1)
            {
                var lstA4 = lst[4];
                a4DocumentStream = new MemoryStream(lstA4);
            }
            else a4DocumentStream = null;

            if (tnDerBrok == 1)
            {
                var SomeMemoryStreamSpecialMsgD = lst[5];
                specialMessageDocStream = new MemoryStream(SomeMemoryStreamSpecialMsgD);
            }
            else specialMessageDocStream = null;

            // The uploaded file must decompress into at least seven containers. Each of the first
            // seven is decompressed again into its own list of modOpeningLetter.
            byte[] fileIn = Compressor.ConvertFileToByteArr(ResolveDownloadFile(bllBase.getDownloadPath(string.Empty, false), FileName));
            List<Model.ListContainer> lstContainers = Compressor.DecompExecute<List<Model.ListContainer>>(fileIn, string.Empty);
            c523316db029a4ec1e3ebc264322951ae = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[0].ListItem, string.Empty);
            cb99c27e53d4d01c63789c98733e7ed61 = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[1].ListItem, string.Empty);
            c86ea5ea04a27d3f11f6bb78db3d4bbce = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[2].ListItem, string.Empty);
            openingLetterList = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[3].ListItem, string.Empty);
            c46af8c09931f7b09e46e596d6bc47177 = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[4].ListItem, string.Empty);
            c154ee86585adf6b85a2cc72d5e7e8241 = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[5].ListItem, string.Empty);
            c0620d408cc2d51cf0436803d72a82516 = Compressor.DecompExecute<List<Model.modOpeningLetter>>(lstContainers[6].ListItem, string.Empty);

            // Each record in the first list takes CDPCODE from the fifth list where the trimmed
            // PANGIR values match; if several match, the last one wins. PANGIR is then shortened
            // to its first two characters, a dash and its last two, so XY12345Z becomes XY-5Z. A
            // blank PANGIR is left unchanged.
            foreach (var item in c523316db029a4ec1e3ebc264322951ae)
            {
                var ClientCode = item;
                foreach (var flem in c46af8c09931f7b09e46e596d6bc47177.Where(x => x.PANGIR.Trim() == ClientCode.PANGIR.Trim()))
                {
                    item.CDPCODE = flem.CDPCODE;
                }
                if (!string.IsNullOrEmpty(item.PANGIR.Trim()))
                    item.PANGIR = item.PANGIR.Substring(0, 2) + "-" + item.PANGIR.Substring(item.PANGIR.Length - 2);
            }

            // richEdit holds the template and finalDoc receives the merged output.
            RichEditDocumentServer richEdit = new RichEditDocumentServer();
            RichEditDocumentServer finalDoc = new RichEditDocumentServer();

            bool loaded = richEdit.LoadDocument(letterStream, DocumentFormat.Doc);
            //set opening letter logo
            MemoryStream FinalImageStream = new MemoryStream();
            string logo = string.Empty;
            FinalImageStream = new bllContracts(User).GetContractLogo(User.FirmNumber, User.FinancialYear, ref logo);
            Image selectedImage = null;
            byte[] img = null;
            // When no logo stream is returned, img stays null and the provider is registered with
            // null.
            if (FinalImageStream != null)
            {
                selectedImage = Image.FromStream(FinalImageStream);
                img = ImageEditor.imageToByteArray(selectedImage);
            }
            // The provider is registered on the template server's URI stream service, so content
            // the template requests by URI during the merge is served from the logo bytes.
            IUriStreamService service = richEdit.GetService<IUriStreamService>();
            service.RegisterProvider(new MyService.GetLogoForMailMerge(img));

            // The comparison is exact and case-sensitive; any other text takes the single-PDF path
            // below.
            if (SelectedText.Equals("Send Opening Letter") || SelectedText.Equals("Exchange Opening Letter"))
            {
                List<string> ListOfPDFs = new List<string>();

                // This needs a duplex WCF call in progress, because the callback channel comes
                // from the current operation context.
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

                // The first loop gives x the CDPCODE spelling from the second list, with that
                // list's spacing. The second loop can replace the code with one from the third
                // list when PANGIR and all three name parts match.
                c523316db029a4ec1e3ebc264322951ae.ForEach(x =>
                {
                    foreach (var item in cb99c27e53d4d01c63789c98733e7ed61.Where(y => y.CDPCODE.Trim() == x.CDPCODE.Trim()))
                    {
                        x.CDPCODE = item.CDPCODE;
                    }
                    // Matching on PANGIR here uses the shortened form produced above, so entries
                    // in full form are shortened the same way before comparing.
                    foreach (var item in c86ea5ea04a27d3f11f6bb78db3d4bbce.Where(y => (y.PANGIR.Trim() == x.PANGIR.Trim() || ShortenPangir(y.PANGIR).Trim() == x.PANGIR.Trim()) && y.SNAME.Trim() == x.SNAME.Trim() && y.FNAME.Trim() == x.FNAME.Trim() && y.MNAME.Trim() == x.MNAME.Trim()))
                    {
                        x.CDPCODE = item.CDPCODE;
                    }
                });
                // ISINISS is copied in a separate pass, after every CDPCODE has been remapped, so
                // each lookup uses the final code.
                c523316db029a4ec1e3ebc264322951ae.ForEach(x =>
                {
                    foreach (var item in cb99c27e53d4d01c63789c98733e7ed61.Where(y => y.CDPCODE.Trim() == x.CDPCODE.Trim()))
                    {
                        x.ISINISS = item.ISINISS;
                    }
                });

                // Distinct works on the untrimmed codes, so codes that differ only in spacing
                // produce separate PDFs.
                List<string> clientCodes = c523316db029a4ec1e3ebc264322951ae.Select(x => x.CDPCODE).Distinct().ToList();
                int iCountAB = 0;

                List<ReportStatus> lstReportStatuses = new List<ReportStatus>();

                foreach (var clientCode in clientCodes)
                {
                    // The handler is attached before each merge and detached after the export, so
                    // it is never attached more than once at a time.
                    finalDoc.CalculateDocumentVariable += balls_CalculateDocumentVariable;

                    // The data source is made of new objects with only the listed fields, filtered
                    // by exact, untrimmed equality of codes.
                    richEdit.Options.MailMerge.DataSource = c523316db029a4ec1e3ebc264322951ae.Where(x => x.CDPCODE == clientCode).
                        Select(x => new modOpeningLetter { CDPCODE = x.CDPCODE, SNAME = x.SNAME, FNAME = x.FNAME, MNAME = x.MNAME, PANGIR = x.PANGIR, CSTRE = x.CSTRE, CTOWN = x.CTOWN, CPROV = x.CPROV, CCOUNTRY = x.CCOUNTRY, EMAIL = x.EMAIL, ACCOPEN = x.ACCOPEN, ISINISS = x.ISINISS }).
                        ToList();

                    MailMergeOptions options = richEdit.CreateMailMergeOptions();
                    // NewSection puts each merged record in its own section, and unlinking headers
                    // and footers keeps them from carrying over between sections.
                    options.MergeMode = MergeMode.NewSection;
                    options.HeaderFooterLinkToPrevious = false;
                    richEdit.MailMerge(options, finalDoc);
                    // FileMode.Create overwrites any PDF already saved under the same code.
                    string pdfPath = bllBase.getDownloadPath(string.Empty, false) + "PDF/" + clientCode + ".pdf";

                    using (FileStream pdfStream = new FileStream(pdfPath, FileMode.Create, FileAccess.Write))
                    {
                        finalDoc.ExportToPdf(pdfStream);
                    }
                    ListOfPDFs.Add(bllBase.getDownloadPath(string.Empty, false) + "PDF/" + clientCode + ".pdf");
                    finalDoc.CalculateDocumentVariable -= balls_CalculateDocumentVariable;
                    // Here the code is matched on trimmed values, and the first matching record's
                    // EMAIL receives the PDF that was just added.
                    if (SelectedText.Equals("Exchange Opening Letter"))
                    {
                        string subject = "Opening Letter";
                        List<modOpeningLetter> emailList = c523316db029a4ec1e3ebc264322951ae.Where(y => y.CDPCODE.Trim() == clientCode.Trim()).ToList();
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(emailList.FirstOrDefault().EMAIL)))
                        {
                            var Msg = new bllAccountOpeningLetter(User).SendAccountEmail(ListOfPDFs[ListOfPDFs.Count - 1], clientCode, emailList.FirstOrDefault().EMAIL.ToString(), subject, "", null, "", "", tcMailBody);
                        }
                    }

                    lstReportStatuses.Add(new ReportStatus() { ClientID = clientCode, Status = "Done", FileName = "PDF/" + clientCode + ".pdf", FileLocation = FileName });
                    iCountAB++;
                    // Statuses are sent in batches of 50. With 120 codes, batches go out after the
                    // 50th and 100th, and the remaining 20 are sent after the loop.
                    if (iCountAB % 50 == 0)
                    {
                        if (lstReportStatuses != null && lstReportStatuses.Count > 0)
                        {
                            byte[] xmlStr = Serialization.Server.Serialize(lstReportStatuses);
                            CallVack(new ReportStatusByre { ClientDetails = xmlStr });
                            lstReportStatuses = new List<ReportStatus>();
                        }
                    }
                }

                if (lstReportStatuses != null && lstReportStatuses.Count > 0)
                {
                    byte[] xmlStr = Serialization.Server.Serialize(lstReportStatuses);
                    CallVack(new ReportStatusByre { ClientDetails = xmlStr });
                    lstReportStatuses = new List<ReportStatus>();
                }
                // The zip collects every PDF listed in this call.
                BLL.Compressor.createZip(outputFileName, ListOfPDFs.ToArray());
            }
            else
            {
                // Every record in the first list is merged into one document, and the PDF is named
                // by a separate getFileName call.
                finalDoc.CalculateDocumentVariable += balls_CalculateDocumentVariable;
                richEdit.Options.MailMerge.DataSource = c523316db029a4ec1e3ebc264322951ae;
                MailMergeOptions options = richEdit.CreateMailMergeOptions();
                options.MergeMode = MergeMode.NewSection;
                options.HeaderFooterLinkToPrevious = false;
                richEdit.MailMerge(options, finalDoc);
                string pdfPath = bllBase.getDownloadPath(string.Empty, false) + "PDF/" + bllBase.getFileName() + ".pdf";
                using (FileStream pdfStream = new FileStream(pdfPath, FileMode.Create, FileAccess.Write))
                {
                    finalDoc.ExportToPdf(pdfStream);
                }
                finalDoc.CalculateDocumentVariable -= balls_CalculateDocumentVariable;
                clsZipFile gj = Compressor.createZip(outputFileName, new string[] { pdfPath });
            }
            // The caller receives only the zip name; per-code statuses reach it through the
            // callback.
            return outputFileName;
        }

        /// <summary>
        /// Returns the input unchanged when it is blank or shorter than two characters. Otherwise
        /// it uses the same format as the loop above, and for short values the two parts overlap:
        /// ABC becomes AB-BC.
        /// </summary>
        private static string ShortenPangir(string pan)
        {
            if (pan.Trim().Length == 0 || pan.Length < 2)
                return pan;
            return pan.Substring(0, 2) + "-" + pan.Substring(pan.Length - 2);
        }

        /// <summary>
        /// Resolves fileName against the download folder and throws if the result falls outside it.
        /// The base gets a trailing separator so that a folder such as D:\dl does not also admit
        /// D:\dl2. The file path is built by plain concatenation, so basePath needs its own
        /// trailing separator. With base D:\dl\ and name ..\x.dat, the path resolves to D:\x.dat
        /// and is rejected. An empty basePath means the current directory.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("File name is required.", "FileName");
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()) && !fullBase.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                fullBase += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name is outside the download folder.", "FileName");
            return fullPath;
        }
    }
}

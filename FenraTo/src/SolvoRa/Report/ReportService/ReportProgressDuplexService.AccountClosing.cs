/*
 * Builds account-closing and branch-shift letters as PDFs from a compressed data file in the
 * download folder, zips them under a newly generated name and returns that name.
 * getDocumentForAccClosing drives the work: it decodes the file, mail-merges or exports a report
 * per client, passes each finished client's status to CallVack, and for closing letters can e-mail
 * each PDF. The closing template stream and the decoded rows are kept in the letterStream and
 * segmentClosures fields. rtf_CalculateDocumentVariable and GetDetails read those fields while a
 * merge is running, so both must be set before MailMerge is called. The other rtf_ handlers fill
 * DOCVARIABLE fields with nested merges of other template streams; GetPathInDownloadFolder keeps
 * input paths inside the download folder, and CallWCF copies a file to DownloadDir in the
 * background.
 */
namespace SolvoRa.Report.ReportService
{
    using BLL;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report.Report.Master.ClientMaster;
    using FenraTo.Web;
    using Model;
    using Serialization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Threading.Tasks;
    using System.Web.ApplicationServices;

    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region Account Closing
        /// <summary>
        /// Supplies the value of a DOCVARIABLE field named _MergeDetailBefore_ by mail-merging the
        /// letterOneStream template over GetJobbingDetails(argument, 4) and returning the merged
        /// document. Any other field name falls through with Handled left false, so the field keeps
        /// its normal computation. The handlers below follow the same pattern and differ only in
        /// the field name, the template stream and the number passed to GetJobbingDetails.
        /// </summary>
        void rtf_CalculateDocumentVariableBefore(object sender, CalculateDocumentVariableEventArgs e)
        {
            // A field with no arguments has no client code to look up, so it is left alone;
            // checking the count first keeps Arguments[0] from being read out of range.
            if (e.Arguments.Count == 0)
                return;
            // Fields whose first argument contains DistinctClient are skipped before any document
            // server is created.
            if (e.Arguments[0].Value.Contains("DistinctClient"))
                return;
            RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
            RichEditDocumentServer richEditDocumentServer_segment = new RichEditDocumentServer();

            MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
            // Nested detail merges use JoinTables, while the outer letter merges in
            // getDocumentForAccClosing use NewSection so that each record starts its own section.
            options.MergeMode = MergeMode.JoinTables;

            if (e.VariableName == "_MergeDetailBefore_")
            {
                bool pp1 = richEditDocumentServer_main.LoadDocument(letterOneStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                // The jobbing rows become the data source of the merge; the field value is set
                // below to the merged document.
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 4);
                // The merge writes into the empty segment server, and that server rather than
                // plain text becomes the field value, so the nested content keeps its formatting.
                richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_segment);

                //New text is from another RichEditDocumentServer
                e.Value = richEditDocumentServer_segment;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same pattern for _MergeDetailAfter_, using the firstRetainerFooterStream template and 1
        /// as the GetJobbingDetails argument. rtf_CalculateDocumentVariableAfter answers the same
        /// field name with a different template and number, so the output depends on which of the
        /// two handlers is attached to the server.
        /// </summary>
        void rtf_CalculateDocumentVariable11(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
            {
                return;
            }
            if (e.Arguments[0].Value.Contains("DistinctClient"))
                return;

            RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
            RichEditDocumentServer richEditDocumentServer_segment = new RichEditDocumentServer();

            MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
            options.MergeMode = MergeMode.JoinTables;

            if (e.VariableName == "_MergeDetailAfter_")
            {
                bool pp1 = richEditDocumentServer_main.LoadDocument(firstRetainerFooterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 1);
                richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_segment);

                //New text is from another RichEditDocumentServer
                e.Value = richEditDocumentServer_segment;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Handles _MergeDetailAfter_ from the a4DocumentStream template, with 2 as the
        /// GetJobbingDetails argument.
        /// </summary>
        void rtf_CalculateDocumentVariableAfter(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
            {
                return;
            }
            if (e.Arguments[0].Value.Contains("DistinctClient"))
                return;

            RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
            RichEditDocumentServer richEditDocumentServer_segment = new RichEditDocumentServer();

            MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
            options.MergeMode = MergeMode.JoinTables;

            if (e.VariableName == "_MergeDetailAfter_")
            {
                bool pp1 = richEditDocumentServer_main.LoadDocument(a4DocumentStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 2);
                richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_segment);

                //New text is from another RichEditDocumentServer
                e.Value = richEditDocumentServer_segment;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles _MergeDetailBeforeAsItIs_ from the specialMessageDocStream template, with 3 as
        /// the GetJobbingDetails argument.
        /// </summary>
        void rtf_CalculateDocumentVariableAsItIs(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
            {
                return;
            }
            if (e.Arguments[0].Value.Contains("DistinctClient"))
                return;

            RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
            RichEditDocumentServer richEditDocumentServer_segment = new RichEditDocumentServer();

            MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
            options.MergeMode = MergeMode.JoinTables;

            if (e.VariableName == "_MergeDetailBeforeAsItIs_")
            {
                richEditDocumentServer_main.LoadDocument(specialMessageDocStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 3);
                richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_segment);

                //New text is from another RichEditDocumentServer
                e.Value = richEditDocumentServer_segment;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles _MergeDetailAfterAsItIs_ with the letterOneStream template, the same template
        /// the _MergeDetailBefore_ handler loads, but with 5 as the GetJobbingDetails argument.
        /// </summary>
        void rtf_CalculateDocumentVariable5(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
            {
                return;
            }
            if (e.Arguments[0].Value.Contains("DistinctClient"))
                return;


            RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
            RichEditDocumentServer richEditDocumentServer_segment = new RichEditDocumentServer();

            MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
            options.MergeMode = MergeMode.JoinTables;

            if (e.VariableName == "_MergeDetailAfterAsItIs_")
            {
                richEditDocumentServer_main.LoadDocument(letterOneStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 5);
                richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_segment);

                //New text is from another RichEditDocumentServer
                e.Value = richEditDocumentServer_segment;
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the name of the zip built for the request. filename carries the data file name
        /// and, after a || separator, the report key that selects either the branch-shift path or
        /// the closing path.
        /// </summary>
        public string getDocumentForAccClosing(string filename, string SelectedText, string lcSpecialmsg)
        {
            string extension = string.Empty;
            // Splits the incoming name at ||: data.bin||RptBranchShiftLetter gives filename
            // data.bin and extension RptBranchShiftLetter. Without a separator the extension stays
            // empty, and the closing-letter path below is taken.
            string[] files = filename.Split(new[] { "||" }, StringSplitOptions.None);
            if (files != null)
            {
                if (files.Length >= 2)
                {
                    filename = files[0];
                    extension = files[1];
                }
            }
            modUser _coUser = FenraTo.Web.AppUser.GetUserObj();

            // Both branch-shift keys produce the same GalvetroBranchShiftLetter report.
            if (extension == "RptBranchShiftLetter" || extension == "RptBranchShiftLetterGalvetro")
            {

                // The zip name is fixed up front and returned in every case. When SelectedText is
                // neither print nor mail, this branch produces no PDFs and no zip.
                string retVal = bllBase.getFileName();
                //Getting data
                byte[] readBytes = Compressor.ConvertFileToByteArr(GetPathInDownloadFolder(bllBase.getDownloadPath("", false), filename));
                List<ModBranchShiftLetter> completeListTemp = new List<ModBranchShiftLetter>();
                completeListTemp = Compressor.DecompExecute<List<ModBranchShiftLetter>>(readBytes, "");

                if (SelectedText.Equals(GlobalValue.gPrint) || SelectedText.Equals(GlobalValue.gMail))
                {
                    List<string> FilesToZip = new List<string>();
                    // The callback channel comes from the current WCF operation context, so this
                    // must run inside a duplex service call; it is stored in the progressClient
                    // field.
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                    List<ReportStatus> stsArray = new List<ReportStatus>();

                    foreach (ModBranchShiftLetter letter in completeListTemp)
                    {
                        string server = string.Empty;
                        string FilesToZipMain = string.Empty;

                        // Each letter gets its own one-item list, written to a fresh XML file
                        // whose name is passed to the report as FileName. The report's DataSource
                        // is the single letter object.
                        List<ModBranchShiftLetter> individualLetter = new List<ModBranchShiftLetter>();
                        individualLetter.Add(letter);

                        string retValMain = bllBase.getFileName();
                        XmlFileWriter.ListToXml(individualLetter, retValMain);
                        GalvetroBranchShiftLetter report = new GalvetroBranchShiftLetter();
                        report.FileName.Value = retValMain;
                        report.DataSource = letter;
                        report.FirmName.Value = _coUser.CompanyName;

                        // A GUID in the name keeps two letters with the same client code from
                        // overwriting each other's PDF, for example C001_<guid>.pdf.
                        string pdfFile = String.Format(@"{0}{1}_{2}.pdf", bllBase.getDownloadPath("", false), letter.CCLIENTCODE, Guid.NewGuid());

                        if (File.Exists(pdfFile))
                            File.Delete(pdfFile);

                        report.ExportToPdf(pdfFile);

                        FilesToZip.Add(pdfFile);

                        // Status is sent after every letter as a one-entry list, and the list is
                        // then replaced, so each callback carries only the client just finished.
                        stsArray.Add(new ReportStatus { ClientID = letter.CCLIENTCODE, Status = "Completed", FileName = Path.GetFileName(pdfFile), FileLocation = pdfFile });
                        ReportStatusByre deserialize = new ReportStatusByre { ClientDetails = Server.Serialize(stsArray) };
                        CallVack(deserialize);
                        stsArray = new List<ReportStatus>();
                    }
                    // All PDFs are zipped only after the loop, under the name returned to the
                    // caller.
                    clsZipFile zipFile = Compressor.createZip(retVal, FilesToZip.ToArray());
                }

                return retVal;
            }
            #region Client Closing
            else
            {
                string retVal = bllBase.getFileName();

                // Only the first template returned is used, and indexing an empty list throws
                // here. letterStream is a field because rtf_CalculateDocumentVariable loads the
                // same stream while the merge runs.
                List<byte[]> letterFormat = new bllSegmentClosure(_coUser).getLettersForClosing();
                byte[] letter = letterFormat[0];

                letterStream = new MemoryStream(letter);

                byte[] readBytes = Compressor.ConvertFileToByteArr(GetPathInDownloadFolder(bllBase.getDownloadPath("", false), filename));
                // segmentClosures is a field so that GetDetails can filter it by client code when
                // the merge calls back into rtf_CalculateDocumentVariable.
                segmentClosures = Compressor.DecompExecute<List<ModSegmentClosure>>(readBytes, "");

                // Every row of a client ends up with the same comma-joined list of all that
                // client's segments, so a client with rows "CM" and "FO" shows "CM,FO" on each
                // row. Every joined list is built before any row is rewritten, so no row sees
                // segments already joined for another row.
                List<string> joinedSegments = segmentClosures.Select(x1 => string.Join(",", segmentClosures.Where(x2 => x2.CCLIENTCODE == x1.CCLIENTCODE).Select(x3 => x3.SEGMENT))).ToList();
                // Select keeps row order, so entry i of the joined list belongs to row i of
                // segmentClosures.
                for (int i = 0; i < joinedSegments.Count; i++) { segmentClosures[i].SEGMENT = joinedSegments[i]; }
 
                RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer();
                RichEditDocumentServer richEditDocumentServer1 = new RichEditDocumentServer();

                // The template is loaded once and reused as the merge source for every client.
                bool retSt = richEditDocumentServer.LoadDocument(letterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                if (SelectedText.Equals(GlobalValue.gPrint) || SelectedText.Equals(GlobalValue.gMail))
                {
                    List<string> FilesToZip = new List<string>();
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                    List<string> sentClientCode = segmentClosures.Select(x => x.CCLIENTCODE).Distinct().ToList();
                    List<ReportStatus> stsArray = new List<ReportStatus>();

                    foreach (string singleClient in sentClientCode)
                    {
                        // The handler is attached to the merge target for this client's merge and
                        // detached after its status is sent, so it is never attached twice at
                        // once.
                        richEditDocumentServer1.CalculateDocumentVariable += rtf_CalculateDocumentVariable;

                        // Only this client's rows are merged. With NewSection each row becomes its
                        // own section, and unlinking headers and footers keeps each section's
                        // header and footer separate from the previous one.
                        richEditDocumentServer.Options.MailMerge.DataSource = segmentClosures.Where((scc => scc.CCLIENTCODE == singleClient)).Select(x => x).ToList();

                        MailMergeOptions options = richEditDocumentServer.CreateMailMergeOptions();
                        options.MergeMode = MergeMode.NewSection;
                        options.HeaderFooterLinkToPrevious = false;
                        richEditDocumentServer.MailMerge(options, richEditDocumentServer1);

                        // PDFs go under _clientbackup_/ and are named by client code, so with
                        // FileMode.Create a later run for the same client overwrites the earlier
                        // file.
                        using (FileStream pdfStream = new FileStream(bllBase.getDownloadPath("", false) + @"_clientbackup_/" + singleClient + ".pdf", FileMode.Create, System.IO.FileAccess.Write))
                        {
                            richEditDocumentServer1.ExportToPdf(pdfStream);
                        }
                        FilesToZip.Add(bllBase.getDownloadPath("", false) + @"_clientbackup_/" + singleClient + ".pdf");

                        if (SelectedText.Equals(GlobalValue.gMail))
                        {
                            string acMailBody = string.Empty;
                            List<ModSegmentClosure> selectedClient = segmentClosures.Where((scc => scc.CCLIENTCODE == singleClient)).ToList();

                            // Mail is sent only when the client's first row has a non-blank
                            // CEMAILID. FirstOrDefault cannot be null here because the client code
                            // was taken from these same rows. The attachment is the PDF just
                            // added, which is the last entry of FilesToZip.
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(selectedClient.FirstOrDefault().CEMAILID)))
                            {
                                string mailStatus = new bllAccountOpeningLetter(_coUser).SendAccountEmail(FilesToZip[FilesToZip.Count - 1], singleClient, selectedClient.FirstOrDefault().CEMAILID.ToString(), acMailBody, "", null,
                                                                                                    Convert.ToString(selectedClient.FirstOrDefault().CEMAILBC), Convert.ToString(selectedClient.FirstOrDefault().CEMAILCC), "");
                            }
                        }
                        stsArray.Add(new ReportStatus { ClientID = singleClient, Status = "Completed", FileName = @"_clientbackup_/" + singleClient + ".pdf", FileLocation = c328c85213bc1808882d2ed07f9bd9b3f });
                        richEditDocumentServer1.CalculateDocumentVariable -= rtf_CalculateDocumentVariable;

                        ReportStatusByre deserialize = new ReportStatusByre { ClientDetails = Server.Serialize(stsArray) };
                        CallVack(deserialize);
                        stsArray = new List<ReportStatus>();
                    }
                    clsZipFile zipFile = Compressor.createZip(retVal, FilesToZip.ToArray());
                }
                else
                {
                    // For a request that is neither print nor mail, all rows are merged into a
                    // single PDF named by bllBase.getFileName, no status callbacks are made, and
                    // that one file is zipped under retVal.
                    richEditDocumentServer1.CalculateDocumentVariable += rtf_CalculateDocumentVariable;

                    richEditDocumentServer.Options.MailMerge.DataSource = segmentClosures;

                    MailMergeOptions options = richEditDocumentServer.CreateMailMergeOptions();
                    options.MergeMode = MergeMode.NewSection;
                    options.HeaderFooterLinkToPrevious = false;

                    richEditDocumentServer.MailMerge(options, richEditDocumentServer1);
                    string pqr = bllBase.getDownloadPath("", false) + @"_clientbackup_/" + bllBase.getFileName() + ".pdf";
                    using (FileStream pdfStream = new FileStream(pqr, FileMode.Create, System.IO.FileAccess.Write))
                    {
                        richEditDocumentServer1.ExportToPdf(pdfStream);
                    }
                    richEditDocumentServer1.CalculateDocumentVariable -= rtf_CalculateDocumentVariable;
                    Compressor.createZip(retVal, new[] { pqr });
                }

                return retVal;
            }
            #endregion
        }

        #region User Defined function

        /// <summary>
        /// Fills the _MergeDetail_ field with a nested merge of the letterStream template over the
        /// rows of the client whose code is the field's first argument, fetched through GetDetails.
        /// An argument that itself contains _MergeDetail_ is ignored, and any other field name is
        /// left unhandled.
        /// </summary>
        void rtf_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
                return;

            if (e.Arguments[0].Value.Contains("_MergeDetail_"))
            {
                return;
            }
            else if (e.VariableName == "_MergeDetail_")
            {
                RichEditDocumentServer richEditDocumentServer_main = new RichEditDocumentServer();
                RichEditDocumentServer richEditDocumentServer_main1 = new RichEditDocumentServer();
                richEditDocumentServer_main.LoadDocument(letterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                richEditDocumentServer_main.Options.MailMerge.DataSource = GetDetails(e.Arguments[0].Value);

                MailMergeOptions options = richEditDocumentServer_main.CreateMailMergeOptions();
                options.MergeMode = MergeMode.JoinTables;

                if (e.VariableName == "_MergeDetail_")
                {
                    bool pp1 = richEditDocumentServer_main.LoadDocument(letterStream, DevExpress.XtraRichEdit.DocumentFormat.Doc);
                    // This row-list value is replaced two lines later by the merged document,
                    // which is what the field finally receives.
                    e.Value = GetDetails(e.Arguments[0].Value);
                    richEditDocumentServer_main.MailMerge(options, richEditDocumentServer_main1);

                    //New text is from another RichEditDocumentServer
                    e.Value = richEditDocumentServer_main1;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Returns the rows of segmentClosures whose CCLIENTCODE equals the argument exactly, with
        /// a case-sensitive match; an unknown code gives an empty list. segmentClosures must
        /// already be set, as getDocumentForAccClosing does before merging. Being virtual, the
        /// method can be overridden to supply rows another way.
        /// </summary>
        protected internal virtual List<ModSegmentClosure> GetDetails(string arguments)
        {
            List<ModSegmentClosure> filteredList = new List<ModSegmentClosure>();

            List<ModSegmentClosure> sourceList = new List<ModSegmentClosure>();
            sourceList = segmentClosures;
            filteredList = sourceList.Where(x => x.CCLIENTCODE == arguments).ToList();
            return filteredList;
        }

        #endregion

        #region Other Function
        /// <summary>
        /// Returns baseDir + name unchanged after checking that its fully resolved path lies inside
        /// the resolved baseDir. A separator is appended to the base first, so a sibling such as
        /// C:\dl2\x does not pass as inside C:\dl, and the comparison ignores case. Example: base
        /// C:\dl\ with ..\secret.bin resolves to C:\secret.bin and throws ArgumentException, while
        /// a.bin returns C:\dl\a.bin. An empty baseDir stands for the current directory.
        /// </summary>
        private static string GetPathInDownloadFolder(string baseDir, string name)
        {
            string path = baseDir + name;
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()) && !fullBase.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                fullBase += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The file name does not refer to a file in the download folder.", "filename");
            return path;
        }

        /// <summary>
        /// Starts WriteAsyncBack on a thread-pool task and returns without waiting. The copy may
        /// still be running after the call returns, and its exceptions are not seen by the caller.
        /// Nothing happens when DownloadDir is blank.
        /// </summary>
        private void CallWCF(string sourcePath, string subFolder = "")
        {
            if (!string.IsNullOrWhiteSpace(DownloadDir))
            {
                System.Collections.Generic.List<Task> taskList = new List<Task>();

                taskList.Add(Task.Factory.StartNew(state => WriteAsyncBack(sourcePath, subFolder), 0));
            }
        }

        /// <summary>
        /// Copies sourcePath into DownloadDir, or into its subFolder after creating that folder,
        /// keeping the file name and overwriting any existing copy. Example: DownloadDir D:\out\,
        /// subFolder pdf and source C:\t\a.pdf give D:\out\pdf\a.pdf. Because the paths are joined
        /// by plain concatenation, DownloadDir needs a trailing separator.
        /// </summary>
        private void WriteAsyncBack(string sourcePath, string subFolder)
        {
            if (!string.IsNullOrWhiteSpace(subFolder))
            {
                bllBase.FolderCreater(DownloadDir + subFolder);
                subFolder = subFolder + "\\";
            }

            System.IO.File.Copy(sourcePath, DownloadDir.Trim() + subFolder + System.IO.Path.GetFileName(sourcePath), true);
        }
        #endregion
    }
}

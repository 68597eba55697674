/*
 * Splits a generated ledger report into one PDF per bookmark, optionally password-protects each
 * part, and can also export the whole report to a single PDF. ExportSinglePdf builds the document,
 * derives each bookmark's page range, exports that range to its own file, and records a
 * ReportStatus entry per bookmark. It sends those entries in batches through a delegate field when
 * that field is set. The file also holds a footer-hiding helper for one firm and a data-source
 * handler that attaches the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Model;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger_Galvinia : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Exports one PDF file per bookmark to the server path.
        /// </summary>
        public void ExportSinglePdf(string FilePath, string DownloadFile, bool WhatsAppCall, out List<string> _client, out string tcPDFFileName)
        {
            tcPDFFileName = string.Empty;
            // The document must be generated first, because the page list and bookmark nodes read
            // below only exist after this call.
            CreateDocument();
            _client = new List<string>();
            // Bookmarks are taken in document order, and each one's PageIndex marks where its
            // section starts.
            var oBookmarkNodes = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            var oArrayIndexes = Enumerable.Range(0, oBookmarkNodes.Count).ToList();
            var inc = 0;
            reportStatusEntries = new List<ReportStatus>();
            int _PDFPass;
            // Protection is on only when the configured value parses to exactly 1; an empty
            // setting gives 0 and exports without a password.
            if (!string.IsNullOrWhiteSpace(bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384256))))
                _PDFPass = Convert.ToInt16(bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384256)));
            else
                _PDFPass = 0;
            foreach (var i in oArrayIndexes)
            {
                var PageIndex = oBookmarkNodes[i].PageIndex;
                var oBookmarkNode = oBookmarkNodes[i];
                XtraReport rptPart = new XtraReport();
                var StartIndex = PageIndex;
                // A section ends one page before the next bookmark starts, and the last one runs
                // to the final page. With bookmarks at pages 0, 3 and 7 in a 10-page report, the
                // ranges are 0–2, 3–6 and 7–9.
                var EndIndex = i == oBookmarkNodes.Count - 1 ? Pages.Count - 1 : oBookmarkNodes[i + 1].PageIndex - 1;
                var PrintToPages = Pages.Where(page => page.Index >= StartIndex && page.Index <= EndIndex).Select(p => p).ToList();
                rptPart.Pages.AddRange(PrintToPages.ToArray());
                var oBookmarkNodenew = oBookmarkNode.Text.Trim();
                // A fixed piece of FilePath is replaced by text built from a report date parameter
                // and the trimmed bookmark text, so each bookmark gets its own file path.
                var ClientPDF = FilePath.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156612), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(653103) + Convert.ToDateTime(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354815)].Value).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156632)) + oBookmarkNodenew + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156612));
                var errormsg = string.Empty;
                var lcFileName = "";
                if (moRpt != null && moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161318)))
                    lcFileName = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161318)].ToString();
                try
                {
                    if (_PDFPass == 1 && moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156697)))
                    {
                        // The password comes from the first row whose key column equals the
                        // trimmed bookmark text.
                        var lcPassword = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].AsEnumerable().Where(c => c.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)).Equals(oBookmarkNodenew)).Select(c => c.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156697))).FirstOrDefault();

                        // When no matching row is found, nothing is exported for this bookmark,
                        // its path is not added to _client or copied, and the error ends up in
                        // the status entry.
                        if (lcPassword != null)
                        {
                            var exportOptions = new PdfExportOptions();
                            exportOptions.PasswordSecurityOptions.OpenPassword = lcPassword.Trim();
                            rptPart.ExportToPdf(ClientPDF, exportOptions);
                            rptPart.Pages.Clear();
                            rptPart.Dispose();
                            rptPart = null;
                        }
                        else
                        {
                            rptPart.Dispose();
                            throw new InvalidOperationException("No password found for " + oBookmarkNodenew);
                        }
                    }
                    else
                    {
                        rptPart.ExportToPdf(ClientPDF, null);
                        rptPart.Pages.Clear();
                        rptPart.Dispose();
                        rptPart = null;
                    }

                    // Only successful exports reach this point, so _client lists just the files
                    // actually written, and tcPDFFileName ends up holding the last of them.
                    _client.Add(ClientPDF);
                    tcPDFFileName = ClientPDF;
                    if (!string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        // DownloadFile is joined to the file name without a separator, so it has
                        // to end with one. An existing copy is overwritten.
                        File.Copy(ClientPDF, DownloadFile + Path.GetFileName(ClientPDF), true);
                    }
                }
                catch (Exception ex)
                {
                    // The error is caught per bookmark, so one failure does not stop the remaining
                    // bookmarks from being exported.
                    errormsg = ex.Message;
                }


                // An entry is recorded for every bookmark, whether it succeeded or failed.
                // FileName and FileLocation both hold the full path.
                reportStatusEntries.Add(new ReportStatus { ClientID = oBookmarkNode.Text, OptionName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(413723), Status = string.IsNullOrEmpty(errormsg) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156675) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378626), FileName = ClientPDF, FileLocation = ClientPDF, ErrorDescription = errormsg });
                // A batch is flushed when inc is 0, 100, 200 and so on, so the first send carries
                // one entry and each later one carries 100. The list is then replaced so entries
                // are not sent twice.
                if (inc % 100 == 0 && ce31033bd53cd1185b9234a823b55687f != null)
                {
                    ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                    reportStatusEntries = new List<ReportStatus>();
                }
                inc++;
            }

            // Entries added since the last flush are sent here, provided the delegate is set.
            if (reportStatusEntries != null && reportStatusEntries.Count > 0 && ce31033bd53cd1185b9234a823b55687f != null)
            {
                ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
            }
        }

        /// <summary>
        /// Exports the report to a PDF file.
        /// </summary>
        /// <param name="FileName">Target PDF file name.</param>
        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                // The parameter value is converted to a string and stored in lcAAAA before the
                // whole report is exported. Nothing is exported when FileName is blank.
                var lcCustHeader = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                lcAAAA = lcCustHeader;

                ExportToPdf(FileName, null);
            }
        }

        /// <summary>
        /// Hides the page footer labels for a specific firm.
        /// </summary>
        private void HelperMethod()
        {
            // When the firm object is set and its FirmNumber matches the configured value, four
            // footer controls are hidden.
            if (c4d0ff5ecbfc7bbf79a3dea8615a014f2!=null && c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13053))
            {
                xrLabel42.Visible= false; xrPageInfo8.Visible=false; xrLabel40.Visible = false; xrPageInfo9.Visible= false;
            }
        }

        private void HandleDataSourceDemanded(object sender, EventArgs e)
        {
            // The data is attached only when this handler is invoked for the data-source event.
            AttachDatasource();
        }
    }
}

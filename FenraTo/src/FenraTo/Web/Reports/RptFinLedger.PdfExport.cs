/*
 * Splits a rendered ledger report into one PDF per bookmark and reports each file's outcome to a
 * delegate field in batches. ExportSinglePdf builds the document, cuts it into page ranges that
 * begin at each bookmark, writes each range under a path derived from FilePath, the run date and
 * the bookmark text, and optionally password-protects it, sends it by WhatsApp or copies it to a
 * download folder. The status entries it collects are shared through the reportStatusEntries
 * field, which is reset per call and after each batch is sent. ExportPdf writes the whole report
 * as one file, and the remaining handlers adjust header visibility and re-attach data after
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Web;
using DevExpress.XtraPrinting;
using System.Collections;
using System.Linq;
using SolvoRa.Report;
using Model;
using SolvoRa.Report.ReportService;
using Serialization;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger : ReportBase
    {
        public void ExportSinglePdf(string FilePath, string DownloadFile, bool WhatsAppCall, out List<string> _client, out string tcPDFFileName, bool IsDashBoard)
        {
            tcPDFFileName = string.Empty;

            // The document must be created first, because the bookmarks and pages read below exist
            // only after rendering; the code assumes at least one page.
            CreateDocument();
            _client = new List<string>();
            string cPDFFile;
            List<BookmarkNode> list1 = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
            List<int> list2 = Enumerable.Range(0, list1.Count).ToList();

            int lccount = 0;

            int safeTop = 0;
            reportStatusEntries = new List<ReportStatus>();

            // Only a configured value of 1 turns on password-per-ledger mode, and a missing or
            // blank setting means 0.
            if (!string.IsNullOrWhiteSpace(bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, "IsSafeTop")))
                safeTop = Convert.ToInt16(bllBase.WebConfigVal(c4d0ff5ecbfc7bbf79a3dea8615a014f2, "IsSafeTop"));
            else
                safeTop = 0;

            foreach (var counter in list2)
            {
                #region Page

                BookmarkNode bookmarkNode = list1[counter];

                DevExpress.XtraReports.UI.XtraReport subReport1s = new DevExpress.XtraReports.UI.XtraReport();

                var num1 = bookmarkNode.PageIndex;
                // A bookmark's range runs to the page before the next bookmark, and the last one
                // runs to the final page; with bookmarks on pages 0, 3 and 7 of 10, the ranges are
                // 0–2, 3–6 and 7–9.
                var num2 = counter == list1.Count - 1 ? (int)this.Pages.Count - 1 : list1[counter + 1].PageIndex - 1;


                // The selected pages are added to a fresh report, so only that bookmark's pages
                // are exported.
                subReport1s.Pages.AddRange((System.Collections.IEnumerable)((IEnumerable<DevExpress.XtraPrinting.Page>)this.Pages).Where<DevExpress.XtraPrinting.Page>((Func<DevExpress.XtraPrinting.Page, bool>)(page => page.Index >= num1 && page.Index <= num2)).Select<DevExpress.XtraPrinting.Page, DevExpress.XtraPrinting.Page>((Func<DevExpress.XtraPrinting.Page, DevExpress.XtraPrinting.Page>)(page => page)).ToList<DevExpress.XtraPrinting.Page>());
                string str4 = bookmarkNode.Text.Trim();

                var ln = FilePath;
                var lc = @"\0000GENERATED\";
                var Clk = @"\0000GENERATED\AGING STATEMENT\";
                string FlNew, cComplEx, PDFPasswords;


                DateTime dcAsOnDate = Convert.ToDateTime(this.Parameters["runDate"].Value);
                string tcAgeingDate = dcAsOnDate.ToString("dd-MM-yyyy");
                // The date and the trimmed bookmark text are inserted after the first marker
                // folder, so "X\0000GENERATED\a.pdf" becomes "X\0000GENERATED\AGING
                // STATEMENT\dd-MM-yyyyL1\0000GENERATED\a.pdf" for bookmark L1; a path without the
                // marker is left unchanged, so every bookmark gets the same path.
                FlNew = ln.Replace(lc, Clk + tcAgeingDate + str4 + lc);
                cComplEx = string.Empty;

                cPDFFile = "";
                // PDFPassword is read only when the table has that column; otherwise it stays
                // empty.
                PDFPasswords = string.Empty;
                // Only the first row's value is used for every bookmark, and it also feeds the
                // WhatsApp call below.
                if (this.moRpt != null && this.moRpt.Tables[0].Columns.Contains("PDFPassword"))
                    PDFPasswords = cPDFFile = Convert.ToString(this.moRpt.Tables[0].Rows[0]["PDFPassword"]);
                bool lbWritten = true;
                try
                {
                    // In safe-top mode a file is written only when a row's LedgerId equals the
                    // bookmark text; otherwise nothing is exported, recorded or copied below.
                    if (safeTop == 1 && this.moRpt.Tables[0].Columns.Contains("OpenPassword"))
                    {
                        string pdfPassword = ((IEnumerable<DataRow>)moRpt.Tables[0].AsEnumerable())
                        .Where<DataRow>(row => row.Field<string>("LedgerId") == str4)
                        .Select<DataRow, string>(row => row.Field<string>("OpenPassword"))
                        .FirstOrDefault();
                        // When no row matches, no file is produced, so the later steps must skip
                        // this bookmark.
                        lbWritten = pdfPassword != null;

                        if (pdfPassword != null)
                        {
                            PdfExportOptions pdfExportOptions = new PdfExportOptions();
                            pdfExportOptions.PasswordSecurityOptions.OpenPassword = pdfPassword.Trim();
                            // Dashboard exports are written without the open password even in this
                            // mode.
                            if (IsDashBoard)
                                subReport1s.ExportToPdf(FlNew, null);
                            else
                                subReport1s.ExportToPdf(FlNew, pdfExportOptions);
                            subReport1s.Pages.Clear();
                            subReport1s.Dispose();
                            subReport1s = null;
                        }
                    }
                    else
                    {
                        // Outside safe-top mode the file is written without a password, and the
                        // PDFPassword value is only passed along to the WhatsApp call.
                        subReport1s.ExportToPdf(FlNew, null);
                        subReport1s.Pages.Clear();

                        if (WhatsAppCall)
                        {
                            // A message is sent only when a PDFPassword value was read, since that
                            // value is the first argument of the send.
                            if (!string.IsNullOrWhiteSpace(cPDFFile))
                            {
                                var cMail = "";

                                string cMSG = new bllWhatsapp(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendwhatsApp1(cPDFFile.Length > 10 ? cPDFFile : cPDFFile, FlNew, cMail, str4, Convert.ToDateTime(this.Parameters["runDate"].Value), PDFPasswords);
                            }

                        }
                        subReport1s.Dispose();
                        subReport1s = null;
                    }



                    if (lbWritten)
                    {
                        _client.Add(FlNew);
                        tcPDFFileName = FlNew;
                    }
                    if (lbWritten && !string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        // The folder is joined by plain concatenation, so DownloadFile needs its
                        // own trailing separator; an existing file is overwritten.
                        File.Copy(FlNew, DownloadFile + Path.GetFileName(FlNew), true);
                    }
                }
                catch (Exception ex1)
                {
                    // Any failure in export, send or copy is kept only as text, so the loop goes
                    // on to the next bookmark.
                    cComplEx = ex1.Message;
                }


                // An entry is added for every bookmark, including skipped or failed ones, with
                // Status "Completed" and the message, if any, in ErrorDescription.
                reportStatusEntries.Add(new ReportStatus() { ClientID = bookmarkNode.Text, OptionName = "Aging Statement", Status = "Completed", FileName = FlNew, FileLocation = FlNew, ErrorDescription = cComplEx });

                // Because the counter starts at 0, the first entry is sent alone, and after that a
                // batch is sent at entries 100, 200 and so on; the list is then replaced so no
                // entry is sent twice.
                if (lccount % 100 == 0 && ce31033bd53cd1185b9234a823b55687f != null)
                {
                    ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Server.Serialize(reportStatusEntries) });
                    reportStatusEntries = new List<ReportStatus>();
                }

                lccount = lccount + 1;
                #endregion
            }

            // Entries left after the last batch are sent here, and only if the delegate field is
            // set.
            if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                if (ce31033bd53cd1185b9234a823b55687f != null)
                    ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Server.Serialize(reportStatusEntries) });
        }
        /// <summary>
        /// A blank name skips the export; otherwise the parameter's value is stored in lcAAAA
        /// before the whole report is written with default options.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                string cPassword = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                lcAAAA = cPassword;
                this.ExportToPdf(FileName, null);
            }
        }

        private void xrLabel20_BeforePrint()
        {
            // For that firm number the run-date and run-time controls are hidden unconditionally;
            // for others, two groups of four controls follow the ShowRunDate and ShowRunTime
            // flags.
            if (c4d0ff5ecbfc7bbf79a3dea8615a014f2 != null && c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "959743")
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
            else
            {
                xrLabel46.Visible = xrLabel42.Visible = xrPageInfo6.Visible = xrPageInfo8.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;
                xrLabel49.Visible = xrLabel40.Visible = xrPageInfo5.Visible = xrPageInfo9.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
            }
        }

        private void RptFinLedger_AfterPrint(object sender, EventArgs e)
        {
            // Re-attaches the data source once printing ends, so later rendering works with the
            // data bound again.
            this.AttachDatasource();
        }
    }


}

/*
 * Post-processes the rendered report by grouping its pages per bookmark, exporting them to one PDF
 * and listing the matching clients in a tab-separated text file; the file paths go into
 * lstPDFNewPages or lstRemarks. Row and cell BeforePrint handlers hide rows or blank cells based
 * on other cell text. The footer handler binds a summary subreport to the contract details that
 * share the current cumulative page index. The non-empty handlers catch exceptions and append the
 * message to PdfFiles\Errorlog.txt under the application base directory instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using System.IO;
using Model.MainReport;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.ComponentModel;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        #region AfterReportRun
        /// <summary>
        /// Acts only when stateId is 12591 or 12612. Each bookmark opens a page range that ends one
        /// page before the next bookmark, or at the report's last page for the final bookmark.
        /// </summary>
        private void printingSystem_AfterApplyPageWatermark()
        {
            if (stateId == "12591" || stateId == "12612")
            {
                try
                {
                    // Bookmark order drives the page ranges. Example: bookmarks on pages 0, 3 and
                    // 4 of a 6-page report give ranges 0–2, 3–3 and 4–5.
                    List<BookmarkNode> lstbk = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                    //PDF generation
                    XtraReport pdfRprt = new XtraReport();
                    XtraReport pdfRprt1 = new XtraReport();
                    bool blnRemarks = false;
                    bool blnExcludedClients = false;
                    List<Client> clientNamesOfNewPages = new List<Client>();
                    List<Client> clientNamesOfNewPagesEExcluded = new List<Client>();
                    // Holds every bookmark index from 0 to Count-1, so each bookmark is visited.
                    List<int> oddBookmarkIndex = Enumerable.Range(0, lstbk.Count).ToList();
                    List<int> blankPageIndex = new List<int> { };
                    foreach (int i in oddBookmarkIndex)
                    {
                        BookmarkNode item = lstbk[i];
                        int fromIndex = item.PageIndex;
                        int toIndex = i == (lstbk.Count - 1) ? //if last bookmark
                           Pages.Count - 1 :
                            lstbk[(i + 1)].PageIndex - 1;
                        // The client is found by matching the range's first page to
                        // cummulativePageIndex. If nothing matches it stays null, and that null is
                        // still added to the client list below.
                        Client cuClientName = lstContractDetailByIssue.Where(p => p.cummulativePageIndex == fromIndex).Select(x => new Client { ClientName = x.Client, ClientAddress = x.Address, Code = x.Code }).FirstOrDefault();
                        item = null;
                        // Set on any bookmark, so it stays false only when the document has no
                        // bookmarks.
                        blnExcludedClients = true;

                        #region Remarks                        
                        List<Page> lstpage = Pages.Cast<Page>().Where(page => page.Index.IsBetween(fromIndex, toIndex)).Select(page => page).ToList();

                        #endregion 
                        #region Excluded Clients                        
                        IEnumerable<Page> pagecoll = Pages.Cast<Page>().Where(page => page.Index.IsBetween(fromIndex, toIndex)).Select(page => page);
                        pdfRprt1.Pages.AddRange(pagecoll);
                        // An odd-length block records the current end of pdfRprt1 as the spot for
                        // a blank page, so the next block starts on an odd page.
                        if (lstpage.Count % 2 != 0)
                        {
                            blankPageIndex.Add(pdfRprt1.Pages.Count);
                        }
                        #endregion

                        clientNamesOfNewPagesEExcluded.Add(cuClientName);
                        cuClientName = null;
                    }
                    if (blnExcludedClients)
                    {
                        // cnt shifts each recorded position by the number of blanks already
                        // inserted. Example: blocks of 3 and 1 pages record 3 and 4. The first
                        // blank goes in at 3, and the second goes in at 4+1=5, right after the
                        // second block's page, which is now at index 4.
                        int cnt = 0;
                        foreach (int pgindx in blankPageIndex)
                        {
                            var pdfRpt = new BlankRpt();
                            // The blank report must be rendered with CreateDocument before its
                            // first page can be taken.
                            pdfRpt.CreateDocument();
                            pdfRprt1.Pages.Insert(pgindx + cnt, pdfRpt.Pages.First);
                            cnt++;
                            pdfRpt.Pages.Clear();
                            pdfRpt = null;
                        }
                        // The GUID keeps each export's file name unique within PdfFiles.
                        string FilePath1 = "PdfFiles\\ExcludedClients" + Guid.NewGuid().ToString();
                        FilePath1 = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, FilePath1);
                        pdfRprt1.ExportToPdf(FilePath1);
                        lstPDFNewPages.Add(FilePath1);
                    }
                    if (blnRemarks)
                    {
                        string FilePath = "PdfFiles\\Remarks" + Guid.NewGuid().ToString();
                        FilePath = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, FilePath);
                        pdfRprt.ExportToPdf(FilePath);
                        lstRemarks.Add(FilePath);
                    }
                    // Reached only when there are no bookmarks but there are pages; in that case
                    // the whole report is exported unchanged as a single PDF.
                    if (!blnRemarks && !blnExcludedClients && Pages.Count > 0)
                    {
                        string FilePath2 = "PdfFiles\\ExcludedClients" + Guid.NewGuid().ToString();
                        FilePath2 = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, FilePath2);
                        pdfRprt1.Pages.AddRange(this.Pages);
                        pdfRprt1.ExportToPdf(FilePath2);
                        lstPDFNewPages.Add(FilePath2);
                    }
                    if (clientNamesOfNewPagesEExcluded.Count > 0)
                    {
                        // The file has a header line with the par_dsrc value, then one line per
                        // client giving code, name and address. Address line breaks become two
                        // spaces, so each client stays on one line, and a null client yields empty
                        // fields.
                        string FilePath1 = string.Format("{0}PdfFiles\\ExcludedClients{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                        File.AppendAllText(FilePath1, string.Format("Bifurcation For Source {0}\r\n", par_dsrc.Value));
                        foreach (Client cl in clientNamesOfNewPagesEExcluded)
                            File.AppendAllText(FilePath1, string.Format("{0}\t{1}\t{2}\r\n", cl?.Code, cl?.ClientName, (cl?.ClientAddress ?? "").Replace("\r\n", "  ")));
                        lstPDFNewPages.Add(FilePath1);
                    }
                    if (clientNamesOfNewPages.Count > 0)
                    {
                        string FilePath2 = string.Format("{0}PdfFiles\\Remarks{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                        File.AppendAllText(FilePath2, string.Format("Bifurcation For Source {0}\r\n", par_dsrc.Value));
                        foreach (Client cl in clientNamesOfNewPages)
                            File.AppendAllText(FilePath2, string.Format("{0}\t{1}\t{2}\r\n", cl.Code, cl.ClientName, cl.ClientAddress.Replace("\r\n", "  ")));
                        lstRemarks.Add(FilePath2);
                    }


                }
                catch (Exception ex)
                {
                    File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "print-error" + ex.Message);
                }
            }
        }
        #endregion
        #region Row events

        /// <summary>
        /// An empty handler lets the row print unchanged; the same holds for the other empty row
        /// handlers below.
        /// </summary>
        private void xrTableRow1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                XRTableRow row = (XRTableRow)sender;
                // Cancels printing of the row when cell 13 holds text equal to zero. Text that is
                // not numeric throws, the error is logged, and the row still prints.
                if (!string.IsNullOrWhiteSpace(row.Cells[13].Text) && Convert.ToDouble(row.Cells[13].Text) == 0d)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
            }
        }

        private void xrTableRow3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                XRTableRow row = (XRTableRow)sender;
                // When cell 5 is blank, cells 3 and 4 are cleared so the row shows no values
                // beside an empty cell 5.
                if (string.IsNullOrWhiteSpace(row.Cells[5].Text))
                {
                    row.Cells[3].Text = "";
                    row.Cells[4].Text = "";
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
            }
        }

        private void xrTableRow4_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow5_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow6_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow7_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow8_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow9_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow10_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow11_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow12_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow13_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow14_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow15_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                XRTableRow row = (XRTableRow)sender;
                // Rows whose first cell is blank are suppressed entirely.
                if (string.IsNullOrWhiteSpace(row.Cells[0].Text))
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
            }
        }

        #endregion
        #region Common Code function
        /// <summary>
        /// The value is first formatted to three decimals, then cut after two digits past the last
        /// '.', with no further rounding. Example: "1.2367" becomes "1.237", which is cut to
        /// "1.23". On any failure it logs the error and returns "", which the caller then writes
        /// into the cell.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            try
            {
                string value = string.Format("{0:###0.000}", Convert.ToDouble(ColumnValue)).ToString().Replace(",", "");
                return string.Format("{0:###0.00}", (Convert.ToDouble(value.Substring(0, value.LastIndexOf('.') + 3))));
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
                return "";
            }
        }
        
        #endregion
        #region Summary

        private void xrTableCell24_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A blank IsActive value means the two-digit cut is used; otherwise normal
                // rounding applies. Example: 2.468 shows as 2.46 in the first case and 2.47 in the
                // second.
                if (string.IsNullOrWhiteSpace((GetCurrentColumnValue("IsActive")).ToString()))
                {
                    xrTableCell24.Text = Double2Dig(xrTableCell24.Text);
                }
                else
                    xrTableCell24.Text = string.Format("{0:###0.00}", Convert.ToDouble(xrTableCell24.Text));
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
            }
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                //Summary

                string particular = Convert.ToString(Parameters["par_dpart"].Value);
                // dkey is a field stored here and passed to the summary subreport together with
                // the particular text.
                dkey = (Parameters["par_dkey"].Value).ToString().Trim();
                string action = (GetCurrentColumnValue("Action")).ToString();
                // The current row's cumulative page index is the same key that links bookmarks to
                // clients above. It selects every contract detail belonging to this report
                // section.
                int cumpgindx = Convert.ToInt32((GetCurrentColumnValue("cummulativePageIndex")).ToString());

                var Scntcon = new List<CpmmonContractEntity> { };
                Scntcon = lstContractDetailByIssue.Select(x => x).Where(p => p.cummulativePageIndex == cumpgindx).ToList();
                // When no detail matches, ReportSource is left as it was, so the subreport is not
                // replaced.
                if (Scntcon.Count() > 0)
                {
                    xrSubreport1.ReportSource = new ContractSummaryLanrorex(Scntcon, dkey, particular);
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}PdfFiles\\Errorlog.txt", AppDomain.CurrentDomain.BaseDirectory), "double2dig-error" + ex.Message);
            }
        }

        private void xrTableRow16_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow17_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrTableRow18_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        #endregion
    }
}

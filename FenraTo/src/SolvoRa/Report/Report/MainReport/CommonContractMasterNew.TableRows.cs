/*
 * Splits a rendered multi-client report into PDF and text files, and decides while printing which
 * table rows show and what some cells hold. AAA treats each bookmark as the first page of a
 * client's section, which runs to the page before the next bookmark or to the document's last
 * page. Clients whose matching data row has CheckExcludePartially false get all their pages copied
 * into one PDF listed in reportPaths2. The other clients give only their first page, optionally
 * followed by a blank or inland-letter page, to PDFs listed in reportPaths. The round-off row
 * stores a rounding difference that the total cell's summary then adds to TotalAmount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Must run after the document is created, since it reads Pages[0]. A bookmark whose text
        /// matches no data row Name leaves ClientDetails null, and the exception this causes is
        /// logged by the catch block like any other.
        /// </summary>
        private void AAA()
        {
            try
            {
                // Bookmark nodes in document order, so the next node's PageIndex marks where the
                // current client's section ends.
                List<BookmarkNode> lst = this.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();

                // rpt gathers excluded clients for reportPaths, and rpt2 gathers included clients
                // for reportPaths2.
                XtraReport rpt = new XtraReport();
                XtraReport rpt2 = new XtraReport();
                bool IsInlandLetter = false;
                bool IsRecordsForNOA = false;

                List<ContractClientRecords> CCRecords = new List<ContractClientRecords>();
                List<ContractClientRecords> CCRecords2 = new List<ContractClientRecords>();

                // Positions in rpt2 where a blank page goes so the next client's section starts on
                // a fresh sheet.
                List<int> BlankPageIndex = new List<int>();
                List<int> BList = Enumerable.Range(0, lst.Count).ToList();
                foreach (int i in BList)
                {
                    // With bookmarks on pages 0, 3 and 7 of a 10-page document, the sections are
                    // 0–2, 3–6 and 7–9. Only the first data row whose Name equals the bookmark
                    // text is used.
                    var bkNode = new
                    {
                        bkNode = lst[i],
                        StartPageIndex = lst[i].PageIndex,
                        EndIndex = (i == (lst.Count - 1)) ? this.Pages.Count - 1 : lst[i + 1].PageIndex - 1,
                        ClientDetails = data.Where(x => x.Name == lst[i].Text).Select(x => new ContractClientRecords
                        {
                            Code = x.ProcessCode,
                            ClientName = x.Name,
                            ClientAddress = x.Address,
                            IsNotThisMonth = x.CheckExcludePartially,
                            StartIndex = lst[i].PageIndex,
                            EndIndex = (i == (lst.Count - 1)) ? this.Pages.Count - 1 : lst[i + 1].PageIndex - 1,
                        }).FirstOrDefault()
                    };
                    if (!bkNode.ClientDetails.IsNotThisMonth)
                    {
                        IsInlandLetter = true;
                        // Takes pages up to EndIndex that either belong to this bookmark or start
                        // at or after StartPageIndex.
                        var GCPages = Pages.Where(x => (x.AssociatedBookmark == bkNode.bkNode || x.PageIndex >= bkNode.StartPageIndex) && x.PageIndex <= bkNode.EndIndex).ToList();
                        rpt2.Pages.AddRange(Pages.Where(x => (x.AssociatedBookmark == bkNode.bkNode || x.PageIndex >= bkNode.StartPageIndex) && x.PageIndex <= bkNode.EndIndex).Select(x => x).ToList());
                        // With ToBePrintIL set, an odd-length section records the position just
                        // after its pages. A 3-page first client records index 3.
                        if (ToBePrintIL && GCPages.Count % 2 != 0)
                            BlankPageIndex.Add(rpt2.Pages.Count);
                        CCRecords2.Add(bkNode.ClientDetails);
                    }
                }


                if (IsInlandLetter)
                {
                    int PageCount = 0;
                    foreach (var newI in BlankPageIndex)
                    {
                        BlankRpt blankRpt = new BlankRpt();
                        blankRpt.CreateDocument();
                        // Each earlier insertion shifts later positions by one, so PageCount is
                        // added. Recorded positions 3 and 8 become inserts at 3 and 9.
                        rpt2.Pages.Insert(newI + PageCount, blankRpt.Pages.First);
                        PageCount = PageCount + 1;
                        blankRpt.Pages.Clear();
                        blankRpt = null;
                    }

                    // The Guid keeps names unique. The file has no extension and sits under the
                    // application base directory.
                    string newfilename = "NOA01" + Guid.NewGuid().ToString();
                    newfilename = string.Format("{0}Uplode\\Document\\Report\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, newfilename);
                    rpt2.ExportToPdf(newfilename);
                    reportPaths2.Add(newfilename);
                }

                // A second pass over the same bookmarks, using the same section derivation, for
                // the clients the first pass skipped.
                foreach (var i in BList)
                {
                    var bkNode = new
                    {
                        bkNode = lst[i],
                        StartPageIndex = lst[i].PageIndex,
                        EndIndex = (i == (lst.Count - 1)) ? this.Pages.Count - 1 : lst[i + 1].PageIndex - 1,
                        ClientDetails = data.Where(x => x.Name == lst[i].Text).Select(x => new ContractClientRecords
                        {
                            Code = x.ProcessCode,
                            ClientName = x.Name,
                            ClientAddress = x.Address,
                            IsNotThisMonth = x.CheckExcludePartially,
                            StartIndex = lst[i].PageIndex,
                            EndIndex = (i == (lst.Count - 1)) ? this.Pages.Count - 1 : lst[i + 1].PageIndex - 1,
                        }).FirstOrDefault()
                    };
                    if (bkNode.ClientDetails.IsNotThisMonth)
                    {
                        IsRecordsForNOA = true;
                        // Only the section's first page is taken for these clients.
                        rpt.Pages.Add(Pages[bkNode.ClientDetails.StartIndex]);
                        CCRecords.Add(bkNode.ClientDetails);


                        // Throws into the catch block if the checkbox value is not a boolean.
                        if ((bool)chkAsPerClientList.Value)
                        {
                            if (ToBePrintIL)
                            {
                                BlankRpt blankRpt = new BlankRpt();
                                blankRpt.CreateDocument();
                                rpt.Pages.Add(blankRpt.Pages.First);
                                blankRpt.Pages.Clear();
                                blankRpt = null;
                            }
                            else
                            {
                                // The letter is rendered with a one-record data source holding
                                // only this client.
                                InlandLetter inlandLetter = new InlandLetter();
                                List<ContractClientRecords> crrd = new List<ContractClientRecords>();
                                crrd.Add(bkNode.ClientDetails);
                                inlandLetter.DataSource = crrd;
                                inlandLetter.CreateDocument();
                                rpt.Pages.Add(inlandLetter.Pages.First);
                                inlandLetter.Pages.Clear();
                                inlandLetter = null;
                                crrd = null;
                            }
                        }

                        // Once the page count reaches 1000, the PDF is written and a fresh report
                        // started. The flag is cleared so that the final export below runs only if
                        // more pages were added after the split.
                        if (rpt.Pages.Count >= 1000)
                        {
                            IsRecordsForNOA = false;
                            string newfilename = "TOG_IL" + Guid.NewGuid().ToString();
                            newfilename = string.Format("{0}Uplode\\Document\\Report\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, newfilename);
                            rpt.ExportToPdf(newfilename);
                            reportPaths.Add(newfilename);
                            rpt = null;
                            rpt = new XtraReport();
                        }
                    }
                }

                // Writes the last, partial batch of excluded-client pages.
                if (IsRecordsForNOA)
                {
                    string newfilename = "TOG_IL" + Guid.NewGuid().ToString();
                    newfilename = string.Format("{0}Uplode\\Document\\Report\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, newfilename);
                    rpt.ExportToPdf(newfilename);
                    reportPaths.Add(newfilename);
                }

                // Reached when no section produced a record, for example a document with no
                // bookmarks. The whole document is then exported unchanged.
                if (CCRecords.Count == 0 && !IsInlandLetter && Pages.Count > 0)
                {
                    string newfilename = "Complete" + Guid.NewGuid().ToString();
                    newfilename = string.Format("{0}Uplode\\Document\\Report\\{1}", System.AppDomain.CurrentDomain.BaseDirectory, newfilename);
                    rpt2.Pages.AddRange(Pages);
                    rpt2.ExportToPdf(newfilename);
                    reportPaths2.Add(newfilename);
                }

                if (CCRecords.Count > 0)
                {
                    // AppendAllText creates the file on the first call. The header carries
                    // chkFy1's value.
                    string newfilename2 = string.Format("{0}Uplode\\Document\\Report\\Dis-{1}.txt", System.AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    System.IO.File.AppendAllText(newfilename2, "List of Contract Ids - " + chkFy1.Value + Environment.NewLine);
                    foreach (var i in CCRecords)
                    {
                        // Each line reads Code" "Name" "Address with literal quote characters.
                        // "<br/>" is removed and ",<br>" becomes a space. A null address is
                        // written as empty.
                        System.IO.File.AppendAllText(newfilename2, $"{i.Code}\" \"{i.ClientName}\" \"{(i.ClientAddress ?? "").Replace("<br/>", "").Replace(",<br>", " ")}" + Environment.NewLine);
                    }
                    reportPaths.Add(newfilename2);
                }

                if (CCRecords2.Count > 0)
                {
                    // Same listing for the included clients, added to reportPaths2 so it travels
                    // with their PDF.
                    string newfilename2 = string.Format("{0}Uplode\\Document\\Report\\Dis-{1}.txt", System.AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    System.IO.File.AppendAllText(newfilename2, "List of Contract Ids - " + chkFy1.Value + Environment.NewLine);
                    foreach (var i in CCRecords2)
                    {
                        System.IO.File.AppendAllText(newfilename2, $"{i.Code}\" \"{i.ClientName}\" \"{(i.ClientAddress ?? "").Replace("<br/>", "").Replace(",<br>", " ")}" + Environment.NewLine);
                    }
                    reportPaths2.Add(newfilename2);
                }
            }
            catch (Exception Ex)
            {
                // The error is logged and not rethrown, so callers see only the paths added before
                // the failure.
                File.AppendAllText(String.Format("{0}\\screenShots\\Err.txt", System.AppDomain.CurrentDomain.BaseDirectory), "Err: " + Ex.Message + Environment.NewLine + "StackTrace: " + Ex.StackTrace);
            }
        }
        /// <summary>
        /// No work here; the row prints unchanged.
        /// </summary>
        private void XrTableRow14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isApproveRequired == "Yes" || !string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[11].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[11].Text) == 0)
                e.Cancel = true;
        }
        private void XrTableRow12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides the row when cell 11 holds a zero value. Blank text keeps the row.
            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[11].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[11].Text) == 0)
                e.Cancel = true;
        }

        private void XrTableRow8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without a value in cell 5, the cells 3 and 4 beside it are blanked too.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";
            }
        }

        private void XrTableRow15_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow22_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow21_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void XrTableRow19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void XrTableRow13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow16_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow18_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrTableRow32_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void XrTableRow7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides the row when its first cell has no text.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
                e.Cancel = true;
        }
        /// <summary>
        /// Truncates to two decimals rather than rounding. "12.3456" gives j2 = 2 + 3 = 5, then
        /// "12.34". "1.5" gives j2 = 4, which is past the length of 3, so the full text is kept.
        /// With no "." at all, for example under a culture that uses a comma separator, nothing is
        /// cut.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            string x = string.Format("{0}", Convert.ToDouble(ColumnValue)).ToString().Replace("<<", "");
            int j2 = x.LastIndexOf(".") + 3;
            if (x.LastIndexOf(".") < 0 || j2 > x.Length)
                j2 = x.Length;
            return string.Format("{0}", Convert.ToDouble(x.Substring(0, j2)));
        }
        private void XrTableRow26_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The unit label "Lumps" is shown as blank.
            if (lblUMDsp.Text == "Lumps")
                lblUMDsp.Text = "";
        }

        private void XrTableRow2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The round-off row is hidden for sales, when Check is blank, and for reversed,
            // cancelled or approved rows. A null value converts to false in the boolean checks.
            if (TabCaption == "Sale"
                || string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Check")))
                || Convert.ToString(GetCurrentColumnValue("Check")) == "Sale"
                || Convert.ToBoolean(GetCurrentColumnValue("IsReverse"))
                || Convert.ToBoolean(GetCurrentColumnValue("Is_InvoiceDetCancel"))
                || Convert.ToBoolean(GetCurrentColumnValue("Is_Approveed"))
                )
                e.Cancel = true;
            else
            {

                Double TotalAmt = 0;
                // If parsing fails, TotalAmt stays 0 and no round-off is shown.
                Double.TryParse(string.Format("{0}", TotalAmount), out TotalAmt);

                // 1234.40 rounds to 1234, giving -0.40. 1234.50 rounds away from zero to 1235,
                // giving +0.50.
                RoundOffAmount = Math.Round(TotalAmt, MidpointRounding.AwayFromZero) - TotalAmt;

                if (RoundOffAmount != 0)
                {
                    xrTableCell9.Text = string.Format("{0}", RoundOffAmount);
                    // Adds to the running tax remainder each time this row prints with a nonzero
                    // difference.
                    TaxRemainingAmount = TaxRemainingAmount + RoundOffAmount;

                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }

        }
        /// <summary>
        /// Replaces the computed summary with TotalAmount plus the stored round-off, for example
        /// 1234.40 + (-0.40) = 1234. It relies on XrTableRow2 having set RoundOffAmount. If that
        /// row was hidden, the field keeps whatever value it held before.
        /// </summary>
        private void XrTableCell40_Summary_GetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = TotalAmount + RoundOffAmount;
            e.Handled = true;
        }
        private void XrTableRow31_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void XrTableRow34_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the current invoice number, or falls back to lastPageNoIndicator when there is
            // none.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("InvoiceNo"))))
                bottomIndicate.Text = Convert.ToString(GetCurrentColumnValue("InvoiceNo"));
            else
                bottomIndicate.Text = lastPageNoIndicator;
        }

        /// <summary>
        /// Leaves the page info printed as laid out.
        /// </summary>
        private void XrPageInfo1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }
    }
}

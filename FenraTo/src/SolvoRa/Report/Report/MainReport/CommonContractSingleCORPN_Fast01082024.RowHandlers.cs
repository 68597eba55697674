/*
 * Decides at print time which table rows of a DevExpress report print, and reformats amount text.
 * It then splits the finished document into PDFs and list files. Most row handlers read the amount
 * from cell 13 of the sending row and read flag columns of the current data row through
 * GetCurrentColumnValue. Several handlers also check the shared field
 * c06541628b74fb4b26de8428762fea3ef. ExportSplitDocuments runs only after the document's pages
 * exist, because it slices them by bookmark. The output paths go into generatedFileList and
 * zipFileList.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;

    public partial class CommonContractSingleCORPN_Fast01082024 : XtraReport
    {

        /// <summary>
        /// Sets nothing on the event, so any row wired to this handler prints unchanged.
        /// </summary>
        private void Noop_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Hides the row when the shared field matches a fixed value, or when the amount in cell 13
        /// is present and equals zero. A blank amount still prints.
        /// </summary>
        private void ZeroAmountRow_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.c06541628b74fb4b26de8428762fea3ef == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677))
                e.Cancel = true;
            else if (!string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[13]).Text) && Convert.ToDouble(((XRControl)((XRTableRow)sender).Cells[13]).Text) == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Hides any row whose first cell is blank or whitespace.
        /// </summary>
        private void EmptyFirstCellRow_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[0]).Text))
                e.Cancel = true;
        }

        /// <summary>
        /// Truncates to two decimals instead of rounding. The number is formatted once, its commas
        /// are stripped, and the text is cut two characters after the last point. The result is
        /// then parsed and formatted again.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            string str = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256517), Convert.ToDouble(ColumnValue)).ToString().Replace(",", "");
            // With "1234.5678" the last point is at index 4, so Substring(0, 7) keeps "1234.56".
            // The input needs at least two characters after its last point, or Substring throws.
            return string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), Convert.ToDouble(str.Substring(0, str.LastIndexOf(".") + 3)));
        }

        /// <summary>
        /// Chooses how the amount control is formatted from the current row's value. When that
        /// column is blank, the value goes through Double2Dig. Otherwise it is parsed and formatted
        /// directly, without the truncation step.
        /// </summary>
        private void AmountCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // GetCurrentColumnValue is converted with ToString, so the column value must not be
            // null here.
            if (string.IsNullOrWhiteSpace(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256533)).ToString()))
                this.xrAmount.Text = Double2Dig(this.xrAmount.Text);
            else
                this.xrAmount.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), Convert.ToDouble(this.xrAmount.Text));
        }

        /// <summary>
        /// Hides the band when the control c8f5015a927dc705aa00fab25c8a7f8ff has blank text.
        /// </summary>
        private void EmptyCell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;
        }

        /// <summary>
        /// Prints a row only when it has a non-zero amount, either flag column 252541 or flag
        /// column 254398 is true, and column 254405 is false. The shared-field match hides the row
        /// before any of this is tested.
        /// </summary>
        private void FlaggedRow_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.c06541628b74fb4b26de8428762fea3ef == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677))
            {
                e.Cancel = true;
            }
            else
            {
                if (((!string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[13]).Text) && (Convert.ToDouble(((XRControl)((XRTableRow)sender).Cells[13]).Text) != 0)) && (Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))) || Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254398))))) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405))))
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirrors FlaggedRow for non-zero amounts. A row shown there is hidden here, and a
        /// non-zero row hidden there prints here. This handler does not check the shared field.
        /// </summary>
        private void UnflaggedRow_BeforePrint(object sender, CancelEventArgs e)
        {
            // Worked case: amount "500" with both flag columns false prints, because the grouped
            // condition is false. A blank or "0" amount is hidden before any flag is read.
            if (string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[13]).Text) || (Convert.ToDouble(((XRControl)((XRTableRow)sender).Cells[13]).Text) == 0) || ((Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))) || Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254398)))) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405)))))
                e.Cancel = true;
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Uses the same hide rule as UnflaggedRow. A remaining row whose amount text contains a
        /// fixed marker gets a substring replaced in cell 5 and prints.
        /// </summary>
        private void ReplaceTextRow_BeforePrint(object sender, CancelEventArgs e)
        {
            // When neither branch applies, e.Cancel is left at whatever value it had on entry.
            if (string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[13]).Text) || (Convert.ToDouble(((XRControl)((XRTableRow)sender).Cells[13]).Text) == 0) || ((Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))) || Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254398)))) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405)))))
                e.Cancel = true;
            else if (((XRControl)((XRTableRow)sender).Cells[13]).Text.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10271)))
            {
                ((XRControl)((XRTableRow)sender).Cells[5]).Text = ((XRControl)((XRTableRow)sender).Cells[5]).Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(215214), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(217049));
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Writes a new list file and returns its path. The file has a header line from a report
        /// parameter, then one line per distinct client.
        /// </summary>
        private string WriteClientListFile()
        {
            // A fresh GUID in the name means each call appends to a new, empty file in the
            // application base directory.
            string path = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256097), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            File.AppendAllText(path, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256166), this.c7ddf0de92368c40cdf09c40c077aec11.Value));
            // Distinct compares anonymous objects by the values of all three properties, so only
            // exact duplicate triples collapse. The filter then drops any triple with a null part.
            foreach (var item in (from item in (from item in this.lstInfo
                                                select new
                                                {
                                                    TradingCode = item.Code,
                                                    ClientName = item.ClientName,
                                                    ClientAddress = item.ClientAddress
                                                }).Distinct()
                                  where (item.TradingCode != null) && (item.ClientName != null) && (item.ClientAddress != null)
                                  select item).ToList())
            {
                // Each AppendAllText call opens and closes the file. The address has a fixed
                // substring removed before it is written.
                File.AppendAllText(path, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256225), item.TradingCode, item.ClientName, item.ClientAddress.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256262), "")));
            }
            // The caller gets the path of the written file; nothing here records it in either file
            // list.
            return path;
        }

        /// <summary>
        /// Cuts the rendered document into per-client page ranges using its bookmarks, in two
        /// passes over the same ranges. The first pass gathers full ranges for non-Is44 clients
        /// into one PDF. The second pass gathers only the first page of each Is44 range into
        /// 1000-page PDF chunks. List files for each group follow.
        /// </summary>
        private void ExportSplitDocuments()
        {
            try
            {
                // Bookmarks are taken from the first page's document, so pages must already be
                // generated. Their list order defines the ranges.
                List<BookmarkNode> list = base.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList<BookmarkNode>();
                XtraReport report = new XtraReport();
                XtraReport report2 = new XtraReport();
                bool flag = false;
                bool flag2 = false;
                List<c68092eb467965e5e5a751e62b1a39068> list2 = new List<c68092eb467965e5e5a751e62b1a39068>();
                List<c68092eb467965e5e5a751e62b1a39068> list3 = new List<c68092eb467965e5e5a751e62b1a39068>();
                List<int> list4 = new List<int>();
                // list5 is simply the indexes 0 to Count-1, which both passes iterate.
                List<int> list5 = (from item in Enumerable.Range(0, list.Count)
                                   select item).ToList<int>();

                foreach (int i81 in list5)
                {
                    // A range runs from a bookmark's page to the page before the next bookmark.
                    // The last bookmark's range runs to the final page. For example, bookmarks at
                    // pages 0, 3 and 4 in a 6-page document give the ranges 0-2, 3-3 and 4-5.
                    var objA17 = new
                    {
                        Bookmark = list[i81],
                        PageStart = list[i81].PageIndex,
                        PageEnd = (i81 == (list.Count - 1)) ? (base.Pages.Count - 1) : (list[i81 + 1].PageIndex - 1)
                    };
                    // The bookmark text is matched to ClientName, and the first matching row wins.
                    // When no row matches, select is null and the bookmark goes into neither pass.
                    var select = (from item in lstInfo
                                  where item.ClientName == objA17.Bookmark.Text
                                  select new c68092eb467965e5e5a751e62b1a39068
                                  {
                                      ClientName = item.ClientName,
                                      ClientAddress = item.ClientAddress,
                                      Code = item.Code,
                                      StartIndex = objA17.PageStart,
                                      EndIndex = objA17.PageEnd,
                                      Is44 = item.I44ReplacementFlag
                                  }).FirstOrDefault<c68092eb467965e5e5a751e62b1a39068>();
                    // A null result, meaning no matching client, is skipped, as is an Is44 client.
                    // Those are handled by the second pass.
                    if (select != null && !select.Is44)
                    {
                        flag2 = true;
                        var listpage = (from item in base.Pages
                                        where (item.AbsoluteIndex >= objA17.PageStart) && (item.AbsoluteIndex <= objA17.PageEnd)
                                        select item).ToList<DevExpress.XtraPrinting.Page>();
                        report2.Pages.AddRange((from item in base.Pages
                                                where (item.AbsoluteIndex >= objA17.PageStart) && (item.AbsoluteIndex <= objA17.PageEnd)
                                                select item).ToList<DevExpress.XtraPrinting.Page>());
                        // With duplex printing, an odd-length range needs a blank page after it.
                        // The page count of report2 right after the append is recorded as that
                        // insert position.
                        if (this.duplexPrinting && ((listpage.Count%2) != 0))
                        {
                            list4.Add(report2.Pages.Count);
                        }
                        list3.Add(select);
                    }
                }
                if (flag2)
                {
                    int Pagecounter = 0;
                    // Inserts the recorded blank pages. Pagecounter offsets each position, because
                    // every earlier insert shifts later pages by one. For example, positions 3 and
                    // 4 become inserts at 3 and then 5.
                    foreach (var insertpos in list4)
                    {
                        BlankRpt filler = new BlankRpt();
                        filler.CreateDocument();
                        // Only the blank report's first page is moved in, and then the blank
                        // report's own page list is cleared.
                        report2.Pages.Insert(insertpos + Pagecounter, filler.Pages.First);
                        Pagecounter++;
                        filler.Pages.Clear();
                        filler = null;

                    }
                    // The PDF name is a fixed prefix plus a GUID, placed in the application base
                    // directory by the path format.
                    string str2 = "請求書_音声_" + Guid.NewGuid().ToString();
                    str2 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, str2);
                    report2.ExportToPdf(str2, null);
                    this.generatedFileList.Add(str2);
                }
                foreach (int i81 in list5)
                {
                    var objA17 = new
                    {
                        Bookmark = list[i81],
                        PageStart = list[i81].PageIndex,
                        PageEnd = (i81 == (list.Count - 1)) ? (base.Pages.Count - 1) : (list[i81 + 1].PageIndex - 1)
                    };
                    var select = (from item in lstInfo
                                  where item.ClientName == objA17.Bookmark.Text
                                  select new c68092eb467965e5e5a751e62b1a39068
                                  {
                                      ClientName = item.ClientName,
                                      ClientAddress = item.ClientAddress,
                                      Code = item.Code,
                                      StartIndex = objA17.PageStart,
                                      EndIndex = objA17.PageEnd,
                                      Is44 = item.I44ReplacementFlag
                                  }).FirstOrDefault<c68092eb467965e5e5a751e62b1a39068>();
                    // Same range and client lookup as the first pass, now keeping only Is44
                    // clients.
                    if (select != null && select.Is44)
                    {
                        flag = true;
                        // Only the first page of the client's range goes into this output, not the
                        // whole range.
                        report.Pages.Add(base.Pages[select.StartIndex]);
                        list2.Add(select);
                        // When the boolean parameter is set, a second page follows each client: a
                        // blank page under duplex printing, otherwise an InlandLetter rendered
                        // from a one-item data source holding this client.
                        if ((bool)this.cb6a20250b92af95299947ec08dac916e.Value)
                        {
                            if (this.duplexPrinting)
                            {
                                BlankRpt report4 = new BlankRpt();
                                report4.CreateDocument();
                                report.Pages.Add(report4.Pages.First);
                                report4.Pages.Clear();
                                report4 = null;
                            }
                            else
                            {
                                InlandLetter report5 = new InlandLetter();
                                List<c68092eb467965e5e5a751e62b1a39068> list10 = new List<c68092eb467965e5e5a751e62b1a39068>();
                                list10.Add(select);
                                report5.DataSource = list10;
                                report5.CreateDocument();
                                report.Pages.Add(report5.Pages.First);
                                report5.Pages.Clear();
                                report5 = null;
                                list10 = null;
                            }
                        }
                        // At 1000 pages (0x3e8) the batch is exported and a new report starts.
                        // flag is reset, so the final export below runs only if pages were added
                        // after the last chunk.
                        if (report.Pages.Count >= 0x3e8)
                        {
                            flag = false;
                            string str = "音像見積書_" + Guid.NewGuid().ToString();
                            str = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, str);
                            report.ExportToPdf(str, null);
                            this.zipFileList.Add(str);
                            report = null;
                            report = new XtraReport();
                        }
                    }
                }
                // Exports the last partial batch of first pages.
                if (flag)
                {
                    string str3 = "音像見積書_" + Guid.NewGuid().ToString();
                    str3 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, str3);
                    report.ExportToPdf(str3, null);
                    this.zipFileList.Add(str3);
                }
                // When no bookmark matched any client in either pass, the whole document is
                // exported as one PDF under the first prefix.
                if ((list2.Count == 0) && (!flag2 && (base.Pages.Count > 0)))
                {
                    string str4 = "請求書_音声_" + Guid.NewGuid().ToString();
                    str4 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253750), AppDomain.CurrentDomain.BaseDirectory, str4);
                    report2.Pages.AddRange(base.Pages);
                    report2.ExportToPdf(str4, null);
                    this.generatedFileList.Add(str4);
                }
                // Lists the Is44 clients in the order they were added, using the same header and
                // line formats as WriteClientListFile. This file joins zipFileList, not
                // generatedFileList.
                if (list2.Count > 0)
                {
                    string str5 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256351), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(str5, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256166), this.c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (c68092eb467965e5e5a751e62b1a39068 item2 in list2)
                    {
                        // A null address becomes empty before a fixed substring and the "、"
                        // character are removed.
                        File.AppendAllText(str5, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256225), item2.Code, item2.ClientName, (item2.ClientAddress ?? "").Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256422), "").Replace("、", "")));
                    }
                    this.zipFileList.Add(str5);
                }
                // Lists the non-Is44 clients with the same path format as WriteClientListFile.
                // These entries are not de-duplicated.
                if (list3.Count > 0)
                {
                    string str6 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256097), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(str6, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256166), this.c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (c68092eb467965e5e5a751e62b1a39068 item3 in list3)
                    {
                        File.AppendAllText(str6, string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256225), item3.Code, item3.ClientName, (item3.ClientAddress ?? "").Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256422), "").Replace("、", "")));
                    }
                    this.generatedFileList.Add(str6);
                }
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception exception)
#pragma warning restore CA1031 // Do not catch general exception types
            {
                // Any exception ends the export and is written with its message and stack trace to
                // a log file under the base directory. It is not rethrown, so files already added
                // to the lists stay listed.
                File.AppendAllText(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256425) + exception.Message + Environment.NewLine + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256498) + exception.StackTrace);
            }
        }

        /// <summary>
        /// Hides the row when either shared field matches its fixed value, or when the amount in
        /// cell 13 is present and zero.
        /// </summary>
        private void ZeroAmountOrTypeRow_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((this.c06541628b74fb4b26de8428762fea3ef == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677)) || ((this.c806089392f6f7b4229cf3e1ca1170e05 == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006)) || ((!string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[13]).Text) && (Convert.ToDouble(((XRControl)((XRTableRow)sender).Cells[13]).Text) == 0)))))
                e.Cancel = true;
        }

        /// <summary>
        /// When the text in cell 5 is blank, cells 3 and 4 are emptied too, so the row prints
        /// without them.
        /// </summary>
        private void ClearPriceCells_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRControl)((XRTableRow)sender).Cells[5]).Text))
            {
                ((XRControl)((XRTableRow)sender).Cells[3]).Text = "";
                ((XRControl)((XRTableRow)sender).Cells[4]).Text = "";
            }
        }

    }
}

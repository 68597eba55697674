/*
 * Splits the finished contract document into per-contract page ranges and writes the PDF and text
 * outputs, and also holds print-time handlers that hide rows and format amounts. BeforePrint reads
 * the rendered pages and their bookmarks, so the document must already be created. It walks the
 * bookmarks twice, using mDataSource_Where to match each range to an lstInfo entry. Each PDF or
 * list path is added to generatedFileList or zipFileList. The round-off handler
 * XrTableCell2_BeforePrint stores roundOffAmount, and XrTableCell3_SummaryGetResult later reads
 * it, so the two share that field.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Bookmark i covers pages from its own PageIndex to the page before the next bookmark, and
        /// the last bookmark runs to the final page. For example, bookmarks at pages 0, 3 and 7 in
        /// a 10-page document give the ranges 0–2, 3–6 and 7–9.
        /// </summary>
        private void BeforePrint(string datetimeValue)
        {
            try
            {
                List<BookmarkNode> aMark = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                // rpt collects the current addendum batch. rptCheck collects the pages of
                // contracts whose IsCheck is false, or the whole document when no contract matched
                // at all.
                XtraReport rpt = new XtraReport();
                XtraReport rptCheck = new XtraReport();
                bool bTemp = false;
                bool bHasCheckPag = false;
                int batchNo = 0;
                List<COOL_Contract> mCOOL_Contract = new List<COOL_Contract>();
                List<COOL_Contract> mCOOL_Contract_Check = new List<COOL_Contract>();
                List<int> blankIndexList = new List<int>();//空白页index
                // Both passes below use this same list of bookmark indexes, so they see the same
                // ranges in the same order.
                var addendumNum = Enumerable.Range(0, aMark.Count).ToList();
                foreach (int i in addendumNum)
                {
                    BookmarkNode node = aMark[i];
                    int startIndex = node.PageIndex;
                    int endIndex = i != aMark.Count - 1 ? aMark[i + 1].PageIndex - 1 : Pages.Count - 1;
                    //如果合同有页码，必定是一份合同
                    COOL_Contract contractR = mDataSource_Where(i, startIndex, endIndex, false);
                    node = null;
                    // Contracts with IsCheck false have all their pages copied into rptCheck, and
                    // are listed for the CheckEmail file.
                    if (!contractR.IsCheck)
                    {
                        bHasCheckPag = true;
                        var pages = Pages.Where(m => m.Index >= startIndex && m.Index <= endIndex).Select(p => p).ToList();
                        rptCheck.Pages.AddRange(Pages.Where(m => m.Index >= startIndex && m.Index <= endIndex).Select(p => p));
                        // For duplex printing, an odd-length contract records the position just
                        // after its last page, where a blank page will go. For example, a first
                        // contract of 3 pages records position 3.
                        if (duplexPrinting && (pages.Count) % 2 != 0)
                        {
                            blankIndexList.Add(rptCheck.Pages.Count);
                        }
                        mCOOL_Contract_Check.Add(contractR);
                    }
                    contractR = null;
                }
                if (bHasCheckPag)
                {
                    // Each insert shifts the later pages by one, so the running offset is added to
                    // each recorded position. With recorded positions 3 and 8, the blanks go in at
                    // 3 and 9.
                    var currentBlankIndex = 0;
                    foreach (int i in blankIndexList)
                    {
                        BlankRpt blankRpt = new BlankRpt();
                        blankRpt.CreateDocument();
                        rptCheck.Pages.Insert(i + currentBlankIndex, blankRpt.Pages.First);
                        currentBlankIndex++;
                        blankRpt.Pages.Clear();
                        blankRpt = null;
                    }
                    // The check PDF is named AddendumCheck plus datetimeValue, under ReportFiles
                    // in the application base directory.
                    string aTemp = "ReportFiles\\AddendumCheck" + datetimeValue;
                    aTemp = string.Format(@"{0}\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, aTemp);
                    rptCheck.ExportToPdf(aTemp);
                    generatedFileList.Add(aTemp);
                }
                // The second pass matches each range by its page count rather than by the first
                // pass's filter.
                foreach (int i in addendumNum)
                {
                    BookmarkNode node = aMark[i];
                    int startIndex = node.PageIndex;
                    int endIndex = i == aMark.Count - 1 ? Pages.Count - 1 : aMark[i + 1].PageIndex - 1;
                    COOL_Contract contractRe = mDataSource_Where(i, startIndex, endIndex, true);
                    node = null;
                    if (contractRe.IsCheck)
                    {
                        bTemp = true;
                        // Only one page per matched contract goes into the batch: the page at the
                        // contract's StartIndex.
                        rpt.Pages.Add(Pages[contractRe.StartIndex]);
                        mCOOL_Contract.Add(contractRe);
                        // When this flag is set, a second page follows each contract page. For
                        // duplex it is a blank page, and otherwise it is an InlandLetter rendered
                        // from this one contract alone.
                        if (Convert.ToBoolean(cb6a20250b92af95299947ec08dac916e.Value))
                        {
                            if (duplexPrinting)
                            {
                                BlankRpt blankRpt = new BlankRpt();
                                blankRpt.CreateDocument();
                                rpt.Pages.Add(blankRpt.Pages.First);
                                blankRpt.Pages.Clear();
                                blankRpt = null;
                            }
                            else
                            {
                                InlandLetter inlandLetter = new InlandLetter();
                                List<COOL_Contract> contractSigle = new List<COOL_Contract>();
                                contractSigle.Add(contractRe);
                                inlandLetter.DataSource = contractSigle;
                                inlandLetter.CreateDocument();
                                rpt.Pages.Add(inlandLetter.Pages.First);
                                inlandLetter.Pages.Clear();
                                inlandLetter = null;
                                contractSigle = null;

                            }

                        }

                        // Once the batch holds 1000 pages or more, it is exported and a fresh
                        // report is started. Batches after the first get a numbered suffix,
                        // so each export writes to its own path.
                        if (rpt.Pages.Count >= 1000)
                        {
                            // This reset keeps the end-of-loop export from writing the new, still
                            // empty batch.
                            bTemp = false;
                            // The first batch is named Addendum plus datetimeValue, and later
                            // batches get _1, _2 and so on. Each contract adds one or two pages,
                            // so a batch can close at 1000 or 1001 pages.
                            string savefile = "ReportFiles\\Addendum" + datetimeValue + (batchNo > 0 ? "_" + batchNo : "");
                            batchNo++;
                            savefile = string.Format(@"{0}\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, savefile);
                            rpt.ExportToPdf(savefile);
                            zipFileList.Add(savefile);
                            rpt = null;
                            rpt = new XtraReport();
                        }
                    }
                    contractRe = null;
                }
                // Any batch still holding pages is exported with the current suffix. After one
                // full batch, for example, this one gets _1.
                if (bTemp)
                {
                    string savefile = "ReportFiles\\Addendum" + datetimeValue + (batchNo > 0 ? "_" + batchNo : "");
                    savefile = string.Format(@"{0}\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, savefile);
                    rpt.ExportToPdf(savefile);
                    zipFileList.Add(savefile);
                }
                // This runs only when neither pass took a contract. rptCheck is still empty at
                // that point, so the whole document is exported unchanged as
                // RegularContractSingle.
                if (mCOOL_Contract.Count == 0 && !bHasCheckPag && Pages.Count > 0)
                {
                    string aTemp = "ReportFiles\\RegularContractSingle" + datetimeValue;
                    aTemp = string.Format(@"{0}\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, aTemp);
                    rptCheck.Pages.AddRange(Pages);
                    rptCheck.ExportToPdf(aTemp);
                    generatedFileList.Add(aTemp);
                }
                if (mCOOL_Contract.Count > 0)
                {
                    // AppendAllText adds to an existing file, so a second run with the same
                    // datetimeValue extends the same list. The file starts with a JobNo line,
                    // followed by one line per contract.
                    string fileTitle = string.Format(@"{0}\ReportFiles\AddendumEmail{1}.txt", AppDomain.CurrentDomain.BaseDirectory, datetimeValue);
                    File.AppendAllText(fileTitle, string.Format("JobNo{0}" + Environment.NewLine, c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (COOL_Contract item in mCOOL_Contract)
                    {
                        // Fields are joined with a full-width comma. The right-aligned div tag is
                        // removed and each <br> becomes a space, so every address stays on one
                        // line.
                        File.AppendAllText(fileTitle, string.Format(@"{0}，{1}，{2}" + Environment.NewLine, item.Code, item.ClientName, item.ClientAddress.Replace("<div align=\"right\">", "").Replace("<br>", " ")));
                    }
                    // The addendum list goes into zipFileList, with the addendum PDFs, while the
                    // check list below goes into generatedFileList.
                    zipFileList.Add(fileTitle);
                }
                if (mCOOL_Contract_Check.Count > 0)
                {
                    string aTemp = string.Format(@"{0}\ReportFiles\CheckEmail{1}.txt", AppDomain.CurrentDomain.BaseDirectory, datetimeValue);
                    File.AppendAllText(aTemp, string.Format("JobNo{0}" + Environment.NewLine, c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (COOL_Contract item in mCOOL_Contract_Check)
                    {
                        File.AppendAllText(aTemp, string.Format(@"{0}，{1}，{2}" + Environment.NewLine, item.Code, item.ClientName, item.ClientAddress.Replace("<div align=\"right\">", "").Replace("<br>", " ")));
                    }
                    generatedFileList.Add(aTemp);
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the method, and files already written stay in place. The
                // message and the stack trace are appended to Error.log in ReportFiles.
                File.AppendAllText(string.Format(@"{0}\Error.log", string.Format(@"{0}\ReportFiles", AppDomain.CurrentDomain.BaseDirectory)), "错误消息：" + ex.Message + Environment.NewLine + "错误产生的地点和原因：" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds a COOL_Contract for the given page range from the first lstInfo entry that passes
        /// the filter. It returns null when no entry matches.
        /// </summary>
        private COOL_Contract mDataSource_Where(int bookmarkIndex, int startIndex, int endIndex, bool byPageCount)
        {
            // The range length is end minus start plus one. Pages 3–6 therefore match an entry
            // with PageCount 4, and if several entries share that count, the first one wins.
            if (byPageCount)
                return lstInfo.Where(m => m.PageCount == endIndex - startIndex + 1).Select(m => { return new COOL_Contract(m, startIndex, endIndex); }).FirstOrDefault();
            return lstInfo.Where(m => { return m.Code == ""; }).Select(m => { return new COOL_Contract(m, startIndex, endIndex); }).FirstOrDefault();
        }

        #region 格式
        /// <summary>
        /// The row is hidden when c06541628b74fb4b26de8428762fea3ef is "SC", when
        /// c806089392f6f7b4229cf3e1ca1170e05 is "RMB", or when cell 13 holds a value equal to zero.
        /// A blank cell 13 leaves the row visible.
        /// </summary>
        private void Detail1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "SC") e.Cancel = true;//只能打印英文;
            else if (c806089392f6f7b4229cf3e1ca1170e05 == "RMB" || (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0))
                e.Cancel = true;
        }
        /// <summary>
        /// This applies the same rules as Detail1_BeforePrint, but without the "RMB" check.
        /// </summary>
        private void Detail3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "SC") e.Cancel = true;//只能打印英文;
            else if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)
                e.Cancel = true;
        }
        /// <summary>
        /// A blank cell 5 clears cells 3 and 4, but the row still prints.
        /// </summary>
        private void Detail4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";
            }
        }
        /// <summary>
        /// The row is hidden whenever cell 0 is blank.
        /// </summary>
        private void Detail5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text)) e.Cancel = true;
        }
        /// <summary>
        /// Depending on the current column value, xrAmount is either truncated through Double2Dig
        /// or rounded to two decimals.
        /// </summary>
        private void XrTableCell19_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(GetCurrentColumnValue("").ToString())) xrAmount.Text = Double2Dig(xrAmount.Text);
            else xrAmount.Text = string.Format("{0:f2}", Convert.ToDouble(xrAmount.Text));
        }
        /// <summary>
        /// The value is first rounded to three decimals, and then everything after the second
        /// decimal is cut off. So 1234.5678 becomes "1234.568" and then "1234.56", while 1.9996
        /// rounds to "2.000" and gives "2.00".
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            string dbValue = string.Format("{0:F3}", Convert.ToDouble(ColumnValue)).ToString().Replace(",", "");
            return string.Format("{0:f2}", Convert.ToDouble(dbValue.Substring(0, dbValue.LastIndexOf(".") + 3)));
        }
        /// <summary>
        /// The row is hidden for U.S.$, whether it comes from the field or the column, and for a
        /// blank currency code or any of the Special or Mixing flags. On that path roundOffAmount
        /// keeps the value it last held.
        /// </summary>
        private void XrTableCell2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c0645d60316ea7736aab7451be4dd2b5a == "U.S.$" || string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CurrencyCode"))) || Convert.ToString(GetCurrentColumnValue("CurrencyCode")) == "U.S.$" ||
                                Convert.ToBoolean(GetCurrentColumnValue("IsSpecial")) || Convert.ToBoolean(GetCurrentColumnValue("IsMixing")) || Convert.ToBoolean(GetCurrentColumnValue("IsEmptyMixing")))
                e.Cancel = true;
            else
            {
                double dbvalue = 0;
                // The amount is formatted to two decimals and then parsed back. If parsing fails,
                // dbvalue stays 0, which gives no round-off, so the row is hidden.
                bool isnum = double.TryParse(string.Format("{0:f2}", c30fd0a9ad81669d8c884afc430e597c4), out dbvalue);
                // The round-off is the whole-number rounding, away from zero, minus the amount.
                // For example, 123.45 gives -0.45 and 10.50 gives 0.50.
                roundOffAmount = Math.Round(dbvalue, MidpointRounding.AwayFromZero) - dbvalue;
                if (roundOffAmount != 0)
                {
                    xrRoundOff.Text = string.Format("{0:f2}", roundOffAmount);
                    // netAmountTotal gains the round-off each time this row prints with a non-zero
                    // value.
                    netAmountTotal += roundOffAmount;
                    e.Cancel = false;
                }
                else e.Cancel = true;
            }
        }
        /// <summary>
        /// This replaces the built-in summary with the amount plus the last stored round-off, so
        /// 123.45 plus -0.45 gives 123. Handled stops the default result from overriding it.
        /// </summary>
        private void XrTableCell3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = c30fd0a9ad81669d8c884afc430e597c4 + roundOffAmount;
            e.Handled = true;
        }
        #endregion

        #region 联合签署

        /// <summary>
        /// The cell is hidden when c8fbbc0ebd505a2af3a20d435ea8eabb1 is 0, for Special or
        /// EmptyMixing rows, and for a blank EntityCode. It is also hidden when there are no
        /// balances, or none whose Voucher_code equals the EntityCode.
        /// </summary>
        private void XrTableCell14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0) e.Cancel = true;
            else
            {
                var label = new
                {
                    CorpCode = Convert.ToString(GetCurrentColumnValue("EntityCode")),//客户主体
                };
                List<CpFinanceBalance> itemFinanceBalance = new List<CpFinanceBalance>();
                if (Convert.ToBoolean(GetCurrentColumnValue("IsSpecial")) || Convert.ToBoolean(GetCurrentColumnValue("IsEmptyMixing"))) { e.Cancel = true; return; }
                //如果数据为空则隐藏
                if (!string.IsNullOrWhiteSpace(label.CorpCode) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
                {
                    itemFinanceBalance = cpFinanceBalances.Where(m => { return label.CorpCode == m.Voucher_code; }).ToList();
                    if (itemFinanceBalance.Count == 0) { e.Cancel = true; return; }
                    else
                    {
                        // Only the first matching balance is shown, to two decimals. A positive
                        // value is labelled Income, while zero or below is labelled Loss.
                        xrFinanceBalance.Text = "Mixture amount (FC) :" + string.Format("{0:f2}", Convert.ToDouble(itemFinanceBalance[0].FinanceBalance)) + "（" + (Convert.ToDouble(itemFinanceBalance[0].FinanceBalance) > 0 ? "Income" : "Loss");
                        e.Cancel = false;
                    }
                }
                else e.Cancel = true;
            }
        }
        /// <summary>
        /// The joint-signing client name is shown when it is not blank. Otherwise
        /// ce86742156e4a13b3ca5b6afb129c0131 is shown instead.
        /// </summary>
        private void XrTableCell16_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("JointSigningListMain_ClientName")))) c55eee3006c686dd2e9b83cfa6bcff120.Text = Convert.ToString(GetCurrentColumnValue("JointSigningListMain_ClientName"));
            else c55eee3006c686dd2e9b83cfa6bcff120.Text = ce86742156e4a13b3ca5b6afb129c0131;
        }
        #endregion
    }
}

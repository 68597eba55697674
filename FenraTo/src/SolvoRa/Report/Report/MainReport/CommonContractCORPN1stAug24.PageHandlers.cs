/*
 * Splits the rendered contract document into PDF batches and handles per-row print events for the
 * contract report. After the document is built, XrLastPage_BeforePrint reads its bookmarks to find
 * each contract's page range and matches each range to an lstInfo entry by code. Non-locale
 * contracts are exported whole into one PDF listed in generatedFileList. For locale contracts,
 * only the first page goes into PDF batches of about 1000 pages, listed in zipFileList. Each group
 * also gets a text listing of its contracts. The other handlers hide rows or labels, or reformat
 * cell text, from row values and report fields, and the upfront total's summary adds whatever
 * roundOffAmount XrTableRow68_PrintOnPage last stored.
 */
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System.IO;
namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// 融资租赁合同-国内公司-重修-24年8月
    /// </summary>
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Reads Pages, so the document must already be rendered. Any exception, including one from
        /// Pages[0] on an empty document, is caught and logged instead of thrown, and files
        /// exported before it stay listed.
        /// </summary>
        private void XrLastPage_BeforePrint()
        {
            try
            {
                // Each bookmark marks where one contract starts, and its Text is the contract code
                // looked up in lstInfo below.
                var bookmarkNodes = this.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();

                #region 合同分页
                XtraReport outXr = new XtraReport();
                XtraReport outXrCarRpt = new XtraReport();
                bool EmptyXr = false;
                // isHasCarRpt is set once any non-locale contract is found, and EmptyXr tracks
                // whether outXr holds pages not yet exported.
                bool isHasCarRpt = false;

                var CarStartAndIndex = new List<CarInfoContractS>();
                var NoCarStartAndIndex = new List<CarInfoContractS>();
                var StartPageIndex1 = new List<int>();

                var indexList = Enumerable.Range(0, bookmarkNodes.Count).ToList();

                foreach (var item in indexList)
                {
                    var currentNode = bookmarkNodes[item];
                    var startIndex = currentNode.PageIndex;
                    // A contract runs from its bookmark's page to the page before the next
                    // bookmark, and the last one runs to the final page. Example: bookmarks on
                    // pages 0, 3 and 7 of a 10-page document give ranges 0-2, 3-6 and 7-9.
                    var endIndex = item == bookmarkNodes.Count - 1 ? Pages.Count - 1 : bookmarkNodes[item + 1].PageIndex - 1;
                    // Takes the first lstInfo entry whose Code equals the bookmark text. With no
                    // match carEntity is null, and the isLocale check below then throws into the
                    // catch, which ends the whole split.
                    CarInfoContractS carEntity = (from p in lstInfo
                                                  where p.Code == currentNode.Text
                                                  select new CarInfoContractS() { StartIndex = startIndex, EndIndex = endIndex, CarEntity = p }).FirstOrDefault();
                    currentNode = null;
                    // Non-locale contracts are copied with all their pages into one combined
                    // report.
                    if (!carEntity.isLocale)
                    {
                        isHasCarRpt = true;
                        var tmpPages = Pages.Where(p => p.Index >= startIndex && p.Index <= endIndex).Select(p => p).ToList();
                        outXrCarRpt.Pages.AddRange(Pages.Where(p => p.Index >= startIndex && p.Index <= endIndex).Select(p => p));
                        if (duplexPrinting && tmpPages.Count % 2 != 0)
                        {
                            // Records the page count after an odd-length contract, which is where
                            // a blank page is inserted later. Pages are only padded when the
                            // duplexPrinting flag is set.
                            StartPageIndex1.Add(outXrCarRpt.Pages.Count);
                        }
                        NoCarStartAndIndex.Add(carEntity);
                    }
                    carEntity = null;
                }
                // Blank pages are inserted only after every contract is copied, because the
                // recorded positions count pages of the unpadded list. This block then exports the
                // combined non-locale PDF.
                if (isHasCarRpt)
                {
                    var BlankCount = 0;
                    
                        foreach (var item1 in StartPageIndex1)
                        {
                            var model = new BlankRpt();
                            model.CreateDocument();
                            // Inserts the blank page at position item1 + BlankCount, so
                            // a contract with an odd page count gets a blank page after it.
                            // BlankCount shifts each recorded position by the blanks already
                            // inserted, because every insert pushes later pages back by one.
                            // Example: recorded positions 3 and 8 become insert positions 3 and 9.
                            outXrCarRpt.Pages.Insert(item1 + BlankCount, model.Pages.First);//将空白页插入到指定页
                            BlankCount++;  //可能会有多个需要插入，需要记录插入的个数，把指定页往后移
                            model.Pages.Clear();
                            model = null;
                        }

                        // Builds the output path from the temp directory helper and a new GUID
                        // under the application's Rpt\TempResource folder, so each export gets its
                        // own file name.
                        string tmpOutCarFile = TempResourceHelper.GetTempDirectory() + Guid.NewGuid().ToString();
                        tmpOutCarFile = string.Format(@"{0}\Rpt\TempResource\{1}", AppDomain.CurrentDomain.BaseDirectory, tmpOutCarFile);
                        outXrCarRpt.ExportToPdf(tmpOutCarFile);
                        generatedFileList.Add(tmpOutCarFile);
                    }

                    // Second pass over the same bookmarks, this time for locale contracts. It
                    // recomputes the same ranges and matches as the first pass.
                    foreach (var item in indexList)
                {
                    var currentNode = bookmarkNodes[item];
                    var startIndex = currentNode.PageIndex;
                    var endIndex = item == bookmarkNodes.Count - 1 ? Pages.Count - 1 : bookmarkNodes[item + 1].PageIndex - 1;
                    CarInfoContractS carEntity = (from p in lstInfo
                                                  where p.Code == currentNode.Text
                                                  select new CarInfoContractS() { StartIndex = startIndex, EndIndex = endIndex, CarEntity = p }).FirstOrDefault();
                    currentNode = null;
                    if (carEntity.isLocale)
                    {
                        EmptyXr = true;
                        // Only the first page of each locale contract goes into the batch, and the
                        // rest of its range is not exported here.
                        outXr.Pages.Add(Pages[carEntity.StartIndex]); //国内合同
                        CarStartAndIndex.Add(carEntity);
                        // When this report parameter is true, each locale contract is followed by
                        // one extra page. Under duplex printing that page is blank; otherwise it
                        // is a one-page InlandLetter rendered for that contract alone.
                        if (cb6a20250b92af95299947ec08dac916e.Value.Equals(true))
                        {
                            if (duplexPrinting)
                            {
                                var model = new BlankRpt();
                                model.CreateDocument();
                                outXr.Pages.Add(model.Pages.First);
                                model.Pages.Clear();
                                model = null;
                            }
                            else
                            {
                                var invxr = new InlandLetter() { DataSource = new List<CarInfoContractS> { carEntity } };
                                invxr.CreateDocument();
                                outXr.Pages.Add(invxr.Pages.First);
                                invxr.Pages.Clear();
                                invxr = null;
                            }
                        }
                        // Once a batch reaches 1000 pages it is exported and a fresh report is
                        // started. Since each contract adds one or two pages, a flushed batch
                        // holds 1000 or 1001 pages.
                        if (outXr.Pages.Count >= 1000)
                        {
                            EmptyXr = false;
                            string tmpOutFile = TempResourceHelper.GetTempDirectory() + Guid.NewGuid().ToString();
                            tmpOutFile = string.Format(@"{0}\Rpt\TempResource\{1}", AppDomain.CurrentDomain.BaseDirectory, tmpOutFile);

                            outXr.ExportToPdf(tmpOutFile);
                            zipFileList.Add(tmpOutFile);

                            outXr = null;
                            outXr = new XtraReport();
                        }
                    }
                    carEntity = null;
                }
                // Exports the last partial batch. EmptyXr is false when no locale contract was
                // found or when the last one ended exactly on a flushed batch.
                if (EmptyXr)
                {
                    string tmpOutFile = TempResourceHelper.GetTempDirectory() + Guid.NewGuid().ToString();
                    tmpOutFile = string.Format(@"{0}\Rpt\TempResource\{1}", AppDomain.CurrentDomain.BaseDirectory, tmpOutFile);
                    outXr.ExportToPdf(tmpOutFile);
                    zipFileList.Add(tmpOutFile);
                }
                // This holds only when there are no bookmarks, because every matched bookmark
                // either adds to CarStartAndIndex or sets isHasCarRpt. The whole document is then
                // exported as one PDF.
                if (CarStartAndIndex.Count == 0 && !isHasCarRpt && Pages.Count > 0)
                {

                    string tmpOutNoCarFile = TempResourceHelper.GetTempDirectory() + Guid.NewGuid().ToString();
                    tmpOutNoCarFile = string.Format(@"{0}\Rpt\TempResource\{1}", AppDomain.CurrentDomain.BaseDirectory, tmpOutNoCarFile);
                    outXrCarRpt.Pages.AddRange(Pages);
                    outXrCarRpt.ExportToPdf(tmpOutNoCarFile);
                    generatedFileList.Add(tmpOutNoCarFile);
                }
                // Writes a text listing of the locale contracts: a header with the count
                // parameter, then one tab-separated line per contract. Line breaks are stripped
                // from the address so each contract stays on one line. The listing ships with the
                // locale PDFs in zipFileList.
                if (CarStartAndIndex.Count > 0)
                {
                    string tmpCarState = string.Format(@"{0}\State_{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
                    File.AppendAllText(tmpCarState, string.Format(@"合同总份数：{0}\r\n", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (var item in CarStartAndIndex)
                    {
                        File.AppendAllText(tmpCarState, string.Format(@"合同编码:{0}\t承租人：{1}\t承租地址：{2}\r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("\r", "").Replace("\n", "")));
                    }
                    zipFileList.Add(tmpCarState);
                }
                // Same listing for the non-locale contracts, added to generatedFileList alongside
                // their PDF.
                if (NoCarStartAndIndex.Count > 0)
                {
                    string tmpCarState = string.Format(@"{0}\State_{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
                    File.AppendAllText(tmpCarState, string.Format(@"合同总份数：{0}\r\n", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (var item in NoCarStartAndIndex)
                    {
                        File.AppendAllText(tmpCarState, string.Format(@"合同编码:{0}\t承租人：{1}\t承租地址：{2}\r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("\r", "").Replace("\n", "")));
                    }
                    generatedFileList.Add(tmpCarState);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace instead of rethrowing, so printing goes on with
                // whatever files were listed before the failure.
                File.AppendAllText(string.Format(@"{0}Rpt\TempResource\ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory), "Message:" + ex.Message + Environment.NewLine + "StackTrace:" + ex.StackTrace);
            }

        }

        private void XrLastPage2_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void XrTableDetail1_PrintOnPage_1(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "租赁合同编码") e.Cancel = true;
            else if (c806089392f6f7b4229cf3e1ca1170e05 == "BuySellLease" || (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text)) && (Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)) e.Cancel = true;
        }

        /// <summary>
        /// Same rule as XrTableDetail1_PrintOnPage_1, but without the BuySellLease check.
        /// </summary>
        private void XrTableDetail2_PrintOnPage_2(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "租赁合同编码") e.Cancel = true;
            else if ((!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text)) && (Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)) e.Cancel = true;
        }

        /// <summary>
        /// Clears cells 3 and 4 when cell 5 is blank, so the row prints without those values.
        /// </summary>
        private void XrTableDetail4_PrintOnPage_3(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";
            }
        }

        private void XrSubreport1_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrSubreport2_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void GetCarCollNumOne_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrTableDetail_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrPhraeCode_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrSubrepDocPageNum_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrSubrepLastCode_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrPhraseClientName_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrBlank1_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrBlank2_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        private void XrBlank3_PrintOnPage(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Hides the row when its first cell is blank.
        /// </summary>
        private void XrTableRow7_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text)) e.Cancel = true;
        }

        /// <summary>
        /// Turns a fraction into a percentage number without the sign. P2 multiplies by 100 and
        /// rounds to two places, the Substring keeps two digits after the last '.' and drops any
        /// trailing space, and G removes trailing zeros. Example, with '.' as the decimal
        /// separator: "0.12345" becomes "12.35 %" or "12.35%", then 12.35; "0.5" gives "50". Blank
        /// input returns an empty string.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            if (!string.IsNullOrWhiteSpace(ColumnValue))
            {
                var tmpColValueDec = string.Format("{0:P2}", Convert.ToDouble(ColumnValue)).ToString().Replace("%", "");
                return string.Format("{0:G}", Convert.ToDouble(tmpColValueDec.Substring(0, tmpColValueDec.LastIndexOf(".") + 3)));
            }
            else return "";
        }
        /// <summary>
        /// Contracts without an assignment code show the amount as a percentage through Double2Dig,
        /// so 0.05 becomes 5. Other contracts show the plain number, 0.05.
        /// </summary>
        private void c2Pass_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ContractAssignmentCode"))))
                xrAmount.Text = Double2Dig(xrAmount.Text);
            else
                xrAmount.Text = string.Format("{0:G}", Convert.ToDouble(xrAmount.Text));
        }
        /// <summary>
        /// Shows the round-off row only when the field isn't BuySellLease, UpFrontAdvalue is
        /// present and isn't BuySellLease, and the isIntercityLsing, issLsing and isOtherLsing
        /// flags are all false.
        /// </summary>
        private void XrTableRow68_PrintOnPage(object sender, CancelEventArgs e)
        {
            bool isCancel;
            if (c0645d60316ea7736aab7451be4dd2b5a != "BuySellLease" && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("UpFrontAdvalue"))) && Convert.ToString(GetCurrentColumnValue("UpFrontAdvalue")) != "BuySellLease" &&
                     !Convert.ToBoolean(GetCurrentColumnValue("isIntercityLsing")) && !Convert.ToBoolean(GetCurrentColumnValue("issLsing")))
                isCancel = Convert.ToBoolean(GetCurrentColumnValue("isOtherLsing"));
            else isCancel = true;
            // When the row is hidden here, roundOffAmount is not reset, so the summary keeps using
            // its earlier value.
            if (isCancel) e.Cancel = true;
            else
            {
                double tmpValue = 0;
                double.TryParse(string.Format("{0:G}", c30fd0a9ad81669d8c884afc430e597c4), out tmpValue);
                // Round-off is the rounded total minus the exact one, with halves rounded away
                // from zero: 1234.5 gives 0.5, and 1234.4 gives about -0.4. A failed parse leaves
                // tmpValue at 0, so the round-off is 0 and the row is hidden.
                roundOffAmount = Math.Round(tmpValue, MidpointRounding.AwayFromZero) - tmpValue;
                if (roundOffAmount != 0)
                {
                    xrRoundOff.Text = string.Format("{0:G}", roundOffAmount);
                    // A non-zero round-off is also added to netAmountTotal each time this row
                    // prints.
                    netAmountTotal += roundOffAmount;
                    e.Cancel = false;
                }
                else e.Cancel = true;
            }
        }

        /// <summary>
        /// Replaces the computed summary with the field plus the last stored roundOffAmount, so the
        /// total shows the rounded figure. Example: 1234.4 plus -0.4 gives about 1234.
        /// </summary>
        private void XrTableCellUpfrontAdvalueTotal_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = c30fd0a9ad81669d8c884afc430e597c4 + roundOffAmount;
            e.Handled = true;
        }

        /// <summary>
        /// Hides the label when the field is zero or the row is intercity or other leasing. It is
        /// also hidden when the contract code is blank, when cpFinanceBalances is null or empty, or
        /// when no balance matches the current contract code.
        /// </summary>
        private void XrLabelAccessoryFeeFinanceBalanceTotal_PrintOnPage(object sender, CancelEventArgs e)
        {
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0) e.Cancel = true;
            else
            {
                var cpFinanceBalanceEntities = new List<CpFinanceBalance>();
                var tmpContractCode = Convert.ToString(GetCurrentColumnValue("ContractCode"));
                if (Convert.ToBoolean(GetCurrentColumnValue("isIntercityLsing")) || Convert.ToBoolean(GetCurrentColumnValue("isOtherLsing")))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(tmpContractCode) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
                    {
                        cpFinanceBalanceEntities = (from p in cpFinanceBalances
                                                    where p.ContractCode == tmpContractCode
                                                    select p).ToList();
                        if (cpFinanceBalanceEntities.Count == 0)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Uses only the first matching balance. A positive amount gets the first
                        // reason text, and a zero or negative amount gets the second.
                        xrFinanceBalance.Text = "增减原因：" + string.Format("{0:G}", Convert.ToDouble(cpFinanceBalanceEntities[0].FinanceBalance)) + "，" + (Convert.ToDouble(cpFinanceBalanceEntities[0].FinanceBalance) > 0 ? "转入尾款" : "分摊到尾款");
                        e.Cancel = false;
                    }
                    else e.Cancel = true;
                }
            }

        }
    }
}

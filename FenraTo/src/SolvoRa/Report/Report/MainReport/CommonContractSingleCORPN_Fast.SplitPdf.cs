/*
 * Splits the rendered contract document into PDF and text outputs, one group of files per contract
 * type, and shows, hides or rewrites table rows and cells while the report prints. CreatePMTPNSPDF
 * walks the document's bookmarks. Each bookmark marks the first page of a contract, and its text
 * is matched to DOC_NO in lstInfo. Contracts without PMT_FLAG go whole into one PDF listed in
 * generatedFileList. Flagged contracts add their first page, plus an optional extra page, to PDFs
 * of up to 1000 pages listed in zipFileList. Each group also gets a text listing. The BeforePrint
 * handlers read current column values and shared fields to cancel printing or set cell text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System.Data;
using DevExpress.XtraReports.Parameters;
using BLL;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using System.IO;
using System.Diagnostics;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 1.判斷掛號信報表是否超過1000頁, 是的話要分割並存成PDF檔
        /// 2.若需补空白页且当前合同页数为奇数, 则向`IL`中添加空白页, 原因: 当同docno下有多份合同时,批量打印会使`IL`向下叠加
        /// </summary>
        private void CreatePMTPNSPDF()
        {
            // Any exception is appended to the ErrorLog file in the error folder under the base
            // directory, and the method ends; files already written stay in their lists.
            try
            {

                // Bookmarks are read in order. Each bookmark's PageIndex starts a contract, and
                // the next bookmark's PageIndex minus one ends it, so the document must already be
                // generated.
                var NsBookmarks = this.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                // xtraReport collects the pages of PMT-flagged contracts; IL collects every page
                // of unflagged contracts.
                XtraReport xtraReport = new XtraReport();
                XtraReport IL = new XtraReport();
                bool flg1 = false;
                bool flg2 = false;
                List<CpmmonContractSS> resultList_PMT_PNS = new List<CpmmonContractSS>();
                List<CpmmonContractSS> resultList2_PMT_PNS = new List<CpmmonContractSS>();
                // Under duplex printing, each contract with an odd page count adds IL's page count
                // at the end of that contract, which is where its blank page belongs.
                List<int> ilList = new List<int>();

                List<int> pagelist = Enumerable.Range(0, NsBookmarks.Count).ToList();
                foreach (int item3 in pagelist)
                {
                    BookmarkNode bookmarkNode = NsBookmarks[item3];
                    int startIndex = bookmarkNode.PageIndex;
                    // The last bookmark runs to the last page. For example, bookmarks at pages 0,
                    // 3 and 8 in a 10-page document give the ranges 0–2, 3–7 and 8–9.
                    int endIndex = item3 == NsBookmarks.Count - 1 ? this.Pages.Count - 1 : NsBookmarks[item3 + 1].PageIndex - 1;
                    // Only the first lstInfo entry whose DOC_NO matches the bookmark text is used.
                    // A bookmark with no match yields null, and its pages are skipped in both
                    // passes.
                    CpmmonContractSS contract = lstInfo.Where(_ => _.DOC_NO == bookmarkNode.Text).Select(_ => new CpmmonContractSS
                    {
                        Code = _.Code,
                        ClientName = _.ClientName,
                        ClientAddress = _.ClientAddress,
                        PNS_FLAG = _.PNS_FLAG,
                        PMT_FLAG = _.PMT_FLAG,
                    }).FirstOrDefault();
                    bookmarkNode = null;
                    if (contract != null && !contract.PMT_FLAG)
                    {
                        flg1 = true;
                        List<Page> pageSSS = Pages.Where(_ => _.PageIndex >= startIndex && _.PageIndex <= endIndex).Select(_ => _).ToList();
                        IL.Pages.AddRange(Pages.Where(_ => _.PageIndex >= startIndex && _.PageIndex <= endIndex).Select(_ => _).ToList());

                        // An odd page count under duplex printing would otherwise start the next
                        // contract on the back of this contract's last sheet.
                        if (duplexPrinting && pageSSS.Count % 2 != 0)
                        {
                            ilList.Add(IL.Pages.Count);
                        }
                        resultList2_PMT_PNS.Add(contract);
                    }
                    contract = null;
                }
                if (flg1)
                {
                    // i counts the blanks already inserted, because each insertion shifts the
                    // later positions by one. For example, ilList {3, 8} inserts at index 3 and
                    // then at index 9.
                    int i = 0;
                    foreach (int item2 in ilList)
                    {
                        BlankRpt r1 = new BlankRpt();
                        r1.CreateDocument();
                        IL.Pages.Insert(item2 + i, r1.Pages.First);
                        i++;
                        r1.Pages.Clear();
                        r1 = null;
                    }
                    string fileFullPath = @"NtSdTp" + Guid.NewGuid().ToString();
                    fileFullPath = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileFullPath);
                    IL.ExportToPdf(fileFullPath);
                    generatedFileList.Add(fileFullPath);
                }
                // The second pass runs over the same bookmarks and takes only the PMT-flagged
                // contracts.
                foreach (int item4 in pagelist)
                {
                    BookmarkNode bookmarkNode = NsBookmarks[item4];
                    int startIndex = bookmarkNode.PageIndex;
                    int endIndex = item4 == NsBookmarks.Count - 1 ? this.Pages.Count - 1 : NsBookmarks[item4 + 1].PageIndex - 1;
                    CpmmonContractSS contract = lstInfo.Where(_ => _.DOC_NO == bookmarkNode.Text).Select(_ => new CpmmonContractSS
                    {
                        Code = _.Code,
                        ClientName = _.ClientName,
                        ClientAddress = _.ClientAddress,
                        PNS_FLAG = _.PNS_FLAG,
                        PMT_FLAG = _.PMT_FLAG,
                    }).FirstOrDefault();
                    bookmarkNode = null;
                    if (contract != null && contract.PMT_FLAG)
                    {
                        flg2 = true;
                        // Only the contract's first page, at startIndex, is taken, not its whole
                        // page range.
                        xtraReport.Pages.Add(Pages[startIndex]);
                        resultList_PMT_PNS.Add(contract);
                        // When this parameter is true, each first page is followed by one more
                        // page. Under duplex printing that page is a blank; otherwise it is an
                        // InlandLetter page bound to this one contract.
                        if ((bool)cb6a20250b92af95299947ec08dac916e.Value)
                        {
                            if (duplexPrinting)
                            {
                                BlankRpt r1 = new BlankRpt();
                                r1.CreateDocument();
                                xtraReport.Pages.Add(r1.Pages.First);
                                r1.Pages.Clear();
                                r1 = null;
                            }
                            else
                            {
                                InlandLetter r1 = new InlandLetter();
                                List<CpmmonContractSS> CpmmonContractSSList = new List<CpmmonContractSS>();
                                CpmmonContractSSList.Add(contract);
                                r1.DataSource = CpmmonContractSSList;
                                r1.CreateDocument();
                                xtraReport.Pages.Add(r1.Pages.First);
                                r1.Pages.Clear();
                                r1 = null;
                                CpmmonContractSSList = null;
                            }
                        }
                        // When the batch reaches 1000 pages it is exported and a fresh report is
                        // started. flg2 is cleared, so the final export below runs only if pages
                        // are added later. For example, 500 contracts with the extra page give
                        // exactly 1000 pages and one file.
                        if (xtraReport.Pages.Count >= 1000)
                        {
                            flg2 = false;
                            string fileFullPath2 = @"PmTfQ" + Guid.NewGuid().ToString();
                            fileFullPath2 = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileFullPath2);
                            xtraReport.ExportToPdf(fileFullPath2);
                            zipFileList.Add(fileFullPath2);
                            xtraReport = null;
                            xtraReport = new XtraReport();
                        }
                    }
                    contract = null;
                }
                if (flg2)
                {
                    string fileFullPath2 = @"PmTfQ" + Guid.NewGuid().ToString();
                    fileFullPath2 = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileFullPath2);
                    xtraReport.ExportToPdf(fileFullPath2);
                    zipFileList.Add(fileFullPath2);
                }
                // When neither group received a contract and the document has pages, the whole
                // document is exported as one PDF into generatedFileList.
                if (resultList_PMT_PNS.Count == 0 && !flg1 && this.Pages.Count > 0)
                {
                    string fileFullPath = @"NtSdTp" + Guid.NewGuid().ToString();
                    fileFullPath = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileFullPath);
                    IL.Pages.AddRange(this.Pages);
                    IL.ExportToPdf(fileFullPath);
                    generatedFileList.Add(fileFullPath);
                }
                if (resultList_PMT_PNS.Count > 0)
                {
                    // The listing for PMT-flagged contracts goes into zipFileList alongside that
                    // group's PDFs. Its header line carries the value of
                    // c7ddf0de92368c40cdf09c40c077aec11.
                    string flieSearch2 = string.Format(@"{0}{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(flieSearch2, string.Format(@"'{0}':(文件傳輸隊列)掛號信封頭單 運輸單位:"+ "中国邮政速递物流股份有限公司北京市西城区永定路支局\r\n", c7ddf0de92368c40cdf09c40c077aec11.Value));

                    foreach (CpmmonContractSS item in resultList_PMT_PNS)
                    {
                        // Both the literal backslash-r-backslash-n text and real CR LF are
                        // stripped from the address, so each contract stays on one line. A null
                        // address prints as empty.
                        File.AppendAllText(flieSearch2, string.Format("{0} | {1} | {2} \r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace(@"\r\n", "").Replace("\r\n", "")));
                    }
                    zipFileList.Add(flieSearch2);
                }
                // The same listing is written for unflagged contracts and placed in
                // generatedFileList beside their PDF.
                if (resultList2_PMT_PNS.Count > 0)
                {
                    string flieSearch2 = string.Format(@"{0}{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(flieSearch2, string.Format(@"'{0}':(文件傳輸隊列)掛號信封頭單 運輸單位:"+ "中国邮政速递物流股份有限公司北京市西城区永定路支局\r\n", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (CpmmonContractSS item in resultList2_PMT_PNS)
                    {
                        File.AppendAllText(flieSearch2, string.Format("{0} | {1} | {2} \r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace(@"\r\n", "").Replace("\r\n", "")));
                    }
                    generatedFileList.Add(flieSearch2);
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}ErrorLog", string.Format(@"{0}error\", AppDomain.CurrentDomain.BaseDirectory)),
                                                       @"Message: " + ex.Message + Environment.NewLine + "StackTrace: " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Hides the row when c06541628b74fb4b26de8428762fea3ef is "Claim" or
        /// c806089392f6f7b4229cf3e1ca1170e05 is "Compensation". It also hides the row when cell 13
        /// holds a number equal to zero; a blank cell 13 keeps the row.
        /// </summary>
        private void xrDoc_No_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "Claim")
                e.Cancel = true;
            else if (c806089392f6f7b4229cf3e1ca1170e05 == "Compensation" || !string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Same rule as the handler above, but without the "Compensation" test.
        /// </summary>
        private void xrDoc_No_BeforePrint_1(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "Claim")
                e.Cancel = true;
            else if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)
                e.Cancel = true;
        }


        /// <summary>
        /// When cell 5 is blank, cells 3 and 4 are emptied so the row prints without those values.
        /// </summary>
        private void ERDT_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";
            }
        }

        /// <summary>
        /// A row whose first cell is blank is not printed.
        /// </summary>
        private void DOC_INO_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps two decimals by cutting off the third instead of rounding at two places. For
        /// example, "1234.5678" first becomes "1,234.568", then "1234.568" once commas are removed,
        /// is cut to "1234.56", and prints as "1,234.56". Under the all-# format, zero prints as an
        /// empty string.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            string dTemp = String.Format(@"{0:#,###.000}", Convert.ToDouble(ColumnValue)).ToString().Replace(@",", "");
            return String.Format(@"{0:#,###.##}", Convert.ToDouble(dTemp.Substring(0, dTemp.LastIndexOf(".") + 3)));
        }

        private void xrTableCellAMT_BeforePrint(object sender, CancelEventArgs e)
        {
            // A blank CONTR_TYPE truncates the amount through Double2Dig; otherwise the amount is
            // rounded to two decimals with group separators.
            if (string.IsNullOrWhiteSpace(GetCurrentColumnValue("CONTR_TYPE").ToString()))
                xrAmount.Text = Double2Dig(xrAmount.Text);
            else
                xrAmount.Text = string.Format(@"{0:#,###.##}", Convert.ToDouble(xrAmount.Text));
        }

        private void xrTableCellConfirmStr_BeforePrint(object sender, CancelEventArgs e)
        {
            // Printing needs five things together: c0645d60316ea7736aab7451be4dd2b5a is not
            // "Compensation", PAYMENT_DESC is non-blank, PAYMENT_DESC is not "Compensation", and
            // both LI indicators are false. A true INSERT_FEE hides the cell regardless.
            if (!((c0645d60316ea7736aab7451be4dd2b5a != "Compensation") && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("PAYMENT_DESC"))) && Convert.ToString(GetCurrentColumnValue("PAYMENT_DESC")) != "Compensation" && Convert.ToBoolean(GetCurrentColumnValue("LI_INDICATOR")) == false && Convert.ToBoolean(GetCurrentColumnValue("PAYMENT2_LI_INDICATOR")) == false) || Convert.ToBoolean(GetCurrentColumnValue("INSERT_FEE")))
                e.Cancel = true;
            else
            {
                // When those tests pass, the cell prints only if xrRoundOff has text.
                if (!string.IsNullOrEmpty(xrRoundOff.Text))
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        private void xrTableCellFIN_3_BeforePrint(object sender, CancelEventArgs e)
        {
            // A zero in c8fbbc0ebd505a2af3a20d435ea8eabb1 hides the cell without any lookup.
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0)
                e.Cancel = true;
            else
            {
                List<CpFinanceBalance> lineFinanceBalanceList = new List<CpFinanceBalance>();

                string finCode = Convert.ToString(GetCurrentColumnValue("Fin_code"));

                if (Convert.ToBoolean(GetCurrentColumnValue("LI_INDICATOR")) || Convert.ToBoolean(GetCurrentColumnValue("INSERT_FEE")))
                {
                    e.Cancel = true;
                }
                else
                {
                    // The balance is looked up by this row's Fin_code, and the first match in
                    // cpFinanceBalances fills xrFinanceBalance. A blank code, an empty or null
                    // list, or no match hides the cell.
                    if (!string.IsNullOrWhiteSpace(finCode) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
                    {
                        lineFinanceBalanceList = cpFinanceBalances.Where(_ => _.Fin_Code == finCode).ToList();
                        if (lineFinanceBalanceList.Count == 0)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // A positive balance gets the first label; zero or a negative balance gets
                        // the combined label.
                        xrFinanceBalance.Text = "　待核金额:" + string.Format(@"{0:#,###.##}", Convert.ToDouble(lineFinanceBalanceList[0].FinanceBalance)) + "（" + (Convert.ToDouble(lineFinanceBalanceList[0].FinanceBalance) > 0 ? "应支付" : "应支付/应退回");
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
            }
        }

        private void xrTableCellCURRENCY_BeforePrint(object sender, CancelEventArgs e)
        {
            // A blank CURRENCY_NAME falls back to the value in ce86742156e4a13b3ca5b6afb129c0131.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("CURRENCY_NAME"))))
                c55eee3006c686dd2e9b83cfa6bcff120.Text = Convert.ToString(GetCurrentColumnValue("CURRENCY_NAME"));
            else
                c55eee3006c686dd2e9b83cfa6bcff120.Text = ce86742156e4a13b3ca5b6afb129c0131;
        }
    }
}

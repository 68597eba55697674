/*
 * Runs print-time logic for a contract report. Row handlers hide or reformat table rows based on
 * cell text and current data columns, and a round-off calculation feeds the net amount summary
 * through the shared roundOffAmount field. MasterDetailReport_BeforePrint needs the document to be
 * created first. It cuts the printed pages into client sections by bookmark, sends non-inland
 * sections to "Mart_CTC" PDFs and the first pages of inland sections to "Inland_CTC" PDFs, and
 * writes comma-separated client lists. Output files get GUID names under the Temp folder of the
 * application base directory, and their paths are collected in generatedFileList or zipFileList.
 */
using System;
using System.Linq;
using System.ComponentModel;

using DevExpress.XtraReports.UI;
using Model.MainReport;
using System.Collections.Generic;

using System.Web;
using BLL;
using AldeRia;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using SolvoRa.Report.Report;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Writes a client list file and returns its path. The first line holds the
        /// c7ddf0de92368c40cdf09c40c077aec11 value, followed by one line per distinct
        /// TradingCode/ClientName/ClientAddress combination, skipping any with a null field.
        /// Carriage returns are removed from addresses, but commas are kept, unlike the lists built
        /// in MasterDetailReport_BeforePrint.
        /// </summary>
        string exportReport()
        {
            string strMartFile = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + Guid.NewGuid().ToString();
            System.IO.File.AppendAllText(strMartFile, "Excluded Bill No," + c7ddf0de92368c40cdf09c40c077aec11.Value);
            var ddd = lstInfo.Select(t => new { t.TradingCode, t.ClientAddress, t.ClientName }).Distinct().ToList();

            foreach (var item in ddd)
            {
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    System.IO.File.AppendAllText(strMartFile, "\r\n" + item.TradingCode + "," + item.ClientName + "," + item.ClientAddress.Replace("\r", ""));
            }

            return strMartFile;
        }
        private void MasterDetailReport_BeforePrint()
        {
            try
            {
                // Each bookmark is taken to mark the first page of one client's section, and its
                // value is matched against the client's trading code.
                List<BookmarkNode> lst = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();

                XtraReport rptInland = new XtraReport();
                XtraReport rptMart = new XtraReport();

                bool martCTC = false;
                bool inlandCTC = false;
                List<Client> pbClients = new List<Client>();
                List<Client> counter = new List<Client>();
                List<int> lstBlankPage = new List<int>();
                // Two passes run over the same bookmark indexes: the first for non-inland sections
                // and the second for inland ones, so the Mart PDF is finished before inland pages
                // are collected.
                var indexes = Enumerable.Range(0, lst.Count).ToList();
                foreach (var item in indexes)
                {
                    #region bookmark find
                    BookmarkNode currentIBookmarkNode = lst[item];

                    int pageIndexStart = currentIBookmarkNode.PageIndex;

                    // A section ends one page before the next bookmark, and the last section runs
                    // to the final page. For example, bookmarks on pages 0, 2 and 3 of a 6-page
                    // document give sections 0–1, 2–2 and 3–5.
                    int pageIndexEnd = (item == lst.Count - 1) ? Pages.Count - 1 : lst[item + 1].PageIndex - 1;
                    // If no lstInfo row has the bookmark's trading code, singleClient is null and
                    // the next line throws, which ends the whole method in the catch.
                    Client singleClient = lstInfo.Where(t => t.TradingCode == currentIBookmarkNode.Value).Select(t => new Client { ClientAddress = t.ClientAddress, ClientName = t.ClientName, Code = t.TradingCode, pbIsInLand = t.pbIsInland, StartIndex = pageIndexStart }).FirstOrDefault();
                    currentIBookmarkNode = null;
                    #endregion

                    if (!(singleClient.pbIsInLand))
                    {

                        martCTC = true;
                        // sss holds the pages at the start and end indexes, so it has one element
                        // only when the section is a single page.
                        var sss = Pages.Cast<Page>().Where(x => x.PageIndex == pageIndexStart || x.PageIndex == pageIndexEnd).ToList();
                        rptMart.Pages.AddRange(Pages.Cast<Page>().Where(t => t.PageIndex >= pageIndexStart && t.PageIndex <= pageIndexEnd).Select(x => x).ToList());

                        // Records the position just after this section in rptMart, where a blank
                        // page is inserted later so that the next section starts on a fresh sheet.
                        if (duplexPrinting && sss.Count % 2 != 0)
                            lstBlankPage.Add(rptMart.Pages.Count);

                        counter.Add(singleClient);

                    }
                    singleClient = null;
                }

                if (martCTC)
                {
                    int incre = 0;

                    // Each inserted blank moves later positions one step further, so incre adds
                    // the number already inserted. Example: with positions 1 and 4 and a 4-page
                    // rptMart, the first blank goes in at 1 (making 5 pages), and the second,
                    // 4+1=5, equals the count, so it is appended.
                    foreach (var item in lstBlankPage)
                    {
                        BlankRpt report1 = new BlankRpt();
                        report1.CreateDocument();
                        if (item + incre == rptMart.Pages.Count)
                            rptMart.Pages.Add(report1.Pages.First);
                        else
                            rptMart.Pages.Insert(item + incre, report1.Pages.First);
                        incre++;
                        report1.Pages.Clear();
                        report1 = null;
                    }

                    // The Mart PDF path goes into generatedFileList, whereas inland PDFs go into
                    // zipFileList.
                    string totalName = "Mart_CTC" + Guid.NewGuid().ToString();
                    totalName = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + totalName;
                    rptMart.ExportToPdf(totalName);
                    generatedFileList.Add(totalName);
                }

                foreach (var item in indexes)
                {
                    #region bookmark find
                    BookmarkNode currentIBookmarkNode = lst[item];

                    int pageIndexStart = currentIBookmarkNode.PageIndex;

                    int pageIndexEnd = (item == lst.Count - 1) ? Pages.Count - 1 : lst[item + 1].PageIndex - 1;
                    Client singleClient = lstInfo.Where(t => t.TradingCode == currentIBookmarkNode.Value).Select(t => new Client { ClientAddress = t.ClientAddress, ClientName = t.ClientName, Code = t.TradingCode, pbIsInLand = t.pbIsInland, StartIndex = pageIndexStart }).FirstOrDefault();
                    currentIBookmarkNode = null;
                    #endregion

                    if (singleClient.pbIsInLand)
                    {
                        inlandCTC = true;
                        // Only the first page of each inland section is kept; the section's other
                        // pages are not copied.
                        rptInland.Pages.Add(this.Pages[singleClient.StartIndex]);
                        pbClients.Add(singleClient);
                        // When the cb6a20250b92af95299947ec08dac916e parameter is true, each
                        // inland page is followed either by a blank page (duplex) or by an
                        // InlandLetter page rendered for this one client.
                        if ((bool)cb6a20250b92af95299947ec08dac916e.Value)
                        {

                            if (duplexPrinting)
                            {

                                BlankRpt report1 = new BlankRpt();
                                report1.CreateDocument();

                                rptInland.Pages.Add(report1.Pages.First);
                                report1.Pages.Clear();
                                report1 = null;
                            }
                            else
                            {
                                InlandLetter report1 = new InlandLetter();
                                List<Client> pbClients_new = new List<Client>();
                                pbClients_new.Add(singleClient);
                                report1.DataSource = pbClients_new;
                                report1.CreateDocument();

                                rptInland.Pages.Add(report1.Pages.First);
                                report1.Pages.Clear();
                                report1 = null;
                                pbClients_new = null;
                            }
                        }
                        // Once the inland report reaches 1000 pages, it is exported and replaced
                        // by an empty report. Clearing inlandCTC means the final export below runs
                        // only if pages were added after this split.
                        if (rptInland.Pages.Count >= 1000)
                        {
                            inlandCTC = false;
                            string totalName = "Inland_CTC" + Guid.NewGuid().ToString();
                            totalName = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + totalName;
                            rptInland.ExportToPdf(totalName);
                            zipFileList.Add(totalName);
                            rptInland = null;
                            rptInland = new XtraReport();
                        }

                    }
                    singleClient = null;
                }

                if (inlandCTC)
                {
                    string totalName = "Inland_CTC" + Guid.NewGuid().ToString();
                    totalName = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + totalName;
                    rptInland.ExportToPdf(totalName);
                    zipFileList.Add(totalName);
                }
                // Every bookmark that completes sets either pbClients or martCTC, so this branch
                // runs only when the document has no bookmarks. In that case the whole document is
                // exported as one Mart PDF.
                if (pbClients.Count == 0 && !martCTC && Pages.Count > 0)
                {
                    string totalName = "Mart_CTC" + Guid.NewGuid().ToString();
                    totalName = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + totalName;
                    rptMart.Pages.AddRange(Pages);
                    rptMart.ExportToPdf(totalName);
                    generatedFileList.Add(totalName);
                }
                if (pbClients.Count > 0)
                {
                    string strInlandFile = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + Guid.NewGuid().ToString();
                    System.IO.File.AppendAllText(strInlandFile, "Excluded Bill No," + c7ddf0de92368c40cdf09c40c077aec11.Value);
                    foreach (var item in pbClients)
                    {
                        var currentItem = item;
                        // Newlines and commas are stripped from the address so that each client
                        // fills exactly one three-field line, and a null address becomes empty.
                        System.IO.File.AppendAllText(strInlandFile, "\r\n" + currentItem.Code + "," + currentItem.ClientName + "," + (currentItem.ClientAddress ?? "").Replace(Environment.NewLine, "").Replace(",", ""));

                    }
                    zipFileList.Add(strInlandFile);
                }
                if (counter.Count > 0)
                {
                    // counter holds the non-inland clients in page order with one entry per
                    // bookmark, so a trading code bookmarked twice is listed twice.
                    string strMartFile = System.AppDomain.CurrentDomain.BaseDirectory + "Temp/" + Guid.NewGuid().ToString();
                    System.IO.File.AppendAllText(strMartFile, "Excluded Bill No," + c7ddf0de92368c40cdf09c40c077aec11.Value);
                    foreach (var item in counter)
                    {
                        var currentItem = item;
                        System.IO.File.AppendAllText(strMartFile, "\r\n" + currentItem.Code + "," + currentItem.ClientName + "," + (currentItem.ClientAddress ?? "").Replace(Environment.NewLine, "").Replace(",", ""));
                    }
                    generatedFileList.Add(strMartFile);
                }

            }
            catch (Exception ex)
            {
                // Errors are appended to ErrorLog.txt in the base directory and nothing is
                // rethrown. The caller sees no failure, and the file lists may hold only what was
                // produced before the error.
                System.IO.File.AppendAllText(string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory), "Item " + ex.Message + Environment.NewLine + "errro" + ex.StackTrace);
            }

        }

        private void CommonContractLordaVex_BeforePrint(object sender, CancelEventArgs e)
        {


        }

        private void rowNetAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c806089392f6f7b4229cf3e1ca1170e05 == "A" || (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[5].Text) == 0))
                e.Cancel = true;

        }

        private void rowConCurrency_BeforePrint(object sender, CancelEventArgs e)
        {
            // Applies the same zero test on cell 5 as rowNetAmt_BeforePrint, without the "A"
            // check.
            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[5].Text) == 0)
                e.Cancel = true;
        }

        private void rowRateConversion_BeforePrint(object sender, CancelEventArgs e)
        {
            // A blank rate in cell 5 also blanks cell 3, so the row prints empty rather than being
            // hidden.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[5].Text = "";
            }
        }

        private void second_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void lblCommonContractValue_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable2_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTableRow1_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrTable1_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void pagebreaktable_BeforePrint(object sender, CancelEventArgs e)
        {
            // Rows whose first cell is empty are suppressed.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
                e.Cancel = true;
        }
        public static string Double2Dig(string ColumnValue)
        {
            // The value is cut to two decimals, not rounded: "12.3456" gives 12.34. The input
            // may be a whole number or have any number of decimal digits.
            string ColumnValueAsString = Convert.ToDouble(ColumnValue).ToString().Replace(",", "");
            if (ColumnValueAsString.IndexOf(".") < 0)
                ColumnValueAsString += ".";
            ColumnValueAsString += "00";
            return (Convert.ToDouble(ColumnValueAsString.Substring(0, ColumnValueAsString.LastIndexOf(".") + 3)) + "");
        }
        private void lblAmount_BeforePrint(object sender, CancelEventArgs e)
        {
            // When ComAmtBase is blank, the amount is truncated to two decimals; otherwise the
            // text is only reparsed into the default double format, so "100.50" prints as "100.5".
            if (string.IsNullOrWhiteSpace(GetCurrentColumnValue("ComAmtBase").ToString()))
                xrAmount.Text = Double2Dig(xrAmount.Text);
            else
                xrAmount.Text = Convert.ToDouble(xrAmount.Text) + "";

        }

        private void exportcell_BeforePrint(object sender, CancelEventArgs e)
        {
            // The round-off row shows only when c0645d60316ea7736aab7451be4dd2b5a is not "A",
            // ComAmtBase is set and not "0", and the row is not a forward buy, forward sell or
            // inland deal.
            if (c0645d60316ea7736aab7451be4dd2b5a != "A"
                && !(string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ComAmtBase")))) && Convert.ToString(GetCurrentColumnValue("ComAmtBase")) != "0"
                && !Convert.ToBoolean(GetCurrentColumnValue("pbForwardBuy")) && !Convert.ToBoolean(GetCurrentColumnValue("pbForwardSell")) && !Convert.ToBoolean(GetCurrentColumnValue("pbIsInland")))
            {
                double xx = 0;
                // An unparsable value leaves xx at 0, which gives a zero round-off and a hidden
                // row.
                var q = double.TryParse(c30fd0a9ad81669d8c884afc430e597c4 + "", out xx);

                // The round-off is the distance to the nearest whole number, with halves going
                // away from zero: 1234.5 gives 0.5, 1234.4 gives -0.4, and -7.5 gives -0.5.
                roundOffAmount = Math.Round(xx, MidpointRounding.AwayFromZero) - xx;
                if (roundOffAmount != 0)
                {
                    xrRoundOff.Text = roundOffAmount + "";
                    // netAmountTotal gains the round-off on every call that shows the row, so it
                    // accumulates across all printed rows.
                    netAmountTotal += roundOffAmount;
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;

            }
            else
                e.Cancel = true;

        }
        private void lblNetAmount_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // The result uses roundOffAmount as last stored by exportcell_BeforePrint, so that
            // handler must run before this summary. When its conditions fail, roundOffAmount keeps
            // its earlier value. Setting e.Handled makes the report print this value instead of
            // its own summary.
            e.Result = c30fd0a9ad81669d8c884afc430e597c4 + roundOffAmount;
            e.Handled = true;

        }

        private void lblPerMillion_BeforePrint(object sender, CancelEventArgs e)
        {
            // A zero c8fbbc0ebd505a2af3a20d435ea8eabb1 hides the balance line for every row.
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0)
            {
                e.Cancel = true;
                return;
            }

            List<CpFinanceBalance> t = new List<CpFinanceBalance>();
            string tradingCode = Convert.ToString(GetCurrentColumnValue("TradingCode"));

            if (Convert.ToBoolean(GetCurrentColumnValue("pbForwardBuy")) || Convert.ToBoolean(GetCurrentColumnValue("pbIsInland")))
            {
                e.Cancel = true;

            }
            else if (!string.IsNullOrWhiteSpace(tradingCode) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
            {
                // Only the first balance matching the trading code is used.
                t = cpFinanceBalances.Where(x => x.TradingCode == tradingCode).ToList();
                if (t.Count == 0)
                {
                    e.Cancel = true;
                    return;
                }
                // Positive balances get " Cr." and zero or negative ones get " Dr.", and the
                // format keeps the sign. For example, 1234567.891 prints "1,234,567.89/= Cr." and
                // -2500 prints "-2,500.0/= Dr.".
                xrFinanceBalance.Text = "Per Million : " + string.Format("{0:#,###,###,###.0#}", Convert.ToDouble(t[0].FinanceBalance)) + "/=" + (Convert.ToDouble(t[0].FinanceBalance) > 0 ? " Cr." : " Dr.");
                e.Cancel = false;
            }
            else
                e.Cancel = true;


        }


    }
}

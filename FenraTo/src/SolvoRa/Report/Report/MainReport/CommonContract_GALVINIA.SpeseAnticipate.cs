/*
 * Part of a DevExpress report class that splits the finished document into PDF files by contract
 * and controls how table rows print. MergePdf_GALVINIA reads the bookmarks of the created pages,
 * finds each bookmark's contract through contractEntities_Select, and routes contracts by their
 * altriClienti flag to two output reports. It records the resulting PDF and .info paths in the
 * shared generatedFileList and zipFileList. The BeforePrint handlers hide rows from cell text,
 * column values and report parameters. The correction-row handler stores roundOffAmount, which the
 * footer summary handler then adds to its result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using SolvoRa.Report.Report;
using SolvoRa.Report.Report.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        private void MergePdf_GALVINIA()
        {
            try
            {
                // Needs a created document: with no pages, Pages[0] throws and the catch block
                // logs it. Each bookmark's text is looked up as a contract code.
                List<BookmarkNode> bookmarkNodes = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                XtraReport prevReport = new XtraReport();
                XtraReport altriClienti_prevReport = new XtraReport();
                bool hasReport = false;
                bool hasaltriClienti = false;
                List<CpmmonContractEntity> intestazioneClienti = new List<CpmmonContractEntity>();
                List<CpmmonContractEntity> elencoCashFlow = new List<CpmmonContractEntity>();
                List<int> intArray = new List<int>();
                // Both loops walk this same list of bookmark indexes, so each rebuilds identical
                // page ranges.
                List<int> range = Enumerable.ToList(Enumerable.Range(0, bookmarkNodes.Count()));
                foreach (int item in range)
                {
                    #region classe anonima
                    var cx = new
                    {
                        thisBookmarkNodes = bookmarkNodes[item],
                        startIndex = bookmarkNodes[item].PageIndex,
                        endIndex = item == bookmarkNodes.Count - 1 ? Pages.Count - 1 : bookmarkNodes[item + 1].PageIndex - 1,
                        thisContract = contractEntities_Select(bookmarkNodes[item].Text)
                    };
 
                    #endregion
                    // First pass: contracts whose altriClienti is false go whole, every page of
                    // their range, into altriClienti_prevReport.
                    if (!cx.thisContract.altriClienti)
                    {
                        hasaltriClienti = true;
                        // tmp is used only to count this contract's pages for the duplex check.
                        List<Page> tmp = Pages.Where(x => x.Index >= cx.startIndex && x.Index <= cx.endIndex).Select(x => x).ToList();
                        altriClienti_prevReport.Pages.AddRange(Pages.Where(x => x.Index >= cx.startIndex && x.Index <= cx.endIndex).Select(x => x));
                        if (duplexPrinting && tmp.Count % 2 != 0)
                        {
                            // Records the page count after appending, which is the position just
                            // after this contract's last page. An odd-length contract gets a blank
                            // there so the next one starts on a new sheet.
                            intArray.Add(altriClienti_prevReport.Pages.Count);
                        }
                        intestazioneClienti.Add(cx.thisContract);
                    }
                }
                if (hasaltriClienti)
                {
                    int inserted = 0;
                    // Each insertion shifts later pages by one, so inserted offsets the stored
                    // positions. Example: positions 3 and 8 receive blanks at 3 and 9.
                    foreach (int index in intArray)
                    {
                        BlankRpt blank = new BlankRpt();
                        blank.CreateDocument();
                        altriClienti_prevReport.Pages.Insert(index + inserted, blank.Pages.First);
                        inserted++;
                        // Only the blank's first page is moved into the output, so the helper
                        // report is emptied and dropped straight after.
                        blank.Pages.Clear();
                        blank = null;
                    }
                    // A new GUID in each name keeps every run's output in ReportExports under the
                    // application base directory from overwriting earlier files.
                    string fileName = @"\\Altri_" + Guid.NewGuid().ToString();
                    fileName = string.Format(@"{0}ReportExports\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    altriClienti_prevReport.ExportToPdf(fileName);
                    generatedFileList.Add(fileName);
                }
                foreach (int item in range)
                {
                    #region classe anonima
                    var cx = new
                    {
                        thisBookmarkNodes = bookmarkNodes[item],
                        startIndex = bookmarkNodes[item].PageIndex,
                        endIndex = item == bookmarkNodes.Count - 1 ? Pages.Count - 1 : bookmarkNodes[item + 1].PageIndex - 1,
                        thisContract = contractEntities_Select(bookmarkNodes[item].Text)
                    };
                    #endregion
                    // Second pass: contracts with altriClienti set contribute only the first page
                    // of their range, and go to prevReport.
                    if (cx.thisContract.altriClienti)
                    {
                        hasReport = true;
                        prevReport.Pages.Add(Pages[cx.startIndex]);
                        elencoCashFlow.Add(cx.thisContract);
                        // When the flag on this parameter is set, a cover letter follows each
                        // contract page. A blank page takes the letter's place when
                        // duplexPrinting is true.
                        if ((bool)(cb6a20250b92af95299947ec08dac916e.Value))
                        {
                            if (!duplexPrinting)
                            {
                                InlandLetter inland = new InlandLetter();
                                List<CpmmonContractEntity> inlandList = new List<CpmmonContractEntity>();
                                inlandList.Add(cx.thisContract);
                                inland.DataSource = inlandList;
                                inland.CreateDocument();
                                prevReport.Pages.Add(inland.Pages.First);
                                inland.Pages.Clear();
                                inland = null;
                                inlandList = null;
                            }
                            else
                            {
                                BlankRpt inland = new BlankRpt();
                                inland.CreateDocument();
                                prevReport.Pages.Add(inland.Pages.First);
                                inland.Pages.Clear();
                                inland = null;
                            }
                        }
                        // Splits the output into parts of about 1000 pages. Resetting hasReport
                        // means a fresh, still empty report is not exported at the end unless
                        // another contract is added to it.
                        if (prevReport.Pages.Count >= 1000)
                        {
                            hasReport = false;
                            string partName = @"\\PrevReport_" + Guid.NewGuid().ToString();
                            partName = string.Format(@"{0}ReportExports\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, partName);
                            prevReport.ExportToPdf(partName);
                            zipFileList.Add(partName);
                            prevReport = new XtraReport();
                        }
                    }
                }
                // Exports whatever remains after the last 1000-page split.
                if (hasReport)
                {
                    string fileName = @"\\PrevReport_" + Guid.NewGuid().ToString();
                    fileName = string.Format(@"{0}ReportExports\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    prevReport.ExportToPdf(fileName);
                    zipFileList.Add(fileName);
                }
                // Only true when neither pass added a contract, for example when the document has
                // no bookmarks. In that case the whole document goes into one Altri file.
                if (!hasReport && !hasaltriClienti && elencoCashFlow.Count == 0 && Pages.Count > 0)
                {
                    string fileName = @"\\Altri_" + Guid.NewGuid().ToString();
                    fileName = string.Format(@"{0}ReportExports\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    altriClienti_prevReport.Pages.AddRange(Pages);
                    altriClienti_prevReport.ExportToPdf(fileName);
                    generatedFileList.Add(fileName);
                }
                // The .info file starts with this parameter's value, followed by one line per
                // contract in the form code;name;address.
                if (intestazioneClienti.Count > 0)
                { 
                    string info = string.Format(@"{0}ReportExports\{1}.info", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(info, string.Format("{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (CpmmonContractEntity c in intestazioneClienti)
                    {
                        // Removing CR and turning LF into a space keeps each contract on a single
                        // line. Example: "Via Roma 1\r\nMilano" becomes "Via Roma 1 Milano". A
                        // null address is written as empty text.
                        File.AppendAllText(info, string.Format("\r\n{0};{1};{2}", c.Code, c.ClientName, (c.ClientAddress ?? "").Replace("\r", "").Replace("\n", " ")));
                    }
                    generatedFileList.Add(info);
                }
                // The list of the second pass goes to zipFileList with the PrevReport PDFs. The
                // first pass's list goes to generatedFileList.
                if (elencoCashFlow.Count > 0)
                {
                    string info = string.Format(@"{0}ReportExports\{1}.info", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(info, string.Format("{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));

                    foreach (CpmmonContractEntity c in elencoCashFlow)
                    {

                        File.AppendAllText(info, string.Format("\r\n{0};{1};{2}", c.Code, c.ClientName, (c.ClientAddress ?? "").Replace("\r", "").Replace("\n", " ")));
                    }
                    zipFileList.Add(info);
                }
            }
            catch (Exception ex)
            {

                // Any failure is appended to external/logs/error.txt and is not rethrown. Files
                // exported before the failure stay in the output lists.
                File.AppendAllText(string.Format(@"{0}error.txt", string.Format(@"{0}external/logs/", AppDomain.CurrentDomain.BaseDirectory)), "Error: " + ex.Message + Environment.NewLine + "Stack Trace: " + ex.StackTrace);
            }
           
        }

        /// <summary>
        /// Copies the first lstInfo entry whose Code equals the bookmark text into a new entity. It
        /// returns null when no entry matches.
        /// </summary>
        private CpmmonContractEntity contractEntities_Select(string code)
        {
            return lstInfo.Where(x => x.Code == code).Select(x => new CpmmonContractEntity
            {
                Code = x.Code,
                InvoiceDate = x.InvoiceDate,
                InvoiceDocType = x.InvoiceDocType,
                InvoiceDocTypeType = x.InvoiceDocTypeType,
                InvoiceDocSign = x.InvoiceDocSign,
                InvoiceNo = x.InvoiceNo,
                InvoiceRegNo = x.InvoiceRegNo,

                DeliveryDate = x.DeliveryDate,
                DeliveryDocTypeType = x.DeliveryDocTypeType,
                DeliveryDocSign = x.DeliveryDocSign,
                DeliveryNo = x.DeliveryNo,
                DeliveryRegNo = x.DeliveryRegNo,
                DeliveryDoc = x.DeliveryDoc,

                InvoiceDocTaxable = x.InvoiceDocTaxable,
                InvoiceDocVat = x.InvoiceDocVat,
                ClientAddress = x.ClientAddress,
                ClientName = x.ClientName,
                AgentName = x.AgentName,
                AgentAddress = x.AgentAddress,
                CallBackUser = x.CallBackUser,
                CallBackDate = x.CallBackDate,
                CallBackOpSuccess = x.CallBackOpSuccess,
                altriClienti = x.altriClienti
            }).FirstOrDefault();
        }

        private void ReportSC_SpeseAnticipate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_CalcSpese_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The row is hidden when cell 12 parses to zero, or whenever
            // c806089392f6f7b4229cf3e1ca1170e05 equals "MyElbenix". The parse uses the current
            // culture's decimal separator.
            if (c806089392f6f7b4229cf3e1ca1170e05 == "MyElbenix" || !String.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) == 0)
                e.Cancel = true;
        }

        private void ReportSC_SpeseAnticipate_CalcTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same zero test as the CalcSpese handler but without the parameter check. The handler
            // only ever sets Cancel to true, never back to false.
            if (!String.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) == 0)
                e.Cancel = true;

        }

        private void xrTableCell88_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is cast to XRTableRow, so this handler must be attached to a row. When
            // cell 5 is blank, cells 3 and 4 are cleared so they print empty.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";

            }


        }

        private void FooterVat_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void FooterTaxable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void B13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void A10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void B8_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void B11_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_CalcTotal_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_CalcSpese_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides the row when its first cell has no text.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
                e.Cancel = true;

        }

        /// <summary>
        /// The current value is printed with eight decimals.
        /// The text is then cut two characters after the last comma, so it expects a comma as the
        /// decimal separator.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            string tmp;
            // F8 formats with the current culture. Example with a comma culture: "2,999" becomes
            // "2,99900000", and cutting two characters after the comma gives "2,99". The value is
            // truncated, whereas {0:0.##} alone would round it to 3.
            tmp = string.Format("{0:F8}", Convert.ToDouble(ColumnValue)).ToString();
            return string.Format("{0:0.##}", Convert.ToDouble(tmp.Substring(0, tmp.LastIndexOf(",") + 3)));
        }

        private void ReportSC_SpeseAnticipate_Rimborsi_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank Amount column sends the cell text through the truncating Double2Dig.
            // Otherwise the text is rounded to at most two decimals.
            if (String.IsNullOrWhiteSpace(GetCurrentColumnValue("Amount").ToString()))
                xrAmount.Text = Double2Dig(xrAmount.Text);
            else
                xrAmount.Text = string.Format("{0:0.##}", Convert.ToDouble(xrAmount.Text));
        }

        private void xrTableCell89_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void xrTableCell34_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel;
            // The correction row can only show when both fields differ from "MyElbenix", the
            // subtotal is present, and the row is neither inflation quota nor informative. Even
            // then, a Refund row hides it.
            if ((c0645d60316ea7736aab7451be4dd2b5a != "MyElbenix") && (!String.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("SubtotInt_Contract"))) && Convert.ToString(GetCurrentColumnValue("SubtotInt_Contract")) != "MyElbenix") && (!Convert.ToBoolean(GetCurrentColumnValue("QuotaDiInflazione"))) && (!Convert.ToBoolean(GetCurrentColumnValue("InformativeCode"))))
                cancel = Convert.ToBoolean(GetCurrentColumnValue("Refund"));
            else
                cancel = true;
            // Even when the conditions allow the row, it still prints only if the rounding
            // correction is non-zero.
            if (cancel) e.Cancel = true;
            else
            {
                var flagIntContract = 0d;
                // The value is rounded to two decimals through text and parsed back. The parse
                // result is ignored, so a failed parse leaves 0, which gives no correction and
                // hides the row.
                bool result = Double.TryParse(string.Format("{0:0.##}", c30fd0a9ad81669d8c884afc430e597c4), out flagIntContract);
                // The correction is the distance to the nearest whole number, with halves rounded
                // away from zero. Example: 12.4 gives 12 − 12.4 = −0.4, and 12.5 gives 13 − 12.5 =
                // 0.5.
                roundOffAmount = Math.Round(flagIntContract, MidpointRounding.AwayFromZero) - flagIntContract;
                if (roundOffAmount != 0)
                {

                    xrRoundOff.Text = String.Format("{0:0.##}", roundOffAmount);
                    // netAmountTotal grows by the correction on each print of this row.
                    netAmountTotal += roundOffAmount;
                    e.Cancel = false;

                }
                else
                    e.Cancel = true;
            }
        }

        private void ReportSC_SpeseAnticipate_Description_ReportFooter_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // Adds the stored correction so the footer shows the rounded whole amount, for example
            // 12.4 + (−0.4) = 12. It uses whatever roundOffAmount the correction-row handler last
            // stored.
            e.Result = c30fd0a9ad81669d8c884afc430e597c4 + roundOffAmount;
            e.Handled = true;
        }

        private void xrTableRow17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A zero value of this parameter hides the finance-balance row outright.
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0)
                e.Cancel = true;
            else
            {
                string code = Convert.ToString(GetCurrentColumnValue("Code_Contract"));
                if (Convert.ToBoolean(GetCurrentColumnValue("QuotaDiInflazione")) ||
                    Convert.ToBoolean(GetCurrentColumnValue("Refund")))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(code) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
                    {
                        // Only the first balance with the row's contract code is printed. A row
                        // with no matching balance is hidden.
                        List<CpFinanceBalance> tmpElencoIntCompra = cpFinanceBalances.Where(x => x.Code == code).ToList();
                        if (tmpElencoIntCompra.Count == 0)
                        {
                            e.Cancel = true;
                            return;
                        }

                        CultureInfo c = new CultureInfo("en-IE", true);
                        c.NumberFormat.CurrencySymbol = "€";
                        DateTimeFormatInfo d = c.DateTimeFormat;
                        string symbol = c.NumberFormat.CurrencySymbol;
                        string z = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;


                        // The amount is printed with at most two decimals in the current culture.
                        // A positive balance is labelled (addebito), and zero or negative is
                        // labelled (accredito). Example: 15.256 prints as 15.26 (addebito), and −3
                        // prints as −3 (accredito).
                        xrFinanceBalance.Text =
                        "Interessi a credito di merito di: Euro " +
                        string.Format("{0:0.##}", Convert.ToDouble(tmpElencoIntCompra[0].FinanceBalance)) + " IVA ESCLUSA " +
                        (Convert.ToDouble(tmpElencoIntCompra[0].FinanceBalance) > 0 ? "(addebito)" : "(accredito)");
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
            }
        }

        private void xrTableRow18_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportSC_SpeseAnticipate_CalcSpese_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }



    }
}

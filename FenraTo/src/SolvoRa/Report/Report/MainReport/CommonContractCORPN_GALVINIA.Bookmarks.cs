/*
 * Splits the already-generated report document into per-contract page ranges by its bookmarks and
 * writes them out as PDF files and client-list text files in the application base directory. The
 * paths of those files are collected in financeLetterPageIndexs and contractPageIndexs. Contracts
 * whose GenerateFinanceSupplierLetter is false go wholly into one finance-letter PDF. Those where
 * it is true contribute their first page, optionally followed by a blank or InlandLetter page, to
 * contract PDFs of about 1000 pages each. The remaining handlers hide or reformat table rows,
 * labels and the footer as each row prints. Of these, the TDS label handler and the summary
 * handler share the rounding difference through the TDSDifferenceVal field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs against the finished document, so it needs base.Pages to be populated and the
        /// bookmarks to be in page order; any exception is logged and swallowed, leaving files
        /// already exported and their paths already recorded in place.
        /// </summary>
        private void CommonContractCORPN_GALVINIA_BeforePrint()
        {
            try
            {
                var contracts = base.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
                XtraReport contractsReport = new XtraReport();
                XtraReport financeLetterReport = new XtraReport();
                var shouldBeAdded = false;
                var isFinanceLetterNeeded = false;
                var clients = new List<Contract>();
                var financeLetterClients = new List<Contract>();
                var insertedbLankPageIndex = new List<int>();
                // These are just the bookmark positions 0 to Count-1; both passes below walk them
                // in the same order.
                var quartileValues = Enumerable.Range(0, contracts.Count).ToList();
                foreach (var index in quartileValues)
                {
                    var node = contracts[index];
                    var startPageIndex = node.PageIndex;
                    // A range runs from the bookmark's page up to the page before the next
                    // bookmark, and the last bookmark runs to the end. For example, bookmarks on
                    // pages 0, 3 and 7 of a 10-page document give ranges 0-2, 3-6 and 7-9.
                    var endPageIndex = index != contracts.Count - 1 ? contracts[index + 1].PageIndex - 1 : base.Pages.Count - 1;
                    // Only the first non-summary entity matching the bookmark text is used; if
                    // none matches, contractDetail is null and the bookmark is skipped.
                    var contractDetail = cpmmonContractEntities.Where(x => x.PoNoorContractNo == node.Text && (x.IsContractSummarySheetForSupplier == false)).Select(x => new Contract
                        {
                            Code = Convert.ToString(x.PoNoorContractNo),
                            ClientName = x.SupplierContractPartyName,
                            ClientAddress = x.SupplierContractPartyAddress,
                            StartIndex = startPageIndex,
                            EndIndex = endPageIndex,
                            IsFinance = Convert.ToBoolean(x.GenerateFinanceSupplierLetter)
                        })
                        .FirstOrDefault();
                    node = null;
                    // This first pass takes only contracts whose finance flag is false; the second
                    // pass takes the opposite set, so each matched contract lands in exactly one
                    // output.
                    if (contractDetail != null && !contractDetail.IsFinance)
                    {
                        isFinanceLetterNeeded = true;
                        var copyPages = base.Pages.Where(x => (x.IndexInDocument >= contractDetail.StartIndex && x.IndexInDocument <= contractDetail.EndIndex)).Select(x => x).ToList();
                        financeLetterReport.Pages.AddRange(base.Pages.Where(x => (x.IndexInDocument >= contractDetail.StartIndex && x.IndexInDocument <= contractDetail.EndIndex)).Select(x => x));

                        // When summary sheets are on, a range with an odd page count is padded.
                        // The position just after its pages is recorded for a blank page. For
                        // example, 3 pages added to an empty report record index 3.
                        if (bool_IsContractSummarySheetForSupplier && copyPages.Count % 2 != 0)
                        {
                            insertedbLankPageIndex.Add(financeLetterReport.Pages.Count);
                        }
                        financeLetterClients.Add(contractDetail); ;
                    }
                    contractDetail = null;
                }

                if (isFinanceLetterNeeded)
                {
                    var insertedBlankPageCount = 0;
                    foreach (int pageIndex in insertedbLankPageIndex)
                    {
                        var rp = new BlankRpt();
                        rp.CreateDocument();
                        // The blank page is inserted at the shifted index; each earlier
                        // insertion moves later targets right by one, hence the running offset.
                        financeLetterReport.Pages.Insert(pageIndex + insertedBlankPageCount, rp.Pages.First);
                        insertedBlankPageCount++;
                        rp.Pages.Clear();
                        rp = null;
                    }
                    // The file name is made unique with a GUID and placed in the application base
                    // directory.
                    var filepath = "FinanceLetterPages" + Guid.NewGuid().ToString();
                    filepath = String.Format("{0}" + filepath + ".pdf", AppDomain.CurrentDomain.BaseDirectory);
                    financeLetterReport.ExportToPdf(filepath);
                    financeLetterPageIndexs.Add(filepath);
                }


                //for Contracts
                foreach (var index in quartileValues)
                {
                    var node = contracts[index];
                    var startPageIndex = node.PageIndex;
                    var endPageIndex = index != contracts.Count - 1 ? contracts[index + 1].PageIndex - 1 : base.Pages.Count - 1;
                    // The same lookup as the first pass, repeated because the first pass keeps no
                    // list of its matches for these contracts.
                    var contractDetail = cpmmonContractEntities.Where(x => x.PoNoorContractNo == node.Text && (x.IsContractSummarySheetForSupplier == false)).Select(x => new Contract
                         {
                             Code = Convert.ToString(x.PoNoorContractNo),
                             ClientName = x.SupplierContractPartyName,
                             ClientAddress = x.SupplierContractPartyAddress,
                             StartIndex = startPageIndex,
                             EndIndex = endPageIndex,
                             IsFinance = Convert.ToBoolean(x.GenerateFinanceSupplierLetter)
                         })
                        .FirstOrDefault();
                    node = null;
                    if (contractDetail != null && contractDetail.IsFinance)
                    {
                        shouldBeAdded = true;
                        // Only the first page of each matched range is taken for the contract
                        // output.
                        contractsReport.Pages.Add(base.Pages[contractDetail.StartIndex]);
                        clients.Add(contractDetail);
                        // The extra page after each contract page is either a blank page
                        // (summary-sheet mode) or an InlandLetter rendered from a one-item list
                        // holding just this contract.
                        if ((bool)IsFinanceReportNeeded.Value)
                        {
                            if (bool_IsContractSummarySheetForSupplier)
                            {
                                var rp = new BlankRpt();
                                rp.CreateDocument();
                                contractsReport.Pages.Add(rp.Pages.First);
                                rp.Pages.Clear();
                                rp = null;
                            }
                            else
                            {
                                var rp = new InlandLetter();
                                var l = new List<Contract>();
                                l.Add(contractDetail);
                                rp.DataSource = l;
                                rp.CreateDocument();
                                contractsReport.Pages.Add(rp.Pages.First);
                                rp.Pages.Clear();
                                rp = null;
                                l = null;
                            }
                        }

                        // Once the running report reaches 1000 pages it is exported and replaced
                        // by a fresh one. shouldBeAdded is cleared so an empty remainder is not
                        // exported later.
                        if (contractsReport.Pages.Count >= 1000)
                        {
                            shouldBeAdded = false;
                            var filepath1 = "PARTIAL_REMOVE_BulkContractPages" + Guid.NewGuid().ToString();
                            filepath1 = String.Format("{0}" + filepath1 + ".pdf", AppDomain.CurrentDomain.BaseDirectory);
                            contractsReport.ExportToPdf(filepath1);
                            contractPageIndexs.Add(filepath1);
                            contractsReport = null;
                            contractsReport = new XtraReport();
                        }
                    }
                    contractDetail = null;
                }
                // Exports whatever pages were added since the last 1000-page export.
                if (shouldBeAdded)
                {
                    var filepath1 = "PARTIAL_REMOVE_BulkContractPages" + Guid.NewGuid().ToString();
                    filepath1 = String.Format("{0}" + filepath1 + ".pdf", AppDomain.CurrentDomain.BaseDirectory);
                    contractsReport.ExportToPdf(filepath1);
                    contractPageIndexs.Add(filepath1);
                }
                // When neither pass matched any contract, the whole document is exported as a
                // finance-letter PDF; financeLetterReport is still empty at this point, so it
                // holds exactly the original pages.
                if (clients.Count == 0 && !isFinanceLetterNeeded && base.Pages.Count > 0)
                {
                    var filepath1 = "FinanceLetterPages" + Guid.NewGuid().ToString();
                    filepath1 = String.Format("{0}" + filepath1 + ".pdf", AppDomain.CurrentDomain.BaseDirectory);
                    financeLetterReport.Pages.AddRange(base.Pages);
                    financeLetterReport.ExportToPdf(filepath1);
                    financeLetterPageIndexs.Add(filepath1);
                }
                if (clients.Count > 0)
                {
                    // The client list text file is recorded in the same path list as the contract
                    // PDFs, headed by the paramFileName value.
                    var removePage = String.Format(@"{0}ClientsDetail{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(removePage, String.Format("This is list of clients of Bulk Finance Reports page {0} \r\n", paramFileName.Value));
                    foreach (var item in clients)
                    {
                        // Line breaks are removed from addresses so each client stays on one line
                        // of the list; a null address is written as empty.
                        File.AppendAllText(removePage, String.Format("Code:{0} \t ClientName:{1} \t ClientAddress:{2} \r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("\r\n", "").Replace("\n", "")));
                    }
                    contractPageIndexs.Add(removePage);
                }
                if (financeLetterClients.Count > 0)
                {
                    var removePage = String.Format(@"{0}FinanaceLetterClientsDetail{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(removePage, String.Format("This is list of clients of Bulk Finance Reports page {0} \r\n", paramFileName.Value));
                    foreach (var item in financeLetterClients)
                    {
                        File.AppendAllText(removePage, String.Format("Code:{0} \t ClientName:{1} \t ClientAddress:{2} \r\n", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("\r\n", "").Replace("\n", "")));
                    }
                    financeLetterPageIndexs.Add(removePage);
                }
            }
            catch (Exception ex)
            {
                // Errors are appended to LogData.txt in the base directory rather than rethrown,
                // so printing continues.
                File.AppendAllText(String.Format(@"{0}LogData.txt", AppDomain.CurrentDomain.BaseDirectory), "ERROR" + ex.Message + Environment.NewLine + "Stack=>" + ex.StackTrace);
            }
        }

        private void lblSNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (paramForSupplierReport != "InvoiceReport")
                {
                    if (!String.IsNullOrWhiteSpace(((XRTableCell)((XRTableRow)sender).Cells[13]).Text) && Convert.ToDouble(((XRTableCell)((XRTableRow)sender).Cells[13]).Text) == 0)
                        e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void lblCode_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A blank cell 13 keeps the row visible; only a parsed value of exactly zero
                // cancels it.
                if (!String.IsNullOrWhiteSpace(((XRTableCell)((XRTableRow)sender).Cells[13]).Text) && Convert.ToDouble(((XRTableCell)((XRTableRow)sender).Cells[13]).Text) == 0)
                    e.Cancel = true;
            }
            catch (Exception)
            {
            }
        }

        private void lblDescription_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // When cell 5 is blank, cells 3 and 4 are emptied but the row still prints.
                if (String.IsNullOrWhiteSpace(((XRTableCell)((XRTableRow)sender).Cells[5]).Text))
                {
                    ((XRTableCell)((XRTableRow)sender).Cells[3]).Text = "";
                    ((XRTableCell)((XRTableRow)sender).Cells[4]).Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void lblFormattedCode_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A row whose first cell is blank is not printed.
                if (String.IsNullOrWhiteSpace(((XRTableCell)((XRTableRow)sender).Cells[0]).Text))
                {
                    e.Cancel = true;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rounds to two decimals, drops group separators and reformats. Under a culture with comma
        /// groups and a dot decimal, "1234.567" becomes "1,234.57", then "1234.57"; the substring
        /// up to two places after the dot keeps all of it, giving "1,234.57". A non-numeric input
        /// throws.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            var v = String.Format("{0:N2}", Convert.ToDouble(ColumnValue)).ToString().Replace(",", "");                       
            return String.Format("{0:N2}", Convert.ToDouble(v.Substring(0, v.LastIndexOf(".") + 3)));
        }
        private void lblNetAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null value in the "BeforePrint" column makes ToString throw, and the catch
                // leaves the label text unchanged.
                if (String.IsNullOrWhiteSpace(GetCurrentColumnValue("BeforePrint").ToString()))
                {
                    lblNetAmount.Text = Double2Dig(lblNetAmount.Text);
                }
                else
                    lblNetAmount.Text = String.Format("{0:N2}", Convert.ToDouble(lblNetAmount.Text));
            }
            catch (Exception)
            {
            }
        }

        private void lblTDSDifference_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The row is hidden for invoice reports, for a blank report type, and for
                // non-Indian, supplier or statutory rows; only the remaining rows show the
                // rounding difference.
                if (strReportType == "InvoiceReport" || String.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ReportType"))) || Convert.ToString(GetCurrentColumnValue("ReportType")) == "InvoiceReport" || Convert.ToBoolean(GetCurrentColumnValue("IsNonIndian")) || Convert.ToBoolean(GetCurrentColumnValue("IsSupplier")) || Convert.ToBoolean(GetCurrentColumnValue("IsStatutory")))
                    e.Cancel = true;
                else
                {
                    double bb = 0;
                    // double.TryParse accepts the group separators that N2 inserts, so "1,234.56"
                    // parses back to 1234.56. If parsing fails, bb stays 0, the difference is 0
                    // and the row is hidden.
                    bool isdoubleavailable = double.TryParse(String.Format("{0:N2}", TotalTDSVal), out bb);
                    // The difference is what rounding to a whole number adds, with halves going
                    // away from zero. For example, 1234.56 gives 1235 - 1234.56 = 0.44, and 1234.5
                    // gives 0.5.
                    TDSDifferenceVal = Math.Round(bb, MidpointRounding.AwayFromZero) - bb;
                    if (TDSDifferenceVal != 0)
                    {
                        lblTDSDifference.Text = String.Format("{0:N2}", TDSDifferenceVal);
                        // TempTdsDifferenceVal accumulates each shown difference across rows.
                        TempTdsDifferenceVal = TempTdsDifferenceVal + TDSDifferenceVal;
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }
        private void lblTDSDifference_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // Replaces the computed summary with the total plus the last difference from the
                // label handler, giving the rounded whole total. For example, 1234.56 + 0.44 =
                // 1235. This relies on the label's BeforePrint having run first.
                e.Result = TotalTDSVal + TDSDifferenceVal;
                e.Handled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The footer prints only for a non-zero totalAmount, a row that is neither non-Indian nor
        /// statutory, and a balance list holding an entry whose trimmed, lower-cased doc type is
        /// "xf".
        /// </summary>
        private void Xr_PrintFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (totalAmount == 0)
                    e.Cancel = true;
                else
                {
                    string cpCode;
                    List<CpFinanceBalance> pList = new List<CpFinanceBalance>();
                    cpCode = Convert.ToString(GetCurrentColumnValue("PoNoorContractNo"));
                    if (Convert.ToBoolean(GetCurrentColumnValue("IsNonIndian")) || Convert.ToBoolean(GetCurrentColumnValue("IsStatutory")))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // cpCode is only checked for being non-blank; the balance entries are
                        // filtered by doc type alone. A null INV_DocType throws and the catch
                        // leaves e.Cancel as it was.
                        if (!String.IsNullOrWhiteSpace(cpCode) && cpFinanceBalanceList != null && cpFinanceBalanceList.Count > 0)
                        {
                            pList = cpFinanceBalanceList.Where(x => ((x.INV_DocType.ToLower().Trim() == "xf"))).ToList();

                            if (pList.Count == 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            // Only the first matching balance is shown. A positive balance is
                            // labelled Due, and zero or negative is labelled Advance.
                            xr_PrintFooter.Text = "Outstanding Invoices: " + String.Format("{0:N2}", Convert.ToDouble(pList[0].FinanceBalance)) + " " + (Convert.ToDouble(pList[0].FinanceBalance) > 0 ? " (Due)" : " (Advance)");
                            e.Cancel = false;
                        }
                        else
                            e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

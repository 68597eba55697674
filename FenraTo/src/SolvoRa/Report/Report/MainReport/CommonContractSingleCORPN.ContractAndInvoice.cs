/*
 * Builds one client's contract and invoice PDF from a list of contract rows, and supplies the
 * DevExpress print-event handlers that show or hide rows and panels and keep running totals while
 * the report prints. GCrateContractAndInvoice binds the list by hand, exports it to a named file
 * (password-protected or plain), copies it to extra folders, sends it by a messaging call and
 * records a ReportStatus entry for success, skip or failure. The BeforePrint handler resets the
 * counters that the SummaryRowChanged handlers add to for each row, and the label handler reads
 * the closing-balance total to choose its caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Model;
using System.IO;
using FenraTo.Web;
using System.Linq;
using System.ServiceModel.PeerResolvers;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        private void GCrateContractAndInvoice(List<Model.MainReport.CpmmonContractEntity> lstContractInvoice)
        {
            // Every value is taken from the first row. An empty list throws here, before the try,
            // so no status entry is recorded for it.
            string strClientTradingCode = lstContractInvoice[0].TradingCode;
            string strClientClientName = lstContractInvoice[0].ClientName;

            try
            {
                string strError = string.Empty;

                // The handler is detached while the list is bound by hand and reattached after the
                // export, or in the catch block if an exception is thrown first.
                DataSourceDemanded -= XRContractAndInvoice_DataSourceDemanded;

                // The default name is the settlement date as yyyy-MM-dd, a space, the trimmed
                // trading code and ".pdf", so a code of " ABC01 " gives "<date> ABC01.pdf".
                string strPdfFileName = string.Format("{0} {1}.pdf", Convert.ToDateTime(lstContractInvoice[0].SettlementDate).ToString("yyyy-MM-dd"), strClientTradingCode.Trim());

                // PrintOption is read as a number here, while other handlers compare it with text
                // such as "BCertificate". A non-numeric value makes Convert.ToInt64 throw, and the
                // catch block records that as a failed entry.
                if (Convert.ToInt64(base.Parameters["PrintOption"].Value) == 2 || Convert.ToInt64(base.Parameters["PrintOption"].Value) == 3)
                {
                    strPdfFileName = string.Format("{0} {1} Exchange Reporting File.pdf", Convert.ToDateTime(lstContractInvoice[0].SettlementDate).ToString("yyyy-MM-dd"), strClientTradingCode.Trim());
                }

                // This check runs after the PrintOption one, so a matching firmNo replaces any
                // name set above. The new name joins the date from
                // c7ddf0de92368c40cdf09c40c077aec11, the trading code, the exchange, the contract
                // number and the product code.
                if ((firmNo == "daily") || (firmNo == "ninetyDay") || (firmNo == "BAscorpn") || (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13032)))
                {
                    strPdfFileName = string.Format("{0} {1} {2} {3} {4}.pdf", Convert.ToDateTime(c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("yyyy-MM-dd"), strClientTradingCode.Trim(), lstContractInvoice[0].Exchange.Trim(), lstContractInvoice[0].ContractNumber.Trim(), lstContractInvoice[0].ProductCode);
                }

                // The file goes under the application's ClientReport folder. The value of
                // c64a5fbf667b80bc3c6baca5d64f98434 is appended after the file name.
                string strReportDestnationPath = string.Format(@"{0}ClientReport\{1}{2}", AppDomain.CurrentDomain.BaseDirectory, strPdfFileName, c64a5fbf667b80bc3c6baca5d64f98434);

                // An existing file is rebuilt only when BLLReConvertPDF() returns true. Otherwise
                // only the skip message is kept, and the entry below is still written with Status
                // "Y".
                if ((!File.Exists(strReportDestnationPath) || BLLReConvertPDF()))
                {
                    string TempFolderPath = null;
                    this.DataMember = null;
                    this.DataSource = TempFolderPath;
                    this.DataSource = lstContractInvoice;

                    // A flag value of 1 selects the password-protected export. Any other value
                    // goes to the plain exports.
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions pdfOptions2 = new PdfExportOptions();
                        // The open password is the unmasked PAN when
                        // usePanAsPassword is 1, and the trimmed trading code
                        // otherwise. Only this branch sets a password, and the other exports pass
                        // null options.
                        pdfOptions2.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? lstContractInvoice[0].ClientPANUnMask : strClientTradingCode.Trim();
                        this.ExportToPdf(strReportDestnationPath, pdfOptions2);
                    }
                    else
                    {
                        // The copy into TestDirectory joins the two strings directly, so that
                        // setting needs its own trailing separator. The copy overwrites any file
                        // with the same name.
                        if ((Convert.ToInt16(base.Parameters["IsTestPrint"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(base.Parameters["TestDirectory"].Value))))
                        {
                            string strTestFolderPath = Convert.ToString(base.Parameters["TestDirectory"].Value);
                            this.ExportToPdf(strReportDestnationPath, null);

                            File.Copy(strReportDestnationPath, strTestFolderPath + Path.GetFileName(strReportDestnationPath), true);
                        }
                        else
                            this.ExportToPdf(strReportDestnationPath, null);
                    }

                    // Drops the pages built for this export, so the next client's document starts
                    // without them.
                    Pages.Clear();

                    // Numbers longer than 10 characters are sent as they are. Shorter ones get the
                    // fixed prefix shown before being sent.
                    if (!string.IsNullOrWhiteSpace(lstContractInvoice[0].ClientTelephone))
                    {
                        modUser pobjUser= AppUser.GetUserObj();
                        string strResult = new BLL.bllWhatsapp(pobjUser).SendwhatsApp1(lstContractInvoice[0].ClientTelephone.Length > 10 ? lstContractInvoice[0].ClientTelephone : "170" + lstContractInvoice[0].ClientTelephone, strReportDestnationPath, "Contract Invoice Note", strClientTradingCode, lstContractInvoice[0].SettleDate, lstContractInvoice[0].ClientName);
                    }

                    // This copy happens only when the folder already exists. It uses
                    // strPdfFileName without the suffix added to the main path.
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        File.Copy(strReportDestnationPath, c8ade9df384f518c8b93dc42a8ce00c31 + strPdfFileName, true);
                    }
                }
                else
                {
                    strError = "File already exists, Skipping contract generation";
                }

                // Reattaching here restores normal on-demand data loading for later prints.
                DataSourceDemanded += XRContractAndInvoice_DataSourceDemanded;

                // A skipped file is still reported as "Y". In that case ErrorDescription carries
                // the skip message.
                reportStatusEntries.Add(new ReportStatus()
                {
                    ClientID = strClientTradingCode,
                    ClientName = strClientClientName,
                    OptionName = "Complete",
                    Status = "Y",
                    FileName = strPdfFileName,
                    FileLocation = strReportDestnationPath,
                    TRDATE = lstContractInvoice[0].SettlementDate,
                    ErrorDescription = strError
                });
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, whether or not the try
                // block had already reattached the handler. Removing a handler that is not
                // attached does nothing.
                DataSourceDemanded -= XRContractAndInvoice_DataSourceDemanded;
                DataSourceDemanded += XRContractAndInvoice_DataSourceDemanded;
                Pages.Clear();
                WriteLog(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254003), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254321), strClientTradingCode.Trim(), ex.Message));

                // Unlike the success entry, this one sets no FileName or FileLocation.
                reportStatusEntries.Add(new ReportStatus()
                {
                    ClientID = strClientTradingCode,
                    ClientName = strClientClientName,
                    OptionName = "Complete",
                    Status = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254385),
                    ErrorDescription = ex.Message,
                    TRDATE = lstContractInvoice[0].SettlementDate
                });
            }
        }

        /// <summary>
        /// Returns null for a null array. Otherwise it decodes the bytes as an image; bytes that
        /// are not an image make FromStream throw.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }

            // The stream is not disposed here, because Image.FromStream needs its stream to stay
            // open while the image is used.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// The panel is hidden whenever the label text is blank. When the label has text, the B
        /// certificate option hides rows whose Mtm is "No". Otherwise CertificateType "CoAPrinted"
        /// hides the panel and "CoA" shows it, and any other type leaves e.Cancel unchanged.
        /// </summary>
        private void xrPanelClientCOACOACertificate_ManualPrintOnBeforeExport(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
            {
                if ((Convert.ToString(base.Parameters["PrintOption"].Value) == "BCertificate" && Convert.ToString(base.GetCurrentColumnValue("Mtm")) == "No"))
                    e.Cancel = true;
                else
                {
                    if (Convert.ToString(base.GetCurrentColumnValue("CertificateType")).Trim() == "CoAPrinted")
                        e.Cancel = true;
                    else if (Convert.ToString(base.GetCurrentColumnValue("CertificateType")).Trim() == "CoA")
                        e.Cancel = false;
                }
            }
            else e.Cancel = true;
        }


        private void xrTableRowPrintOnBeforePrint(object sender, CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "Bank Customer Statement")
            {
                e.Cancel = true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace((((XRTableRow)sender).Cells[13] as XRTableCell).Text) && Convert.ToDouble((((XRTableRow)sender).Cells[13] as XRTableCell).Text) != 0 && (Convert.ToBoolean(GetCurrentColumnValue("IsOpenBalance")) == true || Convert.ToBoolean(GetCurrentColumnValue("ISBANKCUST")) == true) && !Convert.ToBoolean(GetCurrentColumnValue("IsCutBalance")))
                    e.Cancel = false;
                else
                    e.Cancel = true;

            }
        }
        /// <summary>
        /// This is the inverse of the detail test for the balance flags. For a non-zero cell 13,
        /// exactly one of the two rows prints: this one when the record is neither an open balance
        /// nor a bank customer, or when it is a cut balance.
        /// </summary>
        private void xrTableRowSummaryPrintOnBeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace((((XRTableRow)sender).Cells[13] as XRTableCell).Text) || Convert.ToDouble((((XRTableRow)sender).Cells[13] as XRTableCell).Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("IsOpenBalance")) == true || Convert.ToBoolean(GetCurrentColumnValue("ISBANKCUST")) == true) && !Convert.ToBoolean(GetCurrentColumnValue("IsCutBalance"))))
                e.Cancel = true;
            else
                e.Cancel = false;
        }


        /// <summary>
        /// Both certificate options apply the same rules and keep only Outward rows whose product
        /// group is GOLD or Gold. Any other PrintOption value leaves e.Cancel as it was.
        /// </summary>
        private void xrTableRowDetailPrintOnBeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(base.Parameters["PrintOption"].Value) == "BCertificate")
            {
                if ((Convert.ToString(GetCurrentColumnValue("TransactionType")) == "Outward") && (Convert.ToString(GetCurrentColumnValue("ProductGroup")) == "GOLD" || Convert.ToString(GetCurrentColumnValue("ProductGroup")) == "Gold"))
                {
                    // Blank or zero amounts are hidden, and so are open-balance or bank-customer
                    // rows that are not cut balances. The next test then hides rows from the two
                    // listed refiner names when cell 5 holds one of the three listed exchange
                    // texts.
                    if (string.IsNullOrWhiteSpace((((XRTableRow)sender).Cells[13] as XRTableCell).Text) || Convert.ToDouble((((XRTableRow)sender).Cells[13] as XRTableCell).Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("IsOpenBalance")) == true || Convert.ToBoolean(GetCurrentColumnValue("ISBANKCUST")) == true) && !Convert.ToBoolean(GetCurrentColumnValue("IsCutBalance"))))
                        e.Cancel = true;
                    else if ((!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("RefinerName"))) && (Convert.ToString(GetCurrentColumnValue("RefinerName")) == "Emirates Gold DMCC" || Convert.ToString(GetCurrentColumnValue("RefinerName")) == "EMGold")) && (((XRTableRow)sender).Cells[5].Text == "COMEX" || ((XRTableRow)sender).Cells[5].Text == "TOCOM" || ((XRTableRow)sender).Cells[5].Text == "FXC"))
                        e.Cancel = true;
                    else
                    {
                        // Only a negative amount, detected by its "-" sign, is shown. Its cell 5
                        // text is renamed, so "CF To X" becomes "FC against SL X".
                        if ((((XRTableRow)sender).Cells[13] as XRTableCell).Text.Contains("-"))
                        {
                            ((XRTableRow)sender).Cells[5].Text = ((XRTableRow)sender).Cells[5].Text.Replace("CF To ", "FC against SL ");
                            e.Cancel = false;
                        }
                    }
                }
                else
                    e.Cancel = true;
            }
            else if (Convert.ToString(base.Parameters["PrintOption"].Value) == "ACertificate")
            {
                if ((Convert.ToString(GetCurrentColumnValue("TransactionType")) == "Outward") && (Convert.ToString(GetCurrentColumnValue("ProductGroup")) == "GOLD" || Convert.ToString(GetCurrentColumnValue("ProductGroup")) == "Gold"))
                {
                    if (string.IsNullOrWhiteSpace((((XRTableRow)sender).Cells[13] as XRTableCell).Text) || Convert.ToDouble((((XRTableRow)sender).Cells[13] as XRTableCell).Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("IsOpenBalance")) == true || Convert.ToBoolean(GetCurrentColumnValue("ISBANKCUST")) == true) && !Convert.ToBoolean(GetCurrentColumnValue("IsCutBalance"))))
                        e.Cancel = true;
                    else if ((!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("RefinerName"))) && (Convert.ToString(GetCurrentColumnValue("RefinerName")) == "Emirates Gold DMCC" || Convert.ToString(GetCurrentColumnValue("RefinerName")) == "EMGold")) && (((XRTableRow)sender).Cells[5].Text == "COMEX" || ((XRTableRow)sender).Cells[5].Text == "TOCOM" || ((XRTableRow)sender).Cells[5].Text == "FXC"))
                        e.Cancel = true;
                    else
                    {
                        if (((XRTableRow)sender).Cells[13].Text.Contains("-"))
                        {
                            ((XRTableRow)sender).Cells[5].Text = ((XRTableRow)sender).Cells[5].Text.Replace("CF To ", "FC against SL ");
                            e.Cancel = false;
                        }
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs once per summarised row. Values that fail to parse add 0, because TryParse sets its
        /// output to zero on failure. A null TransactionType throws on ToString.
        /// </summary>
        private void XrTableCellOriginalPrice_SummaryRowChanged(object sender, EventArgs e)
        {
            c242f301b6e7966ea1b266fbe6c2788ab += 1;

            object objTransactionValue = GetCurrentColumnValue("TransactionType");

            int intQuantityBF1;
            int intQuantityCF1;
            int intBoBF;
            double dblTradePrice;
            double dblBuyingPrice;
            double dblSellingPrice;

            bool bLocalQuantityBF1 = int.TryParse(Convert.ToString(GetCurrentColumnValue("P_QuantityBF")), out intQuantityBF1);
            bool bLocalQuantityCF1 = int.TryParse(Convert.ToString(GetCurrentColumnValue("P_QuantityCF")), out intQuantityCF1);
            bool bLocalBoBF = int.TryParse(Convert.ToString(GetCurrentColumnValue("BOQuantityBF")), out intBoBF);

            Double.TryParse(Convert.ToString(GetCurrentColumnValue("TradePrice")), out dblTradePrice);
            bool bLocalBuyPrice = Double.TryParse(Convert.ToString(GetCurrentColumnValue("BuyingPrice")), out dblBuyingPrice);
            bool bLocalSellPrice = Double.TryParse(Convert.ToString(GetCurrentColumnValue("SellingPrice")), out dblSellingPrice);

            // For example, an Outward row with P_QuantityBF "5" and TradePrice "10.5" adds 1 to
            // the outward count, 5 to the quantity total and 10.5 to amountSum. Rows of any other
            // type only update the totals after this block.
            if (objTransactionValue.ToString() == "Outward")
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += intQuantityBF1;
                amountSum += dblTradePrice;
            }
            else if (objTransactionValue.ToString() == "Inward")
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += intQuantityCF1;
                amountTotal += dblBuyingPrice;
            }

            c45141edafc3a54b6847576e19063a431 += intBoBF;
            sumForAverage += dblSellingPrice;
        }

        /// <summary>
        /// Resets the per-row accumulators at the start of each print, so totals from an earlier
        /// export of this report are not carried into the next one.
        /// </summary>
        private void XRContractAndInvoice_BeforePrint(object sender, EventArgs e)
        {
            c1a9bb0baef1bec082441b214f33f9faa = 0;
            sellCount = 0;
            c242f301b6e7966ea1b266fbe6c2788ab = 0;
            c6b4774bff2dba830ca0c5235f1669d77 = 0;
            c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
            c45141edafc3a54b6847576e19063a431 = 0;
            amountSum = 0;
            amountTotal = 0;
            sumForAverage = 0;
        }

        /// <summary>
        /// The caption depends on the closing balances summed so far. A positive total gives "Total
        /// P/L", and zero or a negative total gives "Total2 P/L".
        /// </summary>
        private void xrLabel_TotalPLBeforePrint(object sender, CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Total P/L";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Total2 P/L";
            }
        }
        /// <summary>
        /// Adds each row's ClosingBalance to netAmountTotal. A missing or unparsable value adds 0.
        /// </summary>
        private void XRTableClosingBalance_SummaryRowChanged(object sender, EventArgs e)
        {
            double localClosingBalance;
            bool localQuantityBF1 = double.TryParse(Convert.ToString(GetCurrentColumnValue("ClosingBalance")), out localClosingBalance);

            netAmountTotal += localClosingBalance;
        }
    }
}

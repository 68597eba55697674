/*
 * Generates contract PDFs from this XtraReport, one per trading code, and keeps running totals
 * that feed the custom summaries. When the flag parameter is true, Detail_BeforePrint groups
 * lstInfo by TradingCode and hands each group to Print. Print rebinds the report to that group,
 * exports and copies the PDF, may send it through bllWhatsapp, and appends a ReportStatus to the
 * shared reportStatusEntries list, which is flushed in batches of 50. When the flag is false, the
 * whole list becomes the DataSource of a single report. AfterPrint handlers add row values into
 * fields, Report_Summary_BeforePrint and xrLabel2_BeforePrint zero them, and the
 * CustomSummaryCalculate handlers turn them into absolute averages.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report.ReportService;
    using Model;
    using Model.MainReport;
    using Serialization;
    using BLL;

    public partial class CommonContract : XtraReport
    {
        /// <summary>
        /// Print catches its own errors, so this catch only sees failures outside it, such as an
        /// empty lstInfo reaching lstInfo[0]. Such an error is written to a file and not rethrown.
        /// </summary>
        private void Detail_BeforePrint()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // Distinct keeps the order in which codes first appear. For example, codes A,
                    // B, A give one pass for A and one for B.
                    IEnumerable<string> mainList = lstInfo.Select(s => s.TradingCode).Distinct().ToList();
                    List<CpmmonContractEntity> data2 = new List<CpmmonContractEntity>();

                    bllBase.WriteLog("CommonContract", string.Format("{0}-{1}", mainList.Count(), DateTime.Now));

                    int TotalLength = 0;
                    // Print appends to this list, so it must exist before the loop starts.
                    reportStatusEntries = new List<ReportStatus>();
                    foreach (var item in mainList)
                    {
                        data2 = lstInfo.Select(x => x).Where(x => x.TradingCode == item).ToList();
                        if (data2.Count == 0)
                            continue;
                        Print(data2);
                        TotalLength = TotalLength + 1;
                        // Failed clients count too, because Print records them and returns
                        // normally. With 120 clients, entries are flushed after the 50th and the
                        // 100th, and the last 20 are sent after the loop.
                        if (TotalLength % 50 == 0)
                        {
                            ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre { ClientDetails = Server.Serialize(reportStatusEntries) });
                            reportStatusEntries = new List<ReportStatus>();
                        }
                    }
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre { ClientDetails = Server.Serialize(reportStatusEntries) });
                }
                else
                {
                    // Only the first entry decides. Removing the handler before adding it keeps it
                    // attached once, even if this runs again.
                    if (lstInfo[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= new BeforePrintEventHandler(this.labelTotalOptionContractOTEamt_BeforePrint);
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += new BeforePrintEventHandler(this.labelTotalOptionContractOTEamt_BeforePrint);
                    }
                    DataSource = lstInfo;
                }

            }
            catch(Exception ex)
            {
                // The file name combines the download path, "PDFPasswordError" and
                // bllBase.getFileName(). The message and stack trace go into it.
                System.IO.File.WriteAllText(string.Format("{0}PDFPasswordError{1}.txt",bllBase.getDownloadPath("",false),bllBase.getFileName()), ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns true for the listed EventCodes, or when the IsSecurepdf setting is "2". Print
        /// then regenerates the PDF even if the file already exists.
        /// </summary>
        private bool IsValidForSecurepdf()
        {
            if (firmNo == EventCodes.IPO || firmNo == EventCodes.IPOPin || firmNo == EventCodes.NCDEX
                || firmNo == EventCodes.NSE || firmNo == EventCodes.NSEPin
                || (bllBase.WebConfigVal(null, "IsSecurepdf") == "2"))
                return true;
            return false;
        }

        private void Print(List<CpmmonContractEntity> data)
        {
            // Read before the try so the catch can log and record the code. data must hold at
            // least one row.
            string tradingCode = data[0].TradingCode;
            try
            {
                string ExMessage = string.Empty;
                // Detached while DataSource is swapped per client, and attached again after the
                // export path finishes, or in the catch.
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.XtraReport1_DataSourceDemanded);
                // The default name is "MMM-dd_<trimmed code>_Contract.pdf", built from the first
                // row's SettlementDate.
                string filename = string.Format("{0}_{1}_{2}.pdf", Convert.ToDateTime(data[0].SettlementDate).ToString("MMM-dd"), tradingCode.Trim(), "Contract");
                bllBase.WriteLog(tradingCode, string.Format("{0}_{1}_{2}_{3}_{4}_{5}", filename, c7ddf0de92368c40cdf09c40c077aec11.Value.ToString(), firmNo, tradingCode, lstInfo[0].Exchange, lstInfo[0].ContractNumber + "_#"));
                
                // The Substring calls reorder a "dd?MM?yyyy" string into yyyyMMdd. A shorter
                // string throws, and the catch records the client as Failed.
                if (firmNo == EventCodes.CurrDisclosure || firmNo == EventCodes.CurrTerm_condition || firmNo == EventCodes.ComodtyTerm_Condition || firmNo == EventCodes.NCDEXOfflineMsg || firmNo == EventCodes.MCXOfflineMsg)
                    filename = string.Format("{0}_{1}_{2}.pdf",string.Concat(c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(6, 4), c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(3, 2), c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(0, 2)), tradingCode.Trim(), data[0].Exchange.Trim());
                // Overrides the name with the exchange, contract number, the letter P and the
                // product code.
                if (firmNo == EventCodes.NSEOfflineMsg || firmNo == EventCodes.ZALVITROOfflineMsg)
                    filename = string.Format("{0}_{1}_{2}_{3}_{4}_{5}.pdf",string.Concat(c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(6, 4), c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(3, 2), c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(0, 2)), tradingCode.Trim(), data[0].Exchange.Trim(), data[0].ContractNumber.Trim(), "P" , data[0].ProductCode);

                // PDFs are written to the application base directory, so the existence check below
                // is made there.
                string pdfpath = string.Format("{0}{1}", System.AppDomain.CurrentDomain.BaseDirectory, filename);
                // An existing file is left alone unless secure PDFs apply. The client is still
                // recorded as Success, with "PDF Already generated" as its description.
                if (!File.Exists(pdfpath) || IsValidForSecurepdf())
                {
                    // Clearing DataMember and DataSource before assigning makes the export use
                    // only this client's rows.
                    this.DataMember = null;
                    this.DataSource = null;
                    this.DataSource = data;
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions pdfexportOption = new PdfExportOptions();
                        // The open password is the unmasked PAN when usePanAsPassword is 1, and
                        // the trimmed trading code otherwise.
                        pdfexportOption.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? data[0].ClientPANUnMask : tradingCode.Trim();
                        this.ExportToPdf(pdfpath, pdfexportOption);
                    }
                    else
                    {
                        // With MailType 0 and a LocalPDF folder set, the exported file is also
                        // copied there, overwriting any copy. The folder is joined by plain
                        // concatenation, so it needs a trailing separator.
                        if ((Convert.ToInt16(this.Parameters["MailType"].Value) == 0) && !string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["LocalPDF"].Value)))
                        {
                            string _reportpath = Convert.ToString(this.Parameters["LocalPDF"].Value);
                            this.ExportToPdf(pdfpath);
                            File.Copy(pdfpath, _reportpath + Path.GetFileName(pdfpath), true);
                        }
                        else
                            this.ExportToPdf(pdfpath);
                    }

                    string Status = string.Empty;
                    // Clears the generated pages so the next client's export starts empty.
                    this.Pages.Clear();

                    if (!string.IsNullOrWhiteSpace(data[0].ClientTelephone))
                    {
                        Model.modUser objUser = FenraTo.Web.AppUser.GetUserObj();
                        // A number of 10 characters or fewer gets "91" in front; a longer one is
                        // used as it stands.
                        Status = new BLL.bllWhatsapp(objUser).SendwhatsApp1(data[0].ClientTelephone.Length > 10 ? data[0].ClientTelephone : "91" + data[0].ClientTelephone, pdfpath, firmNo, tradingCode, Convert.ToDateTime(lstInfo[0].SettleDate), data[0].ClientName);
                    }
                    // The same concatenation rule applies here: the copy goes to folder +
                    // filename, overwriting any existing file.
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        File.Copy(pdfpath, c8ade9df384f518c8b93dc42a8ce00c31 + filename, true);
                    }

                }
                else
                {
                    ExMessage = "PDF Already generated";
                }
                // Reattached on both the export path and the skip path before the status is
                // recorded.
                this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XtraReport1_DataSourceDemanded);
                reportStatusEntries.Add(new ReportStatus
                {
                    ClientID = tradingCode,
                    OptionName = firmNo,
                    Status = "Success",
                    FileName = filename,
                    FileLocation = pdfpath,
                    TRDATE = data[0].SettlementDate,
                    ErrorDescription = ExMessage
                });
            }
            catch (Exception ex)
            {
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.XtraReport1_DataSourceDemanded);
                this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XtraReport1_DataSourceDemanded);
                this.Pages.Clear();
                bllBase.WriteLog(tradingCode, String.Format("{0}_{1}_{2}_{3}_{4}_{5}", "Law_", c7ddf0de92368c40cdf09c40c077aec11.Value.ToString(), firmNo, tradingCode, lstInfo[0].Exchange, lstInfo[0].ContractNumber + "_#" + ex.Message + "\n" + ex.StackTrace));
                // Failed entries carry no FileName or FileLocation.
                reportStatusEntries.Add(new ReportStatus { ClientID = tradingCode, OptionName = firmNo, Status = "Failed", ErrorDescription = ex.Message, TRDATE = data[0].SettlementDate});
            }
        }

        /// <summary>
        /// Returns null for null input. The MemoryStream stays open because an Image from
        /// FromStream reads from its stream for as long as the image lives.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            else
            {
                var ms = new MemoryStream(byteArrayIn);
                var returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
        }

        /// <summary>
        /// Hides the terminal table when that label's text is blank.
        /// </summary>
        private void tblTradingTerminal_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;
        }
        private void tblUCCDetails_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) != 0 && (Convert.ToBoolean(GetCurrentColumnValue("IsSpread")) || Convert.ToBoolean(GetCurrentColumnValue("DeliveryMargin"))) && !Convert.ToBoolean(GetCurrentColumnValue("ShowLotMargin")))
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        private void REPORT_DETAILS_NEWUCC_BeforePrint(object sender, CancelEventArgs e)
        {
            // Hides the buy band when NetClientBuyOTEAmt is zero; Detail2Report does the same for
            // the sell amount.
            if (Convert.ToDouble(GetCurrentColumnValue("NetClientBuyOTEAmt")) == 0)
                e.Cancel = true;
        }

        private void Detail2Report_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("NetClientSellOTEAmt")) == 0)
                e.Cancel = true;
        }

        private void tblNSEUCCDetails_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("NetTotalSTTTFT")) == 0)
            {
                e.Cancel = true;
            }
            else
            {
                // Unlike tblUCCDetails, this row is hidden for spread or delivery-margin rows that
                // are not ShowLotMargin, and for a blank or zero cell 12.
                if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text) || Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("IsSpread")) || Convert.ToBoolean(GetCurrentColumnValue("DeliveryMargin"))) && !Convert.ToBoolean(GetCurrentColumnValue("ShowLotMargin"))))
                {
                    e.Cancel = true;
                    return;
                }

                // A "+" in cell 12 relabels the side text in cell 4 from "Bot" to "Buy".
                if (((XRTableRow)sender).Cells[12].Text.Contains("+"))
                {
                    ((XRTableRow)sender).Cells[4].Text = ((XRTableRow)sender).Cells[4].Text.Replace("Bot", "Buy");
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Runs after each detail row prints. Failed TryParse calls leave 0, so unparsable values
        /// add nothing. "Fut Options" rows add to the buy totals and "Fut Option" rows add to the
        /// sell totals. Every row adds its Futures quantity and ChrgNAMT, and a null InstName
        /// throws at ToString.
        /// </summary>
        private void XtraReport_AfterPrint(object sender, EventArgs e)
        {

            c242f301b6e7966ea1b266fbe6c2788ab++;
            var objInst = GetCurrentColumnValue("InstName");
            int BuyOptions = 0;
            int SellOptions = 0;
            int Futures = 0;
            double NetClientIXVATOAmt = 0;
            double NetClientIXVATOAmtSell = 0;
            double ChrgNAMT = 0;
            bool IsparseBuy = int.TryParse(Convert.ToString(GetCurrentColumnValue("OpenBuyQty")), out BuyOptions);
            bool IsparseSell = int.TryParse(Convert.ToString(GetCurrentColumnValue("OpenSellQty")), out SellOptions);
            bool IsparseFut = int.TryParse(Convert.ToString(GetCurrentColumnValue("Futures")), out Futures);
            bool IsparseNetClientIXVATOAmt = double.TryParse(Convert.ToString(GetCurrentColumnValue("NetClientIXVATOAmt")), out NetClientIXVATOAmt);
            bool IsparseNetClientIXVATOAmtSell = double.TryParse(Convert.ToString(GetCurrentColumnValue("NetClientIXVATOAmt")), out NetClientIXVATOAmtSell);
            bool IsparseChrgNAMT = double.TryParse(Convert.ToString(GetCurrentColumnValue("ChrgNAMT")), out ChrgNAMT);

            if (objInst.ToString() == "Fut Options")
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += BuyOptions;
                amountSum += NetClientIXVATOAmt;
            }
            else if (objInst.ToString() == "Fut Option")
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += SellOptions;
                amountTotal += NetClientIXVATOAmtSell;
            }

            c45141edafc3a54b6847576e19063a431 += Futures;
            sumForAverage += ChrgNAMT;

        }

        /// <summary>
        /// Zeroes every accumulator that XtraReport_AfterPrint fills.
        /// </summary>
        private void Report_Summary_BeforePrint(object sender, EventArgs e)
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
        /// The label reads Debit only when netAmountTotal is positive. Zero and negative totals
        /// read Credit.
        /// </summary>
        private void labelTotalOptionContractOTEamt_BeforePrint(object sender, CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Total Trx Amt (Debit)";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Total Trx Amt (Credit)";
            }
        }

        /// <summary>
        /// Adds each row's netgst into netAmountTotal, which decides the Debit or Credit label.
        /// xrLabel2_BeforePrint zeroes it.
        /// </summary>
        private void xrTable8_AfterPrint(object sender, EventArgs e)
        {
            double NetClientOltTotalAT = 0;
            bool IsparseNetClientOltTotalAT = double.TryParse(Convert.ToString(GetCurrentColumnValue("netgst")), out NetClientOltTotalAT);
            netAmountTotal += NetClientOltTotalAT;
        }

        private void xrLabel2_BeforePrint(object sender, EventArgs e)
        {
            netAmountTotal = 0;
        }


        #region "Summary Total Netpay"

        /// <summary>
        /// Gives the absolute ChrgNAMT total per Futures unit. For example, -1500 over 30 gives 50.
        /// A zero count gives 0 instead of dividing. Setting Handled makes this value the summary's
        /// result.
        /// </summary>
        private void SumNetPay_CustomSummaryCalculate(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

            if (c45141edafc3a54b6847576e19063a431 != 0)
            {
                e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431);
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Gives the absolute sell amount per open sell quantity. For example, 900 over 45 gives
        /// 20, and a zero quantity gives 0.
        /// </summary>
        private void SumNetPaySell_CustomSummaryCalculate(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

            if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
            {
                e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4);
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Gives the absolute buy amount per open buy quantity, with the same rule of returning 0
        /// when the quantity is zero.
        /// </summary>
        private void SumGST_CustomSummaryCalculate(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

            if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
            {
                e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77);
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }
        #endregion
    }
} 

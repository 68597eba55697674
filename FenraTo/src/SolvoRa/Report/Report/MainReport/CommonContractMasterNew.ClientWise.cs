/*
 * Exports the report's contract rows as PDFs, either one password-protected or plain PDF per
 * distinct trading code, or as a single report bound to the whole list, chosen by the boolean
 * value of c199696b9f58217cf91eaef377a8b7ca2. In per-client mode, MultipleReports groups lstInfo
 * by trading code and calls PrintClientWise for each group. PrintClientWise appends a ReportStatus
 * to reportStatusEntries, which is serialized and passed to ce31033bd53cd1185b9234a823b55687f in
 * batches of 50. The band event handlers hide rows whose amounts are zero and add up buy, sell and
 * brokerage lots and values per detail row. The summary handlers turn those totals into averages,
 * and the totals are reset to zero after each client detail band prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using FenraTo.Web;
using BLL;
using System.Linq;
using System.IO;
using SolvoRa.Report.ReportService;
using Serialization;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Appends the message to a text file in the download directory; StreamWriter with append
        /// set to true creates the file if it does not exist.
        /// </summary>
        private void WriteErrorLog(string fileName, string message)
        {
            string downloadPath = BLL.bllBase.getDownloadPath("", false);
            // The file name joins fileName with the last path segment of the download path plus
            // cc7f51ebc3dcf2afecd295e8ffd02a326.Value, because Path.GetFileName keeps only what
            // follows the final separator.
            string logPath = string.Format(@"{0}\{1}_{2}.txt", downloadPath, fileName, Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString()));
            using (StreamWriter writer = new StreamWriter(logPath, true))
            {
                writer.WriteLine(message);
            }
        }

        private void MultipleReports()
        {
            try
            {
                // A true value selects per-client PDF export; a false value binds the full list to
                // this report as one document.
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // Distinct keeps the first occurrence of each code, so clients are processed
                    // in the order they first appear in lstInfo.
                    List<string> newTradingCode = (from trd in lstInfo.AsEnumerable()
                                                   select trd.TradingCode).Distinct().ToList();

                    List<CpmmonContractEntity> CPM = new List<CpmmonContractEntity>();

                    WriteErrorLog(Resource.getResxVal("ReportFile"), string.Format(Resource.getResxVal("ReportFile1"), newTradingCode.Count(), DateTime.Now));

                    int totalRecordsPosted = 0;

                    // PrintClientWise adds one entry per client to this list, so it must be reset
                    // before the loop.
                    reportStatusEntries = new List<ReportStatus>();

                    foreach (string trdCode in newTradingCode)
                    {
                        string tradingCode = trdCode;
                        CPM = (from a in lstInfo.AsEnumerable()
                               where Convert.ToString(a.TradingCode) == tradingCode
                               select a
                          ).ToList<CpmmonContractEntity>();
                        // A code with no matching rows is skipped and is not counted toward the
                        // batch of 50.
                        if (CPM.Count == 0)
                        {
                            continue;
                        }

                        PrintClientWise(CPM);

                        // The counter counts clients, not rows. For example, 120 codes flush at
                        // the 50th and 100th client, and the remaining 20 are sent after the loop.
                        totalRecordsPosted++;
                        if (totalRecordsPosted % 50 == 0)
                        {
                            ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportStatusByre()
                            {
                                ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                            });
                            // The list is replaced after each send, so every status entry is
                            // delivered exactly once.
                            reportStatusEntries = new List<ReportStatus>();
                        }
                    }
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                        });
                }
                else
                {
                    // Only the first row is checked. An empty list throws here and is handled by
                    // the catch below.
                    if (lstInfo[0].INSTITUTE == true)
                    {
                        // Removing the handler before adding it keeps it attached only once if
                        // this method runs more than once; removing a handler that was never
                        // attached does nothing.
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= InstituteCommonReportPrintable_BeforePrint;
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += InstituteCommonReportPrintable_BeforePrint;
                    }
                    base.DataSource = lstInfo;
                }
            }
            catch (Exception ex)
            {
                // WriteAllText overwrites this file, so only the latest exception message is kept.
                System.IO.File.WriteAllText(String.Format(@"{0}/{1}.txt", BLL.bllBase.getDownloadPath("", false), (BLL.bllBase.getFileName())), ex.Message);
            }
        }
        /// <summary>
        /// Returns true when an existing PDF should be regenerated anyway: for any of the listed
        /// firmNo values, or when the config value is exactly "true" (a case-sensitive comparison).
        /// </summary>
        private bool byPassPath()
        {
            if (this.firmNo == "yes"
                    || this.firmNo == "no" || this.firmNo == "yes & no" || this.firmNo == "delayed"
                    || this.firmNo == "placeholder")
                return true;
            else if (BLL.bllBase.WebConfigVal(null, "BypassPathForPdfGeneration") == "true")
                return true;
            else
                return false;
        }
        /// <summary>
        /// Binds one client's rows, exports them to a PDF, optionally copies or sends the file, and
        /// records a status entry whether it succeeds or fails.
        /// </summary>
        private void PrintClientWise(List<Model.MainReport.CpmmonContractEntity> tempCommanContractList)
        {
            // The trading code is read outside the try block so the catch can use it; an empty
            // list throws here to the caller's catch.
            string tradingCode = tempCommanContractList[0].TradingCode;
            try
            {
                string sError = string.Empty;
                // The handler is detached while the report is bound directly to this client's
                // rows. It is attached again after the export and in the catch.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(OnDataSourceDemanded);
                string reportName = Resource.getResxVal("Report1_3");
                string pdfReporyName;
                DateTime dtSettleDate = Convert.ToDateTime(tempCommanContractList[0].SettlementDate);
                pdfReporyName = String.Format(reportName, dtSettleDate.ToString("yyyyMMdd"), tradingCode.Trim());
                if (this.firmNo == "hkex" || this.firmNo == "zalvitro" || this.firmNo == "mse" || this.firmNo == "ronin")
                {
                    // The first value is reordered by position as characters 6–9, then 3–4, then
                    // 0–1, so "ab/cd/efgh" becomes "efghcdab". A string shorter than ten
                    // characters throws.
                    pdfReporyName = String.Format(@"_{0}_E_{1}_{2}_{3}_{4}_.pdf",
                            (c7ddf0de92368c40cdf09c40c077aec11.Value).ToString().Substring(6, 4) + c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(3, 2) + c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(0, 2),
                            tradingCode.Trim(),
                            tempCommanContractList[0].Exchange.Trim(),
                            tempCommanContractList[0].ContractNumber.Trim(), tempCommanContractList[0].ProductCode);

                }
                string fullPdfPath = String.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, pdfReporyName);
                // An existing file is left untouched unless byPassPath is true. In that case
                // sError is set, but a status entry is still recorded.
                if (!System.IO.File.Exists(fullPdfPath) || byPassPath())
                {
                    string NullSource = null;
                    // Clearing DataSource and DataMember before assigning the new list rebinds the
                    // report, so it renders only this client's rows.
                    this.DataSource = NullSource;
                    this.DataMember = null;
                    this.DataSource = tempCommanContractList;
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        DevExpress.XtraPrinting.PdfExportOptions ExportOption = new DevExpress.XtraPrinting.PdfExportOptions();
                        // The open password is the unmasked PAN when usePanAsPassword is 1, and
                        // the trimmed trading code otherwise.
                        ExportOption.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? tempCommanContractList[0].ClientPANUnMask : tradingCode.Trim();
                        ExportToPdf(fullPdfPath, ExportOption);
                    }
                    else
                    {
                        if (Convert.ToInt16(Parameters["RemotePrintMode"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(Parameters["FTPPath"].Value)))
                        {
                            string exportingDestination = Convert.ToString(Parameters["FTPPath"].Value);
                            ExportToPdf(fullPdfPath);
                            // The destination is FTPPath concatenated directly with the file name,
                            // so FTPPath must end with a path separator.
                            File.Copy(fullPdfPath, exportingDestination + Path.GetFileName(fullPdfPath), true);
                        }
                        else
                            ExportToPdf(fullPdfPath);
                    }
                    // The built pages are discarded so the next client's export starts from an
                    // empty document.
                    Pages.Clear();
                    // A message is sent only when the client has a non-blank telephone and
                    // c98441b5f6ae96d4a3dc0f2f286f136c1 is a non-empty collection.
                    if (!string.IsNullOrWhiteSpace(tempCommanContractList[0].ClientTelephone) && (c98441b5f6ae96d4a3dc0f2f286f136c1 != null && c98441b5f6ae96d4a3dc0f2f286f136c1.Count > 0))
                    {
                        Model.modUser userObj = FenraTo.Web.AppUser.GetUserObj();
                        // Numbers of ten characters or fewer get "+91" in front, and longer
                        // numbers are used as they are.
                        var WhatsAppMsgStatus = new BLL.bllWhatsapp(userObj).SendwhatsApp1(tempCommanContractList[0].ClientTelephone.Length > 10 ? tempCommanContractList[0].ClientTelephone : "+91" + tempCommanContractList[0].ClientTelephone, fullPdfPath, "tradecontract", tradingCode, lstInfo[0].SettleDate, tempCommanContractList[0].ClientName);
                    }
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        // string.Concat adds no separator, so the directory value must end with
                        // one for the copy to land inside it.
                        File.Copy(fullPdfPath, string.Concat(c8ade9df384f518c8b93dc42a8ce00c31, pdfReporyName), true);
                    }
                }
                else
                {
                    sError = string.Format("File Already Exists ");
                }
                this.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
                reportStatusEntries.Add(new ReportStatus()
                {
                    ClientID = tradingCode,
                    OptionName = "CMD",
                    Status = Resource.getResxVal("Report1_10"),
                    FileName = pdfReporyName,
                    FileLocation = fullPdfPath,
                    TRDATE = tempCommanContractList[0].SettlementDate,
                    ErrorDescription = sError
                });
            }
            catch (Exception ex)
            {
                // Removing the handler and then adding it leaves exactly one subscription, whether
                // the failure happened before or after the detach at the start.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(OnDataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
                this.Pages.Clear();
                WriteErrorLog(Resource.getResxVal("ReportFile2"), string.Format("Error Report of {0} is {1}", tradingCode.Trim(), ex.Message + " " + ex.StackTrace));
                // A failed entry carries no file name or location, only the exception message.
                reportStatusEntries.Add(new ReportStatus()
                {
                    ClientID = tradingCode,
                    OptionName = "CMD",
                    Status = Resource.getResxVal("Report1_58"),
                    ErrorDescription = ex.Message,
                    TRDATE = tempCommanContractList[0].SettlementDate
                });

            }

        }

        /// <summary>
        /// Returns null for null input. The MemoryStream is not disposed here, and GDI+ images
        /// created from a stream need that stream to stay open for the image's lifetime.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        private void LastSignature_BeforePrint(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Shows the row only when cell 11 holds a non-zero number and the current row is a total
        /// result or an institute row that is not a principal placement. Any other case cancels
        /// printing.
        /// </summary>
        private void cell31_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[11].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[11].Text) != 0)
                if ((Convert.ToBoolean(GetCurrentColumnValue("isTotalResult")) || Convert.ToBoolean(GetCurrentColumnValue("INSTITUTE")))
                     && !Convert.ToBoolean(GetCurrentColumnValue("PRINCIPALPLACEMENT")))
                    e.Cancel = false;
                else
                    e.Cancel = true;
            else
                e.Cancel = true;
        }

        private void BrokerageRowPrintable_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("Brokerage")) == 0)
                e.Cancel = true;
        }

        private void GST_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("Others")) == 0)
                e.Cancel = true;
        }

        private void Total_BeforePrint(object sender, CancelEventArgs e)
        {
            // A zero net amount hides the row before the cell 11 checks are run.
            if (Convert.ToDouble(GetCurrentColumnValue("NetAmount")) == 0)
                e.Cancel = true;
            else
            {
                bool hideRow;
                // This test is the reverse of cell31_BeforePrint: the same condition that shows
                // that row hides this one.
                if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[11].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[11].Text) != 0)
                    hideRow = (Convert.ToBoolean(GetCurrentColumnValue("isTotalResult")) || Convert.ToBoolean(GetCurrentColumnValue("INSTITUTE")))
                     && !Convert.ToBoolean(GetCurrentColumnValue("PRINCIPALPLACEMENT"));
                else
                    hideRow = true;

                // When the row is shown and cell 11 contains the "cr" text, the payable label in
                // cell 4 is replaced with the receivable label. Otherwise e.Cancel stays as it
                // was.
                if (hideRow)
                    e.Cancel = true;
                else if (((XRTableRow)sender).Cells[11].Text.Contains(Resource.getResxVal("cr")))
                {
                    ((XRTableRow)sender).Cells[4].Text = ((XRTableRow)sender).Cells[4].Text.Replace(Resource.getResxVal("amtPayable"), Resource.getResxVal("amtReceivable"));
                    e.Cancel = false;
                }
            }
        }
        /// <summary>
        /// Runs once per printed detail row and adds to the counters that the summary handlers
        /// divide. A value that fails to parse adds 0, because TryParse sets its out argument to
        /// zero on failure.
        /// </summary>
        private void Detail_AfterPrint(object sender, EventArgs e)
        {
            c242f301b6e7966ea1b266fbe6c2788ab++;
            object buySell = GetCurrentColumnValue("BuySell");
            int buyLot = 0;
            int sellLot = 0;
            int brokerageLot = 0;
            double buyValue = 0;
            double sellValue = 0;
            double brokerageValue = 0;
            int.TryParse(Convert.ToString(GetCurrentColumnValue("BuyQuantity")), out buyLot);
            int.TryParse(Convert.ToString(GetCurrentColumnValue("SellQuantity")), out sellLot);
            int.TryParse(Convert.ToString(GetCurrentColumnValue("BrokerageLot")), out brokerageLot);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("BuyValue")), out buyValue);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("SellValue")), out sellValue);
            double.TryParse(Convert.ToString(GetCurrentColumnValue("BrokerageValue")), out brokerageValue);
            // Rows that are neither "Buy" nor "Sell" still add to the brokerage lot and value
            // totals below.
            if (buySell.ToString() == "Buy")
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += buyLot;
                amountSum += buyValue;
            }
            else if (buySell.ToString() == "Sell")
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += sellLot;
                amountTotal += sellValue;
            }
            c45141edafc3a54b6847576e19063a431 += brokerageLot;
            sumForAverage += brokerageValue;
        }
        /// <summary>
        /// Resets every counter after the client detail band prints, so the next group's averages
        /// start from zero.
        /// </summary>
        private void ClientDetailReportPrintable_AfterPrint(object sender, EventArgs e)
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
        /// A positive netAmountTotal selects the premium label, and zero or a negative total
        /// selects the other label.
        /// </summary>
        private void InstituteCommonReportPrintable_BeforePrint(object sender, CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = Resource.getResxVal("TradeConfirmation_Instit_PremId");

            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = Resource.getResxVal("TradeConfirmation_Instit_nonPremId");

            }
        }
        private void BrokerageLotPrintable_ValueChanged(object sender, EventArgs e)
        {
            double latestValue;
            // A value that fails to parse adds 0 to the total. The total is reset when the
            // brokerage footer has printed.
            bool isValDouble = double.TryParse(Convert.ToString(GetCurrentColumnValue("AmountValue")), out latestValue);
            netAmountTotal += latestValue;
        }
        private void BrokerageFooterLbl_AfterPrint(object sender, EventArgs e)
        {
            netAmountTotal = 0;
        }
        /// <summary>
        /// Handled set to true makes the report use this result instead of its own summary. For
        /// example, rows of 100 over 2 lots and 200 over 3 lots give 300 / 5 = 60. Zero lots gives
        /// 0, so there is no division by zero.
        /// </summary>
        private void BrokerageLot_SummaryCalculated(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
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
        /// This is the average sell value per sell lot. For example, a total of 1000 over 4 lots
        /// gives 250, and the absolute value makes -1000 give 250 too.
        /// </summary>
        private void Premium_SummaryCalculated(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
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
        /// This is the average buy value per buy lot. For example, -500 over 2 lots gives 250 after
        /// Math.Abs.
        /// </summary>
        private void ContractRate_SummaryCalculated(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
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
    }
}

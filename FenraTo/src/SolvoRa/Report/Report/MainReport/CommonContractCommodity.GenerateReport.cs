/*
 * Exports commodity contract notes as a DevExpress report, either as one PDF per trading code or
 * as a single report bound to the whole list, and works out the counts, averages and net credit or
 * debit shown in its summaries. InitializeReportDetails groups lstInfo by TradingCode and passes
 * each group to GenerateReport. GenerateReport binds that group, exports it, copies the file where
 * configured and adds a ReportStatus entry to reportStatusEntries, which are sent through
 * ce31033bd53cd1185b9234a823b55687f in batches. While printing, the FetchRow handlers add into
 * shared counters, the summary handlers divide those counters, and the reset handlers set them
 * back to zero for the next round.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCommodity : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Methods
        private void InitializeReportDetails()
        {
            try
            {
                // When this parameter is true, one PDF is exported per distinct trading code.
                // Otherwise the whole list is bound for a single ordinary render.
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    var clients = lstInfo.Select(x => x.TradingCode).Distinct().ToList();
                    var clientData = new List<CpmmonContractEntity>();
                    WriteLog("Info", string.Format("Total clients - {0}. Started at - {1}", clients.Count(), DateTime.Now));
                    // The count goes up after every GenerateReport call, even a failed one,
                    // because GenerateReport catches its own errors and records them as "Not
                    // Generated".
                    int generatedCount = 0;
                    reportStatusEntries = new List<ReportStatus>();
                    foreach (var client in clients)
                    {
                        clientData = lstInfo.Select(x => x).Where(x => x.TradingCode == client).ToList();
                        if (clientData.Count > 0)
                        {
                            GenerateReport(clientData);
                            generatedCount++;
                            // Status entries are sent in batches of ten and the list is then
                            // started fresh. With 23 clients, batches go out after clients 10 and
                            // 20, and the last 3 are sent after the loop.
                            if (generatedCount % 10 == 0)
                            {
                                ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                                reportStatusEntries = new List<ReportStatus>();
                            }
                        }
                    }
                    // Sends whatever is left over from the last partial batch. Nothing is sent
                    // when the client count is an exact multiple of ten.
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                }
                else
                {
                    // Only the first record decides whether the Net Credit/Debit label handler is
                    // attached, so lstInfo must not be empty here. Removing the handler before
                    // adding it keeps exactly one subscription if this runs more than once.
                    if (lstInfo[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= new BeforePrintEventHandler(InstituteCell_BeforePrint);
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += new BeforePrintEventHandler(InstituteCell_BeforePrint);
                    }
                    this.DataSource = lstInfo;
                }
            }
            catch (Exception ex)
            {
                // WriteAllText overwrites the file, so only the message of the latest failure is
                // kept under that name.
                File.WriteAllText(string.Format(@"{0}\Log{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }
        /// <summary>
        /// Decides whether an existing PDF may be overwritten. For the listed firmNo modes it
        /// always returns true. In every other mode it returns true only when the "FilterEntity"
        /// config value equals Utilitys.Set.
        /// </summary>
        private bool WebConfigParameter()
        {
            //IF Report is normal version
            if (firmNo != "EXCEL" && firmNo != "IR_PDF" && firmNo != "DTCC" && firmNo != "EXCEL_BALERIO" && firmNo != "MORNING_UPLOAD")
            {
                return BLL.bllBase.WebConfigVal(null, "FilterEntity") == Utilitys.Set;
            }
            return true;
        }

        private void GenerateReport(List<CpmmonContractEntity> param)
        {
            // This read is outside the try block, so an empty list would throw to the caller.
            // InitializeReportDetails only passes non-empty groups.
            var param1 = param[0].TradingCode;
            try
            {
                var errMsg = string.Empty;

                // The demand handler is detached while one client's list is bound and exported,
                // and reattached afterwards, also by the catch when the export fails.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(CommonContractCommodity_DataSourceDemanded);

                // The name is the settlement date as yyyyMMdd, then an underscore and the trimmed
                // trading code. For example, a code of " AB12 " gives the ending "_AB12.pdf".
                string fileName = string.Format("{0}_{1}.pdf", Convert.ToDateTime(param[0].SettlementDate).ToString("yyyyMMdd"), param1.Trim());

                string _pdfFilepath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, fileName);


                // An existing file is skipped unless WebConfigParameter allows regeneration. A
                // skipped client still gets a "Generated" entry, with "File already exist." as its
                // error description.
                if (!File.Exists(_pdfFilepath) || WebConfigParameter())
                {
                    // DataMember and DataSource are cleared before the new list is bound, so the
                    // next export shows only this client's rows.
                    this.DataMember = null;
                    this.DataSource = null;
                    this.DataSource = param;
                    // When this flag is 1, the PDF is given an open password. It is the unmasked
                    // PAN when usePanAsPassword is 1, and the trimmed trading code otherwise.
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        var exportOptions = new PdfExportOptions();
                        exportOptions.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? param[0].ClientPANUnMask : param1.Trim();
                        this.ExportToPdf(_pdfFilepath, exportOptions);
                    }
                    else
                    {
                        // When "_istest" is 0 and "_filepath" is not blank, the exported file is
                        // also copied to that path, overwriting any file already there. The file
                        // name is appended directly to the path, so the path needs a trailing
                        // separator.
                        if (Convert.ToInt16(this.Parameters["_istest"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["_filepath"].Value)))
                        {

                            string _TestPath = Convert.ToString(this.Parameters["_filepath"].Value);
                            this.ExportToPdf(_pdfFilepath);
                            File.Copy(_pdfFilepath, _TestPath + Path.GetFileName(_pdfFilepath), true);

                        }
                        else
                            this.ExportToPdf(_pdfFilepath);
                    }

                    // Clearing the pages drops this client's rendered pages, so they are not
                    // carried into the next client's export.
                    this.Pages.Clear();

                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        // The file name is appended directly to the directory string, so that
                        // string must end with a separator for the copy to land inside the
                        // directory.
                        File.Copy(_pdfFilepath, $"{c8ade9df384f518c8b93dc42a8ce00c31}{fileName}", true);
                    }

                }
                else
                {
                    errMsg = "File already exist.";
                }

                // Reattaches the handler that was detached before binding.
                this.DataSourceDemanded += new EventHandler<EventArgs>(CommonContractCommodity_DataSourceDemanded);

                reportStatusEntries.Add(
                    new ReportStatus
                    {
                        ClientID = param1,
                        OptionName = _ContractFlag,
                        Status = "Generated",
                        FileName = fileName,
                        FileLocation = _pdfFilepath,
                        TRDATE = param[0].SettlementDate,
                        ErrorDescription = errMsg
                    });

            }
            catch (Exception ex)
            {
                // The handler may or may not be attached when the error happens. Removing it first
                // is harmless when it is absent, and adding it back leaves exactly one
                // subscription.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(CommonContractCommodity_DataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(CommonContractCommodity_DataSourceDemanded);
                this.Pages.Clear();
                WriteLog("Error", string.Format("ClientID - {0} request error. Detail message - {1}", param1.Trim(), ex.Message));

                reportStatusEntries.Add(
                    new ReportStatus
                    {
                        ClientID = param1,
                        OptionName = _ContractFlag,
                        Status = "Not Generated",
                        ErrorDescription = ex.Message,
                        TRDATE = param[0].SettlementDate,
                    });
            }
        }


        /// <summary>
        /// Returns null for null input. The MemoryStream is not disposed here, because
        /// Image.FromStream needs its stream to stay open for as long as the image is used.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return null;
            var ms = new MemoryStream(byteArrayIn);
            var returnImage = Image.FromStream(ms);
            return returnImage;
        }
        #endregion

        #region Event
        #region Field Value Required Or Not
        private void LastName_CanGrow(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Cancels growth of the control whenever this cell's text is blank or whitespace.
            if (string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;

        }
        #endregion

        #region occurance Control
        private void Table_Occurrence(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[10].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[10].Text) != 0 && (Convert.ToBoolean(GetCurrentColumnValue("FutureFlag")) || Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQty"))) && !Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQTY1")))
                e.Cancel = false;
            else
                e.Cancel = true;
        }
        #endregion

        #region MAN,House,Combine
        private void MANHouseCombine_Occurance(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Hides the rows that Table_Occurrence shows, and also every row with a blank or zero
            // column 10. For example, a row with an amount of 5 and FutureFlag false prints here
            // but not in the flagged table.
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[10].Text) || Convert.ToDouble(((XRTableRow)sender).Cells[10].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("FutureFlag")) || Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQty"))) && !Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQTY1"))))
                e.Cancel = true;
            else
                e.Cancel = false;
        }
        #endregion

        #region SPREAD
        private void Spread_Occurance(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[10].Text) || Convert.ToDouble(((XRTableRow)sender).Cells[10].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("FutureFlag")) || Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQty"))) && !Convert.ToBoolean(GetCurrentColumnValue("HeadFlagQTY1"))))
                e.Cancel = true;
            else
            {
                // In a row whose column 10 amount is negative the side in column 4 is flipped from
                // BUY to SELL. Any other row keeps its incoming Cancel value.
                if (((XRTableRow)sender).Cells[10].Text.Contains("-"))
                {
                    ((XRTableRow)sender).Cells[4].Text = ((XRTableRow)sender).Cells[4].Text.Replace("BUY","SELL");
                    // Only rows whose side was flipped are explicitly made visible here.
                    e.Cancel = false;
                }
            }

        }
        #endregion
        #region Record Fetching

        #region to calculate total count and qty during row fetching
        private void CommonContractCommodity_FetchRow(object sender, EventArgs e)
        {
            // Every fetched row is counted, whatever its PositionType. A field that fails to parse
            // leaves its out value at 0, so that row adds nothing to the sum.
            c242f301b6e7966ea1b266fbe6c2788ab++;
            var ptype = GetCurrentColumnValue("PositionType");
            int qty = 0;
            int contract = 0;
            int lotsize = 0;
            double qtyAmount = 0;
            double contractAmount = 0;
            double lotAmount = 0;
            bool isQty = int.TryParse(Convert.ToString(GetCurrentColumnValue("QTY")), out qty);
            bool isContractQty = int.TryParse(Convert.ToString(GetCurrentColumnValue("OPP_QTY")), out contract);
            bool isLotsizeQty = int.TryParse(Convert.ToString(GetCurrentColumnValue("LOT_SIZE")), out lotsize);
            bool isPooCertiLostzie = double.TryParse(Convert.ToString(GetCurrentColumnValue("PooCertiLotSize")), out qtyAmount);
            bool isTotalQty = double.TryParse(Convert.ToString(GetCurrentColumnValue("TotalQty")), out contractAmount);
            bool isLotAmount = double.TryParse(Convert.ToString(GetCurrentColumnValue("USDProfitLossWithAdditiona")), out lotAmount);

            // PHY rows add QTY and PooCertiLotSize to one pair of totals, and CDT rows add OPP_QTY
            // and TotalQty to another pair. Rows of any other type change only the LOT_SIZE and
            // USDProfitLossWithAdditiona totals.
            if (ptype.ToString() == "PHY")
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += qty;
                amountSum += qtyAmount;
            }
            else if (ptype.ToString() == "CDT")
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += contract;
                amountTotal += contractAmount;
            }
            c45141edafc3a54b6847576e19063a431 += lotsize;
            sumForAverage += lotAmount;
        }
        #endregion

        #region to Sum grand total RowQty and RowContract
        private void Profit_Loss_SummaryCalculation(object sender, SummaryGetResultEventArgs e)
        {
            if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
            {
                // This is the absolute value of the amount per unit of quantity. For example,
                // amountSum -150 over a quantity of 30 gives 5. A zero quantity gives 0 instead of
                // dividing.
                e.Result = Math.Abs(amountSum / c6b4774bff2dba830ca0c5235f1669d77);
            }
            else
            {
                e.Result = 0;
            }
            // Setting Handled makes the report show this value rather than its own built-in
            // summary result.
            e.Handled = true;
        }

        private void GetresultConHouse(object sender, SummaryGetResultEventArgs e)
        {
            if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
            {
                // This is the same absolute ratio for CDT rows: the TotalQty sum divided by the
                // OPP_QTY sum, or 0 when that sum is zero.
                e.Result = Math.Abs(amountTotal / c2cfec0f4d13c80443f50d4a9fd10add4);
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        private void Profit_Loss_Total_SummaryCalculation(object sender, SummaryGetResultEventArgs e)
        {
            if (c45141edafc3a54b6847576e19063a431 != 0)
            {
                // Divides the USDProfitLossWithAdditiona sum over all rows by the LOT_SIZE sum, as
                // an absolute value, giving 0 when the lot size total is zero.
                e.Result = Math.Abs(sumForAverage / c45141edafc3a54b6847576e19063a431);
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        #endregion
        #endregion

        #region Summary related page
        private void printSummaryGrid(object sender, EventArgs e)
        {
            // Sets every FetchRow accumulator back to zero, so the next round of row fetching does
            // not add to earlier totals.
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
        #endregion

        #region Client summary
        private void InstituteCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The label reads "Net Credit" only when the total is above zero. A zero or negative
            // total reads "Net Debit".
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Net Credit";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = "Net Debit";
            }
        }

        private void ClientSummary_FetchRow(object sender, EventArgs e)
        {
            double total;
            // When TotalUsdQty is missing or not numeric, TryParse leaves total at 0, so the net
            // amount does not change.
            bool isTotal = double.TryParse(Convert.ToString(GetCurrentColumnValue("TotalUsdQty")), out total);
            netAmountTotal += total;
        }

        private void ClientSummary_Reset(object sender, EventArgs e)
        {
            // Resets the running total so the next client summary starts from zero.
            netAmountTotal = 0;
        }
        #endregion
        #endregion

    }
}

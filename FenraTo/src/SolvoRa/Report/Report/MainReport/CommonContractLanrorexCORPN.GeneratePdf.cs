/*
 * Exports contract notes from a DevExpress XtraReport to PDF and supplies the report's event
 * handlers for row visibility and running totals. When the boolean parameter
 * c199696b9f58217cf91eaef377a8b7ca2 is set, generatePDF splits lstInfo by TradingCode and calls
 * InvokeExportPDF once per code. InvokeExportPDF binds that code's rows, writes one PDF and
 * appends an entry to reportStatusEntries, which generatePDF sends to PDFGenerates in batches.
 * CalculateSum and CalculateTotal add up per-row values in fields that ResetSums and ResetTotal
 * zero. The summary GetResult handlers and PageBreakDone read whatever those fields hold since the
 * last reset.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// A null array returns null. The MemoryStream is not disposed because Image.FromStream
        /// needs its stream to stay open for the life of the image.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Generates the pdf
        /// </summary>
        private void generatePDF()
        {
            try
            {
                // The cast throws if the parameter value is null or not a bool, and the failure
                // ends up in the catch below.
                if ((bool)this.c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // Each distinct trading code becomes one PDF, built from only the rows that
                    // carry that code.
                    var trades = lstInfo.Select(x => x.TradingCode).Distinct().ToList();

                    List<CpmmonContractEntity> tradetData = new List<CpmmonContractEntity>();
                    AppendLog("GetDataToPrint", "Picking data to process- ( " + trades.Count().ToString() + " ) " + DateTime.Now);
                    int j = 0;
                    // A fresh list is needed because InvokeExportPDF appends one status entry per
                    // code to this field.
                    reportStatusEntries = new List<Model.ReportStatus>();
                    foreach (string cData in trades)
                    {
                        //Added TradingCode to get single trading code Records
                        tradetData = lstInfo.Select(x => x).Where(x => x.TradingCode == cData).ToList();
                        // This guard protects the ContractData[0] reads inside InvokeExportPDF
                        // from an empty list.
                        if (tradetData.Count == 0) continue;

                        //Method to process and export
                        InvokeExportPDF(tradetData);
                        j++;
                        // Statuses are sent in batches of 100 codes. For example, 250 codes flush
                        // after the 100th and the 200th, and the remaining 50 go out in the send
                        // after the loop.
                        if (j % 100 == 0)
                        {
                            // The list is replaced rather than cleared, so the next batch starts
                            // empty.
                            PDFGenerates.Invoke(new ReportService.ReportStatusByre() { ClientDetails = Server.Serialize(reportStatusEntries) });
                            reportStatusEntries = new List<Model.ReportStatus>();
                        }
                    }

                    // This sends the last partial batch. Nothing is sent if the count was an exact
                    // multiple of 100 or there were no codes.
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        PDFGenerates.Invoke(new ReportService.ReportStatusByre() { ClientDetails = Server.Serialize(reportStatusEntries) });
                }
                else
                {
                    // Without batch export, the whole list is bound and four values of the current
                    // row are copied into fields. A missing or unconvertible value throws into the
                    // catch.
                    this.DataSource = lstInfo;
                    c74247d7b1a041c7f919f59e76657be9f = GetCurrentColumnValue("Exchange").ToString();
                    ceab3d46ed24f5a1b37abe8660902809f = Convert.ToInt32(GetCurrentColumnValue("ContactDetail"));
                    cf7cb99237034c68fd8dcf4e6978532ee = Convert.ToDateTime(GetCurrentColumnValue("TradeDate").ToString());
                    c942a097e6d057841569bb835e2ffc98a = Convert.ToDateTime(GetCurrentColumnValue("PrintedDate").ToString());
                }
            }
            catch (Exception ex)
            {
                // A failure in either path overwrites Error.txt in the download path, so only the
                // most recent message is kept.
                System.IO.File.WriteAllText(String.Format(@"{0}Error.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }
        /// <summary>
        /// Expects a non-empty list whose rows share one trading code. The file name, password and
        /// status fields are all taken from the first row.
        /// </summary>
        private void InvokeExportPDF(List<Model.MainReport.CpmmonContractEntity> ContractData)
        {
            string TradingCode = ContractData[0].TradingCode;
            try
            {
                string msg = string.Empty;
                // The handler is detached while this method assigns its own data source. It is
                // reattached after the export, and also in the catch.
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
                // The default name is "CC_", then the trimmed code, then the settlement date as
                // dd-MMM-yyyy. The format indexes are swapped, so the code comes before the date.
                string FileName = string.Format("CC_{1}_{0}", Convert.ToDateTime(ContractData[0].SettlementDate).ToString("dd-MMM-yyyy"), TradingCode.Trim());
                if (firmNo == "forsc")
                {
                    // For "forsc" the date comes first, followed by the code, the trimmed
                    // exchange, the contract number and the product code.
                    FileName = string.Format("CC_{0}_{1}_{2}_{3}_{4}", ContractData[0].SettlementDate.ToString("dd-MMM-yyyy"), TradingCode.Trim(), ContractData[0].Exchange.Trim(), ContractData[0].ContractNumber, ContractData[0].ProductCode);
                }
                else
                    if (firmNo == "forscdate" || firmNo == "forcommoscdate" || firmNo == "forcurrscdate" || firmNo == "forindexoptscdate")
                {
                    // These firmNo values take the date from parameter
                    // c7ddf0de92368c40cdf09c40c077aec11 instead of the settlement date, and they
                    // do not trim the exchange.
                    FileName = string.Format("CC_{0}_{1}_{2}_{3}_{4}", Convert.ToDateTime(this.c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("dd-MMM-yyyy"), TradingCode.Trim(), ContractData[0].Exchange, ContractData[0].ContractNumber, ContractData[0].ProductCode);
                }
                // The output folder is CC_Export under the application base directory.
                string pdfPaths = string.Format("{0}CC_Export\\{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, FileName);

                // An existing file is not regenerated. Its status entry is still added, with
                // ErrorDescription set to "File Already Exists" and an empty Status.
                if (!File.Exists(pdfPaths))
                {
                    // DataMember and DataSource are cleared before rebinding, so the export sees
                    // only this code's rows.
                    this.DataMember = null;
                    this.DataSource = null;
                    this.DataSource = ContractData;
                    // When this field is 1, the PDF gets an open password. It is the unmasked PAN
                    // when usePanAsPassword is 1, and the trimmed trading code otherwise.
                    if (this.c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions options = new PdfExportOptions();
                        options.PasswordSecurityOptions.OpenPassword = (this.usePanAsPassword == 1) ? ContractData[0].ClientPANUnMask : TradingCode.Trim();
                        this.ExportToPdf(pdfPaths, options);
                    }
                    else
                        this.ExportToPdf(pdfPaths);

                    // The generated pages are dropped so the next code's export does not carry
                    // them over.
                    this.Pages.Clear();
                    // The copy happens only when the target directory exists, and it overwrites
                    // any file of the same name there.
                    if (Directory.Exists(this.c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        File.Copy(pdfPaths, this.c8ade9df384f518c8b93dc42a8ce00c31 + FileName + ".pdf", true);
                    }

                }
                else
                {
                    msg = "File Already Exists";
                }
                this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
                // Every code reaches this line whether its file was newly written or already
                // existed, so each code gets exactly one status entry.
                reportStatusEntries.Add(new Model.ReportStatus() { ClientID = TradingCode, OptionName = "Contract Note", Status = "", FileName = FileName, FileLocation = pdfPaths, TRDATE = ContractData[0].SettlementDate, ErrorDescription = msg });
            }
            catch (Exception ex)
            {
                // Removing first and then adding leaves exactly one subscription, whether the
                // failure came before or after the reattach above. Removing a handler that is not
                // attached does nothing.
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
                this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
                Pages.Clear();
                // Error entries carry no file name or location, only the exception message.
                reportStatusEntries.Add(new Model.ReportStatus() { ClientID = TradingCode, OptionName = "Contract Note", Status = "Error", ErrorDescription = ex.Message, TRDATE = ContractData[0].SettlementDate });
            }
        }

        /// <summary>
        /// Cancels printing of its control when the text of ce41c76eca30a7bc5d8d8f610b0343053 is
        /// empty or whitespace. Errors are appended to ErrorLog\Error.txt under the base directory.
        /// </summary>
        private void PrintBlankRow(object sender, CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ce41c76eca30a7bc5d8d8f610b0343053.Text.Trim()))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
        /// <summary>
        /// Hides a row whose cell 13 is blank or parses to zero. For example, "0.00" is hidden and
        /// "12.5" is shown. Non-numeric text throws, and the row stays visible.
        /// </summary>
        private void PageBreakTable(object sender, CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) ? (Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0) : true)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
        
        /// <summary>
        /// Applies the same zero-or-blank rule, except that rows whose cell 13 contains "Total"
        /// always print. In those rows, ZALVITRO in cell 4 becomes ZALVITRO-NPCDCS.
        /// </summary>
        private void PageBreakTableLastRow(object sender, CancelEventArgs e)
        {
            try
            {
                if ((((XRTableRow)sender).Cells[13].Text ?? string.Empty).Contains("Total"))
                    ((XRTableRow)sender).Cells[4].Text = ((XRTableRow)sender).Cells[4].Text.Replace("ZALVITRO", "ZALVITRO-NPCDCS");
                else if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) ? (Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0) : true)
                    e.Cancel = true;
                return;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
        
        
        #region CalculateSum
        /// <summary>
        /// Adds one detail row into the accumulators. TryParse leaves 0 for a missing or unparsable
        /// value, so a bad cell adds nothing.
        /// </summary>
        private void CalculateSum(object sender, EventArgs e)
        {
            try
            {
                // The row counter is bumped before Activity is read. A null Activity then throws,
                // but the row has already been counted.
                c242f301b6e7966ea1b266fbe6c2788ab++;
                object Activity = GetCurrentColumnValue("Activity");
                int Ttl = 0;
                int BuyQty = 0;
                int SellQty = 0;
                double Amt = 0;
                double BuyAmt = 0;
                double SellAmt = 0;

                bool BoolTtl = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("Ttl")), out Ttl);
                bool BuyBool = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("BuyQty")), out BuyQty);
                bool SellBool = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("SellQty")), out SellQty);
                bool blAmt = Double.TryParse(Convert.ToString(GetCurrentColumnValue("Amt")), out Amt);
                bool BuyAmtBool = Double.TryParse(Convert.ToString(GetCurrentColumnValue("BuyAvgAmt")), out BuyAmt);
                bool SellAmtBool = Double.TryParse(Convert.ToString(GetCurrentColumnValue("SellAvgAmt")), out SellAmt);

                // The match is case-sensitive, so "Buy" counts as neither. BUY rows add Ttl and
                // Amt, and SELL rows add BuyQty and BuyAvgAmt.
                if (Activity.ToString() == "BUY")
                {
                    c1a9bb0baef1bec082441b214f33f9faa++;
                    c6b4774bff2dba830ca0c5235f1669d77 += Ttl;
                    amountSum += Amt;
                }
                else if (Activity.ToString() == "SELL")
                {
                    sellCount++;
                    c2cfec0f4d13c80443f50d4a9fd10add4 += BuyQty;
                    amountTotal += BuyAmt;
                }
                // SellQty and SellAvgAmt are added for every row, whatever its Activity.
                c45141edafc3a54b6847576e19063a431 += SellQty;
                sumForAverage += SellAmt;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Zeroes all nine fields that CalculateSum increments. Without this, the averages would
        /// mix rows from earlier groups.
        /// </summary>
        private void ResetSums(object sender, EventArgs e)
        {
            try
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
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }

        /// <summary>
        /// A positive netAmountTotal selects the signature image. Zero or a negative total selects
        /// the blank image.
        /// </summary>
        private void PageBreakDone(object sender, CancelEventArgs e)
        {
            try
            {
                if (netAmountTotal > 0)
                {
                    c38aff2a056ccd27e6a84059c8395f18a.Text = "WALL_BMR_sign-zalvitro.png";
                }
                else
                {
                    c38aff2a056ccd27e6a84059c8395f18a.Text = "WALL_space.png";
                }

            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
       
        /// <summary>
        /// Adds TO_NUMBER_1 to netAmountTotal. An unparsable value adds 0.
        /// </summary>
        private void CalculateTotal(object sender, EventArgs e)
        {
            try
            {
                double Ttl;
                bool BuyBool = Double.TryParse(Convert.ToString(GetCurrentColumnValue("TO_NUMBER_1")), out Ttl);
                netAmountTotal += Ttl;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }

        /// <summary>
        /// Zeroes the total that CalculateTotal adds to and PageBreakDone reads.
        /// </summary>
        private void ResetTotal(object sender, EventArgs e)
        {
            try
            {
                netAmountTotal = 0;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }

        /// <summary>
        /// The result is the absolute value of sumForAverage divided by the summed SellQty. For
        /// example, -1500 over 30 gives 50. A zero quantity gives 0 rather than Infinity or NaN.
        /// </summary>
        private void summaryRunning_CalculateTotal(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c45141edafc3a54b6847576e19063a431 != 0)
                {
                    e.Result = Math.Abs((sumForAverage) / (c45141edafc3a54b6847576e19063a431));
                }
                else
                {
                    e.Result = 0;
                }
                // Setting Handled makes the report show this value instead of its own summary
                // result.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }

        /// <summary>
        /// The result is the absolute value of the BuyAvgAmt total over the BuyQty total, both
        /// added only from SELL rows. It is 0 when that quantity is zero.
        /// </summary>
        private void avgAmt_CalculateTotal(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c2cfec0f4d13c80443f50d4a9fd10add4 != 0)
                {
                    e.Result = Math.Abs(amountTotal / (c2cfec0f4d13c80443f50d4a9fd10add4));
                }
                else
                {
                    e.Result = 0;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }

        /// <summary>
        /// The result is the absolute value of the Amt total over the Ttl total, both added only
        /// from BUY rows. It is 0 when that total is zero.
        /// </summary>
        private void avgrgAmt1_CalculateTotal(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                if (c6b4774bff2dba830ca0c5235f1669d77 != 0)
                {
                    e.Result = Math.Abs((amountSum) / (c6b4774bff2dba830ca0c5235f1669d77));
                }
                else
                {
                    e.Result = 0;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(@"{0}\Error.txt", string.Format("{0}ErrorLog", AppDomain.CurrentDomain.BaseDirectory)), "Error - " + ex.Message);
            }
        }
    }
}

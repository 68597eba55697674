/*
 * Turns a list of contract rows for one client into a trading confirmation PDF and controls how
 * that report behaves and totals up as it prints. BindReport builds the file name, exports the PDF
 * only when it is missing or must be regenerated, can send it by WhatsApp and copy it to a
 * day-wise folder, and then adds one ReportStatus entry. The PreviewClick handlers cancel clicks
 * based on cell text or current column values. GroupHeaderPrt_BeforePrint zeroes the group
 * counters, GroupHeader1_BeforePrint adds to them, and the SummaryGetResult handlers divide them
 * into averages, so the results depend on the order in which those bands print.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web;
using Model.MainReport;
using BLL;
using Model;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;

#endregion

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {

        #region Private Methods

        /// <summary>
        /// Exports and optionally sends the confirmation for one client, using the first row for
        /// the date, codes and contact details. Every path that reaches the try body adds exactly
        /// one ReportStatus entry.
        /// </summary>
        private void BindReport(List<CpmmonContractEntity> objrepcontractList)
        {
            // This line is outside the try, so an empty list throws here and the exception goes to
            // the caller with no status entry added.
            var tempCode = objrepcontractList[0].TradingCode;

            try
            {

                string sFileName2 = string.Empty;
                // sFileName2 stays empty unless the export is skipped, so ErrorDescription only
                // carries text when something happened.
                whatsAppStatus = string.Empty;

                // The handler is detached while DataSource is replaced and the PDF is exported, so
                // OnDataSourceDemanded does not run during the export. It is attached again after
                // the export and in the catch block; removing a handler that is not attached does
                // nothing, so both paths end with exactly one subscription.
                this.DataSourceDemanded -= OnDataSourceDemanded;

                // A SettlementDate that cannot be converted throws here and is reported through
                // the catch block as an Error status.
                DateTime ENDDT = Convert.ToDateTime(objrepcontractList[0].SettlementDate);

                var sourcefileName = string.Format(Resource.TradingConfirmation, ENDDT.ToString("dd-MM-yyyy"), tempCode.Trim());
                // For these four firm codes the name uses the exchange-wise format instead. It
                // takes its date from the c7ddf0de92368c40cdf09c40c077aec11 parameter rather than
                // SettlementDate, and it adds the exchange, contract number and product code.
                // ProductCode is not trimmed.
                if (firmNo == "GALVINIA" || firmNo == "MIVENOR" || firmNo == "MELVATIA" || firmNo == "TELLALIO")
                {
                    sourcefileName = string.Format(Resource.ExchangeWiseTradingConfirmation, Convert.ToDateTime(c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("dd-MM-yyyy"), tempCode.Trim(), objrepcontractList[0].Exchange.Trim(), objrepcontractList[0].ContractNumber.Trim(), objrepcontractList[0].ProductCode);
                }

                // Builds the full output path from the application base directory and the file
                // name.
                string sourcefileName1_Copy = string.Format(Resource.BOSRCfile, AppDomain.CurrentDomain.BaseDirectory, sourcefileName);

                // An existing file is reused unless ShouldRegenerateFile says otherwise. When it
                // is reused, nothing is sent or copied, and the status only records "File already
                // exist.".
                if (!File.Exists(sourcefileName1_Copy) || ShouldRegenerateFile())
                {


                    // DataSource and DataMember are both cleared before the client's rows are
                    // assigned, so no earlier member name is applied to the new list.
                    DataSource = null;
                    DataMember = null;
                    DataSource = objrepcontractList;
                    // When c3cf9e1df5d48753d5e90892e6045ea70 is 1, the PDF gets an open password.
                    // That password is the unmasked PAN when usePanAsPassword is 1, and the
                    // trimmed trading code otherwise.
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        DevExpress.XtraPrinting.PdfExportOptions po = new DevExpress.XtraPrinting.PdfExportOptions();

                        po.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? objrepcontractList[0].ClientPANUnMask : tempCode.Trim();
                        ExportToPdf(sourcefileName1_Copy, po);
                    }
                    else
                    {
                        // With masking off and a non-blank sFilePassword, the PDF is exported
                        // without a password. A second copy is then written, overwriting any
                        // existing one, to the parameter value joined directly to the bare file
                        // name.
                        if (Convert.ToInt16(Parameters["prIsMasking"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(Parameters["sFilePassword"].Value)))
                        {
                            string sPassword = Convert.ToString(Parameters["sFilePassword"].Value);
                            ExportToPdf(sourcefileName1_Copy);
                            File.Copy(sourcefileName1_Copy, sPassword + Path.GetFileName(sourcefileName1_Copy), true);
                        }
                        else
                            ExportToPdf(sourcefileName1_Copy);
                    }
                    // Drops the pages built by the export, so the next client's export starts from
                    // an empty document.
                    Pages.Clear();

                    // The parameter value is cast straight to bool, so a null or non-bool value
                    // throws and ends in the catch block with an Error status.
                    if ((bool)c933405fd82487f633b297b09c3a5332b.Value == true)
                    {
                        if (!string.IsNullOrWhiteSpace(objrepcontractList[0].ClientTelephone))
                        {
                            // The result of the send is kept in whatsAppStatus. The settlement
                            // date passed here comes from lstInfo[0], not from the client list.
                            whatsAppStatus = new bllWhatsapp(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendwhatsApp1(objrepcontractList[0].ClientTelephone.Length > 10 ? objrepcontractList[0].ClientTelephone : objrepcontractList[0].ClientTelephone, sourcefileName1_Copy, "TRADING CONFIRMATION", tempCode, lstInfo[0].SettlementDate, objrepcontractList[0].ClientName);
                        }
                    }
                    //Copy PDF to another location for Daywise Confirmation
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        // The directory field is joined to the file name with no separator, so it
                        // must end with one for the copy to land inside that folder.
                        File.Copy(sourcefileName1_Copy, c8ade9df384f518c8b93dc42a8ce00c31 + sourcefileName, true);
                    }
                }
                else
                {
                    sFileName2 = "File already exist.";
                }




                this.DataSourceDemanded += OnDataSourceDemanded;

                // When messaging is on, the result returned by the send call becomes the status.
                // If the send was skipped because there is no telephone number, that result is
                // empty (it is cleared at the start of each client).
                if ((bool)c933405fd82487f633b297b09c3a5332b.Value == true)
                    reportStatusEntries.Add(new ReportStatus { ClientID = tempCode, OptionName = "CONFTRADWHATSAPP", Status = whatsAppStatus, FileName = sourcefileName, FileLocation = sourcefileName1_Copy, TRDATE = objrepcontractList[0].SettlementDate, ErrorDescription = whatsAppStatus + "\r" + sFileName2 });
                else
                    reportStatusEntries.Add(new ReportStatus { ClientID = tempCode, OptionName = "CONFTRADWHATSAPP", Status = "Success", FileName = sourcefileName, FileLocation = sourcefileName1_Copy, TRDATE = objrepcontractList[0].SettlementDate, ErrorDescription = sFileName2 });

            }
            catch (Exception ex)
            {
                // Reattaches the handler even if the failure came before the detach or after the
                // reattach, leaving exactly one subscription either way.
                this.DataSourceDemanded -= OnDataSourceDemanded;
                this.DataSourceDemanded += OnDataSourceDemanded;
                Pages.Clear();
                AppendLog("CONFTRADWHATSAPP", string.Format("TradingCode : {0} Exception : {1}", tempCode.Trim(), ex.Message + "\r" + ex.StackTrace));
                // Error entries carry no FileName or FileLocation, only the exception message.
                reportStatusEntries.Add(new ReportStatus { ClientID = tempCode, OptionName = "CONFTRADWHATSAPP", Status = "Error", ErrorDescription = ex.Message, TRDATE = objrepcontractList[0].SettlementDate });

            }
        }

        /// <summary>
        /// Returns null for null input. The MemoryStream is left open because an Image created from
        /// a stream needs that stream for as long as the image is in use.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return null;
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Cancels the click whenever the checked label's text is blank.
        /// </summary>
        private void Cell2_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Allows the click only when cell 13 of the clicked row holds a non-zero number, ONLN or
        /// PrintLin is true, and SMS is false; every other case cancels it.
        /// </summary>
        private void Cell19_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text))
                {
                    if (Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text) != 0)
                    {
                        if (Convert.ToBoolean(GetCurrentColumnValue("ONLN")) || Convert.ToBoolean(GetCurrentColumnValue("PrintLin")))
                        {
                            if (Convert.ToBoolean(GetCurrentColumnValue("SMS")))
                                e.Cancel = true;
                            else
                                e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }

                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Cancels the click when the row's BRKFF value is zero.
        /// </summary>
        private void xrTableCell5_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                if (Convert.ToDouble(GetCurrentColumnValue("BRKFF")) == 0)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Cancels the click when lTRINCLFEE is zero.
        /// </summary>
        private void xrTableCell13_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(GetCurrentColumnValue("lTRINCLFEE")) == 0)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Cancels the click when dExchangecharges is zero, and otherwise applies the cell-13 and
        /// flag test below.
        /// </summary>
        private void xrTableCell36_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(GetCurrentColumnValue("dExchangecharges")) == 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Cancels when cell 13 is blank or zero, or when ONLN or PrintLin is true
                    // while SMS is false. The flag part is the opposite of the condition that lets
                    // Cell19_PreviewClick go ahead.
                    if (string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text) || Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text) == 0 || ((Convert.ToBoolean(GetCurrentColumnValue("ONLN")) || Convert.ToBoolean(GetCurrentColumnValue("PrintLin"))) && Convert.ToBoolean(GetCurrentColumnValue("SMS")) == false))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Only text containing "24 Hour" explicitly allows the click, and it first
                        // rewrites "Day Orders=SI" in cell 5 to "Day Orders". Other text leaves
                        // Cancel as it was passed in.
                        if (((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text.Contains("24 Hour"))
                        {
                            ((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[5].Text = ((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[5].Text.Replace("Day Orders=SI", "Day Orders");
                            e.Cancel = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs once per group row and adds that row's quantities and amounts to the shared
        /// counters. A value that fails TryParse counts as 0.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                // The counter is raised before the column values are read, so it still counts the
                // row if a later line throws.
                c242f301b6e7966ea1b266fbe6c2788ab++;
                var sPerType = GetCurrentColumnValue("PerType");
                int sell = 0;
                int buy = 0;
                int rec = 0;
                double amtsell = 0;
                double amtbuy = 0;
                double scset = 0;

                bool b = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("SELLQTY")), out sell);
                bool s = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("BUYQTY")), out buy);
                bool c = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("BREC")), out rec);
                bool Sellamt = Double.TryParse(Convert.ToString(GetCurrentColumnValue("SELLAMT")), out amtsell);
                bool BUYamt = Double.TryParse(Convert.ToString(GetCurrentColumnValue("BUYAMT")), out amtbuy);
                bool bScset = Double.TryParse(Convert.ToString(GetCurrentColumnValue("SCSET")), out scset);
                // A null PerType throws on ToString, and the catch skips all the totals for that
                // row.
                if (sPerType.ToString() == "DEL_PER")
                {
                    // DEL_PER rows add their sell quantity and sell amount, which
                    // Cell13_SummaryGetResult later divides.
                    c1a9bb0baef1bec082441b214f33f9faa++;
                    c6b4774bff2dba830ca0c5235f1669d77 = c6b4774bff2dba830ca0c5235f1669d77 + sell;
                    amountSum = amountSum + amtsell;

                }
                else if (sPerType.ToString() == "DEL_ARD")
                {
                    // sellCount counts DEL_ARD rows. These rows add their buy quantity and buy
                    // amount, which xrTableCell48_SummaryGetResult divides.
                    sellCount++;
                    c2cfec0f4d13c80443f50d4a9fd10add4 = c2cfec0f4d13c80443f50d4a9fd10add4 + buy;
                    amountTotal = amountTotal + amtbuy;
                }
                // BREC and SCSET are added for every row, whatever its PerType.
                c45141edafc3a54b6847576e19063a431 = c45141edafc3a54b6847576e19063a431 + rec;

                sumForAverage = sumForAverage + scset;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Zeroes all nine counters, so totals from one group do not carry into the next.
        /// </summary>
        private void GroupHeaderPrt_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                c1a9bb0baef1bec082441b214f33f9faa = 0;
                sellCount = 0;
                c6b4774bff2dba830ca0c5235f1669d77 = 0;
                c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
                c45141edafc3a54b6847576e19063a431 = 0;
                c242f301b6e7966ea1b266fbe6c2788ab = 0;
                amountSum = 0;
                amountTotal = 0;
                sumForAverage = 0;


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The brokerage label is used only when the BRKFF total built by XrTableCell13_BeforePrint
        /// is above zero. Zero or negative totals get the service tax label.
        /// </summary>
        private void GrpHeadServTax_PreviewClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                if (netAmountTotal > 0)
                {

                    c38aff2a056ccd27e6a84059c8395f18a.Text = "Total Brokerage (in Rs.)";
                }
                else
                {
                    c38aff2a056ccd27e6a84059c8395f18a.Text = "Total Service Tax (in Rs.)";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A BRKFF value that cannot be parsed adds 0.
        /// </summary>
        private void XrTableCell13_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                double BRKFF;
                bool bBRKFF = Double.TryParse(Convert.ToString(GetCurrentColumnValue("BRKFF")), out BRKFF);
                netAmountTotal = netAmountTotal + BRKFF;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Resets the BRKFF total at the start of the detail report.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                netAmountTotal = 0;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Gives the absolute SCSET total divided by the BREC total. For example, SCSET -150 over
        /// BREC 3 gives 50, and a BREC total of 0 gives 0. Setting Handled makes the report use
        /// this value.
        /// </summary>
        private void xrTableCell43_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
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
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Gives the absolute DEL_ARD buy amount divided by the buy quantity. For example, 2500
        /// over 50 gives 50, and a zero quantity gives 0.
        /// </summary>
        private void xrTableCell48_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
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
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Gives the absolute DEL_PER sell amount divided by the sell quantity. For example, -1200
        /// over 40 gives 30, and a zero quantity gives 0.
        /// </summary>
        private void Cell13_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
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
            catch (Exception ex)
            {

            }
        }

        #endregion Private Methods
    }
}

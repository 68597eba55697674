/*
 * Binds contract rows to the main report and to its equity and derivative summary subreports. It
 * does this either as one combined report or, when paraIsValue is true, one client at a time with
 * a PDF exported for each client. In per-client mode BindMainReportData groups rows by
 * TradingCode, rebinds both subreports and calls GeneratePDFs. GeneratePDFs exports the file, may
 * copy and send it, and appends a ReportStatus entry to the shared lstReportStatus list. Every 50
 * clients, and once at the end for any remainder, that list is serialized and passed to the
 * _PDFGeneration callback when one is set, then replaced with a new list.
 */
using BLL;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using FenraTo.Web;
using Model;
using Model.MainReport;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Picks per-client PDF generation or a single combined binding from the boolean
        /// paraIsValue parameter. Any exception is logged as its message alone to an error file in
        /// the download path.
        /// </summary>
        private void BindMainReportData()
        {
            try
            {
                if ((bool)paraIsValue.Value)
                {
                    // Each distinct trading code becomes one PDF, in order of first appearance in
                    // lstContract.
                    List<string> lstClients = lstContract.Select(i => i.TradingCode).Distinct().ToList();
                    List<CpmmonContractEntity> lstTmpContract = new List<CpmmonContractEntity>();
                    WriteLog("Contract", string.Format("Distinct Client Code : {0}. , {1}", lstClients.Count(), DateTime.Now));

                    int countL = 0;
                    // Fresh status list for this run; GeneratePDFs appends to it and the batch
                    // flush below replaces it.
                    lstReportStatus = new List<ReportStatus>();

                    foreach (string strClient in lstClients)
                    {
                        // All rows of this client in their original order; the first row later
                        // supplies the file name, settlement date and contact details.
                        lstTmpContract = lstContract.Select(i => i).Where(i => i.TradingCode == strClient).ToList();

                        #region " Generate Contract Summary Report none Common contract ..."
                        // Keeps one row per trading code and CamType, so the equity summary gets a
                        // single row for the client when any of its rows is an
                        // EquityCommonContract.
                        List<CpmmonContractEntity> lstContractEquitySummary = lstTmpContract.Select(i => i).Where(i => i.CamType == "EquityCommonContract")
                        .GroupBy(i => new { i.TradingCode, i.CamType })
                        .Select(group => group.First()).ToList();

                        if (lstContractEquitySummary != null && lstContractEquitySummary.Count > 0)
                        {
                            // A new ContractEquitySummary is created for each client, and its
                            // pStrTraderCode parameter is bound to the TradingCode field of the
                            // main report's current row.
                            ContractEquitySummary1.ReportSource = new ContractEquitySummary("", "");
                            ContractEquitySummary1.ParameterBindings.Add(new ParameterBinding("pStrTraderCode", null, "[TradingCode]"));
                            ((XtraReportBase)ContractEquitySummary1.ReportSource).DataSource = lstContractEquitySummary;
                        }
                        #endregion

                        #region " Generate Contract Drev Summary Report  ..."

                        List<CpmmonContractEntity> lstDrevSummary = null;

                        // Keeps rows that are neither Common Stock nor DEBT DERIVATIVES,
                        // deduplicated on trading code, contract number, order quantity, client
                        // order number and order type. For example, two rows of the same order
                        // with equal quantity collapse into one.
                        lstDrevSummary = lstTmpContract.Select(i => i).Where(i => (i.SecurityType != "Common Stock" && i.SecuritySubCategory != "DEBT DERIVATIVES"))
                                        .GroupBy(i => new { i.TradingCode, i.ContractNumber, i.OrderQuantity, i.ClientOrderNumber, i.OrderType })
                                        .Select(group => group.First()).ToList();


                        if (lstDrevSummary != null && lstDrevSummary.Count > 0)
                        {
                            ContractDrevSummary1.ReportSource = new ContractDrevSummary("", "", int.MaxValue.ToString());
                            ContractDrevSummary1.ParameterBindings.Add(new ParameterBinding("pStrTraderCode", null, "[TradingCode]"));
                            ((XtraReportBase)ContractDrevSummary1.ReportSource).DataSource = lstDrevSummary;
                        }
                        #endregion

                        // The code came from lstContract, so at least one row matches; the guard
                        // still keeps GeneratePDFs from reading row 0 of an empty list.
                        if (lstTmpContract.Count == 0)
                        {
                            continue;
                        }
                         

                        // GeneratePDFs catches its own exceptions, so a failed client still counts
                        // toward the batch below.
                        GeneratePDFs(lstTmpContract);
                        countL = countL + 1;
                      
                        // With 120 clients, the callback fires after the 50th and the 100th, and
                        // the last 20 statuses are sent after the loop.
                        if (countL % 50 == 0)
                        {
                            if (_PDFGeneration != null)
                                _PDFGeneration(new SolvoRa.Report.ReportService.ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                            lstReportStatus = new List<ReportStatus>();
                        }
                    }
                    #region " Transfer ReportStatus to WebBased Service for Database Saved if List is not null or Empty...: 07-07-2023 "
                    // Sends the remaining statuses. Nothing is sent when the client count was an
                    // exact multiple of 50, because the list was just reset.
                    if (lstReportStatus != null && lstReportStatus.Count > 0 && _PDFGeneration != null)
                        _PDFGeneration(new SolvoRa.Report.ReportService.ReportStatusByre { ClientDetails = Serialization.Server.Serialize(lstReportStatus) });
                    #endregion
                }
                else
                {
                    // Combined mode applies the same deduplication over all rows at once, so the
                    // summaries hold entries for every client, and the main report is bound to
                    // every contract row.
                    List<CpmmonContractEntity> lstContractEquitySummary = lstContract.Select(i => i).Where(i => i.CamType == "EquityCommonContract")
                   .GroupBy(i => new { i.TradingCode, i.CamType })
                   .Select(group => group.First()).ToList();

                    if (lstContractEquitySummary != null && lstContractEquitySummary.Count > 0)
                    {
                        ContractEquitySummary1.ReportSource = new ContractEquitySummary("", "");
                        ContractEquitySummary1.ParameterBindings.Add(new ParameterBinding("pStrTraderCode", null, "[TradingCode]"));
                        ((XtraReportBase)ContractEquitySummary1.ReportSource).DataSource = lstContractEquitySummary;
                    }

                    List<CpmmonContractEntity> lstTmpContract = null;
                    lstTmpContract = lstContract.Select(i => i).Where(i => (i.SecurityType != "Common Stock" && i.SecuritySubCategory != "DEBT DERIVATIVES"))
                                 .GroupBy(i => new { i.TradingCode, i.ContractNumber, i.OrderQuantity, i.ClientOrderNumber, i.OrderType })
                                 .Select(group => group.First()).ToList();


                    if (lstTmpContract != null && lstTmpContract.Count > 0)
                    {
                        ContractDrevSummary1.ReportSource = new ContractDrevSummary("", "", int.MaxValue.ToString());
                        ContractDrevSummary1.ParameterBindings.Add(new ParameterBinding("pStrTraderCode", null, "[TradingCode]"));
                        ((XtraReportBase)ContractDrevSummary1.ReportSource).DataSource = lstTmpContract;
                    }

                    DataSource = lstContract;
                }
            }
            catch (System.Exception ex)
            {
                // Only the exception message is written, and it replaces any earlier file with the
                // same name.
                System.IO.File.WriteAllText(string.Format(@"{0}\{1}_ErrLog.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        /// <summary>
        /// Exports one client's rows, named from the first row. It records Success, with "Already
        /// PDF Generated!" as the description when an existing file was left as it was, or
        /// UnSuccess with the exception message.
        /// </summary>
        private void GeneratePDFs(List<CpmmonContractEntity> lstTmpContract)
        {
            String tradingCode = lstTmpContract[0].TradingCode;

            try
            {
                string strError = string.Empty;
                // The DataSourceDemanded handler is detached while this client's rows are bound
                // and exported, then attached again before the status is recorded. If an exception
                // is thrown, the catch block attaches it again.
                DataSourceDemanded -= DataSource_MainReport;

                String filename;
                DateTime dtSettlemntDate = Convert.ToDateTime(lstTmpContract[0].SettlementDate);
                // A trading code of " X1 " gives a name ending _10_CM_X1.pdf, after the settlement
                // date written as ddMMyyyy.
                filename = string.Format("{0}_10_CM_{1}.pdf", dtSettlemntDate.ToString("ddMMyyyy"), tradingCode.Trim());
                if (callByFrom == "CorporateResearchEdu" || callByFrom == "CorporateResearchAddOn" ||
                    callByFrom == "CorporateResearchAcc" || callByFrom == "CorporateResearchClient" )
                {
                    // For the four CorporateResearch callers the date comes from paraDate instead,
                    // and exchange, contract number and product code are appended to tell the
                    // files apart.
                    filename = string.Format("{0}_10_CM_{1}_{2}_{3}_{4}.pdf", Convert.ToDateTime(paraDate.Value).ToString("ddMMyyyy"),
                             tradingCode.Trim(), lstTmpContract[0].Exchange.Trim(), lstTmpContract[0].ContractNumber.Trim(),
                             lstTmpContract[0].ProductCode);
                }

                // The file sits in the application base directory, with accessorsInternetAddresses
                // added after a dot as a further extension.
                string tmpFullPathName = String.Format(@"{0}{1}.{2}", System.AppDomain.CurrentDomain.BaseDirectory, filename, accessorsInternetAddresses);

                // An existing file is kept unless IsUatSource is true, in which case it is
                // generated again.
                if (!System.IO.File.Exists(tmpFullPathName) || IsUatSource())
                {
                    // DataMember is cleared so that the client's list is bound directly rather
                    // than through a member path.
                    DataMember = null;
                    DataSource = null;
                    DataSource = lstTmpContract;
                   

                    if (ContractPDFOption == 1)
                    {
                        PdfExportOptions pdfExportOptions = new PdfExportOptions();
                        // With appKey 1 the open password is the ClientPANUnMask value of the
                        // first row; otherwise it is the trimmed trading code.
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = appKey == 1 ? lstTmpContract[0].ClientPANUnMask : tradingCode.Trim();
                        ExportToPdf(tmpFullPathName, pdfExportOptions);
                    }
                    else
                    {
                        // For non-monthly runs with a pdfpath parameter the PDF is also copied
                        // there. pdfpath is joined to the file name with no separator, so it needs
                        // its own trailing one.
                        if (Convert.ToInt16(Parameters["IsMonthly"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(Parameters["pdfpath"].Value)))
                        {
                            string strpdfpath = Convert.ToString(Parameters["pdfpath"].Value);
                            ExportToPdf(tmpFullPathName, (PdfExportOptions)null);
                            System.IO.File.Copy(tmpFullPathName, strpdfpath + Path.GetFileName(tmpFullPathName), true);
                        }
                        else
                            ExportToPdf(tmpFullPathName, (PdfExportOptions)null);
                    }

                    // Clears the rendered pages so the next client's export starts from an empty
                    // document.
                    Pages.Clear();

                    if (!string.IsNullOrWhiteSpace(lstTmpContract[0].ClientTelephone))
                    {
                        modUser objUser = AppUser.GetUserObj();
                        // Numbers longer than 10 characters are used as they are; shorter ones get
                        // "88" in front before the PDF is sent with the fixed caption.
                        var fileGenerate = new bllWhatsapp(objUser)
                        .SendwhatsApp1(lstTmpContract[0].ClientTelephone.Length > 10 ? lstTmpContract[0].ClientTelephone :
                            "88" + lstTmpContract[0].ClientTelephone, tmpFullPathName, "Daily Trade Confirmation", tradingCode,
                            lstTmpContract[0].SettleDate, lstTmpContract[0].ClientName);
                    }

                    if (System.IO.Directory.Exists(SecureConfigFolder))
                    {
                        // SecureConfigFolder is also joined directly to the file name, and any
                        // existing copy is overwritten.
                        System.IO.File.Copy(tmpFullPathName, string.Concat(SecureConfigFolder, filename), true);
                    }

                }
                else
                {
                    strError = "Already PDF Generated!";
                }

                DataSourceDemanded += DataSource_MainReport;
                lstReportStatus.Add(new ReportStatus { ClientID = tradingCode, OptionName = "ContractGenerate", Status = "Success", FileName = filename, FileLocation = tmpFullPathName, TRDATE = lstTmpContract[0].SettlementDate, ErrorDescription = strError });
            }
            catch (Exception ex)
            {
                // Detaching before attaching leaves exactly one registration whether or not the
                // failure happened before the handler was removed.
                DataSourceDemanded -= DataSource_MainReport;
                DataSourceDemanded += DataSource_MainReport;
                this.Pages.Clear();
                WriteLog("Contract", string.Format("Error for Contract Generate PDF {0}.pdf , {1}", tradingCode.Trim(), ex.Message));
                lstReportStatus.Add(new ReportStatus { ClientID = tradingCode, OptionName = "ContractGenerate", Status = "UnSuccess", ErrorDescription = ex.Message, TRDATE = lstTmpContract[0].SettlementDate });
            }
        }

      
        /// <summary>
        /// True for the five mail-generation callers or when the SourceStatus config value is
        /// Testing; GeneratePDFs then regenerates files even if they exist.
        /// </summary>
        bool IsUatSource()
        {
            return callByFrom == "CommonSTaffMailGen"
                || callByFrom == "CommonMailGen"
                || callByFrom == "CommonClientMailGen"
                || callByFrom == "CommonBranchMailGen"
                || callByFrom == "CommonContractMailGen"
                || BLL.bllBase.WebConfigVal(null, "SourceStatus") == "Testing";
        }

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Null input gives null. The stream is not disposed, because an image loaded with
            // Image.FromStream needs its stream for as long as the image is in use.
            if (byteArrayIn == null) return null;

            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
    }
}

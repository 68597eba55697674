/*
 * Builds one client's PDF contract note or statement, delivers it, and supplies the print-time
 * handlers that hide rows and keep running totals for the report. groupFileName takes one client's
 * entity list and derives a file name from the report parameters and the first entity. It binds
 * the list as the data source, exports a PDF that may be password protected, and can send it by
 * WhatsApp and email and copy it to a catalog folder. It then records a ReportStatus entry. The
 * BeforePrint handlers cancel bands or rows based on current column values,
 * detailReport_AfterPrint adds each printed row into instance counters that resetTotals zeroes,
 * and the SummaryGetResult handlers turn those counters into absolute averages.
 */
namespace SolvoRa.Report.Report.MainReport {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using Model.MainReport;
    using Model;
    using System.Data.SqlClient;
    using BLL;

    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Every value is read from the first entity, so the list must be non-empty; lines before
        /// the try run unguarded, so an empty or null list throws to the caller and no status entry
        /// is added.
        /// </summary>
        private void groupFileName(List<CpmmonContractEntity> ccEntity)
        {
        string tradingCode=ccEntity[0].TradingCode;
        string contractNumber=ccEntity[0].ContractNumber;
        string clientName=ccEntity[0].ClientName;
        
        // Blank or whitespace-only addresses become empty strings, which makes the later non-blank
        // check skip the email step.
        string email = !string.IsNullOrWhiteSpace(ccEntity[0].cEmail) ? ccEntity[0].cEmail : "";
        string emailcc = !string.IsNullOrWhiteSpace(ccEntity[0].cEmailcc) ? ccEntity[0].cEmailcc : "";
        string emailbc = !string.IsNullOrWhiteSpace(ccEntity[0].cEmailbc) ? ccEntity[0].cEmailbc : "";
        try {
                string fileStatus = string.Empty;
                this.whatsAppStatus = string.Empty;
                // The handler is detached while this client's data is bound and exported, then
                // re-attached below; after a failure the catch re-attaches it.
                this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(OnDataSourceDemanded);
                string sFileNameBase = "";
                // Picks the file name base as "yyyyMMdd-CODE-CM" from SettlementDate and the
                // trimmed trading code; with OneStop not "NO" it becomes
                // "yyyyMMdd-CODE-CONTRACT-OS". In every branch, thirdPartyReport 2 or 3 replaces
                // it with "yyyyMMdd-CODE-THR"; for example, trading code " AB12 " with
                // thirdPartyReport 3 gives "yyyyMMdd-AB12-THR".
                if (Convert.ToString(this.Parameters["ExSegment"].Value).ToUpper() == "NO") {
                    if (Convert.ToString(this.Parameters["OneStop"].Value).ToUpper() == "NO") {
                    sFileNameBase = string.Format("{0}-{1}-CM", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim());
                        if (Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 2
                                || Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 3) {
                            sFileNameBase = string.Format("{0}-{1}-THR", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim());
                }
            }
                    else {
                        sFileNameBase = string.Format("{0}-{1}-{2}-OS", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim(), contractNumber.Trim());
                        if (Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 2
                                || Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 3) {
                        sFileNameBase = string.Format("{0}-{1}-THR", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim());
                    }
                }
            }
                else {
                    sFileNameBase = string.Format("{0}-{1}-CM", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim());
                    if (Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 2
                                || Convert.ToInt64(this.Parameters["thirdPartyReport"].Value) == 3) {
                        sFileNameBase = string.Format("{0}-{1}-THR", Convert.ToDateTime(ccEntity[0].SettlementDate).ToString("yyyyMMdd"), tradingCode.Trim());
                }
            }
                // For these firmNo values the name is rebuilt from scratch, whatever was chosen
                // above. Characters 6–9, 3–4 and 0–1 of c7ddf0de92368c40cdf09c40c077aec11's value
                // are joined in that order, so "12/34/5678" yields "56783412". That value must be
                // at least 10 characters long, or Substring throws.
                if (this.firmNo == "Clientstatement" || this.firmNo == "ClientstatementNewLayout" || this.firmNo == "ClientStatementJiasi"
                        || this.firmNo == "InvoiceNoteWithFUTiVol") {
                sFileNameBase = string.Format("{0}{1}-{2}-{3}-{4}",
                    this.c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(6, 4) + this.c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(3, 2) + this.c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(0, 2),
                    tradingCode.Trim(),
                        ccEntity[0].Exchange.Trim(),
                    ccEntity[0].ContractNumber.Trim(),
                    ccEntity[0].ProductCode
                );
            }
            // The full path is the application base directory, then the
            // c64a5fbf667b80bc3c6baca5d64f98434 folder, a backslash, the base name and ".pdf".
            var sFileName = string.Format(@"{0}{2}\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, sFileNameBase, this.c64a5fbf667b80bc3c6baca5d64f98434);
                // An existing file is reused unless ShouldRegenerateFile returns true. When it is
                // reused, no export, WhatsApp message or catalog copy happens and fileStatus
                // becomes "FileExists". The email and status steps below still run.
                if (!System.IO.File.Exists(sFileName) || this.ShouldRegenerateFile()) {
                    string dataMember = null;
                    // Clears the data member and the previous data source before this client's
                    // list is assigned as the new source.
                    this.DataMember = null;
                this.DataSource = dataMember;
                    this.DataSource = ccEntity;
                    // When c3cf9e1df5d48753d5e90892e6045ea70 is 1, the PDF gets an open password:
                    // the unmasked PAN if usePanAsPassword is 1, otherwise the trimmed trading
                    // code.
                    if (this.c3cf9e1df5d48753d5e90892e6045ea70 == 1) {
                        DevExpress.XtraPrinting.PdfExportOptions pDFOptions = new DevExpress.XtraPrinting.PdfExportOptions();
                        pDFOptions.PasswordSecurityOptions.OpenPassword = this.usePanAsPassword == 1 ? ccEntity[0].ClientPANUnMask : tradingCode.Trim();
                        this.ExportToPdf(sFileName, pDFOptions);
                    }
            else {
                        // With SendEmail 0 and a non-blank path, the PDF is also copied,
                        // overwriting any older copy, to the path string joined directly to the
                        // file name, so the path must end with a separator.
                        if (Convert.ToInt16(this.Parameters["SendEmail"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["path"].Value))) {
                        string path = Convert.ToString(this.Parameters["path"].Value);
                    this.ExportToPdf(sFileName);
                    System.IO.File.Copy(sFileName, path + System.IO.Path.GetFileName(sFileName), true);
                }
                else {
                            try {
                                    this.ExportToPdf(sFileName);
                            }
                            catch (Exception ex) {
                                    throw ex;
                            }
                        }
                    }
                    // Drops the generated pages so the next client's export starts from an empty
                    // document.
                    this.Pages.Clear();
                    // WhatsApp sending happens only when c933405fd82487f633b297b09c3a5332b's value
                    // reads "true" in any case and the client has a non-blank telephone. The
                    // returned string is kept in whatsAppStatus for the status entry.
                    if (Convert.ToString(this.c933405fd82487f633b297b09c3a5332b.Value).ToLower() == "true") {
                        if (!string.IsNullOrWhiteSpace(ccEntity[0].ClientTelephone)) {
                            this.whatsAppStatus = new bllWhatsapp(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendwhatsApp1(
                                ccEntity[0].ClientTelephone.Length > 10 ? ccEntity[0].ClientTelephone : ccEntity[0].ClientTelephone
                                , sFileName, "", tradingCode, this.lstInfo[0].SettlementDate, ccEntity[0].ClientName);

                        }
                    }

                    //transfer file to catalog
                    if (System.IO.Directory.Exists(this.c8ade9df384f518c8b93dc42a8ce00c31)) {
                        // The copy keeps the ".pdf" extension; the folder string must end with a
                        // separator.
                        System.IO.File.Copy(sFileName, this.c8ade9df384f518c8b93dc42a8ce00c31 + sFileNameBase + ".pdf", true);
                    }
                }
                else {
                    fileStatus = "FileExists";
                }
                // Email is sent only when ExSegment is "NO", c480b94c4c69775d7f10f3cf5dced0abb's
                // value is exactly "false" (case-sensitive) and the client email is non-blank. The
                // single bcc entry comes from c7db45d62a90fa67be62ce1a83e67fde2.
                if (Convert.ToString(this.Parameters["ExSegment"].Value).ToUpper() == "NO") {
                    if (Convert.ToString(this.c480b94c4c69775d7f10f3cf5dced0abb.Value) == "false") {
                        if (!string.IsNullOrWhiteSpace(email)) {
                            List<string> bcc = new List<string>();
                            bcc.Add(Convert.ToString(this.c7db45d62a90fa67be62ce1a83e67fde2.Value));
                            string returnString = new bllAccountOpeningLetter(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendAccountEmail(sFileName, tradingCode, email, "Client Statement of Account", clientName, bcc, emailbc, emailcc, "Please find your contract notes in the attachment");
                        }

                    }
                }
                // Re-attaches the handler detached at the start, once this client's export and
                // delivery are done.
                this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
                // In WhatsApp mode the status is the WhatsApp result, with fileStatus appended
                // after a semicolon. Otherwise it is "Generated", and CONTRACT is filled when
                // OneStop is not "NO" or ExSegment is not "NO".
                if (Convert.ToString(this.c933405fd82487f633b297b09c3a5332b.Value).ToLower() == "true") this.reportStatusEntries.Add(new ReportStatus() { ClientID = tradingCode, ClientName = clientName, OptionName = "CommonContractCORPN", Status = this.whatsAppStatus, FileName = sFileNameBase, FileLocation = sFileName, TRDATE = ccEntity[0].SettlementDate, ErrorDescription = this.whatsAppStatus + ";" + fileStatus });
                else if (Convert.ToString(this.Parameters["ExSegment"].Value).ToUpper() == "NO") {
                    if (Convert.ToString(this.Parameters["OneStop"].Value).ToUpper() == "NO")  this.reportStatusEntries.Add(new ReportStatus() { ClientID = tradingCode, ClientName = clientName, OptionName = "CommonContractCORPN", Status = "Generated", FileName = sFileNameBase, FileLocation = sFileName, TRDATE = ccEntity[0].SettlementDate, ErrorDescription = fileStatus });
                    else this.reportStatusEntries.Add(new ReportStatus() { ClientID = tradingCode, ClientName = clientName, CONTRACT = contractNumber, OptionName = "CommonContractCORPN", Status = "Generated", FileName = sFileNameBase, FileLocation = sFileName, TRDATE = ccEntity[0].SettlementDate, ErrorDescription = fileStatus });
            }
                else this.reportStatusEntries.Add(new ReportStatus() { ClientID = tradingCode, ClientName = clientName, OptionName = "CommonContractCORPN", CONTRACT = contractNumber, Status = "Generated", FileName = sFileNameBase, FileLocation = sFileName, TRDATE = ccEntity[0].SettlementDate, ErrorDescription = fileStatus });
        }
        catch (Exception ex) {
            // Removing before adding leaves exactly one subscription whether the failure happened
            // before or after the re-attach above, because removing an absent handler does
            // nothing.
            this.DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.OnDataSourceDemanded);
            this.Pages.Clear();
                // Prefixes the log text with "<trading code>". The message and stack trace are
                // joined with no separator.
                AppendLog("CommonContractCORPN", string.Format("<{0}>{1}", tradingCode.Trim(), ex.Message + "" + ex.StackTrace));
                // A failed entry carries only the error message, with no file name or location.
                this.reportStatusEntries.Add(new ReportStatus() { ClientID = tradingCode, ClientName = clientName, OptionName = "CommonContractCORPN", Status = "Fail", ErrorDescription = ex.Message, TRDATE = ccEntity[0].SettlementDate });
    }
}
        /// <summary>
        /// A null array gives null, while bytes that are not a valid image make FromStream throw.
        /// The stream stays open because an Image built by FromStream needs its stream for the
        /// image's lifetime.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn) {
            if (byteArrayIn == null) // If null object passed back null
            return null;

            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Hides the band whenever c8f5015a927dc705aa00fab25c8a7f8ff has no visible text.
        /// </summary>
        private void Openning_BeforePrint(object sender, CancelEventArgs e) {
            if (string.IsNullOrWhiteSpace(this.c8f5015a927dc705aa00fab25c8a7f8ff.Text)) e.Cancel = true;
        }
        private void detailReport_BeforePrint(object sender, CancelEventArgs e) {
            if (this.c06541628b74fb4b26de8428762fea3ef == "InvoiceNoteWithFUTiVol") e.Cancel = true;
            else {
                if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) != 0.0
                        && (Convert.ToBoolean(GetCurrentColumnValue("CurrentDate")) || Convert.ToBoolean(GetCurrentColumnValue("isT")))) {
                    if (Convert.ToBoolean(GetCurrentColumnValue("withInterest"))) e.Cancel = true;
                    else e.Cancel = false;
                }
                else {
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// A row whose deltaAmt is zero, or null, which converts to zero, is not printed.
        /// </summary>
        private void InvoiceNoteWithFUTiVol_BeforePrint(object sender, CancelEventArgs e) {
            if (Convert.ToDouble(GetCurrentColumnValue("deltaAmt")) == 0.0) e.Cancel = true;
        }

        /// <summary>
        /// Hides the row when balF converts to zero.
        /// </summary>
        private void Balance_BeforePrint(object sender, CancelEventArgs e) {
            if (Convert.ToDouble(GetCurrentColumnValue("balF")) == 0.0) e.Cancel = true;
        }

        /// <summary>
        /// A zero sPAN hides the row outright.
        /// </summary>
        private void ClientStatement_BeforePrint(object sender, CancelEventArgs e) {
            if (Convert.ToDouble(GetCurrentColumnValue("sPAN")) == 0.0) {
                e.Cancel = true;
    }
            else
            {
                // Unlike detailReport_BeforePrint, a non-zero cell 13 without CurrentDate or isT
                // stays visible, and with either flag the row hides when withInterest is false,
                // not when it is true.
                bool hideRow;
                if (
                        !string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text)
                        && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) != 0.0
                    )
                {
                    if (
                        Convert.ToBoolean(GetCurrentColumnValue("CurrentDate"))
                        || Convert.ToBoolean(GetCurrentColumnValue("isT"))
                    )
                        hideRow = !Convert.ToBoolean(GetCurrentColumnValue("withInterest"));
                    else
                        hideRow = false;
                }
                else
                {
                    hideRow = true;
                }

                if (hideRow)
                {
                    e.Cancel = true;
                }
                else if (((XRTableRow)sender).Cells[13].Text.Contains("*"))
                {
                    ((XRTableRow)sender).Cells[5].Text = ((XRTableRow)sender).Cells[5].Text.Replace("PREVIOUS BALANCE", "BALANCE FORWARD");
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Runs after each printed detail row and adds its figures into instance counters. Field B
        /// picks the engine bucket: LIFFE rows add contractUnitSold and tenderInsAmount, and SGXDT
        /// rows add contractUnitBought and buyCommissionSVAT. Every row adds underlyingContractNo
        /// and sellCommissionSVAT. A null B throws at ToString.
        /// </summary>
        private void detailReport_AfterPrint(object sender, EventArgs e) {
            this.c242f301b6e7966ea1b266fbe6c2788ab++;
            object detailEng = GetCurrentColumnValue("B");
            int trdc_1 = 0;
            int trdc_2 = 0;
            int sct = 0;
            double tenInsAmount = 0.0;
            double tc_1 = 0.0;
            double tc_2 = 0.0;
            // TryParse leaves 0 on failure, so blank or non-integer text such as "5.0" adds
            // nothing to the counters.
            bool trdcSuccess_1 = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("contractUnitSold")), out trdc_1);
            bool trdcSuccess_2 = Int32.TryParse(Convert.ToString(GetCurrentColumnValue("contractUnitBought")), out trdc_2);
            Int32.TryParse(Convert.ToString(GetCurrentColumnValue("underlyingContractNo")), out sct);
            bool tencSuccess = Double.TryParse(Convert.ToString(GetCurrentColumnValue("tenderInsAmount")), out tenInsAmount);
            bool tcSuccess_1 = Double.TryParse(Convert.ToString(GetCurrentColumnValue("buyCommissionSVAT")), out tc_1);
            bool tcSuccess_2 = Double.TryParse(Convert.ToString(GetCurrentColumnValue("sellCommissionSVAT")), out tc_2);

            // Example: a LIFFE row with contractUnitSold "5" and tenderInsAmount "100.5" adds 5 to
            // c6b4774bff2dba830ca0c5235f1669d77 and 100.5 to amountSum, so averageLiffe later
            // reports 20.1.
            if (detailEng.ToString() == "LIFFE") {
                this.c1a9bb0baef1bec082441b214f33f9faa++;
                this.c6b4774bff2dba830ca0c5235f1669d77 += trdc_1;
                this.amountSum += tenInsAmount;
            }
            else if (detailEng.ToString() == "SGXDT") {
                this.sellCount++;
                this.c2cfec0f4d13c80443f50d4a9fd10add4 += trdc_2;
                this.amountTotal += tc_1;
            }

            this.c45141edafc3a54b6847576e19063a431 += sct;
            this.sumForAverage += tc_2;
        }

        /// <summary>
        /// Zeroes all nine accumulators. Unless this runs between groups, counts and sums carry
        /// over from earlier rows into the averages.
        /// </summary>
        private void resetTotals(object sender, EventArgs e) {
            this.c1a9bb0baef1bec082441b214f33f9faa = 0;
            this.sellCount = 0;
            this.c242f301b6e7966ea1b266fbe6c2788ab = 0;
            this.c6b4774bff2dba830ca0c5235f1669d77 = 0;
            this.c2cfec0f4d13c80443f50d4a9fd10add4 = 0;
            this.c45141edafc3a54b6847576e19063a431 = 0;
            this.amountSum = 0.0;
            this.amountTotal = 0.0;
            this.sumForAverage = 0.0;
        }

        /// <summary>
        /// The caption appears only when the settleCommission total is positive. A zero or negative
        /// total leaves a single space.
        /// </summary>
        private void cashOtherCurrency_BeforePrint(object sender, CancelEventArgs e) {
            if (this.netAmountTotal > 0) {
                this.c38aff2a056ccd27e6a84059c8395f18a.Text = "Cash Amount in Other Currency(s)";
            }
            else {
                this.c38aff2a056ccd27e6a84059c8395f18a.Text = " ";
            }
        }

        /// <summary>
        /// Adds each row's settleCommission into netAmountTotal, which resetGStoreValue zeroes.
        /// Unparsable text adds 0.
        /// </summary>
        private void reportTotal(object sender, EventArgs e) {
            double sCB;
            double.TryParse(Convert.ToString(GetCurrentColumnValue("settleCommission")), out sCB);
            this.netAmountTotal += sCB;
        }

        private void resetGStoreValue(object sender, EventArgs e) {
                this.netAmountTotal = 0.0;
    }

        /// <summary>
        /// Reports the absolute value of sumForAverage divided by the underlyingContractNo total,
        /// for example -30 over 4 gives 7.5. A zero divisor gives 0 instead of an infinity. Setting
        /// Handled makes the report use this value instead of its own summary.
        /// </summary>
        private void averageTotal_SummaryGetResult(object sender, SummaryGetResultEventArgs e) {
            if (this.c45141edafc3a54b6847576e19063a431 != 0) {
                e.Result = Math.Abs(this.sumForAverage / (this.c45141edafc3a54b6847576e19063a431));
            } else {
                e.Result = 0;
    }
            e.Handled = true;
        }

        /// <summary>
        /// Average for SGXDT rows: buyCommissionSVAT total over contractUnitBought total, made
        /// positive, or 0 when no units were bought.
        /// </summary>
        private void averageSgx_SummaryGetResult(object sender, SummaryGetResultEventArgs e) {
            if (this.c2cfec0f4d13c80443f50d4a9fd10add4 != 0) {
                e.Result = Math.Abs(this.amountTotal / (this.c2cfec0f4d13c80443f50d4a9fd10add4));
            } else {
                e.Result = 0;
    }
            e.Handled = true;
        }

        /// <summary>
        /// Average for LIFFE rows: tenderInsAmount total over contractUnitSold total, made
        /// positive, or 0 when the unit total is zero.
        /// </summary>
        private void averageLiffe_SummaryGetResult(object sender, SummaryGetResultEventArgs e) {
            if (this.c6b4774bff2dba830ca0c5235f1669d77 != 0) {
                e.Result = Math.Abs(this.amountSum / (this.c6b4774bff2dba830ca0c5235f1669d77));
            } else {
                e.Result = 0;
    }
            e.Handled = true;
    }
    }
}

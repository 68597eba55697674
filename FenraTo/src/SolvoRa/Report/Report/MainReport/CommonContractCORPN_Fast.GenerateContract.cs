/*
 * Exports one client's contract rows to a PDF, which may be password-protected and copied
 * elsewhere, optionally sends it by messaging and email, and records a ReportStatus for the
 * client; BeforePrint handlers hide or relabel rows and attach the summary subreports.
 * GenerateContract works on the shared report instance. It detaches DataSourceDemanded, points
 * DataSource at the client's rows, exports, clears the pages and then restores the handler, so
 * calls must run one client at a time. File names come from the first entity and the report
 * parameters, and list_ReportStatus gathers one entry per call.
 */
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.Report.MainReport;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Returns true when IsPlain equals any of five listed constants, or when the web-config
        /// value under SuppressEmailUserKey equals BO1. GenerateContract uses a true result to
        /// write the PDF again even though a file with that name already exists.
        /// </summary>
        private bool ValidateSuppressEmailFlag()
        {
            if (IsPlain == CATTYPE ||
                IsPlain == SuppressEmailType1 ||
                IsPlain == CAT ||
                IsPlain == FUT ||
                IsPlain == SuppressEmailType2
                )
            {
                return true;
            }
            if (BLL.bllBase.WebConfigVal((Model.modUser)null, SuppressEmailUserKey) == BO1)
                return true;
            return false;

        }

        /// <summary>
        /// The list must hold at least one entity, because every header value is read from element
        /// zero. Those reads come before the try, so an empty list throws to the caller instead of
        /// adding a Failed status.
        /// </summary>
        private void GenerateContract(List<CpmmonContractEntity> cpmmonContractEntity)
        {
            string Trcode = cpmmonContractEntity[0].TradingCode;
            string BGRCONTRACT = cpmmonContractEntity[0].ContractNumber;
            string ClientName = cpmmonContractEntity[0].ClientName;
            // Blank addresses become empty strings, so the later IsNullOrWhiteSpace check on cMail
            // simply skips the email.
            string cMail = !String.IsNullOrWhiteSpace(cpmmonContractEntity[0].cEmail) ? cpmmonContractEntity[0].cEmail : "";
            string cMailCC = !String.IsNullOrWhiteSpace(cpmmonContractEntity[0].cEmailcc) ? cpmmonContractEntity[0].cEmailcc : "";
            string cMailBCC = !String.IsNullOrWhiteSpace(cpmmonContractEntity[0].cEmailbc) ? cpmmonContractEntity[0].cEmailbc : "";
            try
            {
                string errordesc = string.Empty;
                // Detaching the handler while DataSource is swapped to this client's rows keeps
                // the report from reloading its normal data during export. It is reattached after
                // the status is recorded. If an exception is thrown, the catch block reattaches
                // it.
                DataSourceDemanded -= CommonContract_DataSourceDemanded;
                string FileName = "";
                // When UCCFlag is Y and IncludeDemat is not Y, the contract number is added,
                // giving date_code_contract_LS.pdf. Every other case gives date_code_LS.pdf, which
                // is one file per client per settlement date.
                if (Convert.ToString(this.Parameters["UCCFlag"].Value).ToUpper() == "Y")
                {
                    if (Convert.ToString(this.Parameters["IncludeDemat"].Value).ToUpper() == "Y")
                        FileName = string.Format("{0}_{1}_LS.pdf", Convert.ToDateTime(cpmmonContractEntity[0].SettlementDate).ToString("yyyyMMdd"), Trcode.Trim());
                    else
                        FileName = string.Format("{0}_{1}_{2}_LS.pdf", Convert.ToDateTime(cpmmonContractEntity[0].SettlementDate).ToString("yyyyMMdd"), Trcode.Trim(), BGRCONTRACT.Trim());

                }
                else
                    FileName = string.Format("{0}_{1}_LS.pdf", Convert.ToDateTime(cpmmonContractEntity[0].SettlementDate).ToString("yyyyMMdd"), Trcode.Trim());

                // For these product types the name is replaced entirely. The date part reorders
                // characters 6-9, 3-4 and 0-1 of CFromDate's string, which turns day/month/year
                // text into yyyyMMdd. A shorter string throws, and the client is logged as Failed.
                if (IsPlain == ProductCT || IsPlain == ProductFUT || IsPlain == COMMOAGG || IsPlain == CTFUTFUT)
                    FileName = string.Format("{0}_{1}_{2}_{3}_{4}.pdf", String.Concat(CFromDate.Value.ToString().Substring(6, 4), CFromDate.Value.ToString().Substring(3, 2), CFromDate.Value.ToString().Substring(0, 2)), Trcode.Trim(), cpmmonContractEntity[0].Exchange.Trim(), cpmmonContractEntity[0].ContractNumber.Trim(), cpmmonContractEntity[0].ProductCode);


                string location1 = string.Format("{0}UserFiles/MarginCall/{1}/{2}", System.AppDomain.CurrentDomain.BaseDirectory, Folder, FileName);
                // An existing file is not regenerated unless ValidateSuppressEmailFlag returns
                // true; in that case the status carries FileExistsMessage.
                if (!File.Exists(location1) || ValidateSuppressEmailFlag())
                {
                    // DataMember is cleared so that no member path from the previous source is
                    // applied to the entity list.
                    DataMember = null;
                    DataSource = null;
                    DataSource = cpmmonContractEntity;
                    if (Encryption == 1)
                    {
                        PdfExportOptions pdfExportOptions = new PdfExportOptions();
                        // With encryption on, the PDF open password is the unmasked PAN when
                        // ClientPAN_Unmask is 1, and the trimmed trading code otherwise.
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = ClientPAN_Unmask == 1 ? cpmmonContractEntity[0].ClientPANUnMask : Trcode.Trim();
                        ExportToPdf(location1, pdfExportOptions);
                    }
                    else
                    {
                        // When ZALVITRO is 0 and CFilePath is set, a second copy goes to
                        // CFilePath. String.Concat joins the two parts without a separator, so the
                        // parameter must end with one.
                        if (Convert.ToInt16(this.Parameters["ZALVITRO"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["CFilePath"].Value)))
                        {
                            string cFilePath = Convert.ToString(this.Parameters["CFilePath"].Value);
                            ExportToPdf(location1, null);
                            File.Copy(location1, String.Concat(cFilePath, Path.GetFileName(location1)), true);
                        }
                        else
                            ExportToPdf(location1, null);
                    }
                    // Clearing the rendered pages keeps this client's pages from carrying into the
                    // next export on the same report instance.
                    Pages.Clear();


                    // The send result is stored in the Whatsapp member and later becomes the
                    // status text. When the telephone is blank, it is not reassigned here, so the
                    // status record carries whatever value it already held.
                    if ((bool)IsMailSent.Value)
                    {
                        // Whatsapp
                        if (!string.IsNullOrWhiteSpace(cpmmonContractEntity[0].ClientTelephone))
                        {
                            Whatsapp = new bllWhatsapp(DBCONN).SendwhatsApp1(cpmmonContractEntity[0].ClientTelephone.Length > 10 ? cpmmonContractEntity[0].ClientTelephone : cpmmonContractEntity[0].ClientTelephone, location1, WhatsappTemplate, Trcode,
                                cpmmonContractEntity_List[0].SettlementDate, cpmmonContractEntity[0].ClientName);
                        }
                    }
                    // CCopyPath is also joined by String.Concat, so it needs a trailing separator
                    // for the copy to land inside the directory it names.
                    if (Directory.Exists(CCopyPath))
                    {
                        File.Copy(location1, String.Concat(CCopyPath, FileName), true);
                    }
                }
                else
                {
                    errordesc = FileExistsMessage;
                }

                // The email is sent whether or not the PDF was just generated, so a skipped
                // existing file is still attached from location1. The BCC list holds the
                // CCFromMailId address, while the client's own BCC and CC addresses go as separate
                // arguments.
                if (System.Convert.ToString(this.Parameters["UCCFlag"].Value).ToUpper() == "Y")
                {
                    if (Convert.ToString(CEmailFlag.Value) == "Y" && !string.IsNullOrWhiteSpace(cMail))
                    {
                        List<string> BCCName = new List<string>();
                        BCCName.Add(Convert.ToString(CCFromMailId.Value));
                        var responsectcl = new bllAccountOpeningLetter(DBCONN).SendAccountEmail(location1, Trcode, cMail, "Account Statement", ClientName, BCCName, cMailBCC, cMailCC, "Position");
                    }
                }

                // The handler is reattached only after the export, so any later preview or export
                // pulls data through CommonContract_DataSourceDemanded again.
                DataSourceDemanded += CommonContract_DataSourceDemanded;
                // With IsMailSent, the send result becomes the status and is placed before
                // errordesc with StatusSeparator. Otherwise the status is Completed. CONTRACT is
                // filled only in the UCC case whose file name carries the contract number.
                if ((bool)IsMailSent.Value)
                    list_ReportStatus.Add(new ReportStatus()
                    {
                        ClientID = Trcode,
                        OptionName = "Master  | ",
                        Status = Whatsapp,
                        FileName = FileName,
                        FileLocation = location1,
                        TRDATE = cpmmonContractEntity[0].SettlementDate,
                        ErrorDescription = Whatsapp + StatusSeparator + errordesc

                    });

                else if (Convert.ToString(this.Parameters["UCCFlag"].Value).ToUpper() == "Y")
                {
                    if (Convert.ToString(this.Parameters["IncludeDemat"].Value).ToUpper() == "Y")
                        list_ReportStatus.Add(new ReportStatus()
                        {
                            ClientID = Trcode,
                            OptionName = "Master  | ",
                            Status = "Completed",
                            FileName = FileName,
                            FileLocation = location1,
                            TRDATE = cpmmonContractEntity[0].SettlementDate,
                            ErrorDescription = errordesc
                        });
                    else
                        list_ReportStatus.Add(new ReportStatus()
                        {
                            ClientID = Trcode,
                            CONTRACT = BGRCONTRACT,
                            OptionName = "Master  | ",
                            Status = "Completed",
                            FileName = FileName,
                            FileLocation = location1,
                            TRDATE = cpmmonContractEntity[0].SettlementDate,
                            ErrorDescription = errordesc
                        });
                }
                else
                    list_ReportStatus.Add(new ReportStatus()
                    {
                        ClientID = Trcode,
                        OptionName = "Master  | ",
                        Status = "Completed",
                        FileName = FileName,
                        FileLocation = location1,
                        TRDATE = cpmmonContractEntity[0].SettlementDate,
                        ErrorDescription = errordesc
                    });

            }

            catch (Exception ex)
            {
                // Removing and then adding leaves exactly one subscription, whether the failure
                // came before the reattach at the end of the try or after it. A plain += could
                // subscribe the handler twice.
                DataSourceDemanded -= CommonContract_DataSourceDemanded;
                DataSourceDemanded += CommonContract_DataSourceDemanded;
                Pages.Clear();
                // Failed records carry no FileName or FileLocation, because the export may not
                // have produced a file.
                WriteLog(LogName, string.Format(LogErrorFormat, Trcode.Trim(), ex.Message + StackTraceSeparator + ex.StackTrace));
                list_ReportStatus.Add(new ReportStatus()
                {
                    ClientID = Trcode,
                    OptionName = "Master  | ",
                    Status = "Failed",
                    ErrorDescription = ex.Message,
                    TRDATE = cpmmonContractEntity[0].SettlementDate
                });
            }

        }

        /// <summary>
        /// Returns null for a null array. The MemoryStream is left open because Image.FromStream
        /// reads from it for the image's lifetime.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <summary>
        /// Cancelling BeforePrint hides the cell when its bound text is blank.
        /// </summary>
        private void xrTableCell78_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(xrTableCell78.Text))
                e.Cancel = true;
        }
        private void CommonContractZero_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Trademethod == BO1)
                e.Cancel = true;
            else if (!String.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) != 0 && (Convert.ToBoolean(this.GetCurrentColumnValue("IsOTHCharge")) || Convert.ToBoolean(this.GetCurrentColumnValue("IsOTHCharge1"))) && !Convert.ToBoolean(this.GetCurrentColumnValue("SUPPRESSGST")))
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Hides the row when the current BrokerageAmount is zero; otherwise Cancel keeps the value
        /// the event arrived with.
        /// </summary>
        private void CommonContractZero_BeforePrint1(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(this.GetCurrentColumnValue("BrokerageAmount")) == 0)
                e.Cancel = true;

        }
        /// <summary>
        /// Applies the same rule to BrokerageAmountTotal.
        /// </summary>
        private void CommonContractZero_BeforePrint2(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(this.GetCurrentColumnValue("BrokerageAmountTotal")) == 0)
                e.Cancel = true;

        }
        /// <summary>
        /// A nonzero cell 13 with an other-charge flag and GST not suppressed hides this row; that
        /// is the same condition under which CommonContractZero_BeforePrint lets its row print. A
        /// negative value such as "-150" relabels cell 5 from TOTAL TURNOVER to TOTAL TURNOVER -
        /// PREMIUM and shows the row. A positive value returns without touching Cancel.
        /// </summary>
        private void CommonContract_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(this.GetCurrentColumnValue("TxnChargeAmount")) == 0)
                e.Cancel = true;

            else if (!String.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text) != 0)
            {
                if ((Convert.ToBoolean(this.GetCurrentColumnValue("IsOTHCharge")) || Convert.ToBoolean(this.GetCurrentColumnValue("IsOTHCharge1"))) && !Convert.ToBoolean(this.GetCurrentColumnValue("SUPPRESSGST")))
                { e.Cancel = true; return; }
                else
                {
                    if (((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13].Text.Contains("-"))
                    {
                        ((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[5].Text = ((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[5].Text.Replace("TOTAL TURNOVER", "TOTAL TURNOVER - PREMIUM");
                        e.Cancel = false;
                    }
                    return;
                }

            }
            else
                e.Cancel = true;
        }
        private void CommonContract_BeforePrint1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With GST on, the helpers are chosen by ZALVITRO. ZALVITRO 1 or 2 uses the Master GST details,
            // and other values use the Fast details. ZALVITRO 9 attaches no subreports.
            if (Convert.ToInt64(this.Parameters[GSTFlagParameter].Value) == 1)
            {
                if (Convert.ToInt64(this.Parameters["ZALVITRO"].Value) != 9)
                {
                    ContractSummaryHelper_GST.ReportSource = new ContractSummaryHelper_GST_Fast(Convert.ToString(this.Parameters["ZALVITRO"].Value), CUCCNumber, IsPlain, "", DefaultBeginDate);
                    if (Convert.ToInt16(this.Parameters["ZALVITRO"].Value) == 1 || Convert.ToInt16(this.Parameters["ZALVITRO"].Value) == 2)
                        ContractSummaryHelperMaster_GSTDetails.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Convert.ToString(this.Parameters["ZALVITRO"].Value), CUCCNumber, IsPlain);
                    else
                        ContractSummaryHelperMaster_GSTDetails.ReportSource = new ContractSummaryHelper_GSTDetails_Fast(Convert.ToString(this.Parameters["ZALVITRO"].Value), CUCCNumber, IsPlain, "");
                }
            }
            else if (Convert.ToInt64(this.Parameters["ZALVITRO"].Value) != 9)
            {
                ContractSummaryHelper_GST.ReportSource = new ContractSummaryHelper(Convert.ToString(this.Parameters["ZALVITRO"].Value), CUCCNumber, IsPlain, DefaultBeginDate);
            }

            // Keeps the first entity for each distinct CLIENTBANK, in list order, so the summary
            // subreports show one row per bank rather than one per contract line.
            List<CpmmonContractEntity> cpmmonContractEntity = cpmmonContractEntity_List.GroupBy(x => x.CLIENTBANK).Select(g => g.First()).ToList();

            // ZALVITRO 9 leaves both subreports without a new source or data. The GST details
            // subreport gets data only when the GST flag is 1, because only then was its source
            // replaced.
            if (Convert.ToInt64(this.Parameters["ZALVITRO"].Value) != 9)
                if (Convert.ToInt64(this.Parameters[GSTFlagParameter].Value) == 1)
                    ContractSummaryHelperMaster_GSTDetails.ReportSource.DataSource = cpmmonContractEntity;

            if (Convert.ToInt64(this.Parameters["ZALVITRO"].Value) != 9)
                ContractSummaryHelper_GST.ReportSource.DataSource = cpmmonContractEntity;


            // Both controls start hidden on each print, so visibility from a previous pass does
            // not persist.
            tableZero_CrLbl.Visible = false;
            OTELanlarenFee.Visible = false;

            // The footer text is edited in place, so once "Brokerage Statement" is removed it
            // stays removed for later prints on this instance.
            if (IsSTD != 1 && IsSTDLinear != 1)
            {
                if (IsPlain == FooterTypeBO1 || IsPlain == FooterTypeBO2)
                {
                    Master_Footer.Text = Master_Footer.Text.Replace("Brokerage Statement", "");
                }
            }

            // Taken together: an IsSTD and IsSTDLinear pair of (1,0) or (0,1) shows only the
            // label, (1,1) shows both the label and the fee, and any other pair leaves both
            // hidden.
            if ((IsSTD == 1 && IsSTDLinear == 0) || (IsSTDLinear == 1 && IsSTD == 0))
                tableZero_CrLbl.Visible = true;


            if (IsSTD == 1 && IsSTDLinear == 1)
            {
                tableZero_CrLbl.Visible = true;
                OTELanlarenFee.Visible = true;
            }

        }
    }

}

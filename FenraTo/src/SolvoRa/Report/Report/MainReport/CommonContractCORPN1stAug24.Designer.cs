namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        bool isOTRS()
        {
            if (firmNo == Enumrations.CpmmonContractReportType.DGX.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DGX_Mobile.ToAmt() 
                || firmNo == Enumrations.CpmmonContractReportType.DGX4.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DGX3.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DEMCRAVAL.ToAmt() || (BLL.bllBase.WebConfigVal(null,Enumrations.ApConfig.IsOTRSSetting.ToAmt()) == Enumrations.SettingValue.Yes.ToAmt())
               )
            {
                return true;
            }
            return false;
        }
        void ExportAndSendEmail(List<Model.MainReport.CpmmonContractEntity> data)
        {
            string tradingCode = data[0].TradingCode;
            string contractno = data[0].ContractNumber;
            string clientName = data[0].ClientName;
            string cEmail = !string.IsNullOrWhiteSpace(data[0].cEmail) ? data[0].cEmail : "";
            string cEmailcc = !string.IsNullOrWhiteSpace(data[0].cEmailcc) ? data[0].cEmailcc : "";
            string cEmailbc = !string.IsNullOrWhiteSpace(data[0].cEmailbc) ? data[0].cEmailbc : "";
            try
            {
                string errDesc = string.Empty;
                whatsAppStatus = string.Empty;
                this.DataSourceDemanded -= ReportEvent_DataSourceDemanded;
                string fileName = "";

                if (Convert.ToString(Parameters[Enumrations.GenOption.ExchangeSegmentWise.ToAmt()].Value).ToUpper() == Enumrations.Exchange.ZALVITRO.ToAmt())
                {
                    if (Convert.ToString(Parameters[Enumrations.GenOption.DateWise.ToAmt()].Value).ToUpper() == Enumrations.Exchange.ZALVITRO.ToAmt())
                    {
                        fileName = string.Format(Enumrations.DesktopFileChar.CNT.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim());
                        if (Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 2 || Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 3)
                        {
                            fileName = string.Format(Enumrations.DesktopFileChar.Merg.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim());
                        }
                    }
                    else
                    {
                        fileName = string.Format(Enumrations.DesktopFileChar.DTCNT.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.DesktopFileChar.Underscore.ToAmt() +
                                                                                   "{2}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim(),
                                                                                   contractno.Trim());
                        if (Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 2 || Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 3)
                        {
                            fileName = string.Format(Enumrations.DesktopFileChar.Merg.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim());
                        }
                    }
                }
                else
                {
                    fileName = string.Format(Enumrations.DesktopFileChar.CNT.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim());
                    if (Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 2 || Convert.ToInt64(Parameters[Enumrations.GenOption.GenerateOption.ToAmt()].Value) == 3)
                    {
                        fileName = string.Format(Enumrations.DesktopFileChar.Merg.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Underscore.ToAmt() + "{1}" + Enumrations.FileExtensions.pdf, Convert.ToDateTime(data[0].SettlementDate).ToString(Enumrations.Date.DateFormat.ToAmt()), tradingCode.Trim());
                    }
                }
                if (firmNo == Enumrations.CpmmonContractReportType.DGX.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DGX_Mobile.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DEMCRAVAL.ToAmt() || firmNo == Enumrations.CpmmonContractReportType.DGX3.ToAmt())
                {
                    fileName = string.Format(Enumrations.DesktopFileChar.DGX.ToAmt() + "{0}" + Enumrations.DesktopFileChar.Hyphen.ToAmt() + "{1}" + Enumrations.DesktopFileChar.Hyphen.ToAmt() + "{2}" + Enumrations.DesktopFileChar.Hyphen.ToAmt() + "{3}" + Enumrations.FileExtensions.pdf,
                                                        c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(6, 4) + c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(3, 2) + c7ddf0de92368c40cdf09c40c077aec11.Value.ToString().Substring(0, 2),
                                                        tradingCode.Trim(), data[0].Exchange.Trim(), data[0].ContractNumber.Trim(), data[0].ProductCode);
                }

                string archivePath = string.Format(Enumrations.ReportString.YearMonthFormat.ToAmt(), AppDomain.CurrentDomain.BaseDirectory, fileName, c64a5fbf667b80bc3c6baca5d64f98434);

                if (!System.IO.File.Exists(archivePath) || isOTRS())
                {
                    this.DataMember = null;
                    this.DataSource = null;
                    this.DataSource = data;
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        DevExpress.XtraPrinting.PdfExportOptions opts = new DevExpress.XtraPrinting.PdfExportOptions();
                        opts.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? data[0].ClientPANUnMask : tradingCode.Trim();
                        this.ExportToPdf(archivePath, opts);
                    }
                    else
                    {
                        if (Convert.ToInt16(Parameters[Enumrations.GenOption.WriteToDesktop.ToAmt()].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(Parameters[Enumrations.GenOption.DesktopPath.ToAmt()].Value)))
                        {
                            string presentationAreaPath = Convert.ToString(Parameters[Enumrations.GenOption.DesktopPath.ToAmt()].Value);
                            this.ExportToPdf(archivePath);
                            System.IO.File.Copy(archivePath, presentationAreaPath + System.IO.Path.GetFileName(archivePath), true);
                        }
                        else
                        {
                            try
                            {
                                ExportToPdf(archivePath);
                            }
                            catch (Exception ex)
                            {
                                string Id = "PDF-" + Guid.NewGuid().ToString();
                                string msg = string.Format(Enumrations.ReportString.PdfException.ToAmt() + "{0}" + Enumrations.ReportString.Colon.ToAmt() + " {1}",
                                                                     tradingCode.Trim(),
                                                                    ex.Message + Enumrations.ReportString.Method.ToAmt() + ex?.StackTrace + Enumrations.ReportString.Exception.ToAmt() + ex?.InnerException?.Message);
                                BLL.bllBase.WriteLog(Id, msg, Enumrations.ReportString.Blank.ToAmt(), true, true);
                                throw;
                            }
                        }
                    }

                    this.Pages.Clear();
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(c933405fd82487f633b297b09c3a5332b.Value)) && (bool)c933405fd82487f633b297b09c3a5332b.Value)
                    {
                        if (!string.IsNullOrWhiteSpace(data[0].ClientTelephone))
                        {
                            whatsAppStatus = new BLL.bllWhatsapp(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendwhatsApp1(data[0].ClientTelephone.Length > 10 ? data[0].ClientTelephone : data[0].ClientTelephone, archivePath, Enumrations.ReportString.ContractNote.ToAmt(), tradingCode, lstInfo[0].SettlementDate, data[0].ClientName);
                        }
                    }
                    if (System.IO.Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        System.IO.File.Copy(archivePath, c8ade9df384f518c8b93dc42a8ce00c31 + fileName, true);
                    }
                }
                else
                {
                    errDesc = Enumrations.ReportString.Already.ToAmt();
                }

                if (Convert.ToString(Parameters[Enumrations.GenOption.ExchangeSegmentWise.ToAmt()].Value).ToUpper() == Enumrations.Exchange.ZALVITRO.ToAmt())
                {
                    if (Convert.ToString(c480b94c4c69775d7f10f3cf5dced0abb.Value) == Enumrations.AccountLevel.Client.ToAmt() && !string.IsNullOrWhiteSpace(cEmail))
                    {
                        List<string> bccLst = new List<string>();
                        bccLst.Add(Convert.ToString(c7db45d62a90fa67be62ce1a83e67fde2.Value));
                        string res = new BLL.bllAccountOpeningLetter(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendAccountEmail(archivePath, tradingCode, cEmail, Enumrations.ReportString.AccountEmailReport.ToAmt(), clientName, bccLst, cEmailbc, cEmailcc, Enumrations.ReportString.InstructionFlag.ToAmt());
                    }
                }
                this.DataSourceDemanded += ReportEvent_DataSourceDemanded;
                if (!string.IsNullOrWhiteSpace(Convert.ToString(c933405fd82487f633b297b09c3a5332b.Value)) && (bool)c933405fd82487f633b297b09c3a5332b.Value)
                    reportStatusEntries.Add(new Model.ReportStatus
                    {
                        ClientID = tradingCode,
                        ClientName = clientName,
                        OptionName = Enumrations.GenOption.GenerateOption.ToAmt(),
                        Status = whatsAppStatus,
                        FileName = fileName,
                        FileLocation = archivePath,
                        TRDATE = data[0].SettlementDate,
                        ErrorDescription = whatsAppStatus + Enumrations.ReportString.Hyphen.ToAmt() + errDesc
                    });
                else if (Convert.ToString(Parameters[Enumrations.GenOption.ExchangeSegmentWise.ToAmt()].Value).ToUpper() == Enumrations.Exchange.ZALVITRO.ToAmt())
                {
                    if (Convert.ToString(Parameters[Enumrations.GenOption.DateWise.ToAmt()].Value).ToUpper() == Enumrations.Exchange.ZALVITRO.ToAmt())
                        reportStatusEntries.Add(new Model.ReportStatus
                        {
                            ClientID = tradingCode,
                            ClientName = clientName,
                            OptionName = Enumrations.GenOption.GenerateOption.ToAmt(),
                            Status = Enumrations.ReportString.Success.ToAmt(),
                            FileName = fileName,
                            FileLocation = archivePath,
                            TRDATE = data[0].SettlementDate,
                            ErrorDescription = errDesc
                        });
                    else
                        reportStatusEntries.Add(new Model.ReportStatus
                        {
                            ClientID = tradingCode,
                            ClientName = clientName,
                            CONTRACT = contractno,
                            OptionName = Enumrations.GenOption.GenerateOption.ToAmt(),
                            Status = Enumrations.ReportString.Success.ToAmt(),
                            FileName = fileName,
                            FileLocation = archivePath,
                            TRDATE = data[0].SettlementDate,
                            ErrorDescription = errDesc
                        });
                }
                else
                    reportStatusEntries.Add(new Model.ReportStatus
                    {
                        ClientID = tradingCode,
                        ClientName = clientName,
                        OptionName = Enumrations.GenOption.GenerateOption.ToAmt(),
                        Status = Enumrations.ReportString.Success.ToAmt(),
                        FileName = fileName,
                        FileLocation = archivePath,
                        TRDATE = data[0].SettlementDate,
                        ErrorDescription = errDesc
                    });
            }
            catch (Exception ex)
            {
                this.DataSourceDemanded -= ReportEvent_DataSourceDemanded;
                this.DataSourceDemanded += ReportEvent_DataSourceDemanded;
                this.Pages.Clear();
                WriteLog(Enumrations.ReportString.Failed.ToAmt(), string.Format(Enumrations.ReportString.DevError.ToAmt(), tradingCode.Trim(), ex.Message + Enumrations.ReportString.Method.ToAmt() + ex.StackTrace));
                reportStatusEntries.Add(new Model.ReportStatus
                {
                    ClientID = tradingCode,
                    ClientName = clientName,
                    OptionName = Enumrations.GenOption.GenerateOption.ToAmt(),
                    Status = Enumrations.ReportString.Error.ToAmt(),
                    ErrorDescription = ex.Message,
                    TRDATE = data[0].SettlementDate
                });
            }
        }
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        private void CommonContractCORPN6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == Enumrations.SettingValue.Yes.ToAmt())
                e.Cancel = true;
            else
            {
                if (((!String.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text)) && (Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableRow)(sender)).Cells[13].Text) != 0))
                                            && (Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.CN_IsPrinted.ToAmt()))
                                                                || Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.IsManualCN.ToAmt())))
                                            && !Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.IsOTRSContract.ToAmt())))
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        private void Detail4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Convert.ToDouble(GetCurrentColumnValue(SqlDataField.hCE_DELIVERYBUYAMT.ToAmt())) == 0)
                e.Cancel = true;
        }

        private void Detail5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Convert.ToDouble(GetCurrentColumnValue(SqlDataField.v_InstructionFooter.ToAmt())) == 0)
                e.Cancel = true;
        }

        private void Detail3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Convert.ToDouble(GetCurrentColumnValue(SqlDataField.Flag.ToAmt())) == 0)
                e.Cancel = true;
            else
            {
                DevExpress.XtraReports.UI.XRTableRow row = (DevExpress.XtraReports.UI.XRTableRow)sender;
                if (String.IsNullOrWhiteSpace(row.Cells[13].Text) || Convert.ToDouble(row.Cells[13].Text) == 0
                    || ((Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.CN_IsPrinted.ToAmt())) || Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.IsManualCN.ToAmt())))
                        && !Convert.ToBoolean(GetCurrentColumnValue(SqlDataField.IsOTRSContract.ToAmt()))))
                    e.Cancel = true;
                else
                {
                    if (row.Cells[13].Text.Contains("-"))
                    {
                        row.Cells[5].Text = row.Cells[5].Text.Replace("Dr. ", "Cr. ");
                        e.Cancel = false;
                    }
                }
            }
        }

        private void Detail1_AfterPrint(object sender, System.EventArgs e)
        {
            c242f301b6e7966ea1b266fbe6c2788ab++;
            object contractType = GetCurrentColumnValue(SqlDataField.InstrumentType.ToAmt());
            int futQuantity = 0;
            int optQuantity = 0;
            int strQuantity = 0;
            double futAmount = 0;
            double optAmount = 0;
            double billAmount = 0;
            int.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.FutQty.ToAmt())), out futQuantity);
            int.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.OptQty.ToAmt())), out optQuantity);
            int.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.StrFutQty.ToAmt())), out strQuantity);
            double.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.FutValue.ToAmt())), out futAmount);
            double.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.OptValue.ToAmt())), out optAmount);
            double.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.BillAmount.ToAmt())), out billAmount);
            if (contractType.ToString() == Enumrations.InstrumentType.Future.ToAmt())
            {
                c1a9bb0baef1bec082441b214f33f9faa++;
                c6b4774bff2dba830ca0c5235f1669d77 += futQuantity;
                amountSum += futAmount;
            }
            else if (contractType.ToString() == Enumrations.InstrumentType.Option.ToAmt())
            {
                sellCount++;
                c2cfec0f4d13c80443f50d4a9fd10add4 += optQuantity;
                amountTotal += optAmount;
            }
            c45141edafc3a54b6847576e19063a431 += strQuantity;
            sumForAverage += billAmount;
        }

        private void GroupFooter5_AfterPrint(object sender, System.EventArgs e)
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

        private void GroupFooter5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (netAmountTotal > 0)
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = " TOTAL (Derivatives IXVATO & Vanishing Benefit)";
            }
            else
            {
                c38aff2a056ccd27e6a84059c8395f18a.Text = Enumrations.ReportString.Total.ToAmt();
            }
        }

        private void xrTableCell71_EvaluateBinding(object sender, System.EventArgs e)
        {
            double varval = 0;
            double.TryParse(Convert.ToString(GetCurrentColumnValue(SqlDataField.Vanishing_Benefit.ToAmt())), out varval);
            netAmountTotal += varval;
        }
        private void GroupHeader5_AfterPrint(object sender, System.EventArgs e)
        {
            netAmountTotal = 0;
        }
    }
    }

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegmentDetail
    {
        private GroupHeaderBand xrGroupHeaderBand1;
        private GroupHeaderBand GroupHeader_Bank_Chq;
        private GroupHeaderBand GroupHeader_Bank_Chq_Status;
        private GroupHeaderBand GroupHeader_Detail;
        private GroupFooterBand GroupFooter_Bank_Chq;
        private GroupFooterBand GroupFooter_Bank_Chq_Status;
        private XRPictureBox xrPictureBoxCustomLogo;
        private XRLabel XRLabel_Chq_Bank, XrLbl_Chq_Status, lblTotalForExchange, lblExchangeName, lblCampanyCode, lblAccountCode, codelbl;
        private XRLabel xr_NTotalDebit, xr_NTotalCredit, xr_NTotalCurrBalance, xr_NTotalYBalance, xr_NTotalCreditDeposit, xr_NTotalDebitDeposit;
        private XRLabel xr_NGTotalDebit, xr_NGTotalCredit, xr_NGTotalCurrBalance, xr_NGTotalCreditDeposit, xr_NGTotalDebitDeposit;
        private XRLabel xrTAccountShow, xrLblHAccount, xrLblClientNameDisplay, xrLblClientCodeDisplay, xrLblAccountCodeDisplay, xrCaccount, xrCCode;
        private Parameter parameter9;
        private Parameter parameter10;
        private Parameter parameter11;

        /// <summary>Plainest layout of the report: company heading, run date/time, one group per
        /// account (and per company/status in the grouped views), one line per row with its group code
        /// and account name; the totals and captions the code shows or hides exist without layout of
        /// their own. Parameters: those the code and the services set.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.pageHeaderBand1 = new PageHeaderBand { HeightF = 70F };
            this.xrGroupHeaderBand1 = new GroupHeaderBand { HeightF = 0F, Level = 3 };
            this.GroupHeader_Bank_Chq = new GroupHeaderBand { HeightF = 16F, Level = 2 };
            this.GroupHeader_Bank_Chq_Status = new GroupHeaderBand { HeightF = 16F, Level = 1 };
            this.GroupHeader_Detail = new GroupHeaderBand { HeightF = 0F };
            this.Detail = new DetailBand { HeightF = 16F };
            this.GroupFooter_Bank_Chq_Status = new GroupFooterBand { HeightF = 16F, Level = 1, Visible = false };
            this.GroupFooter_Bank_Chq = new GroupFooterBand { HeightF = 16F, Level = 2 };

            this.xrPictureBoxCustomLogo = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F), SizeF = new System.Drawing.SizeF(155F, 54F) };
            this.xrLabel1 = NewLabel(0F, 0F, 450F);
            this.xrLabel2 = NewLabel(0F, 16F, 450F);
            this.xrLabel3 = NewLabel(0F, 32F, 450F);
            this.lblRunDate = NewLabel(460F, 0F, 40F, "Date :");
            this.pageInfoRunDate = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.lblRunTime = NewLabel(460F, 16F, 40F, "Time :");
            this.pageInfoRunTime = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(500F, 16F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.xrLblHAccount = NewLabel(0F, 52F, 150F, "Account");
            this.xrLblClientCodeDisplay = NewLabel(150F, 52F, 100F, "Client Code");
            this.xrLblClientCodeDisplay.Visible = false;
            this.xrLblAccountCodeDisplay = NewLabel(250F, 52F, 100F, "Account Code");
            this.xrLblAccountCodeDisplay.Visible = false;
            this.xrLblClientNameDisplay = NewLabel(350F, 52F, 150F, "Client Name");
            this.xrLblClientNameDisplay.Visible = false;
            this.pageHeaderBand1.Controls.AddRange(new XRControl[] { this.xrPictureBoxCustomLogo, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.lblRunDate, this.pageInfoRunDate, this.lblRunTime, this.pageInfoRunTime, this.xrLblHAccount, this.xrLblClientCodeDisplay, this.xrLblAccountCodeDisplay, this.xrLblClientNameDisplay });

            this.lblExchangeName = NewLabel(0F, 0F, 100F);
            this.XRLabel_Chq_Bank = NewLabel(100F, 0F, 300F);
            this.GroupHeader_Bank_Chq.Controls.AddRange(new XRControl[] { this.lblExchangeName, this.XRLabel_Chq_Bank });
            this.XrLbl_Chq_Status = NewLabel(0F, 0F, 300F);
            this.GroupHeader_Bank_Chq_Status.Controls.Add(this.XrLbl_Chq_Status);

            this.codelbl = NewLabel(0F, 0F, 0F);
            this.codelbl.Visible = false;
            this.xrCCode = NewLabel(0F, 0F, 150F);
            this.xrCCode.DataBindings.Add(new XRBinding("Text", null, "XGroupCode"));
            this.xrCaccount = NewLabel(150F, 0F, 250F);
            this.xrCaccount.DataBindings.Add(new XRBinding("Text", null, "XAccountName"));
            this.xrTAccountShow = NewLabel(400F, 0F, 200F);
            this.xrTAccountShow.Visible = false;
            this.xrTAccountShow.DataBindings.Add(new XRBinding("Text", null, "XGroupDescription"));
            this.lblAccountCode = NewLabel(0F, 0F, 0F);
            this.lblCampanyCode = NewLabel(0F, 0F, 0F);
            this.Detail.Controls.AddRange(new XRControl[] { this.codelbl, this.xrCCode, this.xrCaccount, this.xrTAccountShow, this.lblAccountCode, this.lblCampanyCode });

            this.lblTotalForExchange = NewLabel(0F, 0F, 150F, "Total");
            this.GroupFooter_Bank_Chq.Controls.Add(this.lblTotalForExchange);
            this.xr_NTotalDebit = NewLabel(0F, 0F, 0F);
            this.xr_NTotalCredit = NewLabel(0F, 0F, 0F);
            this.xr_NTotalCurrBalance = NewLabel(0F, 0F, 0F);
            this.xr_NTotalYBalance = NewLabel(0F, 0F, 0F);
            this.xr_NTotalCreditDeposit = NewLabel(0F, 0F, 0F);
            this.xr_NTotalDebitDeposit = NewLabel(0F, 0F, 0F);
            this.xr_NGTotalDebit = NewLabel(0F, 0F, 0F);
            this.xr_NGTotalCredit = NewLabel(0F, 0F, 0F);
            this.xr_NGTotalCurrBalance = NewLabel(0F, 0F, 0F);
            this.xr_NGTotalCreditDeposit = NewLabel(0F, 0F, 0F);
            this.xr_NGTotalDebitDeposit = NewLabel(0F, 0F, 0F);
            this.xrLabel7 = NewLabel(0F, 0F, 0F);
            this.xrLabel8 = NewLabel(0F, 0F, 0F);
            this.xrLabel9 = NewLabel(0F, 0F, 0F);
            this.xrLabel10 = NewLabel(0F, 0F, 0F);
            this.xrLabel11 = NewLabel(0F, 0F, 0F);
            this.xrLabel12 = NewLabel(0F, 0F, 0F);
            this.xrLabel13 = NewLabel(0F, 0F, 0F);
            this.xrLabel14 = NewLabel(0F, 0F, 0F);
            this.xrLabel15 = NewLabel(0F, 0F, 0F);
            this.xrLabel16 = NewLabel(0F, 0F, 0F);
            this.xrLabel17 = NewLabel(0F, 0F, 0F);
            this.xrLabel18 = NewLabel(0F, 0F, 0F);
            this.xrLabel19 = NewLabel(0F, 0F, 0F);
            this.xrLabel20 = NewLabel(0F, 0F, 0F);
            this.xrLabel21 = NewLabel(0F, 0F, 0F);
            this.xrLabel22 = NewLabel(0F, 0F, 0F);
            this.xrLabel23 = NewLabel(0F, 0F, 0F);
            this.xrLabel24 = NewLabel(0F, 0F, 0F);
            this.xrLabel25 = NewLabel(0F, 0F, 0F);
            this.xrLabel26 = NewLabel(0F, 0F, 0F);
            this.xrLabel27 = NewLabel(0F, 0F, 0F);
            this.xrLabel28 = NewLabel(0F, 0F, 0F);
            this.xrLabel29 = NewLabel(0F, 0F, 0F);
            this.xrLabel30 = NewLabel(0F, 0F, 0F);
            this.xrLabel31 = NewLabel(0F, 0F, 0F);
            this.xrLabel32 = NewLabel(0F, 0F, 0F);
            this.xrLabel33 = NewLabel(0F, 0F, 0F);
            this.xrLabel34 = NewLabel(0F, 0F, 0F);
            this.xrLabel40 = NewLabel(0F, 0F, 0F);
            this.xrLabel42 = NewLabel(0F, 0F, 0F);
            this.xrLabel44 = NewLabel(0F, 0F, 0F);
            this.xrLabel47 = NewLabel(0F, 0F, 0F);
            this.xrLabel48 = NewLabel(0F, 0F, 0F);
            this.xrLabel49 = NewLabel(0F, 0F, 0F);
            this.xrLabel50 = NewLabel(0F, 0F, 0F);
            this.xrLabel51 = NewLabel(0F, 0F, 0F);
            this.xrLabel52 = NewLabel(0F, 0F, 0F);
            this.xrLabel53 = NewLabel(0F, 0F, 0F);
            this.xrLabel54 = NewLabel(0F, 0F, 0F);
            this.xrLabel55 = NewLabel(0F, 0F, 0F);
            this.xrLabel56 = NewLabel(0F, 0F, 0F);
            this.xrLabel57 = NewLabel(0F, 0F, 0F);
            this.xrLabel58 = NewLabel(0F, 0F, 0F);
            this.xrLabel59 = NewLabel(0F, 0F, 0F);
            this.xrLabel62 = NewLabel(0F, 0F, 0F);
            this.xrLabel64 = NewLabel(0F, 0F, 0F);
            this.xrLabel66 = NewLabel(0F, 0F, 0F);
            this.xrLabel68 = NewLabel(0F, 0F, 0F);
            this.xrLabel70 = NewLabel(0F, 0F, 0F);
            this.xrLabel72 = NewLabel(0F, 0F, 0F);
            this.xrLabel75 = NewLabel(0F, 0F, 0F);
            this.xrLabel77 = NewLabel(0F, 0F, 0F);
            this.xrLabel79 = NewLabel(0F, 0F, 0F);
            this.xrLabel81 = NewLabel(0F, 0F, 0F);
            this.xrLabel83 = NewLabel(0F, 0F, 0F);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.parameter4 = new Parameter { Name = "parameter4", Value = "" };
            this.parameter5 = new Parameter { Name = "parameter5", Value = "" };
            this.parameter6 = new Parameter { Name = "parameter6", Value = "" };
            this.parameter7 = new Parameter { Name = "parameter7", Value = "" };
            this.parameter8 = new Parameter { Name = "parameter8", Value = "" };
            this.parameter9 = new Parameter { Name = "parameter9", Value = "" };
            this.parameter10 = new Parameter { Name = "parameter10" };
            this.parameter11 = new Parameter { Name = "parameter11" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear, this.hdFromDate, this.hdToDate, this.parameter4, this.parameter5, this.parameter6, this.parameter7, this.parameter8, this.parameter9, this.parameter10, this.parameter11 });
            foreach (string lcName in new[] { "CompanyTitleOverride", "SubTitleOverride", "ParamsOverride", "SubGroupOverride", "Company", "CompanyAddress1", "CompanyAddress2", "FinancialYear", "Exchange", "Booktype", "FileName", "Filterpara" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.xrLabel1.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.xrLabel2.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.xrLabel3.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));

            this.Bands.AddRange(new Band[] { this.TopMargin, this.pageHeaderBand1, this.xrGroupHeaderBand1, this.GroupHeader_Bank_Chq, this.GroupHeader_Bank_Chq_Status, this.GroupHeader_Detail, this.Detail, this.GroupFooter_Bank_Chq_Status, this.GroupFooter_Bank_Chq, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

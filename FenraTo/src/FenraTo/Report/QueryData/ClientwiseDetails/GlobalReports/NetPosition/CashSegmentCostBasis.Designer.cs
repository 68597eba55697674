using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegmentCostBasis
    {
        private XRLabel c5ec88f829d83ac7df080b60fed976e2b;
        private XRLabel xrFundCaption;
        private XRLabel xrDateCaption;
        private XRLabel c3f23be85acb69a327ebd3f61649338b2;
        private XRLabel xrPaymentDateCaption;
        private GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
        private XRLabel cccca19f8fc21bec22a30192d03182978;
        private XRLabel cb3fef57e95f40bf810a2fde4ba8a1bf2;
        private XRLabel ce5c0e08dcbcdf8d8056a6594365eba5e;
        private XRLabel c2e041d4a9b3e939207a542d6d2cfe9b5;
        private XRLabel cc14486ac6cd390815e0f21c23899ddf1;
        private XRLabel c53fc7c9e6e6e073807bf294b12aff9ae;
        private XRLabel cd885907bbcb911ea90345e55202cc1f4;

        /// <summary>Plainest layout of the report: company heading, run date/time, the date captions,
        /// one group per reporting entity (or transaction type) and one line per row with its entity,
        /// fund, dates, opening cost and quantity; the parameters the code and the services set.</summary>
        private void InitializeComponent()
        {
            this.topMarginBand = new TopMarginBand { HeightF = 40F };
            this.bottomMarginBand = new BottomMarginBand { HeightF = 40F };
            this.pageHeaderBand = new PageHeaderBand { HeightF = 90F };
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new GroupHeaderBand { HeightF = 16F };
            this.detailBand = new DetailBand { HeightF = 16F };
            this.pageFooterBand = new PageFooterBand { HeightF = 16F };

            this.logoPictureBox = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(80F, 50F) };
            this.headerLabel1 = NewLabel(90F, 0F, 450F);
            this.headerLabel2 = NewLabel(90F, 16F, 450F);
            this.headerLabel3 = NewLabel(90F, 32F, 450F);
            this.lblPrintedDate = NewLabel(560F, 0F, 40F, "Date :");
            this.ShowPrintedDate = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.lblPrintedTime = NewLabel(560F, 16F, 40F, "Time :");
            this.ShowPrintedTime = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(600F, 16F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.xrDateCaption = NewLabel(120F, 70F, 80F);
            this.c3f23be85acb69a327ebd3f61649338b2 = NewLabel(200F, 70F, 80F);
            this.xrPaymentDateCaption = NewLabel(280F, 70F, 80F);
            this.c5ec88f829d83ac7df080b60fed976e2b = NewLabel(360F, 70F, 90F, "Opening Cost");
            this.xrFundCaption = NewLabel(450F, 70F, 90F, "Fund");
            this.captionLabel1 = NewLabel(540F, 70F, 90F, "Quantity");
            this.pageHeaderBand.Controls.AddRange(new XRControl[] { this.logoPictureBox, this.headerLabel1, this.headerLabel2, this.headerLabel3, this.lblPrintedDate, this.ShowPrintedDate, this.lblPrintedTime, this.ShowPrintedTime, this.xrDateCaption, this.c3f23be85acb69a327ebd3f61649338b2, this.xrPaymentDateCaption, this.c5ec88f829d83ac7df080b60fed976e2b, this.xrFundCaption, this.captionLabel1 });

            this.cccca19f8fc21bec22a30192d03182978 = NewLabel(0F, 0F, 200F);
            this.cb3fef57e95f40bf810a2fde4ba8a1bf2 = NewLabel(200F, 0F, 300F);
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Controls.AddRange(new XRControl[] { this.cccca19f8fc21bec22a30192d03182978, this.cb3fef57e95f40bf810a2fde4ba8a1bf2 });

            this.ce5c0e08dcbcdf8d8056a6594365eba5e = NewLabel(0F, 0F, 120F);
            this.detailLabel1 = NewLabel(120F, 0F, 80F);
            this.detailLabel1.DataBindings.Add(new XRBinding("Text", null, "TransactionDate"));
            this.detailLabel2 = NewLabel(200F, 0F, 80F);
            this.detailLabel2.DataBindings.Add(new XRBinding("Text", null, "ExDate"));
            this.c2e041d4a9b3e939207a542d6d2cfe9b5 = NewLabel(280F, 0F, 80F);
            this.cc14486ac6cd390815e0f21c23899ddf1 = NewLabel(360F, 0F, 90F);
            this.c53fc7c9e6e6e073807bf294b12aff9ae = NewLabel(450F, 0F, 90F);
            this.cd885907bbcb911ea90345e55202cc1f4 = NewLabel(540F, 0F, 90F);
            this.detailBand.Controls.AddRange(new XRControl[] { this.ce5c0e08dcbcdf8d8056a6594365eba5e, this.detailLabel1, this.detailLabel2, this.c2e041d4a9b3e939207a542d6d2cfe9b5, this.cc14486ac6cd390815e0f21c23899ddf1, this.c53fc7c9e6e6e073807bf294b12aff9ae, this.cd885907bbcb911ea90345e55202cc1f4 });

            this.pageNumberInfo = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F), SizeF = new System.Drawing.SizeF(130F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.pageFooterBand.Controls.Add(this.pageNumberInfo);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.tcFileName = new Parameter { Name = "tcFileName", Value = "" };
            this.tcFileExt = new Parameter { Name = "tcFileExt", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.tcOptionType = new Parameter { Name = "tcOptionType", Value = "" };
            this.tdFromdate = new Parameter { Name = "tdFromdate", Value = "" };
            this.tdTodate = new Parameter { Name = "tdTodate", Value = "" };
            this.tcExchange = new Parameter { Name = "tcExchange", Value = "" };
            this.tcBookType = new Parameter { Name = "tcBookType", Value = "" };
            this.tcReportType = new Parameter { Name = "tcReportType", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.tcFileName, this.tcFileExt, this.pcCompanyName, this.lcFinancialYear, this.tcOptionType, this.tdFromdate, this.tdTodate, this.tcExchange, this.tcBookType, this.tcReportType });
            foreach (string lcName in new[] { "pExport", "pDateLable", "pExDateLable", "pShowExDate", "pCCY" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.headerLabel1.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.headerLabel2.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.headerLabel3.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));

            this.Bands.AddRange(new Band[] { this.topMarginBand, this.pageHeaderBand, this.cc868f79ab1c0cc18dc902a1a9386d5c8, this.detailBand, this.pageFooterBand, this.bottomMarginBand });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

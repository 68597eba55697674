using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivBillBreakup
    {
        /// <summary>Plainest layout of the bill breakup: company heading, caption, dates, run date/time, one group per user id
        /// and one line per breakup row with the values the code binds and formats.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GHParty = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.xrGroupFooterBand1 = new GroupFooterBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.lblCompanyName = new XRLabel();
            this.lblCompanyAdd1 = new XRLabel();
            this.lblCompanyAdd2 = new XRLabel();
            this.lblFinancialYear = new XRLabel();
            this.lblCaption = new XRLabel();
            this.lblPreCaption = new XRLabel();
            this.lblDate = new XRLabel();
            this.lblSortBy = new XRLabel();
            this.lblRunBy = new XRLabel { Text = "Run Date :" };
            this.xrLabel17 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.lblRunTime = new XRLabel { Text = "Run Time :" };
            this.xrLabel18 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.xrPageInfo1 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.xrLabel3 = new XRLabel();
            this.xrLabel47 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.lblFinalText = new XRLabel();
            this.lblTotalClientbp = new XRLabel();
            this.lblTotalClientsp = new XRLabel();
            this.pcCaption = new Parameter { Name = "pcCaption", Value = "" };
            this.pcPreCaption = new Parameter { Name = "pcPreCaption", Value = "" };
            this.pDate = new Parameter { Name = "pDate", Value = "" };
            this.pSortBy = new Parameter { Name = "pSortBy", Value = "" };
            this.Date = new Parameter { Name = "Date", Value = "dd/MM/yyyy" };
            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.pcFooter = new Parameter { Name = "pcFooter", Value = "" };
            this.pcHeader = new Parameter { Name = "pcHeader", Value = "" };
            this.pcLogo = new Parameter { Name = "pcLogo", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.hdOrderBy = new Parameter { Name = "hdOrderBy", Value = "" };

            this.lblCompanyName.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.lblCompanyAdd1.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.lblCompanyAdd2.DataBindings.Add(new XRBinding(this.CompanyAdd2, "Text", ""));
            this.lblFinancialYear.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));
            this.lblCaption.DataBindings.Add(new XRBinding(this.pcCaption, "Text", ""));
            this.lblPreCaption.DataBindings.Add(new XRBinding(this.pcPreCaption, "Text", ""));
            this.lblDate.DataBindings.Add(new XRBinding(this.pDate, "Text", ""));
            this.lblSortBy.DataBindings.Add(new XRBinding(this.pSortBy, "Text", ""));
            this.xrLabel21.DataBindings.Add(new XRBinding("Text", null, "TradeDate"));
            this.xrLabel22.DataBindings.Add(new XRBinding("Text", null, "ExpiryDate"));

            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(80F, 50F);
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(90F, 0F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(450F, 18F);
            this.lblCompanyAdd1.LocationFloat = new DevExpress.Utils.PointFloat(90F, 18F);
            this.lblCompanyAdd1.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.lblCompanyAdd2.LocationFloat = new DevExpress.Utils.PointFloat(90F, 34F);
            this.lblCompanyAdd2.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.lblFinancialYear.LocationFloat = new DevExpress.Utils.PointFloat(90F, 50F);
            this.lblFinancialYear.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.lblRunBy.LocationFloat = new DevExpress.Utils.PointFloat(560F, 0F);
            this.lblRunBy.SizeF = new System.Drawing.SizeF(60F, 16F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(620F, 0F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(560F, 16F);
            this.lblRunTime.SizeF = new System.Drawing.SizeF(60F, 16F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(620F, 16F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(560F, 32F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(150F, 16F);
            this.lblPreCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.lblPreCaption.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.lblCaption.LocationFloat = new DevExpress.Utils.PointFloat(200F, 70F);
            this.lblCaption.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86F);
            this.lblDate.SizeF = new System.Drawing.SizeF(400F, 16F);
            this.lblSortBy.LocationFloat = new DevExpress.Utils.PointFloat(400F, 86F);
            this.lblSortBy.SizeF = new System.Drawing.SizeF(300F, 16F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(290F, 0F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(490F, 0F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(90F, 16F);
            this.lblFinalText.LocationFloat = new DevExpress.Utils.PointFloat(580F, 0F);
            this.lblFinalText.SizeF = new System.Drawing.SizeF(130F, 16F);
            this.lblTotalClientbp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTotalClientbp.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.lblTotalClientsp.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.lblTotalClientsp.SizeF = new System.Drawing.SizeF(100F, 16F);

            this.PageHeader.HeightF = 104F;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.lblCompanyName, this.lblCompanyAdd1, this.lblCompanyAdd2, this.lblFinancialYear, this.lblRunBy, this.xrLabel17, this.lblRunTime, this.xrLabel18, this.xrPageInfo1, this.lblPreCaption, this.lblCaption, this.lblDate, this.lblSortBy });
            this.GHParty.HeightF = 16F;
            this.GHParty.Controls.Add(this.xrLabel3);
            this.GHParty.BeforePrint += new BeforePrintEventHandler(this.GHParty_BeforePrint);
            this.Detail.HeightF = 16F;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel47, this.xrLabel20, this.xrLabel21, this.xrLabel5, this.xrLabel22, this.lblFinalText });
            this.lblFinalText.BeforePrint += new BeforePrintEventHandler(this.lblFinalText_BeforePrint);
            this.xrGroupFooterBand1.HeightF = 16F;
            this.xrGroupFooterBand1.Controls.AddRange(new XRControl[] { this.lblTotalClientbp, this.lblTotalClientsp });
            this.TopMargin.HeightF = 40F;
            this.BottomMargin.HeightF = 40F;

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GHParty, this.Detail, this.xrGroupFooterBand1, this.BottomMargin });
            this.Parameters.AddRange(new Parameter[] { this.pcCaption, this.pcPreCaption, this.pDate, this.pSortBy, this.Date, this.CustomeParameter, this.pcFooter, this.pcHeader, this.pcLogo, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear, this.hdFromDate, this.hdToDate, this.hdOrderBy });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}

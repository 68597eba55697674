/*
 * Builds the capital-gains report's layout and parameter set, and gives the report's other code
 * the fields it works with. InitializeComponent creates the bands, groups rows by CCLIENTCODE,
 * binds the scrip and profit columns, hooks the BeforePrint handlers and registers the parameters,
 * some with default values. The eleven detail controls are placed side by side, each 70 wide and
 * 23 high, so they run from 0 to 770. PublicMaster_DataSourceDemanded hands data-source requests
 * on to the report's own handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermCapitalGains
    {
        // Names the other pieces use for the report's own fields: the cost-price rows the
        // constructors take, the container, the company code parameter.
        private List<CashSegmentCostPriceSC> items { get { return mloCostdet; } set { mloCostdet = value; } }
        /// <summary>
        /// Convert.ToString turns a null parameter value into an empty string, so this returns ""
        /// rather than null; InitializeComponent registers the parameter with "" as its default.
        /// </summary>
        private string CompanyCode { get { return Convert.ToString(Parameters["CompanyCode"].Value); } }
        private List<CashSegmentCostPriceSC> itemsCashSegmentShortTerm;
        private DataTable dt;
        private DataSet ds;
        private double SUMShortTermProfit, SUMShortTermLoss, SUMLongTermProfit, SUMLongTermLoss,
            SUMShortTermProfitPer, SUMShortTermLossPer, SUMLongTermProfitPer, SUMLongTermLossPer;
        private double c140a39323a25a25f735a7debafa71489, ceea0b7a6c98c415f4fedfcf975bb1444, c8bfc332f3b3d5a762aaa00ad63363566, c53ed3b44c27a0c319b53e56b4b74f269;

        private XRPictureBox xrPictureBox1;
        private XRSubreport xrSubreportCashSeg;
        private GroupFooterBand xrTableCell87;
        private XRLabel lblShortTermProfit, lblShortTermLoss, lblLongTermProfit, lblLongTermLoss, lblShortTermProfitPer, xrlabelBOWPercentText,
            xrlabelBOWPercent, xrlShortTermHoldingPeriod, xrlLongTermHoldingPeriod, lblLicense, lblFinancialYear, lblDateTimeUT, lblDateTimeUN,
            lblBOW_PCT, lbGeneratedonTP, lbBOW_PCT, xrlShortTermProfit, xrlShortTermOldFormat, xrlShortTermLoss, xrlLongTermProfit, xrlLongTermLoss,
            xrFirmName, xrFirmAddress, lblShortTermHoldingValue, lblLongTermHoldingValue, lblFinancialyearheading, lbTotal25, lbShortTerm15,
            lbMarketValueHoldings, lbLongTerm10, lblScripName;
        private XRLabel cd673b987edcf0eded803cfde401b2800, c4f582a998fdf8f5d13d7c723beeeeed0, ceb36cdc991e1c2265b7238be1901f5af,
            c1f8ef1aa7ba442ca76ff122dccbc1ff7, c6d496b9c0a5c9e354e35f64f0a5dedce, c5ac0ab9460187c8c7e70ef36a7d2765a;

        /// <summary>
        /// This handler only passes the call on, so any change to how data is loaded belongs in
        /// ShortLongTermCapitalGains_DataSourceDemanded.
        /// </summary>
        private void PublicMaster_DataSourceDemanded(object sender, EventArgs e)
        {
            ShortLongTermCapitalGains_DataSourceDemanded(sender, e);
        }

        /// <summary>
        /// Designer half in its plainest form: the client group over the cost-price rows, one row
        /// per scrip with its short- and long-term profit and loss, the group footer with the
        /// realised totals, the controls the code sets, and the parameters the code reads and the
        /// services fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.PageFooter = new PageFooterBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrSubreportCashSeg = new XRSubreport();
            this.xrTableCell87 = new GroupFooterBand();
            this.xrLabel15 = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrLabel5 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.lblShortTermProfit = new XRLabel();
            this.lblShortTermLoss = new XRLabel();
            this.lblLongTermProfit = new XRLabel();
            this.lblLongTermLoss = new XRLabel();
            this.lblShortTermProfitPer = new XRLabel();
            this.xrlabelBOWPercentText = new XRLabel();
            this.xrlabelBOWPercent = new XRLabel();
            this.xrlShortTermHoldingPeriod = new XRLabel();
            this.xrlLongTermHoldingPeriod = new XRLabel();
            this.lblLicense = new XRLabel();
            this.lblFinancialYear = new XRLabel();
            this.lblDateTimeUT = new XRLabel();
            this.lblDateTimeUN = new XRLabel();
            this.lblBOW_PCT = new XRLabel();
            this.lbGeneratedonTP = new XRLabel();
            this.lbBOW_PCT = new XRLabel();
            this.xrlShortTermProfit = new XRLabel();
            this.xrlShortTermOldFormat = new XRLabel();
            this.xrlShortTermLoss = new XRLabel();
            this.xrlLongTermProfit = new XRLabel();
            this.xrlLongTermLoss = new XRLabel();
            this.xrFirmName = new XRLabel();
            this.xrFirmAddress = new XRLabel();
            this.lblShortTermHoldingValue = new XRLabel();
            this.lblLongTermHoldingValue = new XRLabel();
            this.lblFinancialyearheading = new XRLabel();
            this.lbTotal25 = new XRLabel();
            this.lbShortTerm15 = new XRLabel();
            this.lbMarketValueHoldings = new XRLabel();
            this.lbLongTerm10 = new XRLabel();
            this.lblScripName = new XRLabel();
            this.cd673b987edcf0eded803cfde401b2800 = new XRLabel();
            this.c4f582a998fdf8f5d13d7c723beeeeed0 = new XRLabel();
            this.ceb36cdc991e1c2265b7238be1901f5af = new XRLabel();
            this.c1f8ef1aa7ba442ca76ff122dccbc1ff7 = new XRLabel();
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRLabel();
            this.c5ac0ab9460187c8c7e70ef36a7d2765a = new XRLabel();
            this.xrLabel15.Text = "Run Date :";
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabel5.Text = "Run Time :";
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblFinancialyearheading.Text = "Short Term and Long Term Capital Gains";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrFirmName, this.xrFirmAddress, this.lblFinancialyearheading, this.lblFinancialYear,
                this.lblLicense, this.lbGeneratedonTP, this.lblDateTimeUT, this.lblDateTimeUN, this.xrLabel15, this.xrPageInfo3, this.xrLabel5, this.xrPageInfo1,
                this.lbBOW_PCT, this.xrlabelBOWPercentText, this.lbMarketValueHoldings, this.lbShortTerm15, this.lbLongTerm10, this.lbTotal25 });
            this.GroupHeader1.GroupFields.Add(new GroupField("CCLIENTCODE"));
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.Detail2_BeforePrint_1);
            XRLabel loClientCode = new XRLabel();
            loClientCode.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.GroupHeader1.Controls.Add(loClientCode);
            this.lblScripName.DataBindings.Add(new XRBinding("Text", null, "ScripName"));
            this.xrlShortTermProfit.DataBindings.Add(new XRBinding("Text", null, "NSHORTPRLO"));
            this.xrlLongTermProfit.DataBindings.Add(new XRBinding("Text", null, "NLONGPRLO"));
            this.xrlShortTermHoldingPeriod.BeforePrint += new BeforePrintEventHandler(this.lblShortTermProfitPer_BeforePrint);
            this.xrlLongTermHoldingPeriod.BeforePrint += new BeforePrintEventHandler(this.Firm_Peace_BeforePrint);
            this.xrlLongTermLoss.BeforePrint += new BeforePrintEventHandler(this.Detail2_BeforePrint);
            this.Detail.Controls.AddRange(new XRControl[] { this.lblScripName, this.xrlShortTermHoldingPeriod, this.lblShortTermHoldingValue, this.xrlShortTermProfit,
                this.xrlShortTermLoss, this.xrlLongTermHoldingPeriod, this.lblLongTermHoldingValue, this.xrlLongTermProfit, this.xrlLongTermLoss, this.lblBOW_PCT, this.xrlabelBOWPercent });
            float lnLeft = 0F;
            foreach (XRControl loControl in this.Detail.Controls)
            {
                loControl.LocationFloat = new DevExpress.Utils.PointFloat(lnLeft, 0F);
                loControl.SizeF = new SizeF(70F, 23F);
                lnLeft += 70F;
            }
            this.cd673b987edcf0eded803cfde401b2800.BeforePrint += new BeforePrintEventHandler(this.xrlblRealisedSTCGTotal_BeforePrint);
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.BeforePrint += new BeforePrintEventHandler(this.xrlblGainLoss_TemporarilyLTCG_BeforePrint);
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.lblShortTermProfit, this.lblShortTermLoss, this.lblLongTermProfit, this.lblLongTermLoss, this.lblShortTermProfitPer,
                this.cd673b987edcf0eded803cfde401b2800, this.c4f582a998fdf8f5d13d7c723beeeeed0, this.ceb36cdc991e1c2265b7238be1901f5af, this.c1f8ef1aa7ba442ca76ff122dccbc1ff7,
                this.c6d496b9c0a5c9e354e35f64f0a5dedce, this.c5ac0ab9460187c8c7e70ef36a7d2765a, this.xrlShortTermOldFormat, this.xrSubreportCashSeg });
            ReportLayoutFill.StackControls(this.PageHeader, this.GroupFooter1);
            this.tcBookType = new Parameter { Name = "tcBookType" };
            this.tcExchange = new Parameter { Name = "tcExchange" };
            this.tdTodate = new Parameter { Name = "tdTodate" };
            this.tdFromdate = new Parameter { Name = "tdFromdate" };
            this.tcReportType = new Parameter { Name = "tcReportType" };
            this.tcTermcode = new Parameter { Name = "tcTermcode" };
            this.tcBranchcode = new Parameter { Name = "tcBranchcode" };
            this.XMLCLIENTSPEC = new Parameter { Name = "XMLCLIENTSPEC" };
            this.tcOptionType = new Parameter { Name = "tcOptionType" };
            this.tlPageSkip = new Parameter { Name = "tlPageSkip" };
            this.pcTradeType = new Parameter { Name = "pcTradeType" };
            this.llMRF = new Parameter { Name = "llMRF" };
            this.Parameters.AddRange(new Parameter[] { this.tcBookType, this.tcExchange, this.tdTodate, this.tdFromdate, this.tcReportType, this.tcTermcode,
                this.tcBranchcode, this.XMLCLIENTSPEC, this.tcOptionType, this.tlPageSkip, this.pcTradeType, this.llMRF,
                new Parameter { Name = "IsGLAC", Value = 0 }, new Parameter { Name = "PageBreak", Value = false }, new Parameter { Name = "Detailed", Value = "1" },
                new Parameter { Name = "invParam", Value = "" }, new Parameter { Name = "IsClientPDFWiseRequired", Value = "No" },
                new Parameter { Name = "CompanyCode", Value = "" }, new Parameter { Name = "Cocode", Value = "" } });
            // Parameters the services fill (ReportProgressDuplexService.CashSegmentCostBasis.cs, MyService.GlobalReport.cs, MyService.DeliveryPosition.svc.cs, MyService.WAShortLong.cs).
            foreach (string lcName in new string[] { "EntireExchange", "EntireBooktype", "ReportSubTitle", "dateFrom", "dateTo", "Status", "IsSegmentWise", "draftMode",
                "ProdGroup", "PageRange2", "tcParameter1", "tcParameter2", "tcParameter3", "tcParameter4", "tcParameter5", "ReportTitle", "tlShowcaption",
                "Address2", "Address1", "filterBy", "tcSubstring", "ToDate", "PdfCaption", "SummaryOrDetailed", "SEGMENT", "BOOKTYPE",
                "Exchange", "Booktype", "StartDate", "EndDate", "FileName" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.GroupFooter1, this.PageFooter, this.BottomMargin });
        }
    }
}

namespace FenraTo.Web.Reports
{
    partial class ConsolidatedScripBrokerage
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRunDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrRunDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRunTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrRunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPage;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabelReportTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHeading;
        private DevExpress.XtraReports.Parameters.Parameter paramReportDate;
        private DevExpress.XtraReports.Parameters.Parameter paramHeading;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBand2;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderExchange;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderAccount;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderCount1;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderValue1;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderTotal;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderCount2;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderValue2;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderGroup2;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderGroup1;
        internal DevExpress.XtraReports.UI.XRLabel xrHeaderTotalGroup;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailGLAccount;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailExcName;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailValue1;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailCount1;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailCount2;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailValue2;
        internal DevExpress.XtraReports.UI.XRLabel xrDetailTotal;
        private DevExpress.XtraReports.UI.XRLabel xrGroupCaption3;
        private DevExpress.XtraReports.UI.XRLabel xrGroupCaption1;
        private DevExpress.XtraReports.UI.XRLabel xrGroupCaption2;
        internal DevExpress.XtraReports.UI.XRLabel xrGroupValue1;
        internal DevExpress.XtraReports.UI.XRLabel xrGroupValue3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFirmBrokerage;
        private DevExpress.XtraReports.UI.XRLine xrLineGroupFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramReportOn;
        internal DevExpress.XtraReports.UI.XRLabel xrGroupValue4;
        private DevExpress.XtraReports.UI.XRLabel xrGroupCaption4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBand4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterBand1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramReportType;
        private DevExpress.XtraReports.UI.XRPictureBox xrImageHeaderLogo;
        private DevExpress.XtraReports.UI.XRLine xrLineGroupBottom;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleDataField;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupData;
        private DevExpress.XtraReports.UI.XRControlStyle styleCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleValue;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeaderTop;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight;
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter paramXMLFileName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooter;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        internal DevExpress.XtraReports.UI.XRLabel xrGroupValue2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterValue;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDetailExcName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailCount2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailCount1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDetailGLAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelRunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrHeaderTotalGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderGroup2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderGroup1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderCount2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderCount1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderExchange = new DevExpress.XtraReports.UI.XRLabel();
            this.xrHeaderAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.paramHeading = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramReportDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrImageHeaderLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelFirmBrokerage = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrGroupValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupCaption4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineGroupFooter = new DevExpress.XtraReports.UI.XRLine();
            this.paramReportOn = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderBand4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelFooterValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGroupValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineGroupBottom = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.paramReportType = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleDataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleValue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHeaderTop = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramXMLFileName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDetailExcName,
            this.xrDetailTotal,
            this.xrDetailValue2,
            this.xrDetailCount2,
            this.xrDetailCount1,
            this.xrDetailValue1,
            this.xrDetailGLAccount});
            this.Detail.HeightF = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDetailExcName
            // 
            this.xrDetailExcName.BorderColor = System.Drawing.Color.Black;
            this.xrDetailExcName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailExcName.CanGrow = false;
            this.xrDetailExcName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "XcExcName")});
            this.xrDetailExcName.EvenStyleName = "styleEven";
            this.xrDetailExcName.Font = new System.Drawing.Font("", 8F);
            this.xrDetailExcName.ForeColor = System.Drawing.Color.Black;
            this.xrDetailExcName.LocationFloat = new DevExpress.Utils.PointFloat(78.08335F, 0F);
            this.xrDetailExcName.Name = "xrDetailExcName";
            this.xrDetailExcName.OddStyleName = "styleOdd";
            this.xrDetailExcName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailExcName.SizeF = new System.Drawing.SizeF(151.3333F, 20F);
            this.xrDetailExcName.StylePriority.UseBorderColor = false;
            this.xrDetailExcName.StylePriority.UseBorders = false;
            this.xrDetailExcName.StylePriority.UseFont = false;
            this.xrDetailExcName.StylePriority.UsePadding = false;
            this.xrDetailExcName.StylePriority.UseTextAlignment = false;
            this.xrDetailExcName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDetailTotal
            // 
            this.xrDetailTotal.BorderColor = System.Drawing.Color.Black;
            this.xrDetailTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrDetailTotal.CanGrow = false;
            this.xrDetailTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.xrDetailTotal.EvenStyleName = "styleEven";
            this.xrDetailTotal.Font = new System.Drawing.Font("", 8F);
            this.xrDetailTotal.ForeColor = System.Drawing.Color.Black;
            this.xrDetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(523.4166F, 0F);
            this.xrDetailTotal.Name = "xrDetailTotal";
            this.xrDetailTotal.OddStyleName = "styleOdd";
            this.xrDetailTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrDetailTotal.SizeF = new System.Drawing.SizeF(113.6667F, 20F);
            this.xrDetailTotal.StylePriority.UseBorderColor = false;
            this.xrDetailTotal.StylePriority.UseBorders = false;
            this.xrDetailTotal.StylePriority.UseFont = false;
            this.xrDetailTotal.StylePriority.UsePadding = false;
            this.xrDetailTotal.StylePriority.UseTextAlignment = false;
            this.xrDetailTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailValue2
            // 
            this.xrDetailValue2.BorderColor = System.Drawing.Color.Black;
            this.xrDetailValue2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailValue2.CanGrow = false;
            this.xrDetailValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.xrDetailValue2.EvenStyleName = "styleEven";
            this.xrDetailValue2.Font = new System.Drawing.Font("", 8F);
            this.xrDetailValue2.ForeColor = System.Drawing.Color.Black;
            this.xrDetailValue2.LocationFloat = new DevExpress.Utils.PointFloat(376.4167F, 0F);
            this.xrDetailValue2.Name = "xrDetailValue2";
            this.xrDetailValue2.OddStyleName = "styleOdd";
            this.xrDetailValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrDetailValue2.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.xrDetailValue2.StylePriority.UseBorderColor = false;
            this.xrDetailValue2.StylePriority.UseBorders = false;
            this.xrDetailValue2.StylePriority.UseFont = false;
            this.xrDetailValue2.StylePriority.UsePadding = false;
            this.xrDetailValue2.StylePriority.UseTextAlignment = false;
            this.xrDetailValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailCount2
            // 
            this.xrDetailCount2.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCount2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailCount2.CanGrow = false;
            this.xrDetailCount2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCount2.EvenStyleName = "styleEven";
            this.xrDetailCount2.Font = new System.Drawing.Font("", 8F);
            this.xrDetailCount2.ForeColor = System.Drawing.Color.Black;
            this.xrDetailCount2.LocationFloat = new DevExpress.Utils.PointFloat(466.4167F, 0F);
            this.xrDetailCount2.Name = "xrDetailCount2";
            this.xrDetailCount2.OddStyleName = "styleOdd";
            this.xrDetailCount2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCount2.SizeF = new System.Drawing.SizeF(57F, 20F);
            this.xrDetailCount2.StylePriority.UseBorderColor = false;
            this.xrDetailCount2.StylePriority.UseBorders = false;
            this.xrDetailCount2.StylePriority.UseFont = false;
            this.xrDetailCount2.StylePriority.UsePadding = false;
            this.xrDetailCount2.StylePriority.UseTextAlignment = false;
            this.xrDetailCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDetailCount1
            // 
            this.xrDetailCount1.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCount1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailCount1.CanGrow = false;
            this.xrDetailCount1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrDetailCount1.EvenStyleName = "styleEven";
            this.xrDetailCount1.Font = new System.Drawing.Font("", 8F);
            this.xrDetailCount1.ForeColor = System.Drawing.Color.Black;
            this.xrDetailCount1.LocationFloat = new DevExpress.Utils.PointFloat(319.4167F, 0F);
            this.xrDetailCount1.Name = "xrDetailCount1";
            this.xrDetailCount1.OddStyleName = "styleOdd";
            this.xrDetailCount1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCount1.SizeF = new System.Drawing.SizeF(57F, 20F);
            this.xrDetailCount1.StylePriority.UseBorderColor = false;
            this.xrDetailCount1.StylePriority.UseBorders = false;
            this.xrDetailCount1.StylePriority.UseFont = false;
            this.xrDetailCount1.StylePriority.UsePadding = false;
            this.xrDetailCount1.StylePriority.UseTextAlignment = false;
            this.xrDetailCount1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDetailValue1
            // 
            this.xrDetailValue1.BorderColor = System.Drawing.Color.Black;
            this.xrDetailValue1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailValue1.CanGrow = false;
            this.xrDetailValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.xrDetailValue1.EvenStyleName = "styleEven";
            this.xrDetailValue1.Font = new System.Drawing.Font("", 8F);
            this.xrDetailValue1.ForeColor = System.Drawing.Color.Black;
            this.xrDetailValue1.LocationFloat = new DevExpress.Utils.PointFloat(229.4167F, 0F);
            this.xrDetailValue1.Name = "xrDetailValue1";
            this.xrDetailValue1.OddStyleName = "styleOdd";
            this.xrDetailValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrDetailValue1.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.xrDetailValue1.StylePriority.UseBorderColor = false;
            this.xrDetailValue1.StylePriority.UseBorders = false;
            this.xrDetailValue1.StylePriority.UseFont = false;
            this.xrDetailValue1.StylePriority.UsePadding = false;
            this.xrDetailValue1.StylePriority.UseTextAlignment = false;
            this.xrDetailValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDetailGLAccount
            // 
            this.xrDetailGLAccount.BorderColor = System.Drawing.Color.Black;
            this.xrDetailGLAccount.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrDetailGLAccount.CanGrow = false;
            this.xrDetailGLAccount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GLAccount")});
            this.xrDetailGLAccount.EvenStyleName = "styleEven";
            this.xrDetailGLAccount.Font = new System.Drawing.Font("", 8F);
            this.xrDetailGLAccount.ForeColor = System.Drawing.Color.Black;
            this.xrDetailGLAccount.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 0F);
            this.xrDetailGLAccount.Name = "xrDetailGLAccount";
            this.xrDetailGLAccount.OddStyleName = "styleOdd";
            this.xrDetailGLAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailGLAccount.SizeF = new System.Drawing.SizeF(73.58335F, 20F);
            this.xrDetailGLAccount.StylePriority.UseBorderColor = false;
            this.xrDetailGLAccount.StylePriority.UseBorders = false;
            this.xrDetailGLAccount.StylePriority.UseFont = false;
            this.xrDetailGLAccount.StylePriority.UsePadding = false;
            this.xrDetailGLAccount.StylePriority.UseTextAlignment = false;
            this.xrDetailGLAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageNumber,
            this.xrLabelPage,
            this.xrRunTime,
            this.xrLabelRunTime,
            this.xrRunDate,
            this.xrLabelRunDate,
            this.xrLabelReportTitle});
            this.PageHeader.HeightF = 27F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPageNumber
            // 
            this.xrPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(665.5417F, 6.999995F);
            this.xrPageNumber.Name = "xrPageNumber";
            this.xrPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageNumber.SizeF = new System.Drawing.SizeF(50.54156F, 20F);
            this.xrPageNumber.StylePriority.UseTextAlignment = false;
            this.xrPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPage
            // 
            this.xrLabelPage.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelPage.LocationFloat = new DevExpress.Utils.PointFloat(589.5F, 6.999995F);
            this.xrLabelPage.Name = "xrLabelPage";
            this.xrLabelPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPage.SizeF = new System.Drawing.SizeF(76.04169F, 20F);
            this.xrLabelPage.StylePriority.UseFont = false;
            this.xrLabelPage.StylePriority.UseTextAlignment = false;
            this.xrLabelPage.Text = "";
            this.xrLabelPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRunTime
            // 
            this.xrRunTime.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRunTime.LocationFloat = new DevExpress.Utils.PointFloat(402.9167F, 6.999995F);
            this.xrRunTime.Name = "xrRunTime";
            this.xrRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrRunTime.SizeF = new System.Drawing.SizeF(54.16666F, 20F);
            this.xrRunTime.StylePriority.UseFont = false;
            this.xrRunTime.StylePriority.UsePadding = false;
            this.xrRunTime.StylePriority.UseTextAlignment = false;
            this.xrRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRunTime.TextFormatString = "";
            // 
            // xrLabelRunTime
            // 
            this.xrLabelRunTime.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunTime.LocationFloat = new DevExpress.Utils.PointFloat(325.8333F, 6.999995F);
            this.xrLabelRunTime.Name = "xrLabelRunTime";
            this.xrLabelRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelRunTime.SizeF = new System.Drawing.SizeF(77.08336F, 20F);
            this.xrLabelRunTime.StylePriority.UseFont = false;
            this.xrLabelRunTime.StylePriority.UsePadding = false;
            this.xrLabelRunTime.StylePriority.UseTextAlignment = false;
            this.xrLabelRunTime.Text = "";
            this.xrLabelRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRunDate
            // 
            this.xrRunDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRunDate.LocationFloat = new DevExpress.Utils.PointFloat(88.08334F, 6.999995F);
            this.xrRunDate.Name = "xrRunDate";
            this.xrRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrRunDate.SizeF = new System.Drawing.SizeF(67.70833F, 20F);
            this.xrRunDate.StylePriority.UseFont = false;
            this.xrRunDate.StylePriority.UsePadding = false;
            this.xrRunDate.StylePriority.UseTextAlignment = false;
            this.xrRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRunDate.TextFormatString = "";
            // 
            // xrLabelRunDate
            // 
            this.xrLabelRunDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunDate.LocationFloat = new DevExpress.Utils.PointFloat(9F, 6.999995F);
            this.xrLabelRunDate.Name = "xrLabelRunDate";
            this.xrLabelRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelRunDate.SizeF = new System.Drawing.SizeF(77.08334F, 20F);
            this.xrLabelRunDate.StylePriority.UseFont = false;
            this.xrLabelRunDate.StylePriority.UsePadding = false;
            this.xrLabelRunDate.StylePriority.UseTextAlignment = false;
            this.xrLabelRunDate.Text = "";
            this.xrLabelRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelReportTitle
            // 
            this.xrLabelReportTitle.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(727.9166F, 6.999995F);
            this.xrLabelReportTitle.Name = "xrLabelReportTitle";
            this.xrLabelReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReportTitle.SizeF = new System.Drawing.SizeF(82.08328F, 20F);
            this.xrLabelReportTitle.StylePriority.UseFont = false;
            this.xrLabelReportTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelReportTitle.Text = "";
            this.xrLabelReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrHeaderTotalGroup,
            this.xrHeaderGroup2,
            this.xrHeaderGroup1,
            this.xrHeaderTotal,
            this.xrHeaderCount2,
            this.xrHeaderValue2,
            this.xrHeaderCount1,
            this.xrHeaderValue1,
            this.xrHeaderExchange,
            this.xrHeaderAccount});
            this.GroupHeaderBand1.HeightF = 50F;
            this.GroupHeaderBand1.Level = 1;
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.RepeatEveryPage = true;
            // 
            // xrHeaderTotalGroup
            // 
            this.xrHeaderTotalGroup.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrHeaderTotalGroup.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderTotalGroup.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrHeaderTotalGroup.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderTotalGroup.ForeColor = System.Drawing.Color.White;
            this.xrHeaderTotalGroup.LocationFloat = new DevExpress.Utils.PointFloat(523.4166F, 0F);
            this.xrHeaderTotalGroup.Name = "xrHeaderTotalGroup";
            this.xrHeaderTotalGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderTotalGroup.SizeF = new System.Drawing.SizeF(113.6667F, 25F);
            this.xrHeaderTotalGroup.StyleName = "styleHeaderTop";
            this.xrHeaderTotalGroup.StylePriority.UseBorderColor = false;
            this.xrHeaderTotalGroup.StylePriority.UseBorders = false;
            this.xrHeaderTotalGroup.StylePriority.UseFont = false;
            this.xrHeaderTotalGroup.StylePriority.UsePadding = false;
            this.xrHeaderTotalGroup.StylePriority.UseTextAlignment = false;
            this.xrHeaderTotalGroup.Text = "";
            this.xrHeaderTotalGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderGroup2
            // 
            this.xrHeaderGroup2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrHeaderGroup2.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderGroup2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrHeaderGroup2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderGroup2.ForeColor = System.Drawing.Color.White;
            this.xrHeaderGroup2.LocationFloat = new DevExpress.Utils.PointFloat(376.4167F, 0F);
            this.xrHeaderGroup2.Name = "xrHeaderGroup2";
            this.xrHeaderGroup2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderGroup2.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.xrHeaderGroup2.StyleName = "styleHeaderTop";
            this.xrHeaderGroup2.StylePriority.UseBorderColor = false;
            this.xrHeaderGroup2.StylePriority.UseBorders = false;
            this.xrHeaderGroup2.StylePriority.UseFont = false;
            this.xrHeaderGroup2.StylePriority.UsePadding = false;
            this.xrHeaderGroup2.StylePriority.UseTextAlignment = false;
            this.xrHeaderGroup2.Text = "";
            this.xrHeaderGroup2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderGroup1
            // 
            this.xrHeaderGroup1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrHeaderGroup1.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderGroup1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrHeaderGroup1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderGroup1.ForeColor = System.Drawing.Color.White;
            this.xrHeaderGroup1.LocationFloat = new DevExpress.Utils.PointFloat(229.4167F, 0F);
            this.xrHeaderGroup1.Name = "xrHeaderGroup1";
            this.xrHeaderGroup1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderGroup1.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.xrHeaderGroup1.StyleName = "styleHeaderTop";
            this.xrHeaderGroup1.StylePriority.UseBorderColor = false;
            this.xrHeaderGroup1.StylePriority.UseBorders = false;
            this.xrHeaderGroup1.StylePriority.UseFont = false;
            this.xrHeaderGroup1.StylePriority.UsePadding = false;
            this.xrHeaderGroup1.StylePriority.UseTextAlignment = false;
            this.xrHeaderGroup1.Text = "";
            this.xrHeaderGroup1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderTotal
            // 
            this.xrHeaderTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrHeaderTotal.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTotal.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderTotal.ForeColor = System.Drawing.Color.White;
            this.xrHeaderTotal.LocationFloat = new DevExpress.Utils.PointFloat(523.4166F, 25F);
            this.xrHeaderTotal.Name = "xrHeaderTotal";
            this.xrHeaderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderTotal.SizeF = new System.Drawing.SizeF(113.6667F, 25F);
            this.xrHeaderTotal.StyleName = "styleHeader";
            this.xrHeaderTotal.StylePriority.UseBorderColor = false;
            this.xrHeaderTotal.StylePriority.UseBorders = false;
            this.xrHeaderTotal.StylePriority.UseFont = false;
            this.xrHeaderTotal.StylePriority.UsePadding = false;
            this.xrHeaderTotal.StylePriority.UseTextAlignment = false;
            this.xrHeaderTotal.Text = "";
            this.xrHeaderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderCount2
            // 
            this.xrHeaderCount2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrHeaderCount2.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCount2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCount2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderCount2.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCount2.LocationFloat = new DevExpress.Utils.PointFloat(466.4167F, 25F);
            this.xrHeaderCount2.Name = "xrHeaderCount2";
            this.xrHeaderCount2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderCount2.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.xrHeaderCount2.StyleName = "styleHeader";
            this.xrHeaderCount2.StylePriority.UseBorderColor = false;
            this.xrHeaderCount2.StylePriority.UseFont = false;
            this.xrHeaderCount2.StylePriority.UsePadding = false;
            this.xrHeaderCount2.StylePriority.UseTextAlignment = false;
            this.xrHeaderCount2.Text = "";
            this.xrHeaderCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderValue2
            // 
            this.xrHeaderValue2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrHeaderValue2.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderValue2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderValue2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderValue2.ForeColor = System.Drawing.Color.White;
            this.xrHeaderValue2.LocationFloat = new DevExpress.Utils.PointFloat(376.4167F, 25F);
            this.xrHeaderValue2.Name = "xrHeaderValue2";
            this.xrHeaderValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderValue2.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.xrHeaderValue2.StyleName = "styleHeader";
            this.xrHeaderValue2.StylePriority.UseBorderColor = false;
            this.xrHeaderValue2.StylePriority.UseFont = false;
            this.xrHeaderValue2.StylePriority.UsePadding = false;
            this.xrHeaderValue2.StylePriority.UseTextAlignment = false;
            this.xrHeaderValue2.Text = "";
            this.xrHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderCount1
            // 
            this.xrHeaderCount1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrHeaderCount1.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCount1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCount1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderCount1.ForeColor = System.Drawing.Color.White;
            this.xrHeaderCount1.LocationFloat = new DevExpress.Utils.PointFloat(319.4167F, 25F);
            this.xrHeaderCount1.Name = "xrHeaderCount1";
            this.xrHeaderCount1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderCount1.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.xrHeaderCount1.StyleName = "styleHeader";
            this.xrHeaderCount1.StylePriority.UseBorderColor = false;
            this.xrHeaderCount1.StylePriority.UseFont = false;
            this.xrHeaderCount1.StylePriority.UsePadding = false;
            this.xrHeaderCount1.StylePriority.UseTextAlignment = false;
            this.xrHeaderCount1.Text = "";
            this.xrHeaderCount1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderValue1
            // 
            this.xrHeaderValue1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrHeaderValue1.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderValue1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderValue1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderValue1.ForeColor = System.Drawing.Color.White;
            this.xrHeaderValue1.LocationFloat = new DevExpress.Utils.PointFloat(229.4167F, 25F);
            this.xrHeaderValue1.Name = "xrHeaderValue1";
            this.xrHeaderValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderValue1.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.xrHeaderValue1.StyleName = "styleHeader";
            this.xrHeaderValue1.StylePriority.UseBorderColor = false;
            this.xrHeaderValue1.StylePriority.UseFont = false;
            this.xrHeaderValue1.StylePriority.UsePadding = false;
            this.xrHeaderValue1.StylePriority.UseTextAlignment = false;
            this.xrHeaderValue1.Text = "";
            this.xrHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderExchange
            // 
            this.xrHeaderExchange.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrHeaderExchange.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderExchange.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderExchange.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderExchange.ForeColor = System.Drawing.Color.White;
            this.xrHeaderExchange.LocationFloat = new DevExpress.Utils.PointFloat(78.08335F, 0F);
            this.xrHeaderExchange.Name = "xrHeaderExchange";
            this.xrHeaderExchange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderExchange.SizeF = new System.Drawing.SizeF(151.3333F, 50F);
            this.xrHeaderExchange.StyleName = "styleHeader";
            this.xrHeaderExchange.StylePriority.UseBorderColor = false;
            this.xrHeaderExchange.StylePriority.UseFont = false;
            this.xrHeaderExchange.StylePriority.UsePadding = false;
            this.xrHeaderExchange.StylePriority.UseTextAlignment = false;
            this.xrHeaderExchange.Text = "";
            this.xrHeaderExchange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrHeaderAccount
            // 
            this.xrHeaderAccount.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrHeaderAccount.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderAccount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderAccount.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderAccount.ForeColor = System.Drawing.Color.White;
            this.xrHeaderAccount.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 0F);
            this.xrHeaderAccount.Name = "xrHeaderAccount";
            this.xrHeaderAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderAccount.SizeF = new System.Drawing.SizeF(73.58335F, 50F);
            this.xrHeaderAccount.StyleName = "styleHeader";
            this.xrHeaderAccount.StylePriority.UseBorderColor = false;
            this.xrHeaderAccount.StylePriority.UseFont = false;
            this.xrHeaderAccount.StylePriority.UsePadding = false;
            this.xrHeaderAccount.StylePriority.UseTextAlignment = false;
            this.xrHeaderAccount.Text = "";
            this.xrHeaderAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelHeading
            // 
            this.xrLabelHeading.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabelHeading.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeading, "Text", "")});
            this.xrLabelHeading.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeading.ForeColor = System.Drawing.Color.Orchid;
            this.xrLabelHeading.LocationFloat = new DevExpress.Utils.PointFloat(9F, 0F);
            this.xrLabelHeading.Name = "xrLabelHeading";
            this.xrLabelHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelHeading.SizeF = new System.Drawing.SizeF(574.2501F, 24F);
            this.xrLabelHeading.StyleName = "styleTitle";
            this.xrLabelHeading.StylePriority.UseBorderColor = false;
            this.xrLabelHeading.StylePriority.UseFont = false;
            this.xrLabelHeading.StylePriority.UseTextAlignment = false;
            this.xrLabelHeading.Text = "xrLabelHeading";
            this.xrLabelHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramHeading
            // 
            this.paramHeading.Description = "paramHeading";
            this.paramHeading.Name = "paramHeading";
            this.paramHeading.Visible = false;
            // 
            // paramReportDate
            // 
            this.paramReportDate.Description = "ReportDate";
            this.paramReportDate.Name = "ReportDate";
            this.paramReportDate.Visible = false;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrImageHeaderLogo,
            this.xrLabelFirmBrokerage,
            this.xrLabelHeading});
            this.GroupHeaderBand2.HeightF = 52F;
            this.GroupHeaderBand2.Level = 2;
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.RepeatEveryPage = true;
            // 
            // xrImageHeaderLogo
            // 
            this.xrImageHeaderLogo.LocationFloat = new DevExpress.Utils.PointFloat(747.4999F, 0F);
            this.xrImageHeaderLogo.Name = "xrImageHeaderLogo";
            this.xrImageHeaderLogo.SizeF = new System.Drawing.SizeF(62.5F, 52F);
            // 
            // xrLabelFirmBrokerage
            // 
            this.xrLabelFirmBrokerage.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabelFirmBrokerage.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelFirmBrokerage.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabelFirmBrokerage.CanGrow = false;
            this.xrLabelFirmBrokerage.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelFirmBrokerage.LocationFloat = new DevExpress.Utils.PointFloat(9F, 24.00001F);
            this.xrLabelFirmBrokerage.Name = "xrLabelFirmBrokerage";
            this.xrLabelFirmBrokerage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFirmBrokerage.SizeF = new System.Drawing.SizeF(731.0419F, 22.99998F);
            this.xrLabelFirmBrokerage.StyleName = "styleTitle";
            this.xrLabelFirmBrokerage.StylePriority.UseBackColor = false;
            this.xrLabelFirmBrokerage.StylePriority.UseBorderColor = false;
            this.xrLabelFirmBrokerage.StylePriority.UsePadding = false;
            this.xrLabelFirmBrokerage.StylePriority.UseTextAlignment = false;
            this.xrLabelFirmBrokerage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelFirmBrokerage.WordWrap = false;
            // 
            // parameter3
            // 
            this.parameter3.Description = "parameter3";
            this.parameter3.Name = "parameter3";
            this.parameter3.Visible = false;
            // 
            // xrGroupValue4
            // 
            this.xrGroupValue4.BorderColor = System.Drawing.Color.White;
            this.xrGroupValue4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrGroupValue4.CanGrow = false;
            this.xrGroupValue4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrGroupValue4.Font = new System.Drawing.Font("", 8F);
            this.xrGroupValue4.ForeColor = System.Drawing.Color.Black;
            this.xrGroupValue4.LocationFloat = new DevExpress.Utils.PointFloat(310.4583F, 18.00003F);
            this.xrGroupValue4.Name = "xrGroupValue4";
            this.xrGroupValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrGroupValue4.SizeF = new System.Drawing.SizeF(175.5002F, 18F);
            this.xrGroupValue4.StyleName = "styleValue";
            this.xrGroupValue4.StylePriority.UseBorderColor = false;
            this.xrGroupValue4.StylePriority.UseBorders = false;
            this.xrGroupValue4.StylePriority.UseFont = false;
            this.xrGroupValue4.StylePriority.UsePadding = false;
            this.xrGroupValue4.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "";
            this.xrGroupValue4.Summary = xrSummary1;
            this.xrGroupValue4.Text = "";
            this.xrGroupValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupCaption4
            // 
            this.xrGroupCaption4.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrGroupCaption4.LocationFloat = new DevExpress.Utils.PointFloat(236.4167F, 18.00003F);
            this.xrGroupCaption4.Name = "xrGroupCaption4";
            this.xrGroupCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupCaption4.SizeF = new System.Drawing.SizeF(71.45825F, 18F);
            this.xrGroupCaption4.StyleName = "styleCaption";
            this.xrGroupCaption4.StylePriority.UseFont = false;
            this.xrGroupCaption4.StylePriority.UseTextAlignment = false;
            this.xrGroupCaption4.Text = "";
            this.xrGroupCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupCaption3
            // 
            this.xrGroupCaption3.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrGroupCaption3.LocationFloat = new DevExpress.Utils.PointFloat(236.4167F, 0F);
            this.xrGroupCaption3.Name = "xrGroupCaption3";
            this.xrGroupCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupCaption3.SizeF = new System.Drawing.SizeF(71.45825F, 18F);
            this.xrGroupCaption3.StyleName = "styleCaption";
            this.xrGroupCaption3.StylePriority.UseFont = false;
            this.xrGroupCaption3.StylePriority.UseTextAlignment = false;
            this.xrGroupCaption3.Text = "";
            this.xrGroupCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupCaption1
            // 
            this.xrGroupCaption1.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrGroupCaption1.LocationFloat = new DevExpress.Utils.PointFloat(12.50001F, 0F);
            this.xrGroupCaption1.Name = "xrGroupCaption1";
            this.xrGroupCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupCaption1.SizeF = new System.Drawing.SizeF(119.1284F, 18F);
            this.xrGroupCaption1.StyleName = "styleCaption";
            this.xrGroupCaption1.StylePriority.UseFont = false;
            this.xrGroupCaption1.StylePriority.UseTextAlignment = false;
            this.xrGroupCaption1.Text = "";
            this.xrGroupCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupCaption2
            // 
            this.xrGroupCaption2.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrGroupCaption2.LocationFloat = new DevExpress.Utils.PointFloat(12.50001F, 18.00003F);
            this.xrGroupCaption2.Name = "xrGroupCaption2";
            this.xrGroupCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupCaption2.SizeF = new System.Drawing.SizeF(119.1284F, 18F);
            this.xrGroupCaption2.StyleName = "styleCaption";
            this.xrGroupCaption2.StylePriority.UseFont = false;
            this.xrGroupCaption2.StylePriority.UseTextAlignment = false;
            this.xrGroupCaption2.Text = "";
            this.xrGroupCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupCaption2.WordWrap = false;
            // 
            // xrGroupValue1
            // 
            this.xrGroupValue1.BorderColor = System.Drawing.Color.White;
            this.xrGroupValue1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrGroupValue1.CanGrow = false;
            this.xrGroupValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrGroupValue1.Font = new System.Drawing.Font("", 8F);
            this.xrGroupValue1.ForeColor = System.Drawing.Color.Black;
            this.xrGroupValue1.LocationFloat = new DevExpress.Utils.PointFloat(135.7534F, 0F);
            this.xrGroupValue1.Name = "xrGroupValue1";
            this.xrGroupValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrGroupValue1.SizeF = new System.Drawing.SizeF(91.53841F, 18F);
            this.xrGroupValue1.StyleName = "styleValue";
            this.xrGroupValue1.StylePriority.UseBorderColor = false;
            this.xrGroupValue1.StylePriority.UseBorders = false;
            this.xrGroupValue1.StylePriority.UseFont = false;
            this.xrGroupValue1.StylePriority.UsePadding = false;
            this.xrGroupValue1.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "";
            this.xrGroupValue1.Summary = xrSummary2;
            this.xrGroupValue1.Text = "";
            this.xrGroupValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupValue3
            // 
            this.xrGroupValue3.BorderColor = System.Drawing.Color.White;
            this.xrGroupValue3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrGroupValue3.CanGrow = false;
            this.xrGroupValue3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrGroupValue3.Font = new System.Drawing.Font("", 8F);
            this.xrGroupValue3.ForeColor = System.Drawing.Color.Black;
            this.xrGroupValue3.LocationFloat = new DevExpress.Utils.PointFloat(310.4583F, 3.178914E-05F);
            this.xrGroupValue3.Name = "xrGroupValue3";
            this.xrGroupValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrGroupValue3.SizeF = new System.Drawing.SizeF(175.5002F, 18F);
            this.xrGroupValue3.StyleName = "styleValue";
            this.xrGroupValue3.StylePriority.UseBorderColor = false;
            this.xrGroupValue3.StylePriority.UseBorders = false;
            this.xrGroupValue3.StylePriority.UseFont = false;
            this.xrGroupValue3.StylePriority.UsePadding = false;
            this.xrGroupValue3.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "";
            this.xrGroupValue3.Summary = xrSummary3;
            this.xrGroupValue3.Text = "";
            this.xrGroupValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLineGroupFooter
            // 
            this.xrLineGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.083332F, 0F);
            this.xrLineGroupFooter.Name = "xrLineGroupFooter";
            this.xrLineGroupFooter.SizeF = new System.Drawing.SizeF(633F, 2F);
            // 
            // paramReportOn
            // 
            this.paramReportOn.Description = "ReportOn";
            this.paramReportOn.Name = "ReportOn";
            this.paramReportOn.Visible = false;
            // 
            // GroupHeaderBand4
            // 
            this.GroupHeaderBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFooterValue,
            this.xrGroupValue2,
            this.xrLabelFooter,
            this.xrLineGroupBottom,
            this.xrGroupValue4,
            this.xrGroupValue1,
            this.xrGroupCaption2,
            this.xrGroupCaption1,
            this.xrGroupCaption3,
            this.xrGroupCaption4,
            this.xrGroupValue3});
            this.GroupHeaderBand4.HeightF = 38.08336F;
            this.GroupHeaderBand4.Name = "GroupHeaderBand4";
            this.GroupHeaderBand4.RepeatEveryPage = true;
            // 
            // xrLabelFooterValue
            // 
            this.xrLabelFooterValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Symbol")});
            this.xrLabelFooterValue.Font = new System.Drawing.Font("", 8F);
            this.xrLabelFooterValue.LocationFloat = new DevExpress.Utils.PointFloat(542.2083F, 0F);
            this.xrLabelFooterValue.Name = "xrLabelFooterValue";
            this.xrLabelFooterValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFooterValue.SizeF = new System.Drawing.SizeF(94.875F, 18F);
            this.xrLabelFooterValue.StylePriority.UseFont = false;
            this.xrLabelFooterValue.StylePriority.UseTextAlignment = false;
            this.xrLabelFooterValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupValue2
            // 
            this.xrGroupValue2.BorderColor = System.Drawing.Color.White;
            this.xrGroupValue2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrGroupValue2.CanGrow = false;
            this.xrGroupValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.xrGroupValue2.Font = new System.Drawing.Font("", 8F);
            this.xrGroupValue2.ForeColor = System.Drawing.Color.Black;
            this.xrGroupValue2.LocationFloat = new DevExpress.Utils.PointFloat(135.7534F, 18F);
            this.xrGroupValue2.Name = "xrGroupValue2";
            this.xrGroupValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrGroupValue2.SizeF = new System.Drawing.SizeF(91.53841F, 18F);
            this.xrGroupValue2.StyleName = "styleValue";
            this.xrGroupValue2.StylePriority.UseBorderColor = false;
            this.xrGroupValue2.StylePriority.UseBorders = false;
            this.xrGroupValue2.StylePriority.UseFont = false;
            this.xrGroupValue2.StylePriority.UsePadding = false;
            this.xrGroupValue2.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "";
            this.xrGroupValue2.Summary = xrSummary4;
            this.xrGroupValue2.Text = "";
            this.xrGroupValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFooter
            // 
            this.xrLabelFooter.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelFooter.LocationFloat = new DevExpress.Utils.PointFloat(496.5417F, 0F);
            this.xrLabelFooter.Name = "xrLabelFooter";
            this.xrLabelFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFooter.SizeF = new System.Drawing.SizeF(45.66663F, 18F);
            this.xrLabelFooter.StyleName = "styleCaption";
            this.xrLabelFooter.StylePriority.UseFont = false;
            this.xrLabelFooter.StylePriority.UseTextAlignment = false;
            this.xrLabelFooter.Text = "";
            this.xrLabelFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelFooter.Visible = false;
            // 
            // xrLineGroupBottom
            // 
            this.xrLineGroupBottom.LocationFloat = new DevExpress.Utils.PointFloat(4.083332F, 36.00003F);
            this.xrLineGroupBottom.Name = "xrLineGroupBottom";
            this.xrLineGroupBottom.SizeF = new System.Drawing.SizeF(633F, 2.083332F);
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineGroupFooter});
            this.GroupFooterBand1.HeightF = 2F;
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 11.45833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // paramReportType
            // 
            this.paramReportType.Description = "ReportType";
            this.paramReportType.Name = "ReportType";
            this.paramReportType.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.styleTitle.Name = "styleTitle";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = System.Drawing.Color.White;
            this.styleDataField.ForeColor = System.Drawing.Color.Black;
            this.styleDataField.Name = "styleDataField";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = System.Drawing.Color.White;
            this.styleGroupData.ForeColor = System.Drawing.Color.Black;
            this.styleGroupData.Name = "styleGroupData";
            // 
            // styleCaption
            // 
            this.styleCaption.BackColor = System.Drawing.Color.White;
            this.styleCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.styleCaption.Name = "styleCaption";
            // 
            // styleValue
            // 
            this.styleValue.BackColor = System.Drawing.Color.White;
            this.styleValue.ForeColor = System.Drawing.Color.Black;
            this.styleValue.Name = "styleValue";
            // 
            // styleHeaderTop
            // 
            this.styleHeaderTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.styleHeaderTop.ForeColor = System.Drawing.Color.Black;
            this.styleHeaderTop.Name = "styleHeaderTop";
            // 
            // styleHeader
            // 
            this.styleHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.styleHeader.ForeColor = System.Drawing.Color.Black;
            this.styleHeader.Name = "styleHeader";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = System.Drawing.Color.Orange;
            this.styleHighlight.ForeColor = System.Drawing.Color.White;
            this.styleHighlight.Name = "styleHighlight";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.White;
            this.styleEven.ForeColor = System.Drawing.Color.Black;
            this.styleEven.Name = "styleEven";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.styleOdd.ForeColor = System.Drawing.Color.Black;
            this.styleOdd.Name = "styleOdd";
            // 
            // parameter1
            // 
            this.parameter1.Description = "parameter1";
            this.parameter1.Name = "parameter1";
            this.parameter1.Visible = false;
            // 
            // parameter2
            // 
            this.parameter2.Description = "parameter2";
            this.parameter2.Name = "parameter2";
            this.parameter2.Visible = false;
            // 
            // paramXMLFileName
            // 
            this.paramXMLFileName.Description = "XMLFileName";
            this.paramXMLFileName.Name = "XMLFileName";
            this.paramXMLFileName.Visible = false;
            // 
            // ConsolidatedScripBrokerage
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand4,
            this.GroupFooterBand1,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(14, 7, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramReportDate,
            this.paramHeading,
            this.paramReportOn,
            this.paramReportType,
            this.parameter1,
            this.parameter2,
            this.paramXMLFileName,
            this.parameter3});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleDataField,
            this.styleGroupData,
            this.styleCaption,
            this.styleValue,
            this.styleHeaderTop,
            this.styleHeader,
            this.styleHighlight,
            this.styleEven,
            this.styleOdd});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}

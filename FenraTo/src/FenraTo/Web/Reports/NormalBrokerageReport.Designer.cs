using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    #region Using
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using DevExpress.Drawing;
    #endregion

    public partial class NormalBrokerageReport : ReportBase
    {
        #region Ctor
        public NormalBrokerageReport() : base()
        {
            this.InitializeComponent();

            // These assignments must follow InitializeComponent. That method sets its own Margins
            // (14, 13, 0, 8), so values set earlier would be overwritten. The paper size and
            // margins set here are the ones the report prints with.
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Margins = new System.Drawing.Printing.Margins(15, 15, 20, 12);

            // Makes the preview prompt for parameter values before the document is built.
            this.RequestParameters = true; // 预览窗口显示参数面板
        }
        #endregion

        #region Fields
        /// <summary>
        /// Field names must match the Name strings set in InitializeComponent for the designer to
        /// round-trip.
        /// </summary>
        private DetailBand detailBand;
        private XRLabel lblDetailSection1Primary;
        private XRLabel lblDetailSection4Primary;
        private XRLabel lblDetailSection3Secondary;
        private XRLabel lblDetailSection3Primary;
        private XRLabel lblDetailSection2Primary;
        private XRLabel lblDetailSection2Secondary;
        private XRLabel lblDetailSection1Secondary;
        private XRLabel lblDetailSection4Secondary;
        private XRLabel lblDetailColumn2;
        private XRLabel lblDetailColumn1;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private PageHeaderBand pageHeaderBand;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel lblPageNumberCaption;
        private XRPageInfo pageInfoDateTime2;
        private XRLabel lblDateTime2Caption;
        private XRPageInfo pageInfoDateTime1;
        private XRLabel lblDateTime1Caption;
        private XRLabel lblPageHeaderRight;
        private GroupHeaderBand groupHeaderSummary;
        private XRLabel lblRow5Caption3;
        private XRLabel lblRow5Caption1;
        private XRLabel lblRow5Value2;
        private XRLabel lblRow5Caption2;
        private XRLabel lblRow5Value1;
        private XRLabel lblRow5Value3;
        private XRLabel lblRow4Value3;
        private XRLabel lblRow4Value1;
        private XRLabel lblRow4Caption2;
        private XRLabel lblRow4Value2;
        private XRLabel lblRow4Caption1;
        private XRLabel lblRow4Caption3;
        private XRLabel lblRow3Caption4;
        private XRLabel lblRow3Value4;
        private XRLabel lblRow3Caption3;
        private XRLabel lblRow3Value3;
        private XRLabel lblRow3Value2;
        private XRLabel lblRow3Caption2;
        private XRLabel lblRow1Value4;
        private XRLabel lblRow1Caption4;
        private XRLabel lblRow2Value2;
        private XRLabel lblRow2Caption2;
        private XRLine lineGroupHeader;
        private XRLabel lblRow1Value2;
        private XRLabel lblRow2Value4;
        private XRLabel lblRow3Value1;
        private XRLabel lblRow2Value1;
        private XRLabel lblRow1Value1;
        private XRLabel lblRow2Caption4;
        private XRLabel lblRow3Caption1;
        private XRLabel lblRow2Caption1;
        private XRLabel lblRow1Caption1;
        private XRLabel lblRow1Caption2;
        private XRLabel lblHeaderSection4Secondary;
        private XRLabel lblHeaderSection4Primary;
        private XRLabel lblHeaderSection4;
        private XRLabel lblHeaderSection3;
        private XRLabel lblHeaderSection2;
        private XRLabel lblHeaderSection1;
        private XRLabel lblHeaderSection3Secondary;
        private XRLabel lblHeaderSection3Primary;
        private XRLabel lblHeaderSection2Secondary;
        private XRLabel lblHeaderSection2Primary;
        private XRLabel lblHeaderSection1Secondary;
        private XRLabel lblHeaderSection1Primary;
        private XRLabel lblHeaderColumn2;
        private XRLabel lblHeaderColumn1;
        private XRLabel lblTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramTitle;
        private XRLabel lblSubtitle;
        private DevExpress.XtraReports.Parameters.Parameter paramSubtitle;
        private GroupHeaderBand groupHeaderTitle;
        private XRPictureBox picLogo;
        private XRLabel lblReportCaption;
        private XRLine lineGroupFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramOption1;
        private GroupFooterBand groupFooterBand;
        private DevExpress.XtraReports.Parameters.Parameter paramOption2;
        private XRControlStyle styleTitle;
        private XRControlStyle styleDefault1;
        private XRControlStyle styleDefault2;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle styleFieldValue;
        private XRControlStyle styleSectionHeader;
        private XRControlStyle styleColumnHeader;
        private XRControlStyle styleHighlight;
        private XRControlStyle styleEvenRow;
        private XRControlStyle styleOddRow;
        private DevExpress.XtraReports.Parameters.Parameter paramOption3;
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Detail cells share their X offsets and widths with the header labels above them, so move
        /// or resize them in pairs. Each section is a Primary cell of 90.92 and a Secondary cell of
        /// 57, giving 147.92. That matches the 148-wide section heading, and the four sections tile
        /// from 219.08 to 811. Column 1 starts at 4.08, so the last cell's right edge and both
        /// 806.92-long lines end at 811. groupHeaderTitle has Level 1, so it prints above
        /// groupHeaderSummary at level 0. Both bands repeat on every page, and their combined
        /// heights of 122 and 106 come off each page's body space. Detail labels set CanGrow to
        /// false to keep every row at exactly 18 high; longer text is clipped rather than
        /// stretching the row. The EvenRow and OddRow styles alternate the row background.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            this.detailBand = new DetailBand();
            this.lblDetailSection1Primary = new XRLabel();
            this.lblDetailSection4Primary = new XRLabel();
            this.lblDetailSection3Secondary = new XRLabel();
            this.lblDetailSection3Primary = new XRLabel();
            this.lblDetailSection2Primary = new XRLabel();
            this.lblDetailSection2Secondary = new XRLabel();
            this.lblDetailSection1Secondary = new XRLabel();
            this.lblDetailSection4Secondary = new XRLabel();
            this.lblDetailColumn2 = new XRLabel();
            this.lblDetailColumn1 = new XRLabel();
            this.topMarginBand = new TopMarginBand();
            this.bottomMarginBand = new BottomMarginBand();
            this.pageHeaderBand = new PageHeaderBand();
            this.pageInfoPageNumber = new XRPageInfo();
            this.lblPageNumberCaption = new XRLabel();
            this.pageInfoDateTime2 = new XRPageInfo();
            this.lblDateTime2Caption = new XRLabel();
            this.pageInfoDateTime1 = new XRPageInfo();
            this.lblDateTime1Caption = new XRLabel();
            this.lblPageHeaderRight = new XRLabel();
            this.groupHeaderSummary = new GroupHeaderBand();
            this.lblRow5Caption3 = new XRLabel();
            this.lblRow5Caption1 = new XRLabel();
            this.lblRow5Value2 = new XRLabel();
            this.lblRow5Caption2 = new XRLabel();
            this.lblRow5Value1 = new XRLabel();
            this.lblRow5Value3 = new XRLabel();
            this.lblRow4Value3 = new XRLabel();
            this.lblRow4Value1 = new XRLabel();
            this.lblRow4Caption2 = new XRLabel();
            this.lblRow4Value2 = new XRLabel();
            this.lblRow4Caption1 = new XRLabel();
            this.lblRow4Caption3 = new XRLabel();
            this.lblRow3Caption4 = new XRLabel();
            this.lblRow3Value4 = new XRLabel();
            this.lblRow3Caption3 = new XRLabel();
            this.lblRow3Value3 = new XRLabel();
            this.lblRow3Value2 = new XRLabel();
            this.lblRow3Caption2 = new XRLabel();
            this.lblRow1Value4 = new XRLabel();
            this.lblRow1Caption4 = new XRLabel();
            this.lblRow2Value2 = new XRLabel();
            this.lblRow2Caption2 = new XRLabel();
            this.lineGroupHeader = new XRLine();
            this.lblRow1Value2 = new XRLabel();
            this.lblRow2Value4 = new XRLabel();
            this.lblRow3Value1 = new XRLabel();
            this.lblRow2Value1 = new XRLabel();
            this.lblRow1Value1 = new XRLabel();
            this.lblRow2Caption4 = new XRLabel();
            this.lblRow3Caption1 = new XRLabel();
            this.lblRow2Caption1 = new XRLabel();
            this.lblRow1Caption1 = new XRLabel();
            this.lblRow1Caption2 = new XRLabel();
            this.lblHeaderSection4Secondary = new XRLabel();
            this.lblHeaderSection4Primary = new XRLabel();
            this.lblHeaderSection4 = new XRLabel();
            this.lblHeaderSection3 = new XRLabel();
            this.lblHeaderSection2 = new XRLabel();
            this.lblHeaderSection1 = new XRLabel();
            this.lblHeaderSection3Secondary = new XRLabel();
            this.lblHeaderSection3Primary = new XRLabel();
            this.lblHeaderSection2Secondary = new XRLabel();
            this.lblHeaderSection2Primary = new XRLabel();
            this.lblHeaderSection1Secondary = new XRLabel();
            this.lblHeaderSection1Primary = new XRLabel();
            this.lblHeaderColumn2 = new XRLabel();
            this.lblHeaderColumn1 = new XRLabel();
            this.lblTitle = new XRLabel();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubtitle = new XRLabel();
            this.paramSubtitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderTitle = new GroupHeaderBand();
            this.picLogo = new XRPictureBox();
            this.lblReportCaption = new XRLabel();
            this.lineGroupFooter = new XRLine();
            this.paramOption1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooterBand = new GroupFooterBand();
            this.paramOption2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new XRControlStyle();
            this.styleDefault1 = new XRControlStyle();
            this.styleDefault2 = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.styleFieldValue = new XRControlStyle();
            this.styleSectionHeader = new XRControlStyle();
            this.styleColumnHeader = new XRControlStyle();
            this.styleHighlight = new XRControlStyle();
            this.styleEvenRow = new XRControlStyle();
            this.styleOddRow = new XRControlStyle();
            this.paramOption3 = new DevExpress.XtraReports.Parameters.Parameter();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new XRControl[] {
            this.lblDetailSection1Primary,
            this.lblDetailSection4Primary,
            this.lblDetailSection3Secondary,
            this.lblDetailSection3Primary,
            this.lblDetailSection2Primary,
            this.lblDetailSection2Secondary,
            this.lblDetailSection1Secondary,
            this.lblDetailSection4Secondary,
            this.lblDetailColumn2,
            this.lblDetailColumn1});
            this.detailBand.HeightF = 18F;
            this.detailBand.KeepTogether = true;
            this.detailBand.Name = "detailBand";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetailSection1Primary
            // 
            this.lblDetailSection1Primary.BorderColor = Color.Black;
            this.lblDetailSection1Primary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection1Primary.CanGrow = false;
            this.lblDetailSection1Primary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section1Primary", "{0}")});
            this.lblDetailSection1Primary.EvenStyleName = "EvenRow";
            this.lblDetailSection1Primary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection1Primary.ForeColor = Color.Black;
            this.lblDetailSection1Primary.LocationFloat = new DevExpress.Utils.PointFloat(219.0833F, 0F);
            this.lblDetailSection1Primary.Name = "lblDetailSection1Primary";
            this.lblDetailSection1Primary.OddStyleName = "OddRow";
            this.lblDetailSection1Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailSection1Primary.SizeF = new SizeF(90.91669F, 18F);
            this.lblDetailSection1Primary.StylePriority.UseBorderColor = false;
            this.lblDetailSection1Primary.StylePriority.UseBorders = false;
            this.lblDetailSection1Primary.StylePriority.UseFont = false;
            this.lblDetailSection1Primary.StylePriority.UsePadding = false;
            this.lblDetailSection1Primary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection1Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDetailSection4Primary
            // 
            this.lblDetailSection4Primary.BorderColor = Color.Black;
            this.lblDetailSection4Primary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection4Primary.CanGrow = false;
            this.lblDetailSection4Primary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section4Primary", "{0}")});
            this.lblDetailSection4Primary.EvenStyleName = "EvenRow";
            this.lblDetailSection4Primary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection4Primary.ForeColor = Color.Black;
            this.lblDetailSection4Primary.LocationFloat = new DevExpress.Utils.PointFloat(663.0833F, 0F);
            this.lblDetailSection4Primary.Name = "lblDetailSection4Primary";
            this.lblDetailSection4Primary.OddStyleName = "OddRow";
            this.lblDetailSection4Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailSection4Primary.SizeF = new SizeF(90.91669F, 18F);
            this.lblDetailSection4Primary.StylePriority.UseBorderColor = false;
            this.lblDetailSection4Primary.StylePriority.UseBorders = false;
            this.lblDetailSection4Primary.StylePriority.UseFont = false;
            this.lblDetailSection4Primary.StylePriority.UsePadding = false;
            this.lblDetailSection4Primary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection4Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDetailSection3Secondary
            // 
            this.lblDetailSection3Secondary.BorderColor = Color.Black;
            this.lblDetailSection3Secondary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection3Secondary.CanGrow = false;
            this.lblDetailSection3Secondary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section3Secondary")});
            this.lblDetailSection3Secondary.EvenStyleName = "EvenRow";
            this.lblDetailSection3Secondary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection3Secondary.ForeColor = Color.Black;
            this.lblDetailSection3Secondary.LocationFloat = new DevExpress.Utils.PointFloat(606.0833F, 0F);
            this.lblDetailSection3Secondary.Name = "lblDetailSection3Secondary";
            this.lblDetailSection3Secondary.OddStyleName = "OddRow";
            this.lblDetailSection3Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblDetailSection3Secondary.SizeF = new SizeF(57F, 18F);
            this.lblDetailSection3Secondary.StylePriority.UseBorderColor = false;
            this.lblDetailSection3Secondary.StylePriority.UseBorders = false;
            this.lblDetailSection3Secondary.StylePriority.UseFont = false;
            this.lblDetailSection3Secondary.StylePriority.UsePadding = false;
            this.lblDetailSection3Secondary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection3Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDetailSection3Primary
            // 
            this.lblDetailSection3Primary.BorderColor = Color.Black;
            this.lblDetailSection3Primary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection3Primary.CanGrow = false;
            this.lblDetailSection3Primary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section3Primary", "{0}")});
            this.lblDetailSection3Primary.EvenStyleName = "EvenRow";
            this.lblDetailSection3Primary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection3Primary.ForeColor = Color.Black;
            this.lblDetailSection3Primary.LocationFloat = new DevExpress.Utils.PointFloat(515.0833F, 0F);
            this.lblDetailSection3Primary.Name = "lblDetailSection3Primary";
            this.lblDetailSection3Primary.OddStyleName = "OddRow";
            this.lblDetailSection3Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailSection3Primary.SizeF = new SizeF(90.91669F, 18F);
            this.lblDetailSection3Primary.StylePriority.UseBorderColor = false;
            this.lblDetailSection3Primary.StylePriority.UseBorders = false;
            this.lblDetailSection3Primary.StylePriority.UseFont = false;
            this.lblDetailSection3Primary.StylePriority.UsePadding = false;
            this.lblDetailSection3Primary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection3Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDetailSection2Primary
            // 
            this.lblDetailSection2Primary.BorderColor = Color.Black;
            this.lblDetailSection2Primary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection2Primary.CanGrow = false;
            this.lblDetailSection2Primary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section2Primary", "{0}")});
            this.lblDetailSection2Primary.EvenStyleName = "EvenRow";
            this.lblDetailSection2Primary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection2Primary.ForeColor = Color.Black;
            this.lblDetailSection2Primary.LocationFloat = new DevExpress.Utils.PointFloat(367.0833F, 0F);
            this.lblDetailSection2Primary.Name = "lblDetailSection2Primary";
            this.lblDetailSection2Primary.OddStyleName = "OddRow";
            this.lblDetailSection2Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailSection2Primary.SizeF = new SizeF(90.91669F, 18F);
            this.lblDetailSection2Primary.StylePriority.UseBorderColor = false;
            this.lblDetailSection2Primary.StylePriority.UseBorders = false;
            this.lblDetailSection2Primary.StylePriority.UseFont = false;
            this.lblDetailSection2Primary.StylePriority.UsePadding = false;
            this.lblDetailSection2Primary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection2Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDetailSection2Secondary
            // 
            this.lblDetailSection2Secondary.BorderColor = Color.Black;
            this.lblDetailSection2Secondary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection2Secondary.CanGrow = false;
            this.lblDetailSection2Secondary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section2Secondary")});
            this.lblDetailSection2Secondary.EvenStyleName = "EvenRow";
            this.lblDetailSection2Secondary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection2Secondary.ForeColor = Color.Black;
            this.lblDetailSection2Secondary.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 0F);
            this.lblDetailSection2Secondary.Name = "lblDetailSection2Secondary";
            this.lblDetailSection2Secondary.OddStyleName = "OddRow";
            this.lblDetailSection2Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblDetailSection2Secondary.SizeF = new SizeF(57F, 18F);
            this.lblDetailSection2Secondary.StylePriority.UseBorderColor = false;
            this.lblDetailSection2Secondary.StylePriority.UseBorders = false;
            this.lblDetailSection2Secondary.StylePriority.UseFont = false;
            this.lblDetailSection2Secondary.StylePriority.UsePadding = false;
            this.lblDetailSection2Secondary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection2Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDetailSection1Secondary
            // 
            this.lblDetailSection1Secondary.BorderColor = Color.Black;
            this.lblDetailSection1Secondary.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailSection1Secondary.CanGrow = false;
            this.lblDetailSection1Secondary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section1Secondary")});
            this.lblDetailSection1Secondary.EvenStyleName = "EvenRow";
            this.lblDetailSection1Secondary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection1Secondary.ForeColor = Color.Black;
            this.lblDetailSection1Secondary.LocationFloat = new DevExpress.Utils.PointFloat(310.0833F, 0F);
            this.lblDetailSection1Secondary.Name = "lblDetailSection1Secondary";
            this.lblDetailSection1Secondary.OddStyleName = "OddRow";
            this.lblDetailSection1Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblDetailSection1Secondary.SizeF = new SizeF(57F, 18F);
            this.lblDetailSection1Secondary.StylePriority.UseBorderColor = false;
            this.lblDetailSection1Secondary.StylePriority.UseBorders = false;
            this.lblDetailSection1Secondary.StylePriority.UseFont = false;
            this.lblDetailSection1Secondary.StylePriority.UsePadding = false;
            this.lblDetailSection1Secondary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection1Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDetailSection4Secondary
            // 
            this.lblDetailSection4Secondary.BorderColor = Color.Black;
            this.lblDetailSection4Secondary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblDetailSection4Secondary.CanGrow = false;
            this.lblDetailSection4Secondary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Section4Secondary")});
            this.lblDetailSection4Secondary.EvenStyleName = "EvenRow";
            this.lblDetailSection4Secondary.Font = new Font("Tahoma", 8F);
            this.lblDetailSection4Secondary.ForeColor = Color.Black;
            this.lblDetailSection4Secondary.LocationFloat = new DevExpress.Utils.PointFloat(754F, 0F);
            this.lblDetailSection4Secondary.Name = "lblDetailSection4Secondary";
            this.lblDetailSection4Secondary.OddStyleName = "OddRow";
            this.lblDetailSection4Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblDetailSection4Secondary.SizeF = new SizeF(57F, 18F);
            this.lblDetailSection4Secondary.StylePriority.UseBorderColor = false;
            this.lblDetailSection4Secondary.StylePriority.UseBorders = false;
            this.lblDetailSection4Secondary.StylePriority.UseFont = false;
            this.lblDetailSection4Secondary.StylePriority.UsePadding = false;
            this.lblDetailSection4Secondary.StylePriority.UseTextAlignment = false;
            this.lblDetailSection4Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDetailColumn2
            // 
            this.lblDetailColumn2.BorderColor = Color.Black;
            this.lblDetailColumn2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailColumn2.CanGrow = false;
            this.lblDetailColumn2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field2", "{0}")});
            this.lblDetailColumn2.EvenStyleName = "EvenRow";
            this.lblDetailColumn2.Font = new Font("Tahoma", 8F);
            this.lblDetailColumn2.ForeColor = Color.Black;
            this.lblDetailColumn2.LocationFloat = new DevExpress.Utils.PointFloat(99.08334F, 0F);
            this.lblDetailColumn2.Name = "lblDetailColumn2";
            this.lblDetailColumn2.OddStyleName = "OddRow";
            this.lblDetailColumn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailColumn2.SizeF = new SizeF(119.9999F, 18F);
            this.lblDetailColumn2.StylePriority.UseBorderColor = false;
            this.lblDetailColumn2.StylePriority.UseBorders = false;
            this.lblDetailColumn2.StylePriority.UseFont = false;
            this.lblDetailColumn2.StylePriority.UsePadding = false;
            this.lblDetailColumn2.StylePriority.UseTextAlignment = false;
            this.lblDetailColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDetailColumn1
            // 
            this.lblDetailColumn1.BorderColor = Color.Black;
            this.lblDetailColumn1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblDetailColumn1.CanGrow = false;
            this.lblDetailColumn1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field1", "{0}")});
            this.lblDetailColumn1.EvenStyleName = "EvenRow";
            this.lblDetailColumn1.Font = new Font("Tahoma", 8F);
            this.lblDetailColumn1.ForeColor = Color.Black;
            this.lblDetailColumn1.LocationFloat = new DevExpress.Utils.PointFloat(4.083339F, 0F);
            this.lblDetailColumn1.Name = "lblDetailColumn1";
            this.lblDetailColumn1.OddStyleName = "OddRow";
            this.lblDetailColumn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.lblDetailColumn1.SizeF = new SizeF(95F, 18F);
            this.lblDetailColumn1.StylePriority.UseBorderColor = false;
            this.lblDetailColumn1.StylePriority.UseBorders = false;
            this.lblDetailColumn1.StylePriority.UseFont = false;
            this.lblDetailColumn1.StylePriority.UsePadding = false;
            this.lblDetailColumn1.StylePriority.UseTextAlignment = false;
            this.lblDetailColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // topMarginBand
            // 
            this.topMarginBand.HeightF = 0F;
            this.topMarginBand.Name = "topMarginBand";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 8.333333F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageHeaderBand
            // 
            this.pageHeaderBand.Controls.AddRange(new XRControl[] {
            this.pageInfoPageNumber,
            this.lblPageNumberCaption,
            this.pageInfoDateTime2,
            this.lblDateTime2Caption,
            this.pageInfoDateTime1,
            this.lblDateTime1Caption,
            this.lblPageHeaderRight});
            this.pageHeaderBand.HeightF = 27F;
            this.pageHeaderBand.Name = "pageHeaderBand";
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(618.5417F, 6.999995F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new SizeF(50.54156F, 20F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPageNumberCaption
            // 
            this.lblPageNumberCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNumberCaption.LocationFloat = new DevExpress.Utils.PointFloat(542.5F, 6.999995F);
            this.lblPageNumberCaption.Name = "lblPageNumberCaption";
            this.lblPageNumberCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNumberCaption.SizeF = new SizeF(76.04169F, 20F);
            this.lblPageNumberCaption.StylePriority.UseFont = false;
            this.lblPageNumberCaption.StylePriority.UseTextAlignment = false;
            this.lblPageNumberCaption.Text = "Page:";
            this.lblPageNumberCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfoDateTime2
            // 
            this.pageInfoDateTime2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoDateTime2.LocationFloat = new DevExpress.Utils.PointFloat(402.9167F, 6.999995F);
            this.pageInfoDateTime2.Name = "pageInfoDateTime2";
            this.pageInfoDateTime2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDateTime2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDateTime2.SizeF = new SizeF(54.16666F, 20F);
            this.pageInfoDateTime2.StylePriority.UseFont = false;
            this.pageInfoDateTime2.StylePriority.UseTextAlignment = false;
            this.pageInfoDateTime2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDateTime2.TextFormatString = "{0}";
            // 
            // lblDateTime2Caption
            // 
            this.lblDateTime2Caption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime2Caption.LocationFloat = new DevExpress.Utils.PointFloat(325.8333F, 6.999995F);
            this.lblDateTime2Caption.Name = "lblDateTime2Caption";
            this.lblDateTime2Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateTime2Caption.SizeF = new SizeF(77.08336F, 20F);
            this.lblDateTime2Caption.StylePriority.UseFont = false;
            this.lblDateTime2Caption.StylePriority.UseTextAlignment = false;
            this.lblDateTime2Caption.Text = "Time:";
            this.lblDateTime2Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfoDateTime1
            // 
            this.pageInfoDateTime1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoDateTime1.LocationFloat = new DevExpress.Utils.PointFloat(81.1666F, 6.999995F);
            this.pageInfoDateTime1.Name = "pageInfoDateTime1";
            this.pageInfoDateTime1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDateTime1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDateTime1.SizeF = new SizeF(67.70833F, 20F);
            this.pageInfoDateTime1.StylePriority.UseFont = false;
            this.pageInfoDateTime1.StylePriority.UseTextAlignment = false;
            this.pageInfoDateTime1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDateTime1.TextFormatString = "{0}";
            // 
            // lblDateTime1Caption
            // 
            this.lblDateTime1Caption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime1Caption.LocationFloat = new DevExpress.Utils.PointFloat(4.083252F, 6.999995F);
            this.lblDateTime1Caption.Name = "lblDateTime1Caption";
            this.lblDateTime1Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateTime1Caption.SizeF = new SizeF(77.08334F, 20F);
            this.lblDateTime1Caption.StylePriority.UseFont = false;
            this.lblDateTime1Caption.StylePriority.UseTextAlignment = false;
            this.lblDateTime1Caption.Text = "Date:";
            this.lblDateTime1Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPageHeaderRight
            // 
            this.lblPageHeaderRight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPageHeaderRight.LocationFloat = new DevExpress.Utils.PointFloat(718.9166F, 6.999995F);
            this.lblPageHeaderRight.Name = "lblPageHeaderRight";
            this.lblPageHeaderRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageHeaderRight.SizeF = new SizeF(82.08328F, 20F);
            this.lblPageHeaderRight.StylePriority.UseFont = false;
            this.lblPageHeaderRight.StylePriority.UseTextAlignment = false;
            this.lblPageHeaderRight.Text = "Page header";
            this.lblPageHeaderRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // groupHeaderSummary
            // 
            this.groupHeaderSummary.Controls.AddRange(new XRControl[] {
            this.lblRow5Caption3,
            this.lblRow5Caption1,
            this.lblRow5Value2,
            this.lblRow5Caption2,
            this.lblRow5Value1,
            this.lblRow5Value3,
            this.lblRow4Value3,
            this.lblRow4Value1,
            this.lblRow4Caption2,
            this.lblRow4Value2,
            this.lblRow4Caption1,
            this.lblRow4Caption3,
            this.lblRow3Caption4,
            this.lblRow3Value4,
            this.lblRow3Caption3,
            this.lblRow3Value3,
            this.lblRow3Value2,
            this.lblRow3Caption2,
            this.lblRow1Value4,
            this.lblRow1Caption4,
            this.lblRow2Value2,
            this.lblRow2Caption2,
            this.lineGroupHeader,
            this.lblRow1Value2,
            this.lblRow2Value4,
            this.lblRow3Value1,
            this.lblRow2Value1,
            this.lblRow1Value1,
            this.lblRow2Caption4,
            this.lblRow3Caption1,
            this.lblRow2Caption1,
            this.lblRow1Caption1,
            this.lblRow1Caption2});
            this.groupHeaderSummary.HeightF = 106F;
            this.groupHeaderSummary.Name = "groupHeaderSummary";
            this.groupHeaderSummary.RepeatEveryPage = true;
            // 
            // lblRow5Caption3
            // 
            this.lblRow5Caption3.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow5Caption3.LocationFloat = new DevExpress.Utils.PointFloat(444.6249F, 82.08336F);
            this.lblRow5Caption3.Name = "lblRow5Caption3";
            this.lblRow5Caption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow5Caption3.SizeF = new SizeF(134.4584F, 18F);
            this.lblRow5Caption3.StyleName = "FieldCaption";
            this.lblRow5Caption3.StylePriority.UseFont = false;
            this.lblRow5Caption3.StylePriority.UseTextAlignment = false;
            this.lblRow5Caption3.Text = "Caption R5C3";
            this.lblRow5Caption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow5Caption1
            // 
            this.lblRow5Caption1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow5Caption1.LocationFloat = new DevExpress.Utils.PointFloat(7.37497F, 82.08337F);
            this.lblRow5Caption1.Name = "lblRow5Caption1";
            this.lblRow5Caption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow5Caption1.SizeF = new SizeF(131.42F, 18F);
            this.lblRow5Caption1.StyleName = "FieldCaption";
            this.lblRow5Caption1.StylePriority.UseFont = false;
            this.lblRow5Caption1.StylePriority.UseTextAlignment = false;
            this.lblRow5Caption1.Text = "Caption R5C1";
            this.lblRow5Caption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow5Value2
            // 
            this.lblRow5Value2.BorderColor = Color.White;
            this.lblRow5Value2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow5Value2.CanGrow = false;
            this.lblRow5Value2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row5Value2")});
            this.lblRow5Value2.Font = new Font("Tahoma", 8F);
            this.lblRow5Value2.ForeColor = Color.Black;
            this.lblRow5Value2.LocationFloat = new DevExpress.Utils.PointFloat(356.9581F, 82.08337F);
            this.lblRow5Value2.Name = "lblRow5Value2";
            this.lblRow5Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow5Value2.SizeF = new SizeF(75.12512F, 18F);
            this.lblRow5Value2.StyleName = "FieldValue";
            this.lblRow5Value2.StylePriority.UseBorderColor = false;
            this.lblRow5Value2.StylePriority.UseBorders = false;
            this.lblRow5Value2.StylePriority.UseFont = false;
            this.lblRow5Value2.StylePriority.UsePadding = false;
            this.lblRow5Value2.StylePriority.UseTextAlignment = false;
            this.lblRow5Value2.Text = "";
            this.lblRow5Value2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow5Value2.TextFormatString = "{0}";
            // 
            // lblRow5Caption2
            // 
            this.lblRow5Caption2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow5Caption2.LocationFloat = new DevExpress.Utils.PointFloat(238.2498F, 82.08334F);
            this.lblRow5Caption2.Name = "lblRow5Caption2";
            this.lblRow5Caption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow5Caption2.SizeF = new SizeF(118.7083F, 18F);
            this.lblRow5Caption2.StyleName = "FieldCaption";
            this.lblRow5Caption2.StylePriority.UseFont = false;
            this.lblRow5Caption2.StylePriority.UseTextAlignment = false;
            this.lblRow5Caption2.Text = "Caption R5C2";
            this.lblRow5Caption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow5Value1
            // 
            this.lblRow5Value1.BorderColor = Color.White;
            this.lblRow5Value1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow5Value1.CanGrow = false;
            this.lblRow5Value1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row5Value1")});
            this.lblRow5Value1.Font = new Font("Tahoma", 8F);
            this.lblRow5Value1.ForeColor = Color.Black;
            this.lblRow5Value1.LocationFloat = new DevExpress.Utils.PointFloat(138.7949F, 82.08337F);
            this.lblRow5Value1.Name = "lblRow5Value1";
            this.lblRow5Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow5Value1.SizeF = new SizeF(86.95496F, 18F);
            this.lblRow5Value1.StyleName = "FieldValue";
            this.lblRow5Value1.StylePriority.UseBorderColor = false;
            this.lblRow5Value1.StylePriority.UseBorders = false;
            this.lblRow5Value1.StylePriority.UseFont = false;
            this.lblRow5Value1.StylePriority.UsePadding = false;
            this.lblRow5Value1.StylePriority.UseTextAlignment = false;
            this.lblRow5Value1.Text = "";
            this.lblRow5Value1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow5Value1.TextFormatString = "{0}";
            // 
            // lblRow5Value3
            // 
            this.lblRow5Value3.BorderColor = Color.White;
            this.lblRow5Value3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow5Value3.CanGrow = false;
            this.lblRow5Value3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row5Value3")});
            this.lblRow5Value3.Font = new Font("Tahoma", 8F);
            this.lblRow5Value3.ForeColor = Color.Black;
            this.lblRow5Value3.LocationFloat = new DevExpress.Utils.PointFloat(579.8333F, 82.08337F);
            this.lblRow5Value3.Name = "lblRow5Value3";
            this.lblRow5Value3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow5Value3.SizeF = new SizeF(75.12518F, 18F);
            this.lblRow5Value3.StyleName = "FieldValue";
            this.lblRow5Value3.StylePriority.UseBorderColor = false;
            this.lblRow5Value3.StylePriority.UseBorders = false;
            this.lblRow5Value3.StylePriority.UseFont = false;
            this.lblRow5Value3.StylePriority.UsePadding = false;
            this.lblRow5Value3.StylePriority.UseTextAlignment = false;
            this.lblRow5Value3.Text = "";
            this.lblRow5Value3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow5Value3.TextFormatString = "{0}";
            // 
            // lblRow4Value3
            // 
            this.lblRow4Value3.BorderColor = Color.White;
            this.lblRow4Value3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow4Value3.CanGrow = false;
            this.lblRow4Value3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row4Value3")});
            this.lblRow4Value3.Font = new Font("Tahoma", 8F);
            this.lblRow4Value3.ForeColor = Color.Black;
            this.lblRow4Value3.LocationFloat = new DevExpress.Utils.PointFloat(558.8333F, 61.5F);
            this.lblRow4Value3.Name = "lblRow4Value3";
            this.lblRow4Value3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow4Value3.SizeF = new SizeF(75.12518F, 18F);
            this.lblRow4Value3.StyleName = "FieldValue";
            this.lblRow4Value3.StylePriority.UseBorderColor = false;
            this.lblRow4Value3.StylePriority.UseBorders = false;
            this.lblRow4Value3.StylePriority.UseFont = false;
            this.lblRow4Value3.StylePriority.UsePadding = false;
            this.lblRow4Value3.StylePriority.UseTextAlignment = false;
            this.lblRow4Value3.Text = "";
            this.lblRow4Value3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow4Value3.TextFormatString = "{0}";
            // 
            // lblRow4Value1
            // 
            this.lblRow4Value1.BorderColor = Color.White;
            this.lblRow4Value1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow4Value1.CanGrow = false;
            this.lblRow4Value1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row4Value1")});
            this.lblRow4Value1.Font = new Font("Tahoma", 8F);
            this.lblRow4Value1.ForeColor = Color.Black;
            this.lblRow4Value1.LocationFloat = new DevExpress.Utils.PointFloat(138.7949F, 61.5F);
            this.lblRow4Value1.Name = "lblRow4Value1";
            this.lblRow4Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow4Value1.SizeF = new SizeF(86.95496F, 18F);
            this.lblRow4Value1.StyleName = "FieldValue";
            this.lblRow4Value1.StylePriority.UseBorderColor = false;
            this.lblRow4Value1.StylePriority.UseBorders = false;
            this.lblRow4Value1.StylePriority.UseFont = false;
            this.lblRow4Value1.StylePriority.UsePadding = false;
            this.lblRow4Value1.StylePriority.UseTextAlignment = false;
            this.lblRow4Value1.Text = "";
            this.lblRow4Value1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow4Value1.TextFormatString = "{0}";
            // 
            // lblRow4Caption2
            // 
            this.lblRow4Caption2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow4Caption2.LocationFloat = new DevExpress.Utils.PointFloat(238.2498F, 61.49997F);
            this.lblRow4Caption2.Name = "lblRow4Caption2";
            this.lblRow4Caption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow4Caption2.SizeF = new SizeF(118.7083F, 18F);
            this.lblRow4Caption2.StyleName = "FieldCaption";
            this.lblRow4Caption2.StylePriority.UseFont = false;
            this.lblRow4Caption2.StylePriority.UseTextAlignment = false;
            this.lblRow4Caption2.Text = "Caption R4C2";
            this.lblRow4Caption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow4Value2
            // 
            this.lblRow4Value2.BorderColor = Color.White;
            this.lblRow4Value2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow4Value2.CanGrow = false;
            this.lblRow4Value2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row4Value2")});
            this.lblRow4Value2.Font = new Font("Tahoma", 8F);
            this.lblRow4Value2.ForeColor = Color.Black;
            this.lblRow4Value2.LocationFloat = new DevExpress.Utils.PointFloat(356.9581F, 61.5F);
            this.lblRow4Value2.Name = "lblRow4Value2";
            this.lblRow4Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow4Value2.SizeF = new SizeF(75.12512F, 18F);
            this.lblRow4Value2.StyleName = "FieldValue";
            this.lblRow4Value2.StylePriority.UseBorderColor = false;
            this.lblRow4Value2.StylePriority.UseBorders = false;
            this.lblRow4Value2.StylePriority.UseFont = false;
            this.lblRow4Value2.StylePriority.UsePadding = false;
            this.lblRow4Value2.StylePriority.UseTextAlignment = false;
            this.lblRow4Value2.Text = "";
            this.lblRow4Value2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow4Value2.TextFormatString = "{0}";
            // 
            // lblRow4Caption1
            // 
            this.lblRow4Caption1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow4Caption1.LocationFloat = new DevExpress.Utils.PointFloat(7.37497F, 61.5F);
            this.lblRow4Caption1.Name = "lblRow4Caption1";
            this.lblRow4Caption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow4Caption1.SizeF = new SizeF(131.4199F, 18F);
            this.lblRow4Caption1.StyleName = "FieldCaption";
            this.lblRow4Caption1.StylePriority.UseFont = false;
            this.lblRow4Caption1.StylePriority.UseTextAlignment = false;
            this.lblRow4Caption1.Text = "Caption R4C1";
            this.lblRow4Caption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow4Caption3
            // 
            this.lblRow4Caption3.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow4Caption3.LocationFloat = new DevExpress.Utils.PointFloat(444.6249F, 61.5F);
            this.lblRow4Caption3.Name = "lblRow4Caption3";
            this.lblRow4Caption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow4Caption3.SizeF = new SizeF(114.2084F, 18F);
            this.lblRow4Caption3.StyleName = "FieldCaption";
            this.lblRow4Caption3.StylePriority.UseFont = false;
            this.lblRow4Caption3.StylePriority.UseTextAlignment = false;
            this.lblRow4Caption3.Text = "Caption R4C3";
            this.lblRow4Caption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow3Caption4
            // 
            this.lblRow3Caption4.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3Caption4.LocationFloat = new DevExpress.Utils.PointFloat(650.0416F, 41.00003F);
            this.lblRow3Caption4.Name = "lblRow3Caption4";
            this.lblRow3Caption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow3Caption4.SizeF = new SizeF(74.04169F, 18F);
            this.lblRow3Caption4.StyleName = "FieldCaption";
            this.lblRow3Caption4.StylePriority.UseFont = false;
            this.lblRow3Caption4.StylePriority.UseTextAlignment = false;
            this.lblRow3Caption4.Text = "Caption R3C4";
            this.lblRow3Caption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow3Value4
            // 
            this.lblRow3Value4.BorderColor = Color.White;
            this.lblRow3Value4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow3Value4.CanGrow = false;
            this.lblRow3Value4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row3Value4")});
            this.lblRow3Value4.Font = new Font("Tahoma", 8F);
            this.lblRow3Value4.ForeColor = Color.Black;
            this.lblRow3Value4.LocationFloat = new DevExpress.Utils.PointFloat(726.0833F, 41.00003F);
            this.lblRow3Value4.Name = "lblRow3Value4";
            this.lblRow3Value4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow3Value4.SizeF = new SizeF(84.91666F, 18F);
            this.lblRow3Value4.StyleName = "FieldValue";
            this.lblRow3Value4.StylePriority.UseBorderColor = false;
            this.lblRow3Value4.StylePriority.UseBorders = false;
            this.lblRow3Value4.StylePriority.UseFont = false;
            this.lblRow3Value4.StylePriority.UsePadding = false;
            this.lblRow3Value4.StylePriority.UseTextAlignment = false;
            this.lblRow3Value4.Text = "";
            this.lblRow3Value4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow3Value4.TextFormatString = "{0}";
            // 
            // lblRow3Caption3
            // 
            this.lblRow3Caption3.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3Caption3.LocationFloat = new DevExpress.Utils.PointFloat(444.6249F, 42.00003F);
            this.lblRow3Caption3.Name = "lblRow3Caption3";
            this.lblRow3Caption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow3Caption3.SizeF = new SizeF(114.2083F, 18F);
            this.lblRow3Caption3.StyleName = "FieldCaption";
            this.lblRow3Caption3.StylePriority.UseFont = false;
            this.lblRow3Caption3.StylePriority.UseTextAlignment = false;
            this.lblRow3Caption3.Text = "Caption R3C3";
            this.lblRow3Caption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow3Value3
            // 
            this.lblRow3Value3.BorderColor = Color.White;
            this.lblRow3Value3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow3Value3.CanGrow = false;
            this.lblRow3Value3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row3Value3")});
            this.lblRow3Value3.Font = new Font("Tahoma", 8F);
            this.lblRow3Value3.ForeColor = Color.Black;
            this.lblRow3Value3.LocationFloat = new DevExpress.Utils.PointFloat(558.8333F, 42.00003F);
            this.lblRow3Value3.Name = "lblRow3Value3";
            this.lblRow3Value3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow3Value3.SizeF = new SizeF(75.12518F, 18F);
            this.lblRow3Value3.StyleName = "FieldValue";
            this.lblRow3Value3.StylePriority.UseBorderColor = false;
            this.lblRow3Value3.StylePriority.UseBorders = false;
            this.lblRow3Value3.StylePriority.UseFont = false;
            this.lblRow3Value3.StylePriority.UsePadding = false;
            this.lblRow3Value3.StylePriority.UseTextAlignment = false;
            this.lblRow3Value3.Text = "";
            this.lblRow3Value3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow3Value3.TextFormatString = "{0}";
            // 
            // lblRow3Value2
            // 
            this.lblRow3Value2.BorderColor = Color.White;
            this.lblRow3Value2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow3Value2.CanGrow = false;
            this.lblRow3Value2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row3Value2")});
            this.lblRow3Value2.Font = new Font("Tahoma", 8F);
            this.lblRow3Value2.ForeColor = Color.Black;
            this.lblRow3Value2.LocationFloat = new DevExpress.Utils.PointFloat(356.9581F, 42.00003F);
            this.lblRow3Value2.Name = "lblRow3Value2";
            this.lblRow3Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow3Value2.SizeF = new SizeF(75.12518F, 18F);
            this.lblRow3Value2.StyleName = "FieldValue";
            this.lblRow3Value2.StylePriority.UseBorderColor = false;
            this.lblRow3Value2.StylePriority.UseBorders = false;
            this.lblRow3Value2.StylePriority.UseFont = false;
            this.lblRow3Value2.StylePriority.UsePadding = false;
            this.lblRow3Value2.StylePriority.UseTextAlignment = false;
            this.lblRow3Value2.Text = "";
            this.lblRow3Value2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow3Value2.TextFormatString = "{0}";
            // 
            // lblRow3Caption2
            // 
            this.lblRow3Caption2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3Caption2.LocationFloat = new DevExpress.Utils.PointFloat(238.2498F, 42F);
            this.lblRow3Caption2.Name = "lblRow3Caption2";
            this.lblRow3Caption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow3Caption2.SizeF = new SizeF(118.7083F, 18F);
            this.lblRow3Caption2.StyleName = "FieldCaption";
            this.lblRow3Caption2.StylePriority.UseFont = false;
            this.lblRow3Caption2.StylePriority.UseTextAlignment = false;
            this.lblRow3Caption2.Text = "Caption R3C2";
            this.lblRow3Caption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow1Value4
            // 
            this.lblRow1Value4.BorderColor = Color.White;
            this.lblRow1Value4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow1Value4.CanGrow = false;
            this.lblRow1Value4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row1Value4")});
            this.lblRow1Value4.Font = new Font("Tahoma", 8F);
            this.lblRow1Value4.ForeColor = Color.Black;
            this.lblRow1Value4.LocationFloat = new DevExpress.Utils.PointFloat(726.0833F, 3F);
            this.lblRow1Value4.Name = "lblRow1Value4";
            this.lblRow1Value4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow1Value4.SizeF = new SizeF(84.91666F, 18F);
            this.lblRow1Value4.StyleName = "FieldValue";
            this.lblRow1Value4.StylePriority.UseBorderColor = false;
            this.lblRow1Value4.StylePriority.UseBorders = false;
            this.lblRow1Value4.StylePriority.UseFont = false;
            this.lblRow1Value4.StylePriority.UsePadding = false;
            this.lblRow1Value4.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0}";
            this.lblRow1Value4.Summary = xrSummary1;
            this.lblRow1Value4.Text = "";
            this.lblRow1Value4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblRow1Value4.Visible = false;
            // 
            // lblRow1Caption4
            // 
            this.lblRow1Caption4.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow1Caption4.LocationFloat = new DevExpress.Utils.PointFloat(650.0416F, 3F);
            this.lblRow1Caption4.Name = "lblRow1Caption4";
            this.lblRow1Caption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow1Caption4.SizeF = new SizeF(53.83325F, 18F);
            this.lblRow1Caption4.StyleName = "FieldCaption";
            this.lblRow1Caption4.StylePriority.UseFont = false;
            this.lblRow1Caption4.StylePriority.UseTextAlignment = false;
            this.lblRow1Caption4.Text = "Caption R1C4";
            this.lblRow1Caption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblRow1Caption4.Visible = false;
            // 
            // lblRow2Value2
            // 
            this.lblRow2Value2.BorderColor = Color.White;
            this.lblRow2Value2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow2Value2.CanGrow = false;
            this.lblRow2Value2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row2Value2", "{0}")});
            this.lblRow2Value2.Font = new Font("Tahoma", 8F);
            this.lblRow2Value2.ForeColor = Color.Black;
            this.lblRow2Value2.LocationFloat = new DevExpress.Utils.PointFloat(356.9581F, 23F);
            this.lblRow2Value2.Name = "lblRow2Value2";
            this.lblRow2Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow2Value2.SizeF = new SizeF(25.49658F, 18F);
            this.lblRow2Value2.StyleName = "FieldValue";
            this.lblRow2Value2.StylePriority.UseBorderColor = false;
            this.lblRow2Value2.StylePriority.UseBorders = false;
            this.lblRow2Value2.StylePriority.UseFont = false;
            this.lblRow2Value2.StylePriority.UsePadding = false;
            this.lblRow2Value2.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0}";
            this.lblRow2Value2.Summary = xrSummary2;
            this.lblRow2Value2.Text = "";
            this.lblRow2Value2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow2Caption2
            // 
            this.lblRow2Caption2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow2Caption2.LocationFloat = new DevExpress.Utils.PointFloat(238.2498F, 23F);
            this.lblRow2Caption2.Name = "lblRow2Caption2";
            this.lblRow2Caption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow2Caption2.SizeF = new SizeF(118.7083F, 18F);
            this.lblRow2Caption2.StyleName = "FieldCaption";
            this.lblRow2Caption2.StylePriority.UseFont = false;
            this.lblRow2Caption2.StylePriority.UseTextAlignment = false;
            this.lblRow2Caption2.Text = "Caption R2C2";
            this.lblRow2Caption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineGroupHeader
            // 
            this.lineGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.083252F, 103.9167F);
            this.lineGroupHeader.Name = "lineGroupHeader";
            this.lineGroupHeader.SizeF = new SizeF(806.9167F, 2.083328F);
            // 
            // lblRow1Value2
            // 
            this.lblRow1Value2.BorderColor = Color.White;
            this.lblRow1Value2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow1Value2.CanGrow = false;
            this.lblRow1Value2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row1Value2")});
            this.lblRow1Value2.Font = new Font("Tahoma", 8F);
            this.lblRow1Value2.ForeColor = Color.Black;
            this.lblRow1Value2.LocationFloat = new DevExpress.Utils.PointFloat(356.9581F, 3F);
            this.lblRow1Value2.Name = "lblRow1Value2";
            this.lblRow1Value2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow1Value2.SizeF = new SizeF(243.2499F, 18F);
            this.lblRow1Value2.StyleName = "FieldValue";
            this.lblRow1Value2.StylePriority.UseBorderColor = false;
            this.lblRow1Value2.StylePriority.UseBorders = false;
            this.lblRow1Value2.StylePriority.UseFont = false;
            this.lblRow1Value2.StylePriority.UsePadding = false;
            this.lblRow1Value2.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0}";
            this.lblRow1Value2.Summary = xrSummary3;
            this.lblRow1Value2.Text = "";
            this.lblRow1Value2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow2Value4
            // 
            this.lblRow2Value4.BorderColor = Color.White;
            this.lblRow2Value4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow2Value4.CanGrow = false;
            this.lblRow2Value4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row2Value4")});
            this.lblRow2Value4.Font = new Font("Tahoma", 8F);
            this.lblRow2Value4.ForeColor = Color.Black;
            this.lblRow2Value4.LocationFloat = new DevExpress.Utils.PointFloat(726.0833F, 22F);
            this.lblRow2Value4.Name = "lblRow2Value4";
            this.lblRow2Value4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow2Value4.SizeF = new SizeF(84.91666F, 18F);
            this.lblRow2Value4.StyleName = "FieldValue";
            this.lblRow2Value4.StylePriority.UseBorderColor = false;
            this.lblRow2Value4.StylePriority.UseBorders = false;
            this.lblRow2Value4.StylePriority.UseFont = false;
            this.lblRow2Value4.StylePriority.UsePadding = false;
            this.lblRow2Value4.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0}";
            this.lblRow2Value4.Summary = xrSummary4;
            this.lblRow2Value4.Text = "";
            this.lblRow2Value4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow3Value1
            // 
            this.lblRow3Value1.BorderColor = Color.White;
            this.lblRow3Value1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow3Value1.CanGrow = false;
            this.lblRow3Value1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row3Value1")});
            this.lblRow3Value1.Font = new Font("Tahoma", 8F);
            this.lblRow3Value1.ForeColor = Color.Black;
            this.lblRow3Value1.LocationFloat = new DevExpress.Utils.PointFloat(138.7949F, 42.00003F);
            this.lblRow3Value1.Name = "lblRow3Value1";
            this.lblRow3Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow3Value1.SizeF = new SizeF(86.95496F, 18F);
            this.lblRow3Value1.StyleName = "FieldValue";
            this.lblRow3Value1.StylePriority.UseBorderColor = false;
            this.lblRow3Value1.StylePriority.UseBorders = false;
            this.lblRow3Value1.StylePriority.UseFont = false;
            this.lblRow3Value1.StylePriority.UsePadding = false;
            this.lblRow3Value1.StylePriority.UseTextAlignment = false;
            this.lblRow3Value1.Text = "";
            this.lblRow3Value1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow3Value1.TextFormatString = "{0}";
            // 
            // lblRow2Value1
            // 
            this.lblRow2Value1.BorderColor = Color.White;
            this.lblRow2Value1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow2Value1.CanGrow = false;
            this.lblRow2Value1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row2Value1")});
            this.lblRow2Value1.Font = new Font("Tahoma", 8F);
            this.lblRow2Value1.ForeColor = Color.Black;
            this.lblRow2Value1.LocationFloat = new DevExpress.Utils.PointFloat(138.7949F, 23F);
            this.lblRow2Value1.Name = "lblRow2Value1";
            this.lblRow2Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow2Value1.SizeF = new SizeF(86.95496F, 18F);
            this.lblRow2Value1.StyleName = "FieldValue";
            this.lblRow2Value1.StylePriority.UseBorderColor = false;
            this.lblRow2Value1.StylePriority.UseBorders = false;
            this.lblRow2Value1.StylePriority.UseFont = false;
            this.lblRow2Value1.StylePriority.UsePadding = false;
            this.lblRow2Value1.StylePriority.UseTextAlignment = false;
            this.lblRow2Value1.Text = "";
            this.lblRow2Value1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblRow2Value1.TextFormatString = "{0}";
            // 
            // lblRow1Value1
            // 
            this.lblRow1Value1.BorderColor = Color.White;
            this.lblRow1Value1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRow1Value1.CanGrow = false;
            this.lblRow1Value1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Row1Value1")});
            this.lblRow1Value1.Font = new Font("Tahoma", 8F);
            this.lblRow1Value1.ForeColor = Color.Black;
            this.lblRow1Value1.LocationFloat = new DevExpress.Utils.PointFloat(138.7949F, 3F);
            this.lblRow1Value1.Name = "lblRow1Value1";
            this.lblRow1Value1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRow1Value1.SizeF = new SizeF(86.95496F, 18F);
            this.lblRow1Value1.StyleName = "FieldValue";
            this.lblRow1Value1.StylePriority.UseBorderColor = false;
            this.lblRow1Value1.StylePriority.UseBorders = false;
            this.lblRow1Value1.StylePriority.UseFont = false;
            this.lblRow1Value1.StylePriority.UsePadding = false;
            this.lblRow1Value1.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0}";
            this.lblRow1Value1.Summary = xrSummary5;
            this.lblRow1Value1.Text = "";
            this.lblRow1Value1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow2Caption4
            // 
            this.lblRow2Caption4.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow2Caption4.LocationFloat = new DevExpress.Utils.PointFloat(650.0416F, 22F);
            this.lblRow2Caption4.Name = "lblRow2Caption4";
            this.lblRow2Caption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow2Caption4.SizeF = new SizeF(53.83325F, 18F);
            this.lblRow2Caption4.StyleName = "FieldCaption";
            this.lblRow2Caption4.StylePriority.UseFont = false;
            this.lblRow2Caption4.StylePriority.UseTextAlignment = false;
            this.lblRow2Caption4.Text = "Caption R2C4";
            this.lblRow2Caption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow3Caption1
            // 
            this.lblRow3Caption1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3Caption1.LocationFloat = new DevExpress.Utils.PointFloat(7.37497F, 42.00003F);
            this.lblRow3Caption1.Name = "lblRow3Caption1";
            this.lblRow3Caption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow3Caption1.SizeF = new SizeF(131.4199F, 18F);
            this.lblRow3Caption1.StyleName = "FieldCaption";
            this.lblRow3Caption1.StylePriority.UseFont = false;
            this.lblRow3Caption1.StylePriority.UseTextAlignment = false;
            this.lblRow3Caption1.Text = "Caption R3C1";
            this.lblRow3Caption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow2Caption1
            // 
            this.lblRow2Caption1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow2Caption1.LocationFloat = new DevExpress.Utils.PointFloat(7.37497F, 23F);
            this.lblRow2Caption1.Name = "lblRow2Caption1";
            this.lblRow2Caption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow2Caption1.SizeF = new SizeF(131.4199F, 18F);
            this.lblRow2Caption1.StyleName = "FieldCaption";
            this.lblRow2Caption1.StylePriority.UseFont = false;
            this.lblRow2Caption1.StylePriority.UseTextAlignment = false;
            this.lblRow2Caption1.Text = "Caption R2C1";
            this.lblRow2Caption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow1Caption1
            // 
            this.lblRow1Caption1.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow1Caption1.LocationFloat = new DevExpress.Utils.PointFloat(7.37497F, 3F);
            this.lblRow1Caption1.Name = "lblRow1Caption1";
            this.lblRow1Caption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow1Caption1.SizeF = new SizeF(131.4199F, 18F);
            this.lblRow1Caption1.StyleName = "FieldCaption";
            this.lblRow1Caption1.StylePriority.UseFont = false;
            this.lblRow1Caption1.StylePriority.UseTextAlignment = false;
            this.lblRow1Caption1.Text = "Caption R1C1";
            this.lblRow1Caption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRow1Caption2
            // 
            this.lblRow1Caption2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRow1Caption2.LocationFloat = new DevExpress.Utils.PointFloat(238.2498F, 3F);
            this.lblRow1Caption2.Name = "lblRow1Caption2";
            this.lblRow1Caption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRow1Caption2.SizeF = new SizeF(118.7083F, 18F);
            this.lblRow1Caption2.StyleName = "FieldCaption";
            this.lblRow1Caption2.StylePriority.UseFont = false;
            this.lblRow1Caption2.StylePriority.UseTextAlignment = false;
            this.lblRow1Caption2.Text = "Caption R1C2";
            this.lblRow1Caption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderSection4Secondary
            // 
            this.lblHeaderSection4Secondary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection4Secondary.BorderColor = Color.Black;
            this.lblHeaderSection4Secondary.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection4Secondary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection4Secondary.ForeColor = Color.White;
            this.lblHeaderSection4Secondary.LocationFloat = new DevExpress.Utils.PointFloat(754F, 96.99998F);
            this.lblHeaderSection4Secondary.Name = "lblHeaderSection4Secondary";
            this.lblHeaderSection4Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection4Secondary.SizeF = new SizeF(57F, 25F);
            this.lblHeaderSection4Secondary.StyleName = "ColumnHeader";
            this.lblHeaderSection4Secondary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection4Secondary.StylePriority.UseBorders = false;
            this.lblHeaderSection4Secondary.StylePriority.UseFont = false;
            this.lblHeaderSection4Secondary.StylePriority.UsePadding = false;
            this.lblHeaderSection4Secondary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection4Secondary.Text = "Secondary";
            this.lblHeaderSection4Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection4Primary
            // 
            this.lblHeaderSection4Primary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection4Primary.BorderColor = Color.Black;
            this.lblHeaderSection4Primary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection4Primary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection4Primary.ForeColor = Color.White;
            this.lblHeaderSection4Primary.LocationFloat = new DevExpress.Utils.PointFloat(663.0833F, 96.99999F);
            this.lblHeaderSection4Primary.Name = "lblHeaderSection4Primary";
            this.lblHeaderSection4Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection4Primary.SizeF = new SizeF(90.91669F, 25F);
            this.lblHeaderSection4Primary.StyleName = "ColumnHeader";
            this.lblHeaderSection4Primary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection4Primary.StylePriority.UseBorders = false;
            this.lblHeaderSection4Primary.StylePriority.UseFont = false;
            this.lblHeaderSection4Primary.StylePriority.UsePadding = false;
            this.lblHeaderSection4Primary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection4Primary.Text = "Primary";
            this.lblHeaderSection4Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection4
            // 
            this.lblHeaderSection4.BackColor = Color.CornflowerBlue;
            this.lblHeaderSection4.BorderColor = Color.Black;
            this.lblHeaderSection4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblHeaderSection4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection4.ForeColor = Color.White;
            this.lblHeaderSection4.LocationFloat = new DevExpress.Utils.PointFloat(663.0833F, 71.99999F);
            this.lblHeaderSection4.Name = "lblHeaderSection4";
            this.lblHeaderSection4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection4.SizeF = new SizeF(147.9167F, 25F);
            this.lblHeaderSection4.StyleName = "SectionHeader";
            this.lblHeaderSection4.StylePriority.UseBorderColor = false;
            this.lblHeaderSection4.StylePriority.UseBorders = false;
            this.lblHeaderSection4.StylePriority.UseFont = false;
            this.lblHeaderSection4.Text = "Section 4";
            this.lblHeaderSection4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection3
            // 
            this.lblHeaderSection3.BackColor = Color.CornflowerBlue;
            this.lblHeaderSection3.BorderColor = Color.Black;
            this.lblHeaderSection3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection3.ForeColor = Color.White;
            this.lblHeaderSection3.LocationFloat = new DevExpress.Utils.PointFloat(515.0833F, 71.99999F);
            this.lblHeaderSection3.Name = "lblHeaderSection3";
            this.lblHeaderSection3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection3.SizeF = new SizeF(148F, 25F);
            this.lblHeaderSection3.StyleName = "SectionHeader";
            this.lblHeaderSection3.StylePriority.UseBorderColor = false;
            this.lblHeaderSection3.StylePriority.UseFont = false;
            this.lblHeaderSection3.Text = "Section 3";
            this.lblHeaderSection3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection2
            // 
            this.lblHeaderSection2.BackColor = Color.CornflowerBlue;
            this.lblHeaderSection2.BorderColor = Color.Black;
            this.lblHeaderSection2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection2.ForeColor = Color.White;
            this.lblHeaderSection2.LocationFloat = new DevExpress.Utils.PointFloat(367.0833F, 71.99998F);
            this.lblHeaderSection2.Name = "lblHeaderSection2";
            this.lblHeaderSection2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection2.SizeF = new SizeF(148F, 25F);
            this.lblHeaderSection2.StyleName = "SectionHeader";
            this.lblHeaderSection2.StylePriority.UseBorderColor = false;
            this.lblHeaderSection2.StylePriority.UseFont = false;
            this.lblHeaderSection2.Text = "Section 2";
            this.lblHeaderSection2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection1
            // 
            this.lblHeaderSection1.BackColor = Color.CornflowerBlue;
            this.lblHeaderSection1.BorderColor = Color.Black;
            this.lblHeaderSection1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection1.ForeColor = Color.White;
            this.lblHeaderSection1.LocationFloat = new DevExpress.Utils.PointFloat(219.0833F, 71.99999F);
            this.lblHeaderSection1.Name = "lblHeaderSection1";
            this.lblHeaderSection1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection1.SizeF = new SizeF(148F, 25F);
            this.lblHeaderSection1.StyleName = "SectionHeader";
            this.lblHeaderSection1.StylePriority.UseBorderColor = false;
            this.lblHeaderSection1.StylePriority.UseFont = false;
            this.lblHeaderSection1.Text = "Section 1";
            this.lblHeaderSection1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection3Secondary
            // 
            this.lblHeaderSection3Secondary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection3Secondary.BorderColor = Color.Black;
            this.lblHeaderSection3Secondary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection3Secondary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection3Secondary.ForeColor = Color.White;
            this.lblHeaderSection3Secondary.LocationFloat = new DevExpress.Utils.PointFloat(606.0833F, 96.99998F);
            this.lblHeaderSection3Secondary.Name = "lblHeaderSection3Secondary";
            this.lblHeaderSection3Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblHeaderSection3Secondary.SizeF = new SizeF(57F, 25F);
            this.lblHeaderSection3Secondary.StyleName = "ColumnHeader";
            this.lblHeaderSection3Secondary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection3Secondary.StylePriority.UseBorders = false;
            this.lblHeaderSection3Secondary.StylePriority.UseFont = false;
            this.lblHeaderSection3Secondary.StylePriority.UsePadding = false;
            this.lblHeaderSection3Secondary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection3Secondary.Text = "Secondary";
            this.lblHeaderSection3Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection3Primary
            // 
            this.lblHeaderSection3Primary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection3Primary.BorderColor = Color.Black;
            this.lblHeaderSection3Primary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection3Primary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection3Primary.ForeColor = Color.White;
            this.lblHeaderSection3Primary.LocationFloat = new DevExpress.Utils.PointFloat(515.0833F, 96.99998F);
            this.lblHeaderSection3Primary.Name = "lblHeaderSection3Primary";
            this.lblHeaderSection3Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblHeaderSection3Primary.SizeF = new SizeF(90.91669F, 25F);
            this.lblHeaderSection3Primary.StyleName = "ColumnHeader";
            this.lblHeaderSection3Primary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection3Primary.StylePriority.UseBorders = false;
            this.lblHeaderSection3Primary.StylePriority.UseFont = false;
            this.lblHeaderSection3Primary.StylePriority.UsePadding = false;
            this.lblHeaderSection3Primary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection3Primary.Text = "Primary";
            this.lblHeaderSection3Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection2Secondary
            // 
            this.lblHeaderSection2Secondary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection2Secondary.BorderColor = Color.Black;
            this.lblHeaderSection2Secondary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection2Secondary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection2Secondary.ForeColor = Color.White;
            this.lblHeaderSection2Secondary.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 96.99998F);
            this.lblHeaderSection2Secondary.Name = "lblHeaderSection2Secondary";
            this.lblHeaderSection2Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblHeaderSection2Secondary.SizeF = new SizeF(57F, 25F);
            this.lblHeaderSection2Secondary.StyleName = "ColumnHeader";
            this.lblHeaderSection2Secondary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection2Secondary.StylePriority.UseBorders = false;
            this.lblHeaderSection2Secondary.StylePriority.UseFont = false;
            this.lblHeaderSection2Secondary.StylePriority.UsePadding = false;
            this.lblHeaderSection2Secondary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection2Secondary.Text = "Secondary";
            this.lblHeaderSection2Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection2Primary
            // 
            this.lblHeaderSection2Primary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection2Primary.BorderColor = Color.Black;
            this.lblHeaderSection2Primary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection2Primary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection2Primary.ForeColor = Color.White;
            this.lblHeaderSection2Primary.LocationFloat = new DevExpress.Utils.PointFloat(367.0833F, 96.99998F);
            this.lblHeaderSection2Primary.Name = "lblHeaderSection2Primary";
            this.lblHeaderSection2Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection2Primary.SizeF = new SizeF(90.91669F, 25F);
            this.lblHeaderSection2Primary.StyleName = "ColumnHeader";
            this.lblHeaderSection2Primary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection2Primary.StylePriority.UseBorders = false;
            this.lblHeaderSection2Primary.StylePriority.UseFont = false;
            this.lblHeaderSection2Primary.StylePriority.UsePadding = false;
            this.lblHeaderSection2Primary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection2Primary.Text = "Primary";
            this.lblHeaderSection2Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection1Secondary
            // 
            this.lblHeaderSection1Secondary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection1Secondary.BorderColor = Color.Black;
            this.lblHeaderSection1Secondary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection1Secondary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection1Secondary.ForeColor = Color.White;
            this.lblHeaderSection1Secondary.LocationFloat = new DevExpress.Utils.PointFloat(310.0833F, 96.99998F);
            this.lblHeaderSection1Secondary.Name = "lblHeaderSection1Secondary";
            this.lblHeaderSection1Secondary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblHeaderSection1Secondary.SizeF = new SizeF(57F, 25F);
            this.lblHeaderSection1Secondary.StyleName = "ColumnHeader";
            this.lblHeaderSection1Secondary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection1Secondary.StylePriority.UseBorders = false;
            this.lblHeaderSection1Secondary.StylePriority.UseFont = false;
            this.lblHeaderSection1Secondary.StylePriority.UsePadding = false;
            this.lblHeaderSection1Secondary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection1Secondary.Text = "Secondary";
            this.lblHeaderSection1Secondary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderSection1Primary
            // 
            this.lblHeaderSection1Primary.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.lblHeaderSection1Primary.BorderColor = Color.Black;
            this.lblHeaderSection1Primary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderSection1Primary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSection1Primary.ForeColor = Color.White;
            this.lblHeaderSection1Primary.LocationFloat = new DevExpress.Utils.PointFloat(219.0833F, 96.99999F);
            this.lblHeaderSection1Primary.Name = "lblHeaderSection1Primary";
            this.lblHeaderSection1Primary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderSection1Primary.SizeF = new SizeF(90.91669F, 25F);
            this.lblHeaderSection1Primary.StyleName = "ColumnHeader";
            this.lblHeaderSection1Primary.StylePriority.UseBorderColor = false;
            this.lblHeaderSection1Primary.StylePriority.UseBorders = false;
            this.lblHeaderSection1Primary.StylePriority.UseFont = false;
            this.lblHeaderSection1Primary.StylePriority.UsePadding = false;
            this.lblHeaderSection1Primary.StylePriority.UseTextAlignment = false;
            this.lblHeaderSection1Primary.Text = "Primary";
            this.lblHeaderSection1Primary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderColumn2
            // 
            this.lblHeaderColumn2.BackColor = Color.CornflowerBlue;
            this.lblHeaderColumn2.BorderColor = Color.Black;
            this.lblHeaderColumn2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderColumn2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderColumn2.ForeColor = Color.White;
            this.lblHeaderColumn2.LocationFloat = new DevExpress.Utils.PointFloat(99.08334F, 71.99999F);
            this.lblHeaderColumn2.Name = "lblHeaderColumn2";
            this.lblHeaderColumn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderColumn2.SizeF = new SizeF(119.9999F, 50F);
            this.lblHeaderColumn2.StyleName = "ColumnHeader";
            this.lblHeaderColumn2.StylePriority.UseBorderColor = false;
            this.lblHeaderColumn2.StylePriority.UseBorders = false;
            this.lblHeaderColumn2.StylePriority.UseFont = false;
            this.lblHeaderColumn2.StylePriority.UseTextAlignment = false;
            this.lblHeaderColumn2.Text = "Column 2";
            this.lblHeaderColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderColumn1
            // 
            this.lblHeaderColumn1.BackColor = Color.CornflowerBlue;
            this.lblHeaderColumn1.BorderColor = Color.Black;
            this.lblHeaderColumn1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblHeaderColumn1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderColumn1.ForeColor = Color.White;
            this.lblHeaderColumn1.LocationFloat = new DevExpress.Utils.PointFloat(4.083339F, 71.99998F);
            this.lblHeaderColumn1.Name = "lblHeaderColumn1";
            this.lblHeaderColumn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderColumn1.SizeF = new SizeF(95F, 50F);
            this.lblHeaderColumn1.StyleName = "ColumnHeader";
            this.lblHeaderColumn1.StylePriority.UseBorderColor = false;
            this.lblHeaderColumn1.StylePriority.UseBorders = false;
            this.lblHeaderColumn1.StylePriority.UseFont = false;
            this.lblHeaderColumn1.StylePriority.UseTextAlignment = false;
            this.lblHeaderColumn1.Text = "Column 1";
            this.lblHeaderColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderColor = Color.Transparent;
            this.lblTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramTitle, "Text", "")});
            this.lblTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Orchid;
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(5.999994F, 3.000005F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new SizeF(682.3333F, 24F);
            this.lblTitle.StyleName = "Title";
            this.lblTitle.StylePriority.UseBorderColor = false;
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.Text = "lblTitle";
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "Title";
            this.paramTitle.Name = "Title";
            this.paramTitle.Visible = false;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblSubtitle.BackColor = Color.Transparent;
            this.lblSubtitle.BorderColor = Color.Transparent;
            this.lblSubtitle.CanGrow = false;
            this.lblSubtitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramSubtitle, "Text", "")});
            this.lblSubtitle.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblSubtitle.LocationFloat = new DevExpress.Utils.PointFloat(431.0833F, 27.00001F);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubtitle.SizeF = new SizeF(257.2499F, 22.99998F);
            this.lblSubtitle.StyleName = "Title";
            this.lblSubtitle.StylePriority.UseBackColor = false;
            this.lblSubtitle.StylePriority.UseBorderColor = false;
            this.lblSubtitle.StylePriority.UseFont = false;
            this.lblSubtitle.StylePriority.UsePadding = false;
            this.lblSubtitle.StylePriority.UseTextAlignment = false;
            this.lblSubtitle.Text = "lblSubtitle";
            this.lblSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramSubtitle
            // 
            this.paramSubtitle.Description = "Subtitle";
            this.paramSubtitle.Name = "Subtitle";
            this.paramSubtitle.Visible = false;
            // 
            // groupHeaderTitle
            // 
            this.groupHeaderTitle.Controls.AddRange(new XRControl[] {
            this.picLogo,
            this.lblReportCaption,
            this.lblTitle,
            this.lblSubtitle,
            this.lblHeaderColumn1,
            this.lblHeaderColumn2,
            this.lblHeaderSection1Primary,
            this.lblHeaderSection1Secondary,
            this.lblHeaderSection2Primary,
            this.lblHeaderSection2Secondary,
            this.lblHeaderSection3Primary,
            this.lblHeaderSection3Secondary,
            this.lblHeaderSection1,
            this.lblHeaderSection2,
            this.lblHeaderSection3,
            this.lblHeaderSection4,
            this.lblHeaderSection4Primary,
            this.lblHeaderSection4Secondary});
            this.groupHeaderTitle.HeightF = 122F;
            this.groupHeaderTitle.Level = 1;
            this.groupHeaderTitle.Name = "groupHeaderTitle";
            this.groupHeaderTitle.RepeatEveryPage = true;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(691.3333F, 0F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new SizeF(112.6666F, 52F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblReportCaption
            // 
            this.lblReportCaption.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblReportCaption.BackColor = Color.Transparent;
            this.lblReportCaption.BorderColor = Color.Transparent;
            this.lblReportCaption.CanGrow = false;
            this.lblReportCaption.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblReportCaption.LocationFloat = new DevExpress.Utils.PointFloat(5.999994F, 27F);
            this.lblReportCaption.Name = "lblReportCaption";
            this.lblReportCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblReportCaption.SizeF = new SizeF(423.9399F, 22.99998F);
            this.lblReportCaption.StyleName = "Title";
            this.lblReportCaption.StylePriority.UseBackColor = false;
            this.lblReportCaption.StylePriority.UsePadding = false;
            this.lblReportCaption.StylePriority.UseTextAlignment = false;
            this.lblReportCaption.Text = "Report Caption";
            this.lblReportCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineGroupFooter
            // 
            this.lineGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.083252F, 0F);
            this.lineGroupFooter.Name = "lineGroupFooter";
            this.lineGroupFooter.SizeF = new SizeF(806.9167F, 2F);
            // 
            // paramOption1
            // 
            this.paramOption1.Description = "Option1";
            this.paramOption1.Name = "Option1";
            this.paramOption1.Visible = false;
            // 
            // groupFooterBand
            // 
            this.groupFooterBand.Controls.AddRange(new XRControl[] {
            this.lineGroupFooter});
            this.groupFooterBand.HeightF = 2F;
            this.groupFooterBand.Name = "groupFooterBand";
            // 
            // paramOption2
            // 
            this.paramOption2.Description = "Option2";
            this.paramOption2.Name = "Option2";
            this.paramOption2.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.styleTitle.Name = "Title";
            // 
            // styleDefault1
            // 
            this.styleDefault1.BackColor = Color.White;
            this.styleDefault1.ForeColor = Color.Black;
            this.styleDefault1.Name = "Default1";
            // 
            // styleDefault2
            // 
            this.styleDefault2.BackColor = Color.White;
            this.styleDefault2.ForeColor = Color.Black;
            this.styleDefault2.Name = "Default2";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = Color.White;
            this.styleFieldCaption.ForeColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.styleFieldCaption.Name = "FieldCaption";
            // 
            // styleFieldValue
            // 
            this.styleFieldValue.BackColor = Color.White;
            this.styleFieldValue.ForeColor = Color.Black;
            this.styleFieldValue.Name = "FieldValue";
            // 
            // styleSectionHeader
            // 
            this.styleSectionHeader.BackColor = Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.styleSectionHeader.ForeColor = Color.Black;
            this.styleSectionHeader.Name = "SectionHeader";
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = Color.CornflowerBlue;
            this.styleColumnHeader.ForeColor = Color.Black;
            this.styleColumnHeader.Name = "ColumnHeader";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = Color.Orange;
            this.styleHighlight.ForeColor = Color.White;
            this.styleHighlight.Name = "Highlight";
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.BackColor = Color.White;
            this.styleEvenRow.ForeColor = Color.Black;
            this.styleEvenRow.Name = "EvenRow";
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.styleOddRow.ForeColor = Color.Black;
            this.styleOddRow.Name = "OddRow";
            // 
            // paramOption3
            // 
            this.paramOption3.Description = "Option3";
            this.paramOption3.Name = "Option3";
            this.paramOption3.Visible = false;
            // 
            // NormalBrokerageReport
            // 
            this.Bands.AddRange(new Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand,
            this.pageHeaderBand,
            this.groupHeaderSummary,
            this.groupHeaderTitle,
            this.groupFooterBand});
            this.Margins = new System.Drawing.Printing.Margins(14, 13, 0, 8);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramSubtitle,
            this.paramTitle,
            this.paramOption1,
            this.paramOption2,
            this.paramOption3});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.styleTitle,
            this.styleDefault1,
            this.styleDefault2,
            this.styleFieldCaption,
            this.styleFieldValue,
            this.styleSectionHeader,
            this.styleColumnHeader,
            this.styleHighlight,
            this.styleEvenRow,
            this.styleOddRow});
            this.Version = "23.1";
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}

/*
 * Lays out a DevExpress XtraReports report that prints one table row per data record beneath
 * layered headers. InitializeComponent builds every band, control, parameter and style, then wires
 * the bindings inside one BeginInit/EndInit block. Values reach the page three ways: detail cells
 * bind to data fields, header labels bind to report parameters, and page-info controls fill in the
 * print timestamp and page number at render time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports.MainReport
{
    public partial class CBCheckerMakerReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Detail and header cells pair up by position. In each slot the detail weight is about
        /// 1.584 times the header weight (for example 0.3141 against 0.1983). Both tables are 803.5
        /// wide, so the column edges line up, and changing one row's weights needs the same change
        /// in the other.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The detail table sits at x 5.5, like the header table, so with equal 803.5 widths both
        /// end at x 809. detailCell1 draws Left and Right borders and every later cell only Right,
        /// giving one vertical rule per column edge.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow tableDetailRow;
        /// <summary>
        /// detailCell1 carries an XRSummary, which produces the running row counter.
        /// </summary>
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        /// <summary>
        /// detailCell5 is the only detail cell that can grow and wrap, so a long value there makes
        /// the whole row taller.
        /// </summary>
        private XRTableCell detailCell5;
        /// <summary>
        /// Cells 6 to 8 align top-right, matching the middle-right header cells above them.
        /// </summary>
        private XRTableCell detailCell6;
        private XRTableCell detailCell7;
        private XRTableCell detailCell8;
        /// <summary>
        /// detailCell9 alone sets NullValueText, which it shows when its bound field is null.
        /// </summary>
        private XRTableCell detailCell9;
        /// <summary>
        /// Cells 10 to 13 set no padding or alignment of their own, so they take left padding 2
        /// from the table and top-left alignment from the band.
        /// </summary>
        private XRTableCell detailCell10;
        private XRTableCell detailCell11;
        private XRTableCell detailCell12;
        private XRTableCell detailCell13;
        /// <summary>
        /// Both margin bands are 11 high, equal to the top and bottom values in the report's
        /// Margins(16, 15, 11, 11).
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// pageInfoPrintDate and pageInfoPrintTime both use PageInfo.DateTime, so only their
        /// TextFormatString decides which part of the print timestamp each shows.
        /// </summary>
        private XRPageInfo pageInfoPrintDate;
        private XRLabel labelPrintDate;
        private XRLine lineHeader;
        private XRLabel labelPrintTime;
        private XRLabel labelHeaderLine1;
        /// <summary>
        /// ZoomImage scales the picture to fit the 147 by about 58.6 box while keeping its aspect
        /// ratio.
        /// </summary>
        private XRPictureBox pictureLogo;
        private XRLabel labelHeaderLine2;
        private XRPageInfo pageInfoPrintTime;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel labelPage;
        private GroupHeaderBand groupHeaderTitle;
        private XRLabel labelCaption1;
        private XRLabel labelValue1;
        /// <summary>
        /// Visible is false on every parameter, so none of them appear in the viewer's prompt. The
        /// labels bound to them show only values assigned in code.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRLabel labelCaption2;
        private XRLabel labelValue2;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private XRLabel labelReportTitle;
        private XRLabel labelValue3;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private XRLabel labelCaption3;
        private XRLabel labelCaption4;
        private XRLabel labelValue4;
        /// <summary>
        /// parameter4 feeds labelInfoValue4 in the info band, while parameter5, parameter7,
        /// parameter8 and parameter9 feed labelInfoValue1, 2, 3 and 5.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private GroupHeaderBand groupHeaderColumns;
        private XRTable tableHeader;
        private XRTableRow tableHeaderRow;
        /// <summary>
        /// headerCell1 draws all four borders and every later header cell omits Left, so each
        /// shared edge is drawn only once.
        /// </summary>
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTableCell headerCell5;
        private XRTableCell headerCell6;
        private XRTableCell headerCell7;
        private XRTableCell headerCell8;
        private XRTableCell headerCell9;
        private XRTableCell headerCell10;
        private XRTableCell headerCell11;
        private XRTableCell headerCell12;
        /// <summary>
        /// headerCell13 is the only header cell left able to grow, so a caption too wide for it can
        /// make the header row taller.
        /// </summary>
        private XRTableCell headerCell13;
        private GroupFooterBand groupFooter;
        private XRLine lineFooter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private GroupHeaderBand groupHeaderInfo;
        private XRLabel labelInfoCaption1;
        private XRLabel labelInfoValue1;
        private XRLabel labelInfoValue2;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private XRLabel labelInfoCaption2;
        private XRLabel labelInfoValue3;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private XRLabel labelInfoCaption3;
        private XRLabel labelInfoCaption4;
        private XRLabel labelInfoValue4;
        private XRLabel labelInfoValue5;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRLabel labelInfoCaption5;
        /// <summary>
        /// The ten styles are registered in the report's StyleSheet, and a control uses one only
        /// through its StyleName or the table's EvenStyleName and OddStyleName.
        /// </summary>
        private XRControlStyle controlStyle1;
        private XRControlStyle controlStyle2;
        private XRControlStyle controlStyle3;
        private XRControlStyle controlStyle4;
        private XRControlStyle controlStyle5;
        private XRControlStyle controlStyle6;
        private XRControlStyle controlStyle7;
        private XRControlStyle controlStyle8;
        private XRControlStyle controlStyle9;
        private XRControlStyle controlStyle10;

        public CBCheckerMakerReport()
        {
            // This sets up the layout only; no data source is assigned here.
            InitializeComponent();
        }

        /// <summary>
        /// Builds every band and control. Group header Level sets nesting: the higher level prints
        /// outer, so the title (2) comes first, then the info band (1), then the column header (0),
        /// and then the detail rows. The title and column header repeat on every page, but the info
        /// band does not. The footer line is pinned to the page bottom and repeats on every page.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.tableDetail = new XRTable();
            this.tableDetailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.detailCell7 = new XRTableCell();
            this.detailCell8 = new XRTableCell();
            this.detailCell9 = new XRTableCell();
            this.detailCell10 = new XRTableCell();
            this.detailCell11 = new XRTableCell();
            this.detailCell12 = new XRTableCell();
            this.detailCell13 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.pageInfoPrintDate = new XRPageInfo();
            this.labelPrintDate = new XRLabel();
            this.lineHeader = new XRLine();
            this.labelPrintTime = new XRLabel();
            this.labelHeaderLine1 = new XRLabel();
            this.pictureLogo = new XRPictureBox();
            this.labelHeaderLine2 = new XRLabel();
            this.pageInfoPrintTime = new XRPageInfo();
            this.pageInfoPageNumber = new XRPageInfo();
            this.labelPage = new XRLabel();
            this.groupHeaderTitle = new GroupHeaderBand();
            this.labelCaption1 = new XRLabel();
            this.labelValue1 = new XRLabel();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelCaption2 = new XRLabel();
            this.labelValue2 = new XRLabel();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelReportTitle = new XRLabel();
            this.labelValue3 = new XRLabel();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelCaption3 = new XRLabel();
            this.labelCaption4 = new XRLabel();
            this.labelValue4 = new XRLabel();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderColumns = new GroupHeaderBand();
            this.tableHeader = new XRTable();
            this.tableHeaderRow = new XRTableRow();
            this.headerCell1 = new XRTableCell();
            this.headerCell2 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.headerCell4 = new XRTableCell();
            this.headerCell5 = new XRTableCell();
            this.headerCell6 = new XRTableCell();
            this.headerCell7 = new XRTableCell();
            this.headerCell8 = new XRTableCell();
            this.headerCell9 = new XRTableCell();
            this.headerCell10 = new XRTableCell();
            this.headerCell11 = new XRTableCell();
            this.headerCell12 = new XRTableCell();
            this.headerCell13 = new XRTableCell();
            this.groupFooter = new GroupFooterBand();
            this.lineFooter = new XRLine();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderInfo = new GroupHeaderBand();
            this.labelInfoCaption1 = new XRLabel();
            this.labelInfoValue1 = new XRLabel();
            this.labelInfoValue2 = new XRLabel();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelInfoCaption2 = new XRLabel();
            this.labelInfoValue3 = new XRLabel();
            this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelInfoCaption3 = new XRLabel();
            this.labelInfoCaption4 = new XRLabel();
            this.labelInfoValue4 = new XRLabel();
            this.labelInfoValue5 = new XRLabel();
            this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelInfoCaption5 = new XRLabel();
            this.controlStyle1 = new XRControlStyle();
            this.controlStyle2 = new XRControlStyle();
            this.controlStyle3 = new XRControlStyle();
            this.controlStyle4 = new XRControlStyle();
            this.controlStyle5 = new XRControlStyle();
            this.controlStyle6 = new XRControlStyle();
            this.controlStyle7 = new XRControlStyle();
            this.controlStyle8 = new XRControlStyle();
            this.controlStyle9 = new XRControlStyle();
            this.controlStyle10 = new XRControlStyle();
            ((ISupportInitialize)(this.tableDetail)).BeginInit();
            ((ISupportInitialize)(this.tableHeader)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tableDetail });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = Color.FromArgb(79, 129, 189);
            this.tableDetail.BorderDashStyle = BorderDashStyle.Solid;
            this.tableDetail.Borders = BorderSide.None;
            this.tableDetail.EvenStyleName = "";
            this.tableDetail.Font = new Font("", 6.75F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(5.499999F, 0F);
            this.tableDetail.Name = "";
            this.tableDetail.OddStyleName = "";
            this.tableDetail.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tableDetail.Rows.AddRange(new XRTableRow[] { this.tableDetailRow });
            this.tableDetail.SizeF = new SizeF(803.5F, 20F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorderDashStyle = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UsePadding = false;
            // 
            // tableDetailRow
            // 
            this.tableDetailRow.Cells.AddRange(new XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6,
            this.detailCell7,
            this.detailCell8,
            this.detailCell9,
            this.detailCell10,
            this.detailCell11,
            this.detailCell12,
            this.detailCell13});
            this.tableDetailRow.Name = "";
            this.tableDetailRow.Weight = 0.9407583473908023D;
            // 
            // detailCell1
            // 
            this.detailCell1.BorderColor = Color.Black;
            this.detailCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.detailCell1.CanGrow = false;
            this.detailCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell1.Font = new Font("", 6.5F);
            this.detailCell1.ForeColor = Color.Black;
            this.detailCell1.Name = "";
            this.detailCell1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UseBorderColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "";
            this.detailCell1.Summary = xrSummary1;
            this.detailCell1.TextAlignment = TextAlignment.TopLeft;
            this.detailCell1.Weight = 0.3141387485378173D;
            this.detailCell1.WordWrap = false;
            // 
            // detailCell2
            // 
            this.detailCell2.BorderColor = Color.Black;
            this.detailCell2.Borders = BorderSide.Right;
            this.detailCell2.CanGrow = false;
            this.detailCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "", "") });
            this.detailCell2.Font = new Font("", 6.5F);
            this.detailCell2.ForeColor = Color.Black;
            this.detailCell2.Name = "";
            this.detailCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell2.StylePriority.UseBorderColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = TextAlignment.TopLeft;
            this.detailCell2.Weight = 0.1902829279291091D;
            this.detailCell2.WordWrap = false;
            // 
            // detailCell3
            // 
            this.detailCell3.BorderColor = Color.Black;
            this.detailCell3.Borders = BorderSide.Right;
            this.detailCell3.CanGrow = false;
            this.detailCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell3.Font = new Font("", 6.5F);
            this.detailCell3.ForeColor = Color.Black;
            this.detailCell3.Name = "";
            this.detailCell3.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.detailCell3.StylePriority.UseBorderColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = TextAlignment.TopLeft;
            this.detailCell3.Weight = 0.2403416751246428D;
            this.detailCell3.WordWrap = false;
            // 
            // detailCell4
            // 
            this.detailCell4.BorderColor = Color.Black;
            this.detailCell4.Borders = BorderSide.Right;
            this.detailCell4.CanGrow = false;
            this.detailCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell4.Font = new Font("", 6.5F);
            this.detailCell4.ForeColor = Color.Black;
            this.detailCell4.Name = "";
            this.detailCell4.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.detailCell4.StylePriority.UseBorderColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = TextAlignment.TopLeft;
            this.detailCell4.Weight = 0.3412374616414233D;
            this.detailCell4.WordWrap = false;
            // 
            // detailCell5
            // 
            this.detailCell5.BorderColor = Color.Black;
            this.detailCell5.Borders = BorderSide.Right;
            this.detailCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell5.Font = new Font("", 6.5F);
            this.detailCell5.ForeColor = Color.Black;
            this.detailCell5.Multiline = true;
            this.detailCell5.Name = "";
            this.detailCell5.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.detailCell5.StylePriority.UseBorderColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = TextAlignment.TopLeft;
            this.detailCell5.Weight = 0.10366942953816614D;
            // 
            // detailCell6
            // 
            this.detailCell6.BorderColor = Color.Black;
            this.detailCell6.Borders = BorderSide.Right;
            this.detailCell6.CanGrow = false;
            this.detailCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "", "") });
            this.detailCell6.Font = new Font("", 6.5F);
            this.detailCell6.ForeColor = Color.Black;
            this.detailCell6.Name = "";
            this.detailCell6.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell6.StylePriority.UseBorderColor = false;
            this.detailCell6.StylePriority.UseBorders = false;
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = TextAlignment.TopRight;
            this.detailCell6.Weight = 0.22129383056479587D;
            this.detailCell6.WordWrap = false;
            // 
            // detailCell7
            // 
            this.detailCell7.BorderColor = Color.Black;
            this.detailCell7.Borders = BorderSide.Right;
            this.detailCell7.CanGrow = false;
            this.detailCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "", "") });
            this.detailCell7.Font = new Font("", 6.5F);
            this.detailCell7.ForeColor = Color.Black;
            this.detailCell7.Name = "";
            this.detailCell7.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell7.StylePriority.UseBorderColor = false;
            this.detailCell7.StylePriority.UseBorders = false;
            this.detailCell7.StylePriority.UseFont = false;
            this.detailCell7.StylePriority.UsePadding = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = TextAlignment.TopRight;
            this.detailCell7.Weight = 0.22321742089205898D;
            this.detailCell7.WordWrap = false;
            // 
            // detailCell8
            // 
            this.detailCell8.BorderColor = Color.Black;
            this.detailCell8.BorderDashStyle = BorderDashStyle.Solid;
            this.detailCell8.Borders = BorderSide.Right;
            this.detailCell8.CanGrow = false;
            this.detailCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "", "") });
            this.detailCell8.Font = new Font("", 6.5F);
            this.detailCell8.ForeColor = Color.Black;
            this.detailCell8.Name = "";
            this.detailCell8.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            this.detailCell8.StylePriority.UseBorderColor = false;
            this.detailCell8.StylePriority.UseBorderDashStyle = false;
            this.detailCell8.StylePriority.UseBorders = false;
            this.detailCell8.StylePriority.UseFont = false;
            this.detailCell8.StylePriority.UsePadding = false;
            this.detailCell8.StylePriority.UseTextAlignment = false;
            this.detailCell8.TextAlignment = TextAlignment.TopRight;
            this.detailCell8.Weight = 0.1370982583937236D;
            this.detailCell8.WordWrap = false;
            // 
            // detailCell9
            // 
            this.detailCell9.BorderColor = Color.Black;
            this.detailCell9.Borders = BorderSide.Right;
            this.detailCell9.CanGrow = false;
            this.detailCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell9.Font = new Font("", 6.5F);
            this.detailCell9.ForeColor = Color.Black;
            this.detailCell9.Name = "";
            this.detailCell9.NullValueText = "";
            this.detailCell9.Padding = new PaddingInfo(1, 0, 0, 0, 100F);
            this.detailCell9.StylePriority.UseBorderColor = false;
            this.detailCell9.StylePriority.UseBorders = false;
            this.detailCell9.StylePriority.UseFont = false;
            this.detailCell9.StylePriority.UsePadding = false;
            this.detailCell9.StylePriority.UseTextAlignment = false;
            this.detailCell9.TextAlignment = TextAlignment.TopLeft;
            this.detailCell9.Weight = 0.23830250393060387D;
            this.detailCell9.WordWrap = false;
            // 
            // detailCell10
            // 
            this.detailCell10.BorderColor = Color.Black;
            this.detailCell10.Borders = BorderSide.Right;
            this.detailCell10.CanGrow = false;
            this.detailCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell10.Font = new Font("", 6.5F);
            this.detailCell10.Name = "";
            this.detailCell10.StylePriority.UseBorderColor = false;
            this.detailCell10.StylePriority.UseBorders = false;
            this.detailCell10.StylePriority.UseFont = false;
            this.detailCell10.Weight = 0.2302324152991165D;
            this.detailCell10.WordWrap = false;
            // 
            // detailCell11
            // 
            this.detailCell11.BorderColor = Color.Black;
            this.detailCell11.Borders = BorderSide.Right;
            this.detailCell11.CanGrow = false;
            this.detailCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell11.Font = new Font("", 6.5F);
            this.detailCell11.Name = "";
            this.detailCell11.StylePriority.UseBorderColor = false;
            this.detailCell11.StylePriority.UseBorders = false;
            this.detailCell11.StylePriority.UseFont = false;
            this.detailCell11.Weight = 0.3650373274962875D;
            this.detailCell11.WordWrap = false;
            // 
            // detailCell12
            // 
            this.detailCell12.BorderColor = Color.Black;
            this.detailCell12.Borders = BorderSide.Right;
            this.detailCell12.CanGrow = false;
            this.detailCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "", "") });
            this.detailCell12.Font = new Font("", 6.5F);
            this.detailCell12.Name = "";
            this.detailCell12.StylePriority.UseBorderColor = false;
            this.detailCell12.StylePriority.UseBorders = false;
            this.detailCell12.StylePriority.UseFont = false;
            this.detailCell12.Weight = 0.2050934986813706D;
            this.detailCell12.WordWrap = false;
            // 
            // detailCell13
            // 
            this.detailCell13.BorderColor = Color.Black;
            this.detailCell13.Borders = BorderSide.Right;
            this.detailCell13.CanGrow = false;
            this.detailCell13.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "") });
            this.detailCell13.Font = new Font("", 6.5F);
            this.detailCell13.Name = "";
            this.detailCell13.StylePriority.UseBorderColor = false;
            this.detailCell13.StylePriority.UseBorders = false;
            this.detailCell13.StylePriority.UseFont = false;
            this.detailCell13.Weight = 0.1703187354659592D;
            this.detailCell13.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 11F;
            this.TopMargin.Name = "";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 11F;
            this.BottomMargin.Name = "";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.pageInfoPrintDate,
            this.labelPrintDate,
            this.lineHeader,
            this.labelPrintTime,
            this.labelHeaderLine1,
            this.pictureLogo,
            this.labelHeaderLine2,
            this.pageInfoPrintTime,
            this.pageInfoPageNumber,
            this.labelPage});
            this.PageHeader.HeightF = 94.12503F;
            this.PageHeader.Name = "";
            // 
            // pageInfoPrintDate
            // 
            this.pageInfoPrintDate.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPrintDate.ForeColor = Color.Black;
            this.pageInfoPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(76.58334F, 5.874972F);
            this.pageInfoPrintDate.Name = "";
            this.pageInfoPrintDate.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoPrintDate.PageInfo = PageInfo.DateTime;
            this.pageInfoPrintDate.SizeF = new SizeF(230.21F, 18F);
            this.pageInfoPrintDate.StylePriority.UseBackColor = false;
            this.pageInfoPrintDate.StylePriority.UseFont = false;
            this.pageInfoPrintDate.StylePriority.UseForeColor = false;
            this.pageInfoPrintDate.StylePriority.UsePadding = false;
            this.pageInfoPrintDate.StylePriority.UseTextAlignment = false;
            this.pageInfoPrintDate.TextAlignment = TextAlignment.BottomLeft;
            this.pageInfoPrintDate.TextFormatString = "";
            // 
            // labelPrintDate
            // 
            this.labelPrintDate.CanGrow = false;
            this.labelPrintDate.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPrintDate.ForeColor = Color.Black;
            this.labelPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(6.500003F, 5.874969F);
            this.labelPrintDate.Name = "";
            this.labelPrintDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPrintDate.SizeF = new SizeF(70.08F, 18F);
            this.labelPrintDate.StylePriority.UseBackColor = false;
            this.labelPrintDate.StylePriority.UseFont = false;
            this.labelPrintDate.StylePriority.UseForeColor = false;
            this.labelPrintDate.StylePriority.UseTextAlignment = false;
            this.labelPrintDate.Text = "";
            this.labelPrintDate.TextAlignment = TextAlignment.BottomLeft;
            this.labelPrintDate.WordWrap = false;
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = Color.Black;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 87.50003F);
            this.lineHeader.Name = "";
            this.lineHeader.SizeF = new SizeF(807.5F, 5F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // labelPrintTime
            // 
            this.labelPrintTime.CanGrow = false;
            this.labelPrintTime.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPrintTime.ForeColor = Color.Black;
            this.labelPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(685.7516F, 5.874969F);
            this.labelPrintTime.Name = "";
            this.labelPrintTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPrintTime.SizeF = new SizeF(66.67F, 18F);
            this.labelPrintTime.StylePriority.UseBackColor = false;
            this.labelPrintTime.StylePriority.UseFont = false;
            this.labelPrintTime.StylePriority.UseForeColor = false;
            this.labelPrintTime.StylePriority.UseTextAlignment = false;
            this.labelPrintTime.Text = "";
            this.labelPrintTime.TextAlignment = TextAlignment.BottomLeft;
            this.labelPrintTime.WordWrap = false;
            // 
            // labelHeaderLine1
            // 
            this.labelHeaderLine1.BorderColor = Color.Transparent;
            this.labelHeaderLine1.CanGrow = false;
            this.labelHeaderLine1.Font = new Font("", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderLine1.ForeColor = Color.MediumOrchid;
            this.labelHeaderLine1.LocationFloat = new DevExpress.Utils.PointFloat(6.500091F, 27.87497F);
            this.labelHeaderLine1.Name = "";
            this.labelHeaderLine1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderLine1.SizeF = new SizeF(607.9584F, 23F);
            this.labelHeaderLine1.StyleName = "";
            this.labelHeaderLine1.StylePriority.UseBorderColor = false;
            this.labelHeaderLine1.StylePriority.UseFont = false;
            this.labelHeaderLine1.Text = "";
            // 
            // pictureLogo
            // 
            this.pictureLogo.LocationFloat = new DevExpress.Utils.PointFloat(659.2043F, 27.87497F);
            this.pictureLogo.Name = "";
            this.pictureLogo.SizeF = new SizeF(147.0001F, 58.62505F);
            this.pictureLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // labelHeaderLine2
            // 
            this.labelHeaderLine2.BorderColor = Color.Transparent;
            this.labelHeaderLine2.Font = new Font("", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderLine2.ForeColor = Color.Black;
            this.labelHeaderLine2.LocationFloat = new DevExpress.Utils.PointFloat(6.499998F, 51.87497F);
            this.labelHeaderLine2.Name = "";
            this.labelHeaderLine2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderLine2.SizeF = new SizeF(607.9585F, 23F);
            this.labelHeaderLine2.StyleName = "";
            this.labelHeaderLine2.StylePriority.UseBorderColor = false;
            this.labelHeaderLine2.StylePriority.UseFont = false;
            this.labelHeaderLine2.Text = "";
            // 
            // pageInfoPrintTime
            // 
            this.pageInfoPrintTime.Font = new Font("", 8F);
            this.pageInfoPrintTime.ForeColor = Color.Black;
            this.pageInfoPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(753.2753F, 5.874968F);
            this.pageInfoPrintTime.Name = "";
            this.pageInfoPrintTime.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoPrintTime.PageInfo = PageInfo.DateTime;
            this.pageInfoPrintTime.SizeF = new SizeF(65.72473F, 18F);
            this.pageInfoPrintTime.StylePriority.UseBackColor = false;
            this.pageInfoPrintTime.StylePriority.UseFont = false;
            this.pageInfoPrintTime.StylePriority.UseForeColor = false;
            this.pageInfoPrintTime.StylePriority.UsePadding = false;
            this.pageInfoPrintTime.StylePriority.UseTextAlignment = false;
            this.pageInfoPrintTime.TextAlignment = TextAlignment.BottomLeft;
            this.pageInfoPrintTime.TextFormatString = "";
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPageNumber.ForeColor = Color.Black;
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(423.2501F, 5.958292F);
            this.pageInfoPageNumber.Name = "";
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoPageNumber.SizeF = new SizeF(147.58F, 18F);
            this.pageInfoPageNumber.StylePriority.UseBackColor = false;
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseForeColor = false;
            this.pageInfoPageNumber.StylePriority.UsePadding = false;
            this.pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNumber.TextAlignment = TextAlignment.BottomLeft;
            // 
            // labelPage
            // 
            this.labelPage.CanGrow = false;
            this.labelPage.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPage.ForeColor = Color.Black;
            this.labelPage.LocationFloat = new DevExpress.Utils.PointFloat(355.9585F, 5.874969F);
            this.labelPage.Name = "";
            this.labelPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPage.SizeF = new SizeF(66.67F, 18F);
            this.labelPage.StylePriority.UseBackColor = false;
            this.labelPage.StylePriority.UseFont = false;
            this.labelPage.StylePriority.UseForeColor = false;
            this.labelPage.StylePriority.UseTextAlignment = false;
            this.labelPage.Text = "";
            this.labelPage.TextAlignment = TextAlignment.BottomLeft;
            this.labelPage.WordWrap = false;
            // 
            // groupHeaderTitle
            // 
            this.groupHeaderTitle.Controls.AddRange(new XRControl[] {
            this.labelCaption1,
            this.labelValue1,
            this.labelCaption2,
            this.labelValue2,
            this.labelReportTitle,
            this.labelValue3,
            this.labelCaption3,
            this.labelCaption4,
            this.labelValue4});
            this.groupHeaderTitle.HeightF = 47.875F;
            this.groupHeaderTitle.Level = 2;
            this.groupHeaderTitle.Name = "";
            this.groupHeaderTitle.RepeatEveryPage = true;
            // 
            // labelCaption1
            // 
            this.labelCaption1.BackColor = Color.Transparent;
            this.labelCaption1.BorderColor = Color.Transparent;
            this.labelCaption1.CanGrow = false;
            this.labelCaption1.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption1.ForeColor = Color.Black;
            this.labelCaption1.LocationFloat = new DevExpress.Utils.PointFloat(628.2181F, 23.62501F);
            this.labelCaption1.Name = "";
            this.labelCaption1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.labelCaption1.SizeF = new SizeF(101.2434F, 22F);
            this.labelCaption1.StyleName = "";
            this.labelCaption1.StylePriority.UseBorderColor = false;
            this.labelCaption1.StylePriority.UseFont = false;
            this.labelCaption1.StylePriority.UsePadding = false;
            this.labelCaption1.StylePriority.UseTextAlignment = false;
            this.labelCaption1.Text = "";
            this.labelCaption1.TextAlignment = TextAlignment.MiddleLeft;
            this.labelCaption1.WordWrap = false;
            // 
            // labelValue1
            // 
            this.labelValue1.BackColor = Color.Transparent;
            this.labelValue1.BorderColor = Color.Transparent;
            this.labelValue1.CanGrow = false;
            this.labelValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter1, "", "") });
            this.labelValue1.Font = new Font("", 9F);
            this.labelValue1.ForeColor = Color.Black;
            this.labelValue1.LocationFloat = new DevExpress.Utils.PointFloat(730.9564F, 23.62499F);
            this.labelValue1.Name = "";
            this.labelValue1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelValue1.SizeF = new SizeF(81.04358F, 22F);
            this.labelValue1.StyleName = "";
            this.labelValue1.StylePriority.UseBorderColor = false;
            this.labelValue1.StylePriority.UseFont = false;
            this.labelValue1.StylePriority.UseTextAlignment = false;
            this.labelValue1.TextAlignment = TextAlignment.MiddleLeft;
            this.labelValue1.WordWrap = false;
            // 
            // parameter1
            // 
            this.parameter1.Name = "";
            this.parameter1.Visible = false;
            // 
            // labelCaption2
            // 
            this.labelCaption2.BackColor = Color.Transparent;
            this.labelCaption2.BorderColor = Color.Transparent;
            this.labelCaption2.CanGrow = false;
            this.labelCaption2.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption2.ForeColor = Color.Black;
            this.labelCaption2.LocationFloat = new DevExpress.Utils.PointFloat(335.9585F, 1F);
            this.labelCaption2.Name = "";
            this.labelCaption2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.labelCaption2.SizeF = new SizeF(101.821F, 22.99998F);
            this.labelCaption2.StyleName = "";
            this.labelCaption2.StylePriority.UseBorderColor = false;
            this.labelCaption2.StylePriority.UseFont = false;
            this.labelCaption2.StylePriority.UsePadding = false;
            this.labelCaption2.StylePriority.UseTextAlignment = false;
            this.labelCaption2.Text = "";
            this.labelCaption2.TextAlignment = TextAlignment.MiddleLeft;
            this.labelCaption2.WordWrap = false;
            // 
            // labelValue2
            // 
            this.labelValue2.BackColor = Color.Transparent;
            this.labelValue2.BorderColor = Color.Transparent;
            this.labelValue2.CanGrow = false;
            this.labelValue2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter2, "", "") });
            this.labelValue2.Font = new Font("", 9F);
            this.labelValue2.ForeColor = Color.Black;
            this.labelValue2.LocationFloat = new DevExpress.Utils.PointFloat(439.9012F, 1.000023F);
            this.labelValue2.Name = "";
            this.labelValue2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelValue2.SizeF = new SizeF(169.4684F, 22.99998F);
            this.labelValue2.StyleName = "";
            this.labelValue2.StylePriority.UseBorderColor = false;
            this.labelValue2.StylePriority.UseFont = false;
            this.labelValue2.StylePriority.UseTextAlignment = false;
            this.labelValue2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // parameter2
            // 
            this.parameter2.Description = "";
            this.parameter2.Name = "";
            this.parameter2.Visible = false;
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.BackColor = Color.Transparent;
            this.labelReportTitle.BorderColor = Color.Transparent;
            this.labelReportTitle.CanGrow = false;
            this.labelReportTitle.Font = new Font("", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelReportTitle.ForeColor = Color.DarkOrange;
            this.labelReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.000097F, 0.875028F);
            this.labelReportTitle.Name = "";
            this.labelReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTitle.SizeF = new SizeF(263.9283F, 22.99998F);
            this.labelReportTitle.StyleName = "";
            this.labelReportTitle.StylePriority.UseBorderColor = false;
            this.labelReportTitle.StylePriority.UseFont = false;
            this.labelReportTitle.StylePriority.UseTextAlignment = false;
            this.labelReportTitle.Text = "";
            this.labelReportTitle.TextAlignment = TextAlignment.MiddleLeft;
            this.labelReportTitle.WordWrap = false;
            // 
            // labelValue3
            // 
            this.labelValue3.CanGrow = false;
            this.labelValue3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter3, "", "") });
            this.labelValue3.Font = new Font("", 9F);
            this.labelValue3.ForeColor = Color.Black;
            this.labelValue3.LocationFloat = new DevExpress.Utils.PointFloat(217.5914F, 25.875F);
            this.labelValue3.Name = "";
            this.labelValue3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelValue3.SizeF = new SizeF(220.1881F, 21.99996F);
            this.labelValue3.StyleName = "";
            this.labelValue3.StylePriority.UseFont = false;
            this.labelValue3.StylePriority.UseTextAlignment = false;
            this.labelValue3.Text = "";
            this.labelValue3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // parameter3
            // 
            this.parameter3.Name = "";
            this.parameter3.Visible = false;
            // 
            // labelCaption3
            // 
            this.labelCaption3.BackColor = Color.Transparent;
            this.labelCaption3.CanGrow = false;
            this.labelCaption3.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption3.ForeColor = Color.Black;
            this.labelCaption3.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 24.87496F);
            this.labelCaption3.Name = "";
            this.labelCaption3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCaption3.SizeF = new SizeF(209.7101F, 22F);
            this.labelCaption3.StyleName = "";
            this.labelCaption3.StylePriority.UseFont = false;
            this.labelCaption3.StylePriority.UseTextAlignment = false;
            this.labelCaption3.Text = "";
            this.labelCaption3.TextAlignment = TextAlignment.MiddleLeft;
            this.labelCaption3.WordWrap = false;
            // 
            // labelCaption4
            // 
            this.labelCaption4.BackColor = Color.Transparent;
            this.labelCaption4.BorderColor = Color.Transparent;
            this.labelCaption4.CanGrow = false;
            this.labelCaption4.Font = new Font("", 9F, FontStyle.Bold);
            this.labelCaption4.ForeColor = Color.Black;
            this.labelCaption4.LocationFloat = new DevExpress.Utils.PointFloat(628.6405F, 0.8749644F);
            this.labelCaption4.Name = "";
            this.labelCaption4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.labelCaption4.SizeF = new SizeF(100.821F, 22F);
            this.labelCaption4.StyleName = "";
            this.labelCaption4.StylePriority.UseBorderColor = false;
            this.labelCaption4.StylePriority.UseFont = false;
            this.labelCaption4.StylePriority.UsePadding = false;
            this.labelCaption4.StylePriority.UseTextAlignment = false;
            this.labelCaption4.Text = "";
            this.labelCaption4.TextAlignment = TextAlignment.MiddleLeft;
            this.labelCaption4.WordWrap = false;
            // 
            // labelValue4
            // 
            this.labelValue4.BackColor = Color.Transparent;
            this.labelValue4.BorderColor = Color.Transparent;
            this.labelValue4.CanGrow = false;
            this.labelValue4.Font = new Font("", 9F);
            this.labelValue4.ForeColor = Color.Black;
            this.labelValue4.LocationFloat = new DevExpress.Utils.PointFloat(730.9565F, 0.8749644F);
            this.labelValue4.Name = "";
            this.labelValue4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelValue4.SizeF = new SizeF(79.63147F, 22.00003F);
            this.labelValue4.StyleName = "";
            this.labelValue4.StylePriority.UseBorderColor = false;
            this.labelValue4.StylePriority.UseFont = false;
            this.labelValue4.StylePriority.UseTextAlignment = false;
            this.labelValue4.Text = "";
            this.labelValue4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // parameter4
            // 
            this.parameter4.Name = "";
            this.parameter4.Visible = false;
            // 
            // parameter5
            // 
            this.parameter5.Name = "";
            this.parameter5.Visible = false;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new XRControl[] { this.tableHeader });
            this.groupHeaderColumns.HeightF = 28F;
            this.groupHeaderColumns.Name = "";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = Color.FromArgb(79, 129, 189);
            this.tableHeader.BorderColor = Color.Black;
            this.tableHeader.Borders = BorderSide.None;
            this.tableHeader.Font = new Font("", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tableHeader.ForeColor = Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(5.499999F, 0F);
            this.tableHeader.Name = "";
            this.tableHeader.Rows.AddRange(new XRTableRow[] { this.tableHeaderRow });
            this.tableHeader.SizeF = new SizeF(803.5F, 28F);
            this.tableHeader.StyleName = "";
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            // 
            // tableHeaderRow
            // 
            this.tableHeaderRow.Cells.AddRange(new XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6,
            this.headerCell7,
            this.headerCell8,
            this.headerCell9,
            this.headerCell10,
            this.headerCell11,
            this.headerCell12,
            this.headerCell13});
            this.tableHeaderRow.Name = "";
            this.tableHeaderRow.Weight = 1D;
            // 
            // headerCell1
            // 
            this.headerCell1.BorderColor = Color.Black;
            this.headerCell1.Borders = BorderSide.All;
            this.headerCell1.CanGrow = false;
            this.headerCell1.Name = "";
            this.headerCell1.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.headerCell1.StyleName = "";
            this.headerCell1.StylePriority.UseBorderColor = false;
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "";
            this.headerCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell1.Weight = 0.19830759818479687D;
            // 
            // headerCell2
            // 
            this.headerCell2.BorderColor = Color.Black;
            this.headerCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell2.CanGrow = false;
            this.headerCell2.Name = "";
            this.headerCell2.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.headerCell2.StyleName = "";
            this.headerCell2.StylePriority.UseBorderColor = false;
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "";
            this.headerCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell2.Weight = 0.12012068426760608D;
            // 
            // headerCell3
            // 
            this.headerCell3.BorderColor = Color.Black;
            this.headerCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell3.CanGrow = false;
            this.headerCell3.Name = "";
            this.headerCell3.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.headerCell3.StyleName = "";
            this.headerCell3.StylePriority.UseBorderColor = false;
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UsePadding = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "";
            this.headerCell3.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell3.Weight = 0.1517214041216891D;
            // 
            // headerCell4
            // 
            this.headerCell4.BorderColor = Color.Black;
            this.headerCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell4.CanGrow = false;
            this.headerCell4.Name = "";
            this.headerCell4.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.headerCell4.StyleName = "";
            this.headerCell4.StylePriority.UseBorderColor = false;
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UsePadding = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "";
            this.headerCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell4.Weight = 0.21541432571175728D;
            // 
            // headerCell5
            // 
            this.headerCell5.BorderColor = Color.Black;
            this.headerCell5.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell5.CanGrow = false;
            this.headerCell5.Name = "";
            this.headerCell5.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell5.StyleName = "";
            this.headerCell5.StylePriority.UseBorderColor = false;
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "";
            this.headerCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell5.Weight = 0.06545498654173172D;
            // 
            // headerCell6
            // 
            this.headerCell6.BorderColor = Color.Black;
            this.headerCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell6.CanGrow = false;
            this.headerCell6.Name = "";
            this.headerCell6.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell6.StyleName = "";
            this.headerCell6.StylePriority.UseBorderColor = false;
            this.headerCell6.StylePriority.UseBorders = false;
            this.headerCell6.StylePriority.UsePadding = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "";
            this.headerCell6.TextAlignment = TextAlignment.MiddleRight;
            this.headerCell6.Weight = 0.1396857588057374D;
            // 
            // headerCell7
            // 
            this.headerCell7.BorderColor = Color.Black;
            this.headerCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell7.CanGrow = false;
            this.headerCell7.Name = "";
            this.headerCell7.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell7.StyleName = "";
            this.headerCell7.StylePriority.UseBorderColor = false;
            this.headerCell7.StylePriority.UseBorders = false;
            this.headerCell7.StylePriority.UsePadding = false;
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "";
            this.headerCell7.TextAlignment = TextAlignment.MiddleRight;
            this.headerCell7.Weight = 0.14091133653701687D;
            // 
            // headerCell8
            // 
            this.headerCell8.BorderColor = Color.Black;
            this.headerCell8.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell8.CanGrow = false;
            this.headerCell8.Name = "";
            this.headerCell8.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell8.StyleName = "";
            this.headerCell8.StylePriority.UseBorderColor = false;
            this.headerCell8.StylePriority.UseBorders = false;
            this.headerCell8.StylePriority.UsePadding = false;
            this.headerCell8.StylePriority.UseTextAlignment = false;
            this.headerCell8.Text = "";
            this.headerCell8.TextAlignment = TextAlignment.MiddleRight;
            this.headerCell8.Weight = 0.0865466947046188D;
            this.headerCell8.WordWrap = false;
            // 
            // headerCell9
            // 
            this.headerCell9.BorderColor = Color.Black;
            this.headerCell9.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell9.CanGrow = false;
            this.headerCell9.Name = "";
            this.headerCell9.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell9.StyleName = "";
            this.headerCell9.StylePriority.UseBorderColor = false;
            this.headerCell9.StylePriority.UseBorders = false;
            this.headerCell9.StylePriority.UsePadding = false;
            this.headerCell9.StylePriority.UseTextAlignment = false;
            this.headerCell9.Text = "";
            this.headerCell9.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell9.Weight = 0.1504340156540556D;
            // 
            // headerCell10
            // 
            this.headerCell10.BorderColor = Color.Black;
            this.headerCell10.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell10.CanGrow = false;
            this.headerCell10.Name = "";
            this.headerCell10.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell10.StyleName = "";
            this.headerCell10.StylePriority.UseBorderColor = false;
            this.headerCell10.StylePriority.UseBorders = false;
            this.headerCell10.StylePriority.UsePadding = false;
            this.headerCell10.StylePriority.UseTextAlignment = false;
            this.headerCell10.Text = "";
            this.headerCell10.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell10.Weight = 0.14533987443108817D;
            // 
            // headerCell11
            // 
            this.headerCell11.BorderColor = Color.Black;
            this.headerCell11.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell11.CanGrow = false;
            this.headerCell11.Name = "";
            this.headerCell11.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell11.StyleName = "";
            this.headerCell11.StylePriority.UseBorderColor = false;
            this.headerCell11.StylePriority.UseBorders = false;
            this.headerCell11.StylePriority.UsePadding = false;
            this.headerCell11.StylePriority.UseTextAlignment = false;
            this.headerCell11.Text = "";
            this.headerCell11.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell11.Weight = 0.23043852361102055D;
            // 
            // headerCell12
            // 
            this.headerCell12.BorderColor = Color.Black;
            this.headerCell12.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell12.CanGrow = false;
            this.headerCell12.Name = "";
            this.headerCell12.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell12.StyleName = "";
            this.headerCell12.StylePriority.UseBorderColor = false;
            this.headerCell12.StylePriority.UseBorders = false;
            this.headerCell12.StylePriority.UsePadding = false;
            this.headerCell12.StylePriority.UseTextAlignment = false;
            this.headerCell12.Text = "";
            this.headerCell12.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell12.Weight = 0.12947018949882652D;
            // 
            // headerCell13
            // 
            this.headerCell13.BorderColor = Color.Black;
            this.headerCell13.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell13.Name = "";
            this.headerCell13.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.headerCell13.StyleName = "";
            this.headerCell13.StylePriority.UseBorderColor = false;
            this.headerCell13.StylePriority.UseBorders = false;
            this.headerCell13.StylePriority.UsePadding = false;
            this.headerCell13.StylePriority.UseTextAlignment = false;
            this.headerCell13.Text = "";
            this.headerCell13.TextAlignment = TextAlignment.MiddleLeft;
            this.headerCell13.Weight = 0.10751777122919556D;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new XRControl[] { this.lineFooter });
            this.groupFooter.HeightF = 28.125F;
            this.groupFooter.Name = "";
            this.groupFooter.PrintAtBottom = true;
            this.groupFooter.RepeatEveryPage = true;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = Color.Black;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(6.000002F, 6.00001F);
            this.lineFooter.Name = "";
            this.lineFooter.SizeF = new SizeF(805.9999F, 5F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // parameter6
            // 
            this.parameter6.Name = "";
            this.parameter6.Visible = false;
            // 
            // groupHeaderInfo
            // 
            this.groupHeaderInfo.Controls.AddRange(new XRControl[] {
            this.labelInfoCaption1,
            this.labelInfoValue1,
            this.labelInfoValue2,
            this.labelInfoCaption2,
            this.labelInfoValue3,
            this.labelInfoCaption3,
            this.labelInfoCaption4,
            this.labelInfoValue4,
            this.labelInfoValue5,
            this.labelInfoCaption5});
            this.groupHeaderInfo.HeightF = 43.03651F;
            this.groupHeaderInfo.Level = 1;
            this.groupHeaderInfo.Name = "";
            // 
            // labelInfoCaption1
            // 
            this.labelInfoCaption1.BackColor = Color.WhiteSmoke;
            this.labelInfoCaption1.BorderColor = Color.White;
            this.labelInfoCaption1.Font = new Font("", 7.25F);
            this.labelInfoCaption1.ForeColor = Color.Black;
            this.labelInfoCaption1.LocationFloat = new DevExpress.Utils.PointFloat(15.54843F, 0.776125F);
            this.labelInfoCaption1.Name = "";
            this.labelInfoCaption1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoCaption1.SizeF = new SizeF(54.59383F, 20.17693F);
            this.labelInfoCaption1.StyleName = "";
            this.labelInfoCaption1.StylePriority.UseBorderColor = false;
            this.labelInfoCaption1.StylePriority.UseFont = false;
            this.labelInfoCaption1.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption1.Text = "";
            this.labelInfoCaption1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelInfoValue1
            // 
            this.labelInfoValue1.BackColor = Color.Transparent;
            this.labelInfoValue1.CanGrow = false;
            this.labelInfoValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter5, "", "") });
            this.labelInfoValue1.Font = new Font("", 7.25F);
            this.labelInfoValue1.ForeColor = Color.Black;
            this.labelInfoValue1.LocationFloat = new DevExpress.Utils.PointFloat(70.14223F, 1.140649F);
            this.labelInfoValue1.Name = "";
            this.labelInfoValue1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoValue1.SizeF = new SizeF(200.7861F, 20.17693F);
            this.labelInfoValue1.StyleName = "";
            this.labelInfoValue1.StylePriority.UseFont = false;
            this.labelInfoValue1.StylePriority.UseTextAlignment = false;
            this.labelInfoValue1.TextAlignment = TextAlignment.MiddleLeft;
            this.labelInfoValue1.WordWrap = false;
            // 
            // labelInfoValue2
            // 
            this.labelInfoValue2.BackColor = Color.Transparent;
            this.labelInfoValue2.CanGrow = false;
            this.labelInfoValue2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter7, "", "") });
            this.labelInfoValue2.Font = new Font("", 7.25F);
            this.labelInfoValue2.ForeColor = Color.Black;
            this.labelInfoValue2.LocationFloat = new DevExpress.Utils.PointFloat(70.14223F, 22.04692F);
            this.labelInfoValue2.Name = "";
            this.labelInfoValue2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoValue2.SizeF = new SizeF(200.7861F, 20.17693F);
            this.labelInfoValue2.StyleName = "";
            this.labelInfoValue2.StylePriority.UseFont = false;
            this.labelInfoValue2.StylePriority.UseTextAlignment = false;
            this.labelInfoValue2.TextAlignment = TextAlignment.MiddleLeft;
            this.labelInfoValue2.WordWrap = false;
            // 
            // parameter7
            // 
            this.parameter7.Name = "";
            this.parameter7.Visible = false;
            // 
            // labelInfoCaption2
            // 
            this.labelInfoCaption2.BackColor = Color.WhiteSmoke;
            this.labelInfoCaption2.BorderColor = Color.White;
            this.labelInfoCaption2.Font = new Font("", 7.25F);
            this.labelInfoCaption2.ForeColor = Color.Black;
            this.labelInfoCaption2.LocationFloat = new DevExpress.Utils.PointFloat(15.54843F, 22.49487F);
            this.labelInfoCaption2.Name = "";
            this.labelInfoCaption2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoCaption2.SizeF = new SizeF(53.24992F, 20.17693F);
            this.labelInfoCaption2.StyleName = "";
            this.labelInfoCaption2.StylePriority.UseFont = false;
            this.labelInfoCaption2.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption2.Text = "";
            this.labelInfoCaption2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelInfoValue3
            // 
            this.labelInfoValue3.BackColor = Color.Transparent;
            this.labelInfoValue3.CanGrow = false;
            this.labelInfoValue3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter8, "", "") });
            this.labelInfoValue3.Font = new Font("", 7.25F);
            this.labelInfoValue3.ForeColor = Color.Black;
            this.labelInfoValue3.LocationFloat = new DevExpress.Utils.PointFloat(366.8506F, 1.140649F);
            this.labelInfoValue3.Name = "";
            this.labelInfoValue3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoValue3.SizeF = new SizeF(203.9794F, 20.17693F);
            this.labelInfoValue3.StyleName = "";
            this.labelInfoValue3.StylePriority.UseFont = false;
            this.labelInfoValue3.StylePriority.UseTextAlignment = false;
            this.labelInfoValue3.TextAlignment = TextAlignment.MiddleLeft;
            this.labelInfoValue3.WordWrap = false;
            // 
            // parameter8
            // 
            this.parameter8.Name = "";
            this.parameter8.Visible = false;
            // 
            // labelInfoCaption3
            // 
            this.labelInfoCaption3.BackColor = Color.WhiteSmoke;
            this.labelInfoCaption3.BorderColor = Color.White;
            this.labelInfoCaption3.Font = new Font("", 7.25F);
            this.labelInfoCaption3.ForeColor = Color.Black;
            this.labelInfoCaption3.LocationFloat = new DevExpress.Utils.PointFloat(322.2851F, 1.140642F);
            this.labelInfoCaption3.Name = "";
            this.labelInfoCaption3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoCaption3.SizeF = new SizeF(43.56546F, 20.17693F);
            this.labelInfoCaption3.StyleName = "";
            this.labelInfoCaption3.StylePriority.UseFont = false;
            this.labelInfoCaption3.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption3.Text = "";
            this.labelInfoCaption3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelInfoCaption4
            // 
            this.labelInfoCaption4.BackColor = Color.WhiteSmoke;
            this.labelInfoCaption4.BorderColor = Color.White;
            this.labelInfoCaption4.Font = new Font("", 7.25F);
            this.labelInfoCaption4.ForeColor = Color.Black;
            this.labelInfoCaption4.LocationFloat = new DevExpress.Utils.PointFloat(320.8052F, 22.49495F);
            this.labelInfoCaption4.Name = "";
            this.labelInfoCaption4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoCaption4.SizeF = new SizeF(45.04532F, 20.17693F);
            this.labelInfoCaption4.StyleName = "";
            this.labelInfoCaption4.StylePriority.UseBorderColor = false;
            this.labelInfoCaption4.StylePriority.UseFont = false;
            this.labelInfoCaption4.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption4.Text = "";
            this.labelInfoCaption4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelInfoValue4
            // 
            this.labelInfoValue4.CanGrow = false;
            this.labelInfoValue4.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter4, "", "") });
            this.labelInfoValue4.Font = new Font("", 7.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoValue4.ForeColor = Color.Black;
            this.labelInfoValue4.LocationFloat = new DevExpress.Utils.PointFloat(366.8506F, 21.68229F);
            this.labelInfoValue4.Name = "";
            this.labelInfoValue4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoValue4.SizeF = new SizeF(203.9794F, 20.17693F);
            this.labelInfoValue4.StyleName = "";
            this.labelInfoValue4.StylePriority.UseFont = false;
            this.labelInfoValue4.StylePriority.UseTextAlignment = false;
            this.labelInfoValue4.TextAlignment = TextAlignment.MiddleLeft;
            this.labelInfoValue4.WordWrap = false;
            // 
            // labelInfoValue5
            // 
            this.labelInfoValue5.CanGrow = false;
            this.labelInfoValue5.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.parameter9, "", "") });
            this.labelInfoValue5.Font = new Font("", 7.25F);
            this.labelInfoValue5.ForeColor = Color.Black;
            this.labelInfoValue5.LocationFloat = new DevExpress.Utils.PointFloat(646.8546F, 2.140642F);
            this.labelInfoValue5.Name = "";
            this.labelInfoValue5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoValue5.SizeF = new SizeF(156.597F, 20.17693F);
            this.labelInfoValue5.StyleName = "";
            this.labelInfoValue5.StylePriority.UseFont = false;
            this.labelInfoValue5.StylePriority.UseTextAlignment = false;
            this.labelInfoValue5.TextAlignment = TextAlignment.MiddleLeft;
            this.labelInfoValue5.WordWrap = false;
            // 
            // parameter9
            // 
            this.parameter9.Name = "";
            this.parameter9.Visible = false;
            // 
            // labelInfoCaption5
            // 
            this.labelInfoCaption5.BackColor = Color.WhiteSmoke;
            this.labelInfoCaption5.BorderColor = Color.White;
            this.labelInfoCaption5.Font = new Font("", 7.25F);
            this.labelInfoCaption5.ForeColor = Color.Black;
            this.labelInfoCaption5.LocationFloat = new DevExpress.Utils.PointFloat(601.8091F, 2.140648F);
            this.labelInfoCaption5.Name = "";
            this.labelInfoCaption5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInfoCaption5.SizeF = new SizeF(44.25F, 20.17693F);
            this.labelInfoCaption5.StyleName = "";
            this.labelInfoCaption5.StylePriority.UseFont = false;
            this.labelInfoCaption5.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption5.Text = "";
            this.labelInfoCaption5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // controlStyle1
            // 
            this.controlStyle1.ForeColor = Color.FromArgb(68, 110, 162);
            this.controlStyle1.Name = "";
            // 
            // controlStyle2
            // 
            this.controlStyle2.BackColor = Color.White;
            this.controlStyle2.ForeColor = Color.Black;
            this.controlStyle2.Name = "";
            // 
            // controlStyle3
            // 
            this.controlStyle3.BackColor = Color.White;
            this.controlStyle3.ForeColor = Color.Black;
            this.controlStyle3.Name = "";
            // 
            // controlStyle4
            // 
            this.controlStyle4.BackColor = Color.White;
            this.controlStyle4.ForeColor = Color.FromArgb(31, 73, 125);
            this.controlStyle4.Name = "";
            // 
            // controlStyle5
            // 
            this.controlStyle5.BackColor = Color.White;
            this.controlStyle5.ForeColor = Color.Black;
            this.controlStyle5.Name = "";
            // 
            // controlStyle6
            // 
            this.controlStyle6.BackColor = Color.FromArgb(243, 120, 0);
            this.controlStyle6.ForeColor = Color.Black;
            this.controlStyle6.Name = "";
            // 
            // controlStyle7
            // 
            this.controlStyle7.BackColor = Color.CornflowerBlue;
            this.controlStyle7.ForeColor = Color.Black;
            this.controlStyle7.Name = "";
            // 
            // controlStyle8
            // 
            this.controlStyle8.BackColor = Color.CadetBlue;
            this.controlStyle8.ForeColor = Color.White;
            this.controlStyle8.Name = "";
            // 
            // controlStyle9
            // 
            this.controlStyle9.BackColor = Color.White;
            this.controlStyle9.ForeColor = Color.Black;
            this.controlStyle9.Name = "";
            // 
            // controlStyle10
            // 
            this.controlStyle10.BackColor = Color.FromArgb(229, 227, 216);
            this.controlStyle10.ForeColor = Color.Black;
            this.controlStyle10.Name = "";
            // 
            // CBCheckerMakerReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.groupHeaderTitle,
            this.groupHeaderColumns,
            this.groupFooter,
            this.groupHeaderInfo});
            this.Margins = new Margins(16, 15, 11, 11);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter6,
            this.parameter4,
            this.parameter5,
            this.parameter3,
            this.parameter1,
            this.parameter8,
            this.parameter9,
            this.parameter7,
            this.parameter2});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.controlStyle1,
            this.controlStyle2,
            this.controlStyle3,
            this.controlStyle4,
            this.controlStyle5,
            this.controlStyle6,
            this.controlStyle7,
            this.controlStyle8,
            this.controlStyle9,
            this.controlStyle10});
            this.Version = "";
            ((ISupportInitialize)(this.tableDetail)).EndInit();
            ((ISupportInitialize)(this.tableHeader)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}

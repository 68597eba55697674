/*
 * Builds a fixed A4 bill summary layout in code, with 827 by 1169 pages and margins of 10, 10, 10
 * and 20. The page header carries the title, date, time, page number, a logo and three labels
 * bound to hidden parameters. Three group header levels sit above the detail row: info at level 2,
 * column captions at level 1 and the bill header at level 0. The detail row binds nine cells to
 * columns Column1 to Column9, and the bill header binds to GroupColumn1 to GroupColumn5. Footers
 * total columns 4 to 9, once per group and once for the whole report. This code sets no data
 * source, group fields or parameter values, so the caller has to supply all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using BLL;
using System.Web;
using System.Web.UI;

namespace FenraTo.Web.Reports
{
    public partial class BillSummary : ReportBase
    {
        /// <summary>
        /// Each cell's share of the 792.5757 wide table is its Weight over the sum of all nine
        /// Weights, so changing one Weight resizes the others.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Cells 1 to 3 are left aligned with a left padding of 2. Cells 4 to 9 bind with format
        /// {0} and are right aligned with a right padding of 2. Cells 4 to 9 are the same columns
        /// that the footers total.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellColumn1;
        private XRTableCell cellColumn2;
        private XRTableCell cellColumn3;
        private XRTableCell cellColumn4;
        private XRTableCell cellColumn5;
        private XRTableCell cellColumn6;
        private XRTableCell cellColumn7;
        private XRTableCell cellColumn8;
        private XRTableCell cellColumn9;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel labelTitle;
        private XRLine lineHeader;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel labelPageCaption;
        private XRLabel labelTimeCaption;
        private XRPictureBox pictureLogo;
        /// <summary>
        /// Both pageInfoTime and pageInfoDate use PageInfo.DateTime with format {0}, so as written
        /// they print the same full date and time value.
        /// </summary>
        private XRPageInfo pageInfoTime;
        private XRPageInfo pageInfoDate;
        private XRLabel labelDateCaption;
        private XRLabel labelHeaderTitle;
        /// <summary>
        /// The header parameters are hidden from the parameter panel and are bound to labels, so
        /// the calling code must set their values.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderTitle;
        private XRLabel labelHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine2;
        private XRLabel labelHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine1;
        private XRLabel labelCaptionA;
        private XRLabel labelCaptionB;
        /// <summary>
        /// Level 1 sits between the info header (Level 2, outermost) and the bill header. Because
        /// it repeats on every page, the captions appear above each page's rows.
        /// </summary>
        private GroupHeaderBand GroupHeaderColumns;
        /// <summary>
        /// Captions 1 to 3 fill the full 50 height. Captions 4 to 9 fill only the lower 25, under
        /// three group labels that each span two captions. For example, group 1 starts at 264.77
        /// and is 176 wide, which covers captions 4 and 5 at 88 each.
        /// </summary>
        private XRLabel labelColumnCaption1;
        private XRLabel labelColumnCaption2;
        private XRLabel labelColumnCaption3;
        private XRLabel labelColumnCaption4;
        private XRLabel labelColumnCaption5;
        private XRLabel labelColumnCaption6;
        private XRLabel labelColumnCaption7;
        private XRLabel labelColumnCaption8;
        private XRLabel labelColumnCaption9;
        private XRLabel labelHeaderGroup1;
        private XRLabel labelHeaderGroup2;
        private XRLabel labelHeaderGroup3;
        /// <summary>
        /// Each info value label shows the matching hidden paramInfo parameter, so it stays as set
        /// by the caller for the whole report.
        /// </summary>
        private XRLabel labelInfoValue3;
        private DevExpress.XtraReports.Parameters.Parameter paramInfo3;
        private XRLabel labelInfoCaption3;
        private XRLabel labelInfoValue2;
        private DevExpress.XtraReports.Parameters.Parameter paramInfo2;
        private XRLabel labelInfoCaption2;
        private XRLabel labelInfoCaption1;
        private XRLabel labelInfoValue1;
        private DevExpress.XtraReports.Parameters.Parameter paramInfo1;
        /// <summary>
        /// This band repeats on every page, so a bill that spans pages shows its header again.
        /// </summary>
        private GroupHeaderBand GroupHeaderBill;
        /// <summary>
        /// The line is drawn at y=18, right under the 18 high bill labels, and fits inside the 20
        /// high band.
        /// </summary>
        private XRLine lineGroup;
        /// <summary>
        /// The design text "labelBillValue4" on these labels is replaced by the GroupColumn binding
        /// at print time. Values 4 and 5 also pass through format {0}.
        /// </summary>
        private XRLabel labelBillValue3;
        private XRLabel labelBillValue2;
        private XRLabel labelBillValue1;
        private XRLabel labelBillValue5;
        private XRLabel labelBillValue4;
        private XRLabel labelBillCaption5;
        private XRLabel labelBillCaption4;
        private XRLabel labelBillCaption3;
        private XRLabel labelBillCaption2;
        private XRLabel labelBillCaption1;
        /// <summary>
        /// The paramExtra parameter is registered in Parameters, but no control in this layout
        /// binds to it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramExtra;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Unlike the other two group headers, this band does not set RepeatEveryPage.
        /// </summary>
        private GroupHeaderBand GroupHeaderInfo;
        /// <summary>
        /// The group totals run per group, so each footer restarts from the first row of its bill.
        /// </summary>
        private GroupFooterBand GroupFooter;
        /// <summary>
        /// The caption runs from x=10 to 265.77, covering columns 1 to 3, which have no totals.
        /// Totals 6 and 7 ignore null values; the other group totals do not set that option.
        /// </summary>
        private XRLabel labelGroupTotalCaption;
        private XRLabel labelGroupTotal9;
        private XRLabel labelGroupTotal8;
        private XRLabel labelGroupTotal7;
        private XRLabel labelGroupTotal6;
        private XRLabel labelGroupTotal4;
        private XRLabel labelGroupTotal5;
        /// <summary>
        /// The amount labels here use the Sum function with Running set to Report. Their
        /// text must be read with that in mind.
        /// </summary>
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// All six report totals for columns 4 to 9 set Func to Sum and ignore null values.
        /// </summary>
        private XRLabel labelReportTotalCaption;
        private XRLabel labelReportTotal9;
        private XRLabel labelReportTotal8;
        private XRLabel labelReportTotal7;
        private XRLabel labelReportTotal6;
        private XRLabel labelReportTotal5;
        private XRLabel labelReportTotal4;
        /// <summary>
        /// The detail table finds styleEven and styleOdd by the names "EvenStyle" and "OddStyle".
        /// Other controls use names like "Header". Renaming a style breaks those lookups without
        /// any error.
        /// </summary>
        private XRControlStyle styleTitle;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle styleDataField;
        private XRControlStyle styleGroupCaption;
        private XRControlStyle styleGroupData;
        private XRControlStyle styleHeader;
        private XRControlStyle styleColumnCaption;
        private XRControlStyle styleFooter;
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        /// <summary>
        /// The usable width is 827 - 10 - 10 = 807. Lines start near x=10 and are 792.84 wide, so
        /// they end before 803.
        /// </summary>
        private XRLine linePageFooter;
        /// <summary>
        /// This line repeats the page footer line inside the bottom margin band, whose height of 20
        /// matches the bottom margin of 20.
        /// </summary>
        private XRLine lineBottomMargin;

        /// <summary>
        /// The constructor only builds the layout, so parameters and data must be assigned before
        /// the document is created.
        /// </summary>
        public BillSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BeginInit and EndInit wrap all of the setup, so layout is applied only once, after every
        /// property is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary groupTotalSummary9 = new XRSummary();
            XRSummary groupTotalSummary8 = new XRSummary();
            XRSummary groupTotalSummary7 = new XRSummary();
            XRSummary groupTotalSummary6 = new XRSummary();
            XRSummary groupTotalSummary4 = new XRSummary();
            XRSummary groupTotalSummary5 = new XRSummary();
            XRSummary reportCaptionSummary = new XRSummary();
            XRSummary reportTotalSummary9 = new XRSummary();
            XRSummary reportTotalSummary8 = new XRSummary();
            XRSummary reportTotalSummary7 = new XRSummary();
            XRSummary reportTotalSummary6 = new XRSummary();
            XRSummary reportTotalSummary5 = new XRSummary();
            XRSummary reportTotalSummary4 = new XRSummary();
            this.Detail = new DetailBand();
            this.tableDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cellColumn1 = new XRTableCell();
            this.cellColumn2 = new XRTableCell();
            this.cellColumn3 = new XRTableCell();
            this.cellColumn4 = new XRTableCell();
            this.cellColumn5 = new XRTableCell();
            this.cellColumn6 = new XRTableCell();
            this.cellColumn7 = new XRTableCell();
            this.cellColumn8 = new XRTableCell();
            this.cellColumn9 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.labelTitle = new XRLabel();
            this.lineHeader = new XRLine();
            this.pageInfoPageNumber = new XRPageInfo();
            this.labelPageCaption = new XRLabel();
            this.labelTimeCaption = new XRLabel();
            this.pictureLogo = new XRPictureBox();
            this.pageInfoTime = new XRPageInfo();
            this.pageInfoDate = new XRPageInfo();
            this.labelDateCaption = new XRLabel();
            this.labelHeaderTitle = new XRLabel();
            this.paramHeaderTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelHeaderLine2 = new XRLabel();
            this.paramHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelHeaderLine1 = new XRLabel();
            this.paramHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelCaptionA = new XRLabel();
            this.labelCaptionB = new XRLabel();
            this.GroupHeaderColumns = new GroupHeaderBand();
            this.labelColumnCaption1 = new XRLabel();
            this.labelColumnCaption2 = new XRLabel();
            this.labelColumnCaption3 = new XRLabel();
            this.labelColumnCaption4 = new XRLabel();
            this.labelColumnCaption5 = new XRLabel();
            this.labelColumnCaption6 = new XRLabel();
            this.labelColumnCaption7 = new XRLabel();
            this.labelColumnCaption8 = new XRLabel();
            this.labelColumnCaption9 = new XRLabel();
            this.labelHeaderGroup1 = new XRLabel();
            this.labelHeaderGroup2 = new XRLabel();
            this.labelHeaderGroup3 = new XRLabel();
            this.labelInfoValue3 = new XRLabel();
            this.paramInfo3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelInfoCaption3 = new XRLabel();
            this.labelInfoValue2 = new XRLabel();
            this.paramInfo2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelInfoCaption2 = new XRLabel();
            this.labelInfoCaption1 = new XRLabel();
            this.labelInfoValue1 = new XRLabel();
            this.paramInfo1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderBill = new GroupHeaderBand();
            this.lineGroup = new XRLine();
            this.labelBillValue3 = new XRLabel();
            this.labelBillValue2 = new XRLabel();
            this.labelBillValue1 = new XRLabel();
            this.labelBillValue5 = new XRLabel();
            this.labelBillValue4 = new XRLabel();
            this.labelBillCaption5 = new XRLabel();
            this.labelBillCaption4 = new XRLabel();
            this.labelBillCaption3 = new XRLabel();
            this.labelBillCaption2 = new XRLabel();
            this.labelBillCaption1 = new XRLabel();
            this.paramExtra = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new PageFooterBand();
            this.GroupHeaderInfo = new GroupHeaderBand();
            this.GroupFooter = new GroupFooterBand();
            this.labelGroupTotalCaption = new XRLabel();
            this.labelGroupTotal9 = new XRLabel();
            this.labelGroupTotal8 = new XRLabel();
            this.labelGroupTotal7 = new XRLabel();
            this.labelGroupTotal6 = new XRLabel();
            this.labelGroupTotal4 = new XRLabel();
            this.labelGroupTotal5 = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.labelReportTotalCaption = new XRLabel();
            this.labelReportTotal9 = new XRLabel();
            this.labelReportTotal8 = new XRLabel();
            this.labelReportTotal7 = new XRLabel();
            this.labelReportTotal6 = new XRLabel();
            this.labelReportTotal5 = new XRLabel();
            this.labelReportTotal4 = new XRLabel();
            this.styleTitle = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.styleDataField = new XRControlStyle();
            this.styleGroupCaption = new XRControlStyle();
            this.styleGroupData = new XRControlStyle();
            this.styleHeader = new XRControlStyle();
            this.styleColumnCaption = new XRControlStyle();
            this.styleFooter = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            this.linePageFooter = new XRLine();
            this.lineBottomMargin = new XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tableDetail });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.EvenStyleName = "EvenStyle";
            this.tableDetail.Font = new System.Drawing.Font("ReportFont", 6F);
            this.tableDetail.ForeColor = Color.Black;
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.OddStyleName = "OddStyle";
            this.tableDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tableDetail.SizeF = new SizeF(792.5757F, 20F);
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
                this.cellColumn1,
                this.cellColumn2,
                this.cellColumn3,
                this.cellColumn4,
                this.cellColumn5,
                this.cellColumn6,
                this.cellColumn7,
                this.cellColumn8,
                this.cellColumn9});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellColumn1
            // 
            this.cellColumn1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn1.CanGrow = false;
            this.cellColumn1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column1") });
            this.cellColumn1.Name = "cellColumn1";
            this.cellColumn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellColumn1.StylePriority.UseBorders = false;
            this.cellColumn1.StylePriority.UsePadding = false;
            this.cellColumn1.StylePriority.UseTextAlignment = false;
            this.cellColumn1.Text = "Column 1";
            this.cellColumn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellColumn1.Weight = 1.0500925315539502D;
            this.cellColumn1.WordWrap = false;
            // 
            // cellColumn2
            // 
            this.cellColumn2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn2.CanGrow = false;
            this.cellColumn2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column2") });
            this.cellColumn2.Name = "cellColumn2";
            this.cellColumn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellColumn2.StylePriority.UseBorders = false;
            this.cellColumn2.StylePriority.UsePadding = false;
            this.cellColumn2.StylePriority.UseTextAlignment = false;
            this.cellColumn2.Text = "Column 2";
            this.cellColumn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellColumn2.Weight = 2.283997431004444D;
            this.cellColumn2.WordWrap = false;
            // 
            // cellColumn3
            // 
            this.cellColumn3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn3.CanGrow = false;
            this.cellColumn3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column3") });
            this.cellColumn3.Name = "cellColumn3";
            this.cellColumn3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellColumn3.StylePriority.UseBorders = false;
            this.cellColumn3.StylePriority.UsePadding = false;
            this.cellColumn3.StylePriority.UseTextAlignment = false;
            this.cellColumn3.Text = "Column 3";
            this.cellColumn3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellColumn3.Weight = 1.1419987266046725D;
            this.cellColumn3.WordWrap = false;
            // 
            // cellColumn4
            // 
            this.cellColumn4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn4.CanGrow = false;
            this.cellColumn4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4", "{0}") });
            this.cellColumn4.Name = "cellColumn4";
            this.cellColumn4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn4.StylePriority.UseBorders = false;
            this.cellColumn4.StylePriority.UsePadding = false;
            this.cellColumn4.StylePriority.UseTextAlignment = false;
            this.cellColumn4.Text = "Column 4";
            this.cellColumn4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn4.Weight = 1.5460907489073084D;
            this.cellColumn4.WordWrap = false;
            // 
            // cellColumn5
            // 
            this.cellColumn5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn5.CanGrow = false;
            this.cellColumn5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5", "{0}") });
            this.cellColumn5.Name = "cellColumn5";
            this.cellColumn5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn5.StylePriority.UseBorders = false;
            this.cellColumn5.StylePriority.UsePadding = false;
            this.cellColumn5.StylePriority.UseTextAlignment = false;
            this.cellColumn5.Text = "Column 5";
            this.cellColumn5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn5.Weight = 1.5460910677734756D;
            this.cellColumn5.WordWrap = false;
            // 
            // cellColumn6
            // 
            this.cellColumn6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellColumn6.CanGrow = false;
            this.cellColumn6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6", "{0}") });
            this.cellColumn6.Name = "cellColumn6";
            this.cellColumn6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn6.StylePriority.UseBorders = false;
            this.cellColumn6.StylePriority.UsePadding = false;
            this.cellColumn6.StylePriority.UseTextAlignment = false;
            this.cellColumn6.Text = "Column 6";
            this.cellColumn6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn6.Weight = 1.5460890428429153D;
            this.cellColumn6.WordWrap = false;
            // 
            // cellColumn7
            // 
            this.cellColumn7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn7.CanGrow = false;
            this.cellColumn7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column7", "{0}") });
            this.cellColumn7.Name = "cellColumn7";
            this.cellColumn7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn7.StylePriority.UseBorders = false;
            this.cellColumn7.StylePriority.UsePadding = false;
            this.cellColumn7.StylePriority.UseTextAlignment = false;
            this.cellColumn7.Text = "Column 7";
            this.cellColumn7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn7.Weight = 1.5460916000803475D;
            this.cellColumn7.WordWrap = false;
            // 
            // cellColumn8
            // 
            this.cellColumn8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn8.CanGrow = false;
            this.cellColumn8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column8", "{0}") });
            this.cellColumn8.Name = "cellColumn8";
            this.cellColumn8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn8.StylePriority.UseBorders = false;
            this.cellColumn8.StylePriority.UsePadding = false;
            this.cellColumn8.StylePriority.UseTextAlignment = false;
            this.cellColumn8.Text = "Column 8";
            this.cellColumn8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn8.Weight = 1.6305360022010411D;
            this.cellColumn8.WordWrap = false;
            // 
            // cellColumn9
            // 
            this.cellColumn9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellColumn9.CanGrow = false;
            this.cellColumn9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column9", "{0}") });
            this.cellColumn9.Name = "cellColumn9";
            this.cellColumn9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColumn9.StylePriority.UseBorders = false;
            this.cellColumn9.StylePriority.UsePadding = false;
            this.cellColumn9.StylePriority.UseTextAlignment = false;
            this.cellColumn9.Text = "Column 9";
            this.cellColumn9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumn9.Weight = 1.633940146626738D;
            this.cellColumn9.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.lineBottomMargin });
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseTextAlignment = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.labelTitle,
                this.lineHeader,
                this.pageInfoPageNumber,
                this.labelPageCaption,
                this.labelTimeCaption,
                this.pictureLogo,
                this.pageInfoTime,
                this.pageInfoDate,
                this.labelDateCaption,
                this.labelHeaderTitle,
                this.labelHeaderLine2,
                this.labelHeaderLine1,
                this.labelCaptionA,
                this.labelCaptionB});
            this.PageHeader.HeightF = 99.43475F;
            this.PageHeader.Name = "PageHeader";
            // 
            // labelTitle
            // 
            this.labelTitle.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.labelTitle.BorderColor = Color.Transparent;
            this.labelTitle.CanGrow = false;
            this.labelTitle.Font = new System.Drawing.Font("ReportFont", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.FromArgb(243, 120, 0);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 23F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelTitle.SizeF = new SizeF(408.5424F, 20F);
            this.labelTitle.StyleName = "Title";
            this.labelTitle.StylePriority.UseBorderColor = false;
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UsePadding = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "Report Title";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = Color.Black;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 21F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new SizeF(792.84F, 2F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPageNumber.ForeColor = Color.Black;
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(352.769F, 3.000004F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoPageNumber.SizeF = new SizeF(55.13004F, 18F);
            this.pageInfoPageNumber.StylePriority.UseBackColor = false;
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseForeColor = false;
            this.pageInfoPageNumber.StylePriority.UsePadding = false;
            this.pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelPageCaption
            // 
            this.labelPageCaption.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPageCaption.ForeColor = Color.Black;
            this.labelPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(265.7689F, 3.000004F);
            this.labelPageCaption.Name = "labelPageCaption";
            this.labelPageCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPageCaption.SizeF = new SizeF(87.00006F, 18F);
            this.labelPageCaption.StylePriority.UseBackColor = false;
            this.labelPageCaption.StylePriority.UseFont = false;
            this.labelPageCaption.StylePriority.UseForeColor = false;
            this.labelPageCaption.StylePriority.UseTextAlignment = false;
            this.labelPageCaption.Text = "Page Caption";
            this.labelPageCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTimeCaption
            // 
            this.labelTimeCaption.CanGrow = false;
            this.labelTimeCaption.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeCaption.ForeColor = Color.Black;
            this.labelTimeCaption.LocationFloat = new DevExpress.Utils.PointFloat(643.7247F, 3.00002F);
            this.labelTimeCaption.Name = "labelTimeCaption";
            this.labelTimeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTimeCaption.SizeF = new SizeF(85.90491F, 18F);
            this.labelTimeCaption.StylePriority.UseFont = false;
            this.labelTimeCaption.StylePriority.UseForeColor = false;
            this.labelTimeCaption.StylePriority.UseTextAlignment = false;
            this.labelTimeCaption.Text = "Time Caption";
            this.labelTimeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pictureLogo
            // 
            this.pictureLogo.LocationFloat = new DevExpress.Utils.PointFloat(647.8395F, 24.18491F);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.SizeF = new SizeF(155F, 55F);
            this.pictureLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pictureLogo.StylePriority.UseBorders = false;
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoTime.ForeColor = Color.Black;
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(729.6295F, 3.00002F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new SizeF(73.21008F, 18F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseForeColor = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoTime.TextFormatString = "{0}";
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoDate.ForeColor = Color.Black;
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(90F, 3.000005F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new SizeF(109.7689F, 18F);
            this.pageInfoDate.StylePriority.UseBackColor = false;
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseForeColor = false;
            this.pageInfoDate.StylePriority.UsePadding = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDate.TextFormatString = "{0}";
            // 
            // labelDateCaption
            // 
            this.labelDateCaption.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDateCaption.ForeColor = Color.Black;
            this.labelDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 3.000004F);
            this.labelDateCaption.Name = "labelDateCaption";
            this.labelDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDateCaption.SizeF = new SizeF(80F, 18F);
            this.labelDateCaption.StylePriority.UseBackColor = false;
            this.labelDateCaption.StylePriority.UseFont = false;
            this.labelDateCaption.StylePriority.UseForeColor = false;
            this.labelDateCaption.StylePriority.UseTextAlignment = false;
            this.labelDateCaption.Text = "Date Caption";
            this.labelDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeaderTitle
            // 
            this.labelHeaderTitle.BorderColor = Color.Transparent;
            this.labelHeaderTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderTitle, "Text", "") });
            this.labelHeaderTitle.Font = new System.Drawing.Font("ReportFont", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderTitle.ForeColor = Color.FromArgb(243, 120, 0);
            this.labelHeaderTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 43F);
            this.labelHeaderTitle.Name = "labelHeaderTitle";
            this.labelHeaderTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderTitle.SizeF = new SizeF(420.8334F, 22.33942F);
            this.labelHeaderTitle.StyleName = "Title";
            this.labelHeaderTitle.StylePriority.UseBorderColor = false;
            this.labelHeaderTitle.StylePriority.UseFont = false;
            this.labelHeaderTitle.StylePriority.UseTextAlignment = false;
            this.labelHeaderTitle.Text = "labelHeaderTitle";
            this.labelHeaderTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramHeaderTitle
            // 
            this.paramHeaderTitle.Name = "paramHeaderTitle";
            this.paramHeaderTitle.Visible = false;
            // 
            // labelHeaderLine2
            // 
            this.labelHeaderLine2.BorderColor = Color.Transparent;
            this.labelHeaderLine2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderLine2, "Text", "") });
            this.labelHeaderLine2.Font = new System.Drawing.Font("ReportFont", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderLine2.ForeColor = Color.Black;
            this.labelHeaderLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 82.33942F);
            this.labelHeaderLine2.Name = "labelHeaderLine2";
            this.labelHeaderLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderLine2.SizeF = new SizeF(363.5417F, 17F);
            this.labelHeaderLine2.StyleName = "Title";
            this.labelHeaderLine2.StylePriority.UseBorderColor = false;
            this.labelHeaderLine2.StylePriority.UseFont = false;
            this.labelHeaderLine2.StylePriority.UseTextAlignment = false;
            this.labelHeaderLine2.Text = "labelHeaderLine2";
            this.labelHeaderLine2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramHeaderLine2
            // 
            this.paramHeaderLine2.Name = "paramHeaderLine2";
            this.paramHeaderLine2.Visible = false;
            // 
            // labelHeaderLine1
            // 
            this.labelHeaderLine1.AutoWidth = true;
            this.labelHeaderLine1.BorderColor = Color.Transparent;
            this.labelHeaderLine1.CanGrow = false;
            this.labelHeaderLine1.CanShrink = true;
            this.labelHeaderLine1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderLine1, "Text", "") });
            this.labelHeaderLine1.Font = new System.Drawing.Font("ReportFont", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderLine1.ForeColor = Color.Black;
            this.labelHeaderLine1.KeepTogether = true;
            this.labelHeaderLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 65.33942F);
            this.labelHeaderLine1.Multiline = true;
            this.labelHeaderLine1.Name = "labelHeaderLine1";
            this.labelHeaderLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderLine1.SizeF = new SizeF(420.8334F, 17F);
            this.labelHeaderLine1.StyleName = "Title";
            this.labelHeaderLine1.StylePriority.UseBorderColor = false;
            this.labelHeaderLine1.StylePriority.UseFont = false;
            this.labelHeaderLine1.StylePriority.UseTextAlignment = false;
            this.labelHeaderLine1.Text = "labelHeaderLine1";
            this.labelHeaderLine1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramHeaderLine1
            // 
            this.paramHeaderLine1.Name = "paramHeaderLine1";
            this.paramHeaderLine1.Visible = false;
            // 
            // labelCaptionA
            // 
            this.labelCaptionA.CanGrow = false;
            this.labelCaptionA.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaptionA.ForeColor = Color.Black;
            this.labelCaptionA.LocationFloat = new DevExpress.Utils.PointFloat(486.6202F, 3.000004F);
            this.labelCaptionA.Name = "labelCaptionA";
            this.labelCaptionA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCaptionA.SizeF = new SizeF(70.62503F, 18F);
            this.labelCaptionA.StylePriority.UseBackColor = false;
            this.labelCaptionA.StylePriority.UseBorderColor = false;
            this.labelCaptionA.StylePriority.UseFont = false;
            this.labelCaptionA.StylePriority.UseForeColor = false;
            this.labelCaptionA.StylePriority.UsePadding = false;
            this.labelCaptionA.StylePriority.UseTextAlignment = false;
            this.labelCaptionA.Text = "Caption A";
            this.labelCaptionA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelCaptionB
            // 
            this.labelCaptionB.BackColor = Color.Transparent;
            this.labelCaptionB.CanGrow = false;
            this.labelCaptionB.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaptionB.ForeColor = Color.Black;
            this.labelCaptionB.LocationFloat = new DevExpress.Utils.PointFloat(557.2452F, 3.000004F);
            this.labelCaptionB.Name = "labelCaptionB";
            this.labelCaptionB.SizeF = new SizeF(45F, 18F);
            this.labelCaptionB.StylePriority.UseBackColor = false;
            this.labelCaptionB.StylePriority.UseBorderColor = false;
            this.labelCaptionB.StylePriority.UseFont = false;
            this.labelCaptionB.StylePriority.UseForeColor = false;
            this.labelCaptionB.StylePriority.UsePadding = false;
            this.labelCaptionB.StylePriority.UseTextAlignment = false;
            this.labelCaptionB.Text = "Caption B";
            this.labelCaptionB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new XRControl[] {
                this.labelColumnCaption1,
                this.labelColumnCaption2,
                this.labelColumnCaption3,
                this.labelColumnCaption4,
                this.labelColumnCaption5,
                this.labelColumnCaption6,
                this.labelColumnCaption7,
                this.labelColumnCaption8,
                this.labelColumnCaption9,
                this.labelHeaderGroup1,
                this.labelHeaderGroup2,
                this.labelHeaderGroup3});
            this.GroupHeaderColumns.HeightF = 50F;
            this.GroupHeaderColumns.Level = 1;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // labelColumnCaption1
            // 
            this.labelColumnCaption1.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelColumnCaption1.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption1.ForeColor = Color.Black;
            this.labelColumnCaption1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.labelColumnCaption1.Name = "labelColumnCaption1";
            this.labelColumnCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption1.SizeF = new SizeF(59.76891F, 49.99999F);
            this.labelColumnCaption1.StyleName = "ColumnCaption";
            this.labelColumnCaption1.StylePriority.UseBorderColor = false;
            this.labelColumnCaption1.StylePriority.UsePadding = false;
            this.labelColumnCaption1.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption1.Text = "Caption 1";
            this.labelColumnCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption2
            // 
            this.labelColumnCaption2.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption2.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption2.ForeColor = Color.Black;
            this.labelColumnCaption2.LocationFloat = new DevExpress.Utils.PointFloat(69.76891F, 0F);
            this.labelColumnCaption2.Name = "labelColumnCaption2";
            this.labelColumnCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption2.SizeF = new SizeF(130F, 49.99999F);
            this.labelColumnCaption2.StyleName = "ColumnCaption";
            this.labelColumnCaption2.StylePriority.UseBorderColor = false;
            this.labelColumnCaption2.StylePriority.UsePadding = false;
            this.labelColumnCaption2.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption2.Text = "Caption 2";
            this.labelColumnCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption3
            // 
            this.labelColumnCaption3.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption3.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption3.ForeColor = Color.Black;
            this.labelColumnCaption3.LocationFloat = new DevExpress.Utils.PointFloat(199.7689F, 0F);
            this.labelColumnCaption3.Name = "labelColumnCaption3";
            this.labelColumnCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption3.SizeF = new SizeF(65F, 49.99999F);
            this.labelColumnCaption3.StyleName = "ColumnCaption";
            this.labelColumnCaption3.StylePriority.UseBorderColor = false;
            this.labelColumnCaption3.StylePriority.UsePadding = false;
            this.labelColumnCaption3.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption3.Text = "Column 3";
            this.labelColumnCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption4
            // 
            this.labelColumnCaption4.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption4.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption4.ForeColor = Color.Black;
            this.labelColumnCaption4.LocationFloat = new DevExpress.Utils.PointFloat(264.7689F, 25F);
            this.labelColumnCaption4.Name = "labelColumnCaption4";
            this.labelColumnCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption4.SizeF = new SizeF(88F, 25F);
            this.labelColumnCaption4.StyleName = "ColumnCaption";
            this.labelColumnCaption4.StylePriority.UseBorderColor = false;
            this.labelColumnCaption4.StylePriority.UsePadding = false;
            this.labelColumnCaption4.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption4.Text = "Caption 4";
            this.labelColumnCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption5
            // 
            this.labelColumnCaption5.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption5.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption5.ForeColor = Color.Black;
            this.labelColumnCaption5.LocationFloat = new DevExpress.Utils.PointFloat(352.7689F, 25F);
            this.labelColumnCaption5.Name = "labelColumnCaption5";
            this.labelColumnCaption5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption5.SizeF = new SizeF(88F, 25F);
            this.labelColumnCaption5.StyleName = "ColumnCaption";
            this.labelColumnCaption5.StylePriority.UseBorderColor = false;
            this.labelColumnCaption5.StylePriority.UsePadding = false;
            this.labelColumnCaption5.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption5.Text = "Caption 5";
            this.labelColumnCaption5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption6
            // 
            this.labelColumnCaption6.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption6.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption6.ForeColor = Color.Black;
            this.labelColumnCaption6.LocationFloat = new DevExpress.Utils.PointFloat(440.7689F, 25F);
            this.labelColumnCaption6.Name = "labelColumnCaption6";
            this.labelColumnCaption6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption6.SizeF = new SizeF(88F, 25F);
            this.labelColumnCaption6.StyleName = "ColumnCaption";
            this.labelColumnCaption6.StylePriority.UseBorderColor = false;
            this.labelColumnCaption6.StylePriority.UsePadding = false;
            this.labelColumnCaption6.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption6.Text = "Caption 6";
            this.labelColumnCaption6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption7
            // 
            this.labelColumnCaption7.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption7.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption7.ForeColor = Color.Black;
            this.labelColumnCaption7.LocationFloat = new DevExpress.Utils.PointFloat(528.7689F, 25F);
            this.labelColumnCaption7.Name = "labelColumnCaption7";
            this.labelColumnCaption7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption7.SizeF = new SizeF(88F, 25F);
            this.labelColumnCaption7.StyleName = "ColumnCaption";
            this.labelColumnCaption7.StylePriority.UseBorderColor = false;
            this.labelColumnCaption7.StylePriority.UsePadding = false;
            this.labelColumnCaption7.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption7.Text = "Caption 7";
            this.labelColumnCaption7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption8
            // 
            this.labelColumnCaption8.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption8.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption8.ForeColor = Color.Black;
            this.labelColumnCaption8.LocationFloat = new DevExpress.Utils.PointFloat(616.7689F, 24.99999F);
            this.labelColumnCaption8.Name = "labelColumnCaption8";
            this.labelColumnCaption8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption8.SizeF = new SizeF(93F, 25F);
            this.labelColumnCaption8.StyleName = "ColumnCaption";
            this.labelColumnCaption8.StylePriority.UseBorderColor = false;
            this.labelColumnCaption8.StylePriority.UsePadding = false;
            this.labelColumnCaption8.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption8.Text = "Caption 8";
            this.labelColumnCaption8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelColumnCaption9
            // 
            this.labelColumnCaption9.BackColor = Color.FromArgb(243, 120, 0);
            this.labelColumnCaption9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelColumnCaption9.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnCaption9.ForeColor = Color.Black;
            this.labelColumnCaption9.LocationFloat = new DevExpress.Utils.PointFloat(709.7689F, 25F);
            this.labelColumnCaption9.Name = "labelColumnCaption9";
            this.labelColumnCaption9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelColumnCaption9.SizeF = new SizeF(93.07056F, 25F);
            this.labelColumnCaption9.StyleName = "ColumnCaption";
            this.labelColumnCaption9.StylePriority.UseBorderColor = false;
            this.labelColumnCaption9.StylePriority.UsePadding = false;
            this.labelColumnCaption9.StylePriority.UseTextAlignment = false;
            this.labelColumnCaption9.Text = "Caption 9";
            this.labelColumnCaption9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelHeaderGroup1
            // 
            this.labelHeaderGroup1.BackColor = Color.CornflowerBlue;
            this.labelHeaderGroup1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.labelHeaderGroup1.Font = new System.Drawing.Font("ReportFont", 9F);
            this.labelHeaderGroup1.ForeColor = Color.White;
            this.labelHeaderGroup1.LocationFloat = new DevExpress.Utils.PointFloat(264.7689F, 0F);
            this.labelHeaderGroup1.Name = "labelHeaderGroup1";
            this.labelHeaderGroup1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderGroup1.SizeF = new SizeF(176F, 25F);
            this.labelHeaderGroup1.StyleName = "Header";
            this.labelHeaderGroup1.StylePriority.UseBorderColor = false;
            this.labelHeaderGroup1.StylePriority.UsePadding = false;
            this.labelHeaderGroup1.StylePriority.UseTextAlignment = false;
            this.labelHeaderGroup1.Text = "Group 1";
            this.labelHeaderGroup1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelHeaderGroup2
            // 
            this.labelHeaderGroup2.BackColor = Color.CornflowerBlue;
            this.labelHeaderGroup2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.labelHeaderGroup2.Font = new System.Drawing.Font("ReportFont", 9F);
            this.labelHeaderGroup2.ForeColor = Color.White;
            this.labelHeaderGroup2.LocationFloat = new DevExpress.Utils.PointFloat(440.7689F, 0F);
            this.labelHeaderGroup2.Name = "labelHeaderGroup2";
            this.labelHeaderGroup2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderGroup2.SizeF = new SizeF(175F, 25F);
            this.labelHeaderGroup2.StyleName = "Header";
            this.labelHeaderGroup2.StylePriority.UseBorderColor = false;
            this.labelHeaderGroup2.StylePriority.UsePadding = false;
            this.labelHeaderGroup2.StylePriority.UseTextAlignment = false;
            this.labelHeaderGroup2.Text = "Group 2";
            this.labelHeaderGroup2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelHeaderGroup3
            // 
            this.labelHeaderGroup3.BackColor = Color.CornflowerBlue;
            this.labelHeaderGroup3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.labelHeaderGroup3.Font = new System.Drawing.Font("ReportFont", 9F);
            this.labelHeaderGroup3.ForeColor = Color.White;
            this.labelHeaderGroup3.LocationFloat = new DevExpress.Utils.PointFloat(615.7689F, 0F);
            this.labelHeaderGroup3.Name = "labelHeaderGroup3";
            this.labelHeaderGroup3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeaderGroup3.SizeF = new SizeF(187.0706F, 25F);
            this.labelHeaderGroup3.StyleName = "Header";
            this.labelHeaderGroup3.StylePriority.UseBorderColor = false;
            this.labelHeaderGroup3.StylePriority.UsePadding = false;
            this.labelHeaderGroup3.StylePriority.UseTextAlignment = false;
            this.labelHeaderGroup3.Text = "Group 3";
            this.labelHeaderGroup3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelInfoValue3
            // 
            this.labelInfoValue3.BackColor = Color.Transparent;
            this.labelInfoValue3.BorderColor = Color.Transparent;
            this.labelInfoValue3.CanGrow = false;
            this.labelInfoValue3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramInfo3, "Text", "") });
            this.labelInfoValue3.Font = new System.Drawing.Font("ReportFont", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoValue3.ForeColor = Color.Black;
            this.labelInfoValue3.LocationFloat = new DevExpress.Utils.PointFloat(656.6296F, 0F);
            this.labelInfoValue3.Name = "labelInfoValue3";
            this.labelInfoValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoValue3.SizeF = new SizeF(143.3704F, 20F);
            this.labelInfoValue3.StyleName = "DataField";
            this.labelInfoValue3.StylePriority.UseBorderColor = false;
            this.labelInfoValue3.StylePriority.UseFont = false;
            this.labelInfoValue3.StylePriority.UsePadding = false;
            this.labelInfoValue3.StylePriority.UseTextAlignment = false;
            this.labelInfoValue3.Text = "labelInfoValue3";
            this.labelInfoValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramInfo3
            // 
            this.paramInfo3.Name = "paramInfo3";
            this.paramInfo3.Visible = false;
            // 
            // labelInfoCaption3
            // 
            this.labelInfoCaption3.BackColor = Color.Transparent;
            this.labelInfoCaption3.BorderColor = Color.DarkGray;
            this.labelInfoCaption3.CanGrow = false;
            this.labelInfoCaption3.Font = new System.Drawing.Font("ReportFont", 8.75F);
            this.labelInfoCaption3.ForeColor = Color.White;
            this.labelInfoCaption3.LocationFloat = new DevExpress.Utils.PointFloat(581.2894F, 0F);
            this.labelInfoCaption3.Name = "labelInfoCaption3";
            this.labelInfoCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoCaption3.SizeF = new SizeF(75F, 20F);
            this.labelInfoCaption3.StyleName = "FieldCaption";
            this.labelInfoCaption3.StylePriority.UseBackColor = false;
            this.labelInfoCaption3.StylePriority.UseBorderColor = false;
            this.labelInfoCaption3.StylePriority.UseFont = false;
            this.labelInfoCaption3.StylePriority.UsePadding = false;
            this.labelInfoCaption3.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption3.Text = "Info Caption 3";
            this.labelInfoCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelInfoValue2
            // 
            this.labelInfoValue2.BackColor = Color.Transparent;
            this.labelInfoValue2.BorderColor = Color.Transparent;
            this.labelInfoValue2.CanGrow = false;
            this.labelInfoValue2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramInfo2, "Text", "") });
            this.labelInfoValue2.Font = new System.Drawing.Font("ReportFont", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoValue2.ForeColor = Color.Black;
            this.labelInfoValue2.LocationFloat = new DevExpress.Utils.PointFloat(400.8334F, 0F);
            this.labelInfoValue2.Name = "labelInfoValue2";
            this.labelInfoValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoValue2.SizeF = new SizeF(132.2863F, 20F);
            this.labelInfoValue2.StyleName = "DataField";
            this.labelInfoValue2.StylePriority.UseBorderColor = false;
            this.labelInfoValue2.StylePriority.UseFont = false;
            this.labelInfoValue2.StylePriority.UsePadding = false;
            this.labelInfoValue2.StylePriority.UseTextAlignment = false;
            this.labelInfoValue2.Text = "labelInfoValue2";
            this.labelInfoValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramInfo2
            // 
            this.paramInfo2.Name = "paramInfo2";
            this.paramInfo2.Visible = false;
            // 
            // labelInfoCaption2
            // 
            this.labelInfoCaption2.BackColor = Color.Transparent;
            this.labelInfoCaption2.BorderColor = Color.DarkGray;
            this.labelInfoCaption2.CanGrow = false;
            this.labelInfoCaption2.Font = new System.Drawing.Font("ReportFont", 8.75F);
            this.labelInfoCaption2.ForeColor = Color.White;
            this.labelInfoCaption2.LocationFloat = new DevExpress.Utils.PointFloat(305.8334F, 0F);
            this.labelInfoCaption2.Name = "labelInfoCaption2";
            this.labelInfoCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoCaption2.SizeF = new SizeF(95F, 20F);
            this.labelInfoCaption2.StyleName = "FieldCaption";
            this.labelInfoCaption2.StylePriority.UseBackColor = false;
            this.labelInfoCaption2.StylePriority.UseBorderColor = false;
            this.labelInfoCaption2.StylePriority.UseFont = false;
            this.labelInfoCaption2.StylePriority.UsePadding = false;
            this.labelInfoCaption2.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption2.Text = "Info Caption 2";
            this.labelInfoCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelInfoCaption1
            // 
            this.labelInfoCaption1.BackColor = Color.Transparent;
            this.labelInfoCaption1.BorderColor = Color.DarkGray;
            this.labelInfoCaption1.CanGrow = false;
            this.labelInfoCaption1.Font = new System.Drawing.Font("ReportFont", 8.75F);
            this.labelInfoCaption1.ForeColor = Color.White;
            this.labelInfoCaption1.LocationFloat = new DevExpress.Utils.PointFloat(15.4159F, 0F);
            this.labelInfoCaption1.Name = "labelInfoCaption1";
            this.labelInfoCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoCaption1.SizeF = new SizeF(85F, 20F);
            this.labelInfoCaption1.StyleName = "FieldCaption";
            this.labelInfoCaption1.StylePriority.UseBackColor = false;
            this.labelInfoCaption1.StylePriority.UseBorderColor = false;
            this.labelInfoCaption1.StylePriority.UseFont = false;
            this.labelInfoCaption1.StylePriority.UsePadding = false;
            this.labelInfoCaption1.StylePriority.UseTextAlignment = false;
            this.labelInfoCaption1.Text = "Info Caption 1";
            this.labelInfoCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelInfoValue1
            // 
            this.labelInfoValue1.BackColor = Color.Transparent;
            this.labelInfoValue1.BorderColor = Color.Transparent;
            this.labelInfoValue1.CanGrow = false;
            this.labelInfoValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramInfo1, "Text", "") });
            this.labelInfoValue1.Font = new System.Drawing.Font("ReportFont", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoValue1.ForeColor = Color.Black;
            this.labelInfoValue1.LocationFloat = new DevExpress.Utils.PointFloat(100.4159F, 0F);
            this.labelInfoValue1.Name = "labelInfoValue1";
            this.labelInfoValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelInfoValue1.SizeF = new SizeF(144.1192F, 20F);
            this.labelInfoValue1.StyleName = "DataField";
            this.labelInfoValue1.StylePriority.UseBorderColor = false;
            this.labelInfoValue1.StylePriority.UseFont = false;
            this.labelInfoValue1.StylePriority.UsePadding = false;
            this.labelInfoValue1.StylePriority.UseTextAlignment = false;
            this.labelInfoValue1.Text = "labelInfoValue1";
            this.labelInfoValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramInfo1
            // 
            this.paramInfo1.Name = "paramInfo1";
            this.paramInfo1.Visible = false;
            // 
            // GroupHeaderBill
            // 
            this.GroupHeaderBill.Controls.AddRange(new XRControl[] {
                this.lineGroup,
                this.labelBillValue3,
                this.labelBillValue2,
                this.labelBillValue1,
                this.labelBillValue5,
                this.labelBillValue4,
                this.labelBillCaption5,
                this.labelBillCaption4,
                this.labelBillCaption3,
                this.labelBillCaption2,
                this.labelBillCaption1});
            this.GroupHeaderBill.HeightF = 20F;
            this.GroupHeaderBill.Name = "GroupHeaderBill";
            this.GroupHeaderBill.RepeatEveryPage = true;
            // 
            // lineGroup
            // 
            this.lineGroup.ForeColor = Color.Black;
            this.lineGroup.LocationFloat = new DevExpress.Utils.PointFloat(10.00043F, 18F);
            this.lineGroup.Name = "lineGroup";
            this.lineGroup.SizeF = new SizeF(792.84F, 2F);
            this.lineGroup.StylePriority.UseForeColor = false;
            // 
            // labelBillValue3
            // 
            this.labelBillValue3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn3") });
            this.labelBillValue3.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillValue3.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillValue3.LocationFloat = new DevExpress.Utils.PointFloat(395F, 0F);
            this.labelBillValue3.Name = "labelBillValue3";
            this.labelBillValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBillValue3.SizeF = new SizeF(74F, 18F);
            this.labelBillValue3.StyleName = "GroupData";
            this.labelBillValue3.StylePriority.UseFont = false;
            this.labelBillValue3.StylePriority.UseTextAlignment = false;
            this.labelBillValue3.Text = "labelBillValue4";
            this.labelBillValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillValue2
            // 
            this.labelBillValue2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn2") });
            this.labelBillValue2.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillValue2.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillValue2.LocationFloat = new DevExpress.Utils.PointFloat(220.141F, 0F);
            this.labelBillValue2.Name = "labelBillValue2";
            this.labelBillValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBillValue2.SizeF = new SizeF(100F, 18F);
            this.labelBillValue2.StyleName = "GroupData";
            this.labelBillValue2.StylePriority.UseFont = false;
            this.labelBillValue2.StylePriority.UseTextAlignment = false;
            this.labelBillValue2.Text = "labelBillValue4";
            this.labelBillValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelBillValue2.WordWrap = false;
            // 
            // labelBillValue1
            // 
            this.labelBillValue1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn1") });
            this.labelBillValue1.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillValue1.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillValue1.LocationFloat = new DevExpress.Utils.PointFloat(62.50001F, 0F);
            this.labelBillValue1.Name = "labelBillValue1";
            this.labelBillValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBillValue1.SizeF = new SizeF(74F, 18F);
            this.labelBillValue1.StyleName = "GroupData";
            this.labelBillValue1.StylePriority.UseFont = false;
            this.labelBillValue1.StylePriority.UseTextAlignment = false;
            this.labelBillValue1.Text = "labelBillValue4";
            this.labelBillValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillValue5
            // 
            this.labelBillValue5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.labelBillValue5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn5", "{0}") });
            this.labelBillValue5.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillValue5.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillValue5.LocationFloat = new DevExpress.Utils.PointFloat(711.6295F, 0F);
            this.labelBillValue5.Name = "labelBillValue5";
            this.labelBillValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBillValue5.SizeF = new SizeF(91.20996F, 18F);
            this.labelBillValue5.StyleName = "GroupData";
            this.labelBillValue5.StylePriority.UseBorders = false;
            this.labelBillValue5.StylePriority.UseFont = false;
            this.labelBillValue5.StylePriority.UseTextAlignment = false;
            this.labelBillValue5.Text = "labelBillValue4";
            this.labelBillValue5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillValue4
            // 
            this.labelBillValue4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn4", "{0}") });
            this.labelBillValue4.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillValue4.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillValue4.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.labelBillValue4.Name = "labelBillValue4";
            this.labelBillValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBillValue4.SizeF = new SizeF(74F, 18F);
            this.labelBillValue4.StyleName = "GroupData";
            this.labelBillValue4.StylePriority.UseFont = false;
            this.labelBillValue4.StylePriority.UseTextAlignment = false;
            this.labelBillValue4.Text = "labelBillValue4";
            this.labelBillValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillCaption5
            // 
            this.labelBillCaption5.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillCaption5.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillCaption5.KeepTogether = true;
            this.labelBillCaption5.LocationFloat = new DevExpress.Utils.PointFloat(656.6296F, 0F);
            this.labelBillCaption5.Name = "labelBillCaption5";
            this.labelBillCaption5.SizeF = new SizeF(55F, 18F);
            this.labelBillCaption5.StyleName = "GroupCaption";
            this.labelBillCaption5.StylePriority.UseFont = false;
            this.labelBillCaption5.StylePriority.UseTextAlignment = false;
            this.labelBillCaption5.Text = "Bill Caption 5";
            this.labelBillCaption5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillCaption4
            // 
            this.labelBillCaption4.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillCaption4.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillCaption4.KeepTogether = true;
            this.labelBillCaption4.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.labelBillCaption4.Name = "labelBillCaption4";
            this.labelBillCaption4.SizeF = new SizeF(50F, 18F);
            this.labelBillCaption4.StyleName = "GroupCaption";
            this.labelBillCaption4.StylePriority.UseFont = false;
            this.labelBillCaption4.StylePriority.UseTextAlignment = false;
            this.labelBillCaption4.Text = "Bill Caption 4";
            this.labelBillCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillCaption3
            // 
            this.labelBillCaption3.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillCaption3.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillCaption3.KeepTogether = true;
            this.labelBillCaption3.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F);
            this.labelBillCaption3.Name = "labelBillCaption3";
            this.labelBillCaption3.SizeF = new SizeF(55F, 18F);
            this.labelBillCaption3.StyleName = "GroupCaption";
            this.labelBillCaption3.StylePriority.UseFont = false;
            this.labelBillCaption3.StylePriority.UsePadding = false;
            this.labelBillCaption3.StylePriority.UseTextAlignment = false;
            this.labelBillCaption3.Text = "Bill Caption 3";
            this.labelBillCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillCaption2
            // 
            this.labelBillCaption2.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillCaption2.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillCaption2.KeepTogether = true;
            this.labelBillCaption2.LocationFloat = new DevExpress.Utils.PointFloat(165F, 0F);
            this.labelBillCaption2.Name = "labelBillCaption2";
            this.labelBillCaption2.SizeF = new SizeF(55.14101F, 18F);
            this.labelBillCaption2.StyleName = "GroupCaption";
            this.labelBillCaption2.StylePriority.UseFont = false;
            this.labelBillCaption2.StylePriority.UsePadding = false;
            this.labelBillCaption2.StylePriority.UseTextAlignment = false;
            this.labelBillCaption2.Text = "Bill Caption 2";
            this.labelBillCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBillCaption1
            // 
            this.labelBillCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.labelBillCaption1.Font = new System.Drawing.Font("ReportFont", 7.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBillCaption1.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelBillCaption1.KeepTogether = true;
            this.labelBillCaption1.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 0F);
            this.labelBillCaption1.Name = "labelBillCaption1";
            this.labelBillCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelBillCaption1.SizeF = new SizeF(52.49998F, 18F);
            this.labelBillCaption1.StyleName = "GroupCaption";
            this.labelBillCaption1.StylePriority.UseBorders = false;
            this.labelBillCaption1.StylePriority.UseFont = false;
            this.labelBillCaption1.StylePriority.UsePadding = false;
            this.labelBillCaption1.StylePriority.UseTextAlignment = false;
            this.labelBillCaption1.Text = "Bill Caption 1";
            this.labelBillCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramExtra
            // 
            this.paramExtra.Name = "paramExtra";
            this.paramExtra.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.linePageFooter });
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 2.000001F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeaderInfo
            // 
            this.GroupHeaderInfo.Controls.AddRange(new XRControl[] {
                this.labelInfoCaption1,
                this.labelInfoValue1,
                this.labelInfoCaption2,
                this.labelInfoValue2,
                this.labelInfoCaption3,
                this.labelInfoValue3});
            this.GroupHeaderInfo.HeightF = 20F;
            this.GroupHeaderInfo.Level = 2;
            this.GroupHeaderInfo.Name = "GroupHeaderInfo";
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new XRControl[] {
                this.labelGroupTotalCaption,
                this.labelGroupTotal9,
                this.labelGroupTotal8,
                this.labelGroupTotal7,
                this.labelGroupTotal6,
                this.labelGroupTotal4,
                this.labelGroupTotal5});
            this.GroupFooter.HeightF = 20.00002F;
            this.GroupFooter.Name = "GroupFooter";
            // 
            // labelGroupTotalCaption
            // 
            this.labelGroupTotalCaption.BackColor = Color.FromArgb(85, 101, 138);
            this.labelGroupTotalCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelGroupTotalCaption.Font = new System.Drawing.Font("ReportFont", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(10.00044F, 0F);
            this.labelGroupTotalCaption.Name = "labelGroupTotalCaption";
            this.labelGroupTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelGroupTotalCaption.SizeF = new SizeF(255.7684F, 20.00002F);
            this.labelGroupTotalCaption.StyleName = "Header";
            this.labelGroupTotalCaption.StylePriority.UseBorderColor = false;
            this.labelGroupTotalCaption.StylePriority.UseBorders = false;
            this.labelGroupTotalCaption.StylePriority.UseFont = false;
            this.labelGroupTotalCaption.StylePriority.UsePadding = false;
            this.labelGroupTotalCaption.StylePriority.UseTextAlignment = false;
            this.labelGroupTotalCaption.Text = "Total Caption";
            this.labelGroupTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelGroupTotal9
            // 
            this.labelGroupTotal9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column9", "{0}") });
            this.labelGroupTotal9.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal9.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal9.LocationFloat = new DevExpress.Utils.PointFloat(709.579F, 1.863859E-05F);
            this.labelGroupTotal9.Name = "labelGroupTotal9";
            this.labelGroupTotal9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal9.SizeF = new SizeF(93.26141F, 20F);
            this.labelGroupTotal9.StyleName = "Header";
            this.labelGroupTotal9.StylePriority.UseBorders = false;
            this.labelGroupTotal9.StylePriority.UseFont = false;
            this.labelGroupTotal9.StylePriority.UsePadding = false;
            this.labelGroupTotal9.StylePriority.UseTextAlignment = false;
            groupTotalSummary9.FormatString = "{0}";
            groupTotalSummary9.Running = SummaryRunning.Group;
            this.labelGroupTotal9.Summary = groupTotalSummary9;
            this.labelGroupTotal9.Text = "labelGroupTotal9";
            this.labelGroupTotal9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelGroupTotal8
            // 
            this.labelGroupTotal8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column8", "{0}") });
            this.labelGroupTotal8.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal8.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal8.LocationFloat = new DevExpress.Utils.PointFloat(616.769F, 2.103693E-05F);
            this.labelGroupTotal8.Name = "labelGroupTotal8";
            this.labelGroupTotal8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal8.SizeF = new SizeF(92.81F, 20F);
            this.labelGroupTotal8.StyleName = "Header";
            this.labelGroupTotal8.StylePriority.UseBorders = false;
            this.labelGroupTotal8.StylePriority.UseFont = false;
            this.labelGroupTotal8.StylePriority.UsePadding = false;
            this.labelGroupTotal8.StylePriority.UseTextAlignment = false;
            groupTotalSummary8.FormatString = "{0}";
            groupTotalSummary8.Running = SummaryRunning.Group;
            this.labelGroupTotal8.Summary = groupTotalSummary8;
            this.labelGroupTotal8.Text = "labelGroupTotal8";
            this.labelGroupTotal8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelGroupTotal7
            // 
            this.labelGroupTotal7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column7", "{0}") });
            this.labelGroupTotal7.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal7.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal7.LocationFloat = new DevExpress.Utils.PointFloat(529.7689F, 1.863859E-05F);
            this.labelGroupTotal7.Name = "labelGroupTotal7";
            this.labelGroupTotal7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal7.SizeF = new SizeF(87F, 20F);
            this.labelGroupTotal7.StyleName = "Header";
            this.labelGroupTotal7.StylePriority.UseBorders = false;
            this.labelGroupTotal7.StylePriority.UseFont = false;
            this.labelGroupTotal7.StylePriority.UsePadding = false;
            this.labelGroupTotal7.StylePriority.UseTextAlignment = false;
            groupTotalSummary7.FormatString = "{0}";
            groupTotalSummary7.IgnoreNullValues = true;
            groupTotalSummary7.Running = SummaryRunning.Group;
            this.labelGroupTotal7.Summary = groupTotalSummary7;
            this.labelGroupTotal7.Text = "labelGroupTotal7";
            this.labelGroupTotal7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelGroupTotal6
            // 
            this.labelGroupTotal6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6", "{0}") });
            this.labelGroupTotal6.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal6.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal6.LocationFloat = new DevExpress.Utils.PointFloat(441.7689F, 1.907349E-05F);
            this.labelGroupTotal6.Name = "labelGroupTotal6";
            this.labelGroupTotal6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal6.SizeF = new SizeF(87.99997F, 20F);
            this.labelGroupTotal6.StyleName = "Header";
            this.labelGroupTotal6.StylePriority.UseBorders = false;
            this.labelGroupTotal6.StylePriority.UseFont = false;
            this.labelGroupTotal6.StylePriority.UsePadding = false;
            this.labelGroupTotal6.StylePriority.UseTextAlignment = false;
            groupTotalSummary6.FormatString = "{0}";
            groupTotalSummary6.IgnoreNullValues = true;
            groupTotalSummary6.Running = SummaryRunning.Group;
            this.labelGroupTotal6.Summary = groupTotalSummary6;
            this.labelGroupTotal6.Text = "labelGroupTotal6";
            this.labelGroupTotal6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelGroupTotal4
            // 
            this.labelGroupTotal4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4", "{0}") });
            this.labelGroupTotal4.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal4.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal4.LocationFloat = new DevExpress.Utils.PointFloat(265.7689F, 2.103693E-05F);
            this.labelGroupTotal4.Name = "labelGroupTotal4";
            this.labelGroupTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal4.SizeF = new SizeF(88F, 20F);
            this.labelGroupTotal4.StyleName = "Header";
            this.labelGroupTotal4.StylePriority.UseBorders = false;
            this.labelGroupTotal4.StylePriority.UseFont = false;
            this.labelGroupTotal4.StylePriority.UsePadding = false;
            this.labelGroupTotal4.StylePriority.UseTextAlignment = false;
            groupTotalSummary4.FormatString = "{0}";
            groupTotalSummary4.Running = SummaryRunning.Group;
            this.labelGroupTotal4.Summary = groupTotalSummary4;
            this.labelGroupTotal4.Text = "labelGroupTotal4";
            this.labelGroupTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelGroupTotal5
            // 
            this.labelGroupTotal5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelGroupTotal5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5", "{0}") });
            this.labelGroupTotal5.Font = new System.Drawing.Font("ReportFont", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupTotal5.ForeColor = Color.FromArgb(192, 64, 0);
            this.labelGroupTotal5.LocationFloat = new DevExpress.Utils.PointFloat(353.7689F, 1.907349E-05F);
            this.labelGroupTotal5.Name = "labelGroupTotal5";
            this.labelGroupTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.labelGroupTotal5.SizeF = new SizeF(88F, 20F);
            this.labelGroupTotal5.StyleName = "Header";
            this.labelGroupTotal5.StylePriority.UseBorders = false;
            this.labelGroupTotal5.StylePriority.UseFont = false;
            this.labelGroupTotal5.StylePriority.UsePadding = false;
            this.labelGroupTotal5.StylePriority.UseTextAlignment = false;
            groupTotalSummary5.FormatString = "{0}";
            groupTotalSummary5.Running = SummaryRunning.Group;
            this.labelGroupTotal5.Summary = groupTotalSummary5;
            this.labelGroupTotal5.Text = "labelGroupTotal5";
            this.labelGroupTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
                this.labelReportTotalCaption,
                this.labelReportTotal9,
                this.labelReportTotal8,
                this.labelReportTotal7,
                this.labelReportTotal6,
                this.labelReportTotal5,
                this.labelReportTotal4});
            this.ReportFooter.HeightF = 20F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // labelReportTotalCaption
            // 
            this.labelReportTotalCaption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.labelReportTotalCaption.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotalCaption.ForeColor = Color.Black;
            this.labelReportTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 0F);
            this.labelReportTotalCaption.Name = "labelReportTotalCaption";
            this.labelReportTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelReportTotalCaption.SizeF = new SizeF(255.7689F, 20F);
            this.labelReportTotalCaption.StyleName = "Footer";
            this.labelReportTotalCaption.StylePriority.UseBorders = false;
            this.labelReportTotalCaption.StylePriority.UseFont = false;
            this.labelReportTotalCaption.StylePriority.UsePadding = false;
            this.labelReportTotalCaption.StylePriority.UseTextAlignment = false;
            reportCaptionSummary.FormatString = "{0}";
            this.labelReportTotalCaption.Summary = reportCaptionSummary;
            this.labelReportTotalCaption.Text = "Total Caption";
            this.labelReportTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelReportTotal9
            // 
            this.labelReportTotal9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column9", "{0}") });
            this.labelReportTotal9.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal9.ForeColor = Color.Black;
            this.labelReportTotal9.LocationFloat = new DevExpress.Utils.PointFloat(709.5788F, 0F);
            this.labelReportTotal9.Name = "labelReportTotal9";
            this.labelReportTotal9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal9.SizeF = new SizeF(93.26166F, 20F);
            this.labelReportTotal9.StyleName = "Footer";
            this.labelReportTotal9.StylePriority.UseBorders = false;
            this.labelReportTotal9.StylePriority.UseFont = false;
            this.labelReportTotal9.StylePriority.UseTextAlignment = false;
            reportTotalSummary9.FormatString = "{0}";
            reportTotalSummary9.Func = SummaryFunc.Sum;
            reportTotalSummary9.IgnoreNullValues = true;
            reportTotalSummary9.Running = SummaryRunning.Report;
            this.labelReportTotal9.Summary = reportTotalSummary9;
            this.labelReportTotal9.Text = "labelReportTotal9";
            this.labelReportTotal9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelReportTotal8
            // 
            this.labelReportTotal8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column8", "{0}") });
            this.labelReportTotal8.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal8.ForeColor = Color.Black;
            this.labelReportTotal8.LocationFloat = new DevExpress.Utils.PointFloat(616.7688F, 0F);
            this.labelReportTotal8.Name = "labelReportTotal8";
            this.labelReportTotal8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal8.SizeF = new SizeF(92.81F, 20F);
            this.labelReportTotal8.StyleName = "Footer";
            this.labelReportTotal8.StylePriority.UseBorders = false;
            this.labelReportTotal8.StylePriority.UseFont = false;
            this.labelReportTotal8.StylePriority.UseTextAlignment = false;
            reportTotalSummary8.FormatString = "{0}";
            reportTotalSummary8.Func = SummaryFunc.Sum;
            reportTotalSummary8.IgnoreNullValues = true;
            reportTotalSummary8.Running = SummaryRunning.Report;
            this.labelReportTotal8.Summary = reportTotalSummary8;
            this.labelReportTotal8.Text = "labelReportTotal8";
            this.labelReportTotal8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelReportTotal7
            // 
            this.labelReportTotal7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column7", "{0}") });
            this.labelReportTotal7.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal7.ForeColor = Color.Black;
            this.labelReportTotal7.LocationFloat = new DevExpress.Utils.PointFloat(529.7689F, 0F);
            this.labelReportTotal7.Name = "labelReportTotal7";
            this.labelReportTotal7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal7.SizeF = new SizeF(86.99994F, 20F);
            this.labelReportTotal7.StyleName = "Footer";
            this.labelReportTotal7.StylePriority.UseBorders = false;
            this.labelReportTotal7.StylePriority.UseFont = false;
            this.labelReportTotal7.StylePriority.UseTextAlignment = false;
            reportTotalSummary7.FormatString = "{0}";
            reportTotalSummary7.Func = SummaryFunc.Sum;
            reportTotalSummary7.IgnoreNullValues = true;
            reportTotalSummary7.Running = SummaryRunning.Report;
            this.labelReportTotal7.Summary = reportTotalSummary7;
            this.labelReportTotal7.Text = "labelReportTotal7";
            this.labelReportTotal7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelReportTotal6
            // 
            this.labelReportTotal6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6", "{0}") });
            this.labelReportTotal6.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal6.ForeColor = Color.Black;
            this.labelReportTotal6.LocationFloat = new DevExpress.Utils.PointFloat(441.7689F, 0F);
            this.labelReportTotal6.Name = "labelReportTotal6";
            this.labelReportTotal6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal6.SizeF = new SizeF(88F, 20F);
            this.labelReportTotal6.StyleName = "Footer";
            this.labelReportTotal6.StylePriority.UseBorders = false;
            this.labelReportTotal6.StylePriority.UseFont = false;
            this.labelReportTotal6.StylePriority.UseTextAlignment = false;
            reportTotalSummary6.FormatString = "{0}";
            reportTotalSummary6.Func = SummaryFunc.Sum;
            reportTotalSummary6.IgnoreNullValues = true;
            reportTotalSummary6.Running = SummaryRunning.Report;
            this.labelReportTotal6.Summary = reportTotalSummary6;
            this.labelReportTotal6.Text = "labelReportTotal6";
            this.labelReportTotal6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelReportTotal5
            // 
            this.labelReportTotal5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5", "{0}") });
            this.labelReportTotal5.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal5.ForeColor = Color.Black;
            this.labelReportTotal5.LocationFloat = new DevExpress.Utils.PointFloat(353.7689F, 0F);
            this.labelReportTotal5.Name = "labelReportTotal5";
            this.labelReportTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal5.SizeF = new SizeF(88F, 20F);
            this.labelReportTotal5.StyleName = "Footer";
            this.labelReportTotal5.StylePriority.UseBorders = false;
            this.labelReportTotal5.StylePriority.UseFont = false;
            this.labelReportTotal5.StylePriority.UseTextAlignment = false;
            reportTotalSummary5.FormatString = "{0}";
            reportTotalSummary5.Func = SummaryFunc.Sum;
            reportTotalSummary5.IgnoreNullValues = true;
            reportTotalSummary5.Running = SummaryRunning.Report;
            this.labelReportTotal5.Summary = reportTotalSummary5;
            this.labelReportTotal5.Text = "labelReportTotal4";
            this.labelReportTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelReportTotal4
            // 
            this.labelReportTotal4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.labelReportTotal4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4", "{0}") });
            this.labelReportTotal4.Font = new System.Drawing.Font("ReportFont", 6.5F);
            this.labelReportTotal4.ForeColor = Color.Black;
            this.labelReportTotal4.LocationFloat = new DevExpress.Utils.PointFloat(265.7689F, 0F);
            this.labelReportTotal4.Name = "labelReportTotal4";
            this.labelReportTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReportTotal4.SizeF = new SizeF(88F, 20F);
            this.labelReportTotal4.StyleName = "Footer";
            this.labelReportTotal4.StylePriority.UseBorders = false;
            this.labelReportTotal4.StylePriority.UseFont = false;
            this.labelReportTotal4.StylePriority.UseTextAlignment = false;
            reportTotalSummary4.FormatString = "{0}";
            reportTotalSummary4.Func = SummaryFunc.Sum;
            reportTotalSummary4.IgnoreNullValues = true;
            reportTotalSummary4.Running = SummaryRunning.Report;
            this.labelReportTotal4.Summary = reportTotalSummary4;
            this.labelReportTotal4.Text = "labelReportTotal4";
            this.labelReportTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = Color.FromArgb(68, 110, 162);
            this.styleTitle.Name = "Title";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = Color.White;
            this.styleFieldCaption.ForeColor = Color.Black;
            this.styleFieldCaption.Name = "FieldCaption";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = Color.White;
            this.styleDataField.ForeColor = Color.Black;
            this.styleDataField.Name = "DataField";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = Color.White;
            this.styleGroupCaption.ForeColor = Color.FromArgb(31, 73, 125);
            this.styleGroupCaption.Name = "GroupCaption";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = Color.White;
            this.styleGroupData.ForeColor = Color.Black;
            this.styleGroupData.Name = "GroupData";
            // 
            // styleHeader
            // 
            this.styleHeader.BackColor = Color.FromArgb(243, 120, 0);
            this.styleHeader.ForeColor = Color.Black;
            this.styleHeader.Name = "Header";
            // 
            // styleColumnCaption
            // 
            this.styleColumnCaption.BackColor = Color.CornflowerBlue;
            this.styleColumnCaption.ForeColor = Color.Black;
            this.styleColumnCaption.Name = "ColumnCaption";
            // 
            // styleFooter
            // 
            this.styleFooter.BackColor = Color.Orange;
            this.styleFooter.ForeColor = Color.White;
            this.styleFooter.Name = "Footer";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = Color.White;
            this.styleEven.ForeColor = Color.Black;
            this.styleEven.Name = "EvenStyle";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = Color.FromArgb(229, 227, 216);
            this.styleOdd.ForeColor = Color.Black;
            this.styleOdd.Name = "OddStyle";
            // 
            // linePageFooter
            // 
            this.linePageFooter.ForeColor = Color.Black;
            this.linePageFooter.LocationFloat = new DevExpress.Utils.PointFloat(9.258722F, 0F);
            this.linePageFooter.Name = "linePageFooter";
            this.linePageFooter.SizeF = new SizeF(792.84F, 2.000001F);
            this.linePageFooter.StylePriority.UseForeColor = false;
            // 
            // lineBottomMargin
            // 
            this.lineBottomMargin.ForeColor = Color.Black;
            this.lineBottomMargin.LocationFloat = new DevExpress.Utils.PointFloat(9.258725F, 0F);
            this.lineBottomMargin.Name = "lineBottomMargin";
            this.lineBottomMargin.SizeF = new SizeF(792.84F, 2.000001F);
            this.lineBottomMargin.StylePriority.UseForeColor = false;
            // 
            // BillSummary
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.PageHeader,
                this.GroupHeaderColumns,
                this.GroupHeaderBill,
                this.PageFooter,
                this.GroupHeaderInfo,
                this.GroupFooter,
                this.ReportFooter});
            this.ForeColor = Color.FromArgb(84, 132, 213);
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.paramHeaderTitle,
                this.paramHeaderLine1,
                this.paramHeaderLine2,
                this.paramInfo1,
                this.paramInfo2,
                this.paramInfo3,
                this.paramExtra});
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.styleTitle,
                this.styleFieldCaption,
                this.styleDataField,
                this.styleGroupCaption,
                this.styleGroupData,
                this.styleHeader,
                this.styleColumnCaption,
                this.styleFooter,
                this.styleEven,
                this.styleOdd});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

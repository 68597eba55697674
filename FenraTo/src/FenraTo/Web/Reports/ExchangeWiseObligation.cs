/*
 * Builds a DevExpress report layout in code: a page header of company details bound to hidden
 * parameters, a group header per exchange, a column-header group that repeats on every page, and
 * detail rows. Both the detail band and the column-header band hold a full 11-column table and a
 * compact 8-column table, and all four tables are created hidden. Three static helpers give the
 * repeated data, header and info cells one shared recipe each. Event handlers are attached for
 * before-print and data-source events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using BLL;
using FenraTo.Web;
using FenraTo.Web.Reports;
using BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle;
using BorderSide = DevExpress.XtraPrinting.BorderSide;
using PaddingInfo = DevExpress.XtraPrinting.PaddingInfo;
using TextAlignment = DevExpress.XtraPrinting.TextAlignment;

namespace FenraTo.Web.Reports {
    public partial class ExchangeWiseObligation : DevExpress.XtraReports.UI.XtraReport {
        public ExchangeWiseObligation() {
            // All controls, bands, styles and parameters come from this one call, so the report is
            // fully laid out once construction returns.
            InitializeComponent();
        }

        /// <summary>
        /// Every property change sits between the BeginInit and EndInit calls, so the tables and
        /// the report apply their layout once at the end rather than after each assignment.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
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
            this.tblDetailCompact = new XRTable();
            this.rowDetailCompact = new XRTableRow();
            this.compactCell1 = new XRTableCell();
            this.compactCell2 = new XRTableCell();
            this.compactCell3 = new XRTableCell();
            this.compactCell4 = new XRTableCell();
            this.compactCell5 = new XRTableCell();
            this.compactCell6 = new XRTableCell();
            this.compactCell7 = new XRTableCell();
            this.compactCell8 = new XRTableCell();
            this.lineGroupFooter = new XRLine();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.lineBottom = new XRLine();
            this.paramInfoValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramTransactionDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramContact = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblExchange = new XRTable();
            this.rowExchange = new XRTableRow();
            this.cellExchangeCaption = new XRTableCell();
            this.cellExchangeName = new XRTableCell();
            this.tblColumnHeader = new XRTable();
            this.rowColumnHeader = new XRTableRow();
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
            this.GroupHeaderColumns = new GroupHeaderBand();
            this.tblColumnHeaderCompact = new XRTable();
            this.rowColumnHeaderCompact = new XRTableRow();
            this.compactHeaderCell1 = new XRTableCell();
            this.compactHeaderCell2 = new XRTableCell();
            this.compactHeaderCell3 = new XRTableCell();
            this.compactHeaderCell4 = new XRTableCell();
            this.compactHeaderCell5 = new XRTableCell();
            this.compactHeaderCell6 = new XRTableCell();
            this.compactHeaderCell7 = new XRTableCell();
            this.compactHeaderCell8 = new XRTableCell();
            this.GroupFooter = new GroupFooterBand();
            this.PageHeader = new PageHeaderBand();
            this.lblTitle = new XRLabel();
            this.picLogo = new XRPictureBox();
            this.lblContact = new XRLabel();
            this.tblInfo = new XRTable();
            this.rowInfo1 = new XRTableRow();
            this.cellInfoCaption1 = new XRTableCell();
            this.cellInfoValue1 = new XRTableCell();
            this.rowInfo2 = new XRTableRow();
            this.cellInfoCaption2 = new XRTableCell();
            this.cellInfoValue2 = new XRTableCell();
            this.rowTransactionDate = new XRTableRow();
            this.cellTransactionDateCaption = new XRTableCell();
            this.txtTransactionDate = new XRTableCell();
            this.lineHeader = new XRLine();
            this.lblAddress = new XRLabel();
            this.lblCompanyName = new XRLabel();
            this.pageInfoDate = new XRPageInfo();
            this.pageInfoPage = new XRPageInfo();
            this.lblTimeCaption = new XRLabel();
            this.pageInfoTime = new XRPageInfo();
            this.lblDateCaption = new XRLabel();
            this.lblPageCaption = new XRLabel();
            this.GroupHeaderExchange = new GroupHeaderBand();
            this.lineExchange = new XRLine();
            this.styleTitle = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.stylePageInfo = new XRControlStyle();
            this.styleDataField = new XRControlStyle();
            this.styleValue = new XRControlStyle();
            this.styleHighlight = new XRControlStyle();
            this.styleColumnHeader = new XRControlStyle();
            this.styleAccent = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailCompact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaderCompact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // Detail
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail, this.tblDetailCompact });
            this.Detail.HeightF = 18.06522F;
            this.Detail.Name = StringTable.Get(2883);
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;

            // tblDetail
            this.tblDetail.BorderColor = Color.Transparent;
            this.tblDetail.BorderDashStyle = BorderDashStyle.Solid;
            this.tblDetail.EvenStyleName = StringTable.Get(151761);
            this.tblDetail.Font = new Font(StringTable.Get(159184), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblDetail.Name = StringTable.Get(658704);
            this.tblDetail.OddStyleName = StringTable.Get(151780);
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new SizeF(805F, 18F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderDashStyle = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = TextAlignment.TopCenter;
            this.tblDetail.Visible = false;

            // rowDetail
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
                this.detailCell1, this.detailCell2, this.detailCell3, this.detailCell4, this.detailCell5, this.detailCell6,
                this.detailCell7, this.detailCell8, this.detailCell9, this.detailCell10, this.detailCell11 });
            this.rowDetail.Name = StringTable.Get(152509);
            this.rowDetail.Weight = 1D;

            SetupDataCell(this.detailCell1, 152868, 186553, 0, 182341, 0.09457849054971862, false, true, true, false);
            this.detailCell1.BeforePrint += new BeforePrintEventHandler(this.detailCell1_BeforePrint);
            SetupDataCell(this.detailCell2, 152557, 186603, 0, 0, 0.17111593866111838, false, true, true, false);
            SetupDataCell(this.detailCell3, 152657, 658731, 654630, 0, 0.11608226385509317, true, true, true, false);
            SetupDataCell(this.detailCell4, 164722, 658752, 5606, 658783, 0.15066252885654757, false, true, false, false);
            SetupDataCell(this.detailCell5, 164830, 199347, 0, 658810, 0.13443337986909704, false, true, false, false);
            SetupDataCell(this.detailCell6, 164857, 199368, 0, 658837, 0.32966170980638887, false, true, false, false);
            SetupDataCell(this.detailCell7, 164803, 199309, 0, 658864, 0.13443330777353174, false, true, false, false);
            SetupDataCell(this.detailCell8, 164776, 199328, 0, 658891, 0.25618253438095573, false, true, false, false);
            SetupDataCell(this.detailCell9, 164884, 658918, 658941, 658970, 0.1369858691549331, true, false, false, false);
            SetupDataCell(this.detailCell10, 165528, 658997, 658941, 659026, 0.19478676194141714, true, false, false, false);
            SetupDataCell(this.detailCell11, 165318, 659055, 658941, 659078, 0.08248352446208665, false, false, false, true);

            // tblDetailCompact
            this.tblDetailCompact.BorderColor = Color.Transparent;
            this.tblDetailCompact.BorderDashStyle = BorderDashStyle.Solid;
            this.tblDetailCompact.EvenStyleName = StringTable.Get(151761);
            this.tblDetailCompact.Font = new Font(StringTable.Get(159184), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblDetailCompact.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblDetailCompact.Name = StringTable.Get(659107);
            this.tblDetailCompact.OddStyleName = StringTable.Get(151780);
            this.tblDetailCompact.Rows.AddRange(new XRTableRow[] { this.rowDetailCompact });
            this.tblDetailCompact.SizeF = new SizeF(804F, 18F);
            this.tblDetailCompact.StylePriority.UseBorderColor = false;
            this.tblDetailCompact.StylePriority.UseBorderDashStyle = false;
            this.tblDetailCompact.StylePriority.UseFont = false;
            this.tblDetailCompact.StylePriority.UseTextAlignment = false;
            this.tblDetailCompact.TextAlignment = TextAlignment.TopCenter;
            this.tblDetailCompact.Visible = false;

            // rowDetailCompact
            this.rowDetailCompact.Cells.AddRange(new XRTableCell[] {
                this.compactCell1, this.compactCell2, this.compactCell3, this.compactCell4,
                this.compactCell5, this.compactCell6, this.compactCell7, this.compactCell8 });
            this.rowDetailCompact.Name = StringTable.Get(159557);
            this.rowDetailCompact.Weight = 1D;

            SetupDataCell(this.compactCell1, 173270, 186553, 0, 182341, 0.09457849054971862, false, true, true, false);
            this.compactCell1.BeforePrint += new BeforePrintEventHandler(this.compactCell1_BeforePrint);
            SetupDataCell(this.compactCell2, 173510, 186603, 0, 0, 0.17111593866111838, false, true, true, false);
            SetupDataCell(this.compactCell3, 173632, 658731, 224780, 0, 0.11608226385509317, true, true, true, false);
            SetupDataCell(this.compactCell4, 173692, 658752, 5606, 658783, 0.15066252885654757, false, true, false, false);
            SetupDataCell(this.compactCell5, 175852, 199309, 0, 658864, 0.17644372576192102, false, true, false, false);
            SetupDataCell(this.compactCell6, 175879, 199328, 0, 658891, 0.47076765226706246, false, true, false, false);
            SetupDataCell(this.compactCell7, 175906, 659130, 658941, 658970, 0.344485422955923, true, false, false, false);
            SetupDataCell(this.compactCell8, 175960, 659155, 658941, 659078, 0.2772702864035038, false, false, false, true);

            // lineGroupFooter
            this.lineGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(9.773608F, 0F);
            this.lineGroupFooter.Name = StringTable.Get(153023);
            this.lineGroupFooter.SizeF = new SizeF(803.9999F, 8.333332F);

            // TopMargin
            this.TopMargin.HeightF = 5.750004F;
            this.TopMargin.Name = StringTable.Get(2896);
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;

            // BottomMargin
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.lineBottom });
            this.BottomMargin.HeightF = 24.2291F;
            this.BottomMargin.Name = StringTable.Get(2915);
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;

            // lineBottom
            this.lineBottom.LocationFloat = new DevExpress.Utils.PointFloat(9.999996F, 0F);
            this.lineBottom.Name = StringTable.Get(161484);
            this.lineBottom.SizeF = new SizeF(805F, 2F);

            // parameters
            this.paramInfoValue.Description = StringTable.Get(155512);
            this.paramInfoValue.Name = StringTable.Get(155512);
            this.paramInfoValue.Visible = false;
            this.paramTransactionDate.Description = StringTable.Get(183931);
            this.paramTransactionDate.Name = StringTable.Get(183931);
            this.paramTransactionDate.Visible = false;
            this.paramCompanyName.Description = StringTable.Get(155144);
            this.paramCompanyName.Name = StringTable.Get(155144);
            this.paramCompanyName.Visible = false;
            this.paramAddress.Description = StringTable.Get(155182);
            this.paramAddress.Name = StringTable.Get(155182);
            this.paramAddress.Visible = false;
            this.paramContact.Description = StringTable.Get(155090);
            this.paramContact.Name = StringTable.Get(155090);
            this.paramContact.Visible = false;
            this.paramLogo.Description = StringTable.Get(155996);
            this.paramLogo.Name = StringTable.Get(155996);
            this.paramLogo.Visible = false;

            // tblExchange
            this.tblExchange.BackColor = Color.White;
            this.tblExchange.BorderColor = Color.White;
            this.tblExchange.Borders = BorderSide.All;
            this.tblExchange.Font = new Font(StringTable.Get(159184), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblExchange.LocationFloat = new DevExpress.Utils.PointFloat(9.773608F, 0F);
            this.tblExchange.Name = StringTable.Get(189248);
            this.tblExchange.Rows.AddRange(new XRTableRow[] { this.rowExchange });
            this.tblExchange.SizeF = new SizeF(168.39F, 20F);
            this.tblExchange.StylePriority.UseBackColor = false;
            this.tblExchange.StylePriority.UseBorderColor = false;
            this.tblExchange.StylePriority.UseBorders = false;
            this.tblExchange.StylePriority.UseFont = false;
            this.tblExchange.StylePriority.UseTextAlignment = false;
            this.tblExchange.TextAlignment = TextAlignment.MiddleLeft;

            // rowExchange
            this.rowExchange.Cells.AddRange(new XRTableCell[] { this.cellExchangeCaption, this.cellExchangeName });
            this.rowExchange.Name = StringTable.Get(189267);
            this.rowExchange.Weight = 1D;

            // cellExchangeCaption
            this.cellExchangeCaption.BackColor = SystemColors.ScrollBar;
            this.cellExchangeCaption.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellExchangeCaption.Name = StringTable.Get(164688);
            this.cellExchangeCaption.StyleName = StringTable.Get(151568);
            this.cellExchangeCaption.StylePriority.UseFont = false;
            this.cellExchangeCaption.Text = StringTable.Get(250750);
            this.cellExchangeCaption.Weight = 0.8652269004437542D;

            // cellExchangeName
            this.cellExchangeName.BackColor = SystemColors.ButtonFace;
            this.cellExchangeName.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(StringTable.Get(3801), null, StringTable.Get(186553)) });
            this.cellExchangeName.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cellExchangeName.Name = StringTable.Get(659166);
            this.cellExchangeName.StyleName = StringTable.Get(151611);
            this.cellExchangeName.StylePriority.UseFont = false;
            this.cellExchangeName.Weight = 1.216142026820222D;

            // tblColumnHeader
            this.tblColumnHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.tblColumnHeader.Font = new Font(StringTable.Get(159184), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblColumnHeader.ForeColor = Color.White;
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 0F);
            this.tblColumnHeader.Name = StringTable.Get(659195);
            this.tblColumnHeader.Rows.AddRange(new XRTableRow[] { this.rowColumnHeader });
            this.tblColumnHeader.SizeF = new SizeF(805F, 51.66668F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseForeColor = false;
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = TextAlignment.MiddleCenter;
            this.tblColumnHeader.Visible = false;

            // rowColumnHeader
            this.rowColumnHeader.Cells.AddRange(new XRTableCell[] {
                this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5, this.headerCell6,
                this.headerCell7, this.headerCell8, this.headerCell9, this.headerCell10, this.headerCell11 });
            this.rowColumnHeader.Name = StringTable.Get(152845);
            this.rowColumnHeader.Weight = 1.9062507629394532D;

            SetupHeaderCell(this.headerCell1, 152755, 163337, 0.12769329824792028, true);
            SetupHeaderCell(this.headerCell2, 152803, 189312, 0.231844922699062, true);
            SetupHeaderCell(this.headerCell3, 155880, 605670, 0.15576920061218733, false);
            SetupHeaderCell(this.headerCell4, 164607, 659224, 0.2021719943922981, true);
            SetupHeaderCell(this.headerCell5, 160365, 159430, 0.18039418992495732, false);
            SetupHeaderCell(this.headerCell6, 164650, 177961, 0.4423684536610851, false);
            SetupHeaderCell(this.headerCell7, 152705, 174372, 0.18039418661290962, true);
            SetupHeaderCell(this.headerCell8, 160497, 178765, 0.34719296879444156, false);
            SetupHeaderCell(this.headerCell9, 152532, 659243, 0.18039417827629278, true);
            SetupHeaderCell(this.headerCell10, 152609, 659270, 0.26138151068275794, false);
            SetupHeaderCell(this.headerCell11, 158456, 378626, 0.11068365774223118, false);
            this.headerCell11.Visible = false;

            // GroupHeaderColumns
            this.GroupHeaderColumns.Controls.AddRange(new XRControl[] { this.tblColumnHeaderCompact, this.tblColumnHeader });
            this.GroupHeaderColumns.HeightF = 51.66668F;
            this.GroupHeaderColumns.Level = 1;
            this.GroupHeaderColumns.Name = StringTable.Get(155527);
            this.GroupHeaderColumns.RepeatEveryPage = true;
            this.GroupHeaderColumns.BeforePrint += new BeforePrintEventHandler(this.GroupHeaderColumns_BeforePrint);

            // tblColumnHeaderCompact
            this.tblColumnHeaderCompact.BackColor = Color.FromArgb(85, 101, 138);
            this.tblColumnHeaderCompact.Font = new Font(StringTable.Get(159184), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblColumnHeaderCompact.ForeColor = Color.White;
            this.tblColumnHeaderCompact.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblColumnHeaderCompact.Name = StringTable.Get(659305);
            this.tblColumnHeaderCompact.Rows.AddRange(new XRTableRow[] { this.rowColumnHeaderCompact });
            this.tblColumnHeaderCompact.SizeF = new SizeF(805F, 51.66668F);
            this.tblColumnHeaderCompact.StylePriority.UseBackColor = false;
            this.tblColumnHeaderCompact.StylePriority.UseFont = false;
            this.tblColumnHeaderCompact.StylePriority.UseForeColor = false;
            this.tblColumnHeaderCompact.StylePriority.UseTextAlignment = false;
            this.tblColumnHeaderCompact.TextAlignment = TextAlignment.MiddleCenter;
            this.tblColumnHeaderCompact.Visible = false;

            // rowColumnHeaderCompact
            this.rowColumnHeaderCompact.Cells.AddRange(new XRTableCell[] {
                this.compactHeaderCell1, this.compactHeaderCell2, this.compactHeaderCell3, this.compactHeaderCell4,
                this.compactHeaderCell5, this.compactHeaderCell6, this.compactHeaderCell7, this.compactHeaderCell8 });
            this.rowColumnHeaderCompact.Name = StringTable.Get(151996);
            this.rowColumnHeaderCompact.Weight = 1.9062507629394532D;

            SetupHeaderCell(this.compactHeaderCell1, 165362, 163337, 0.12769329824792028, true);
            SetupHeaderCell(this.compactHeaderCell2, 165420, 189312, 0.231844922699062, true);
            SetupHeaderCell(this.compactHeaderCell3, 165447, 605670, 0.15576920061218733, false);
            SetupHeaderCell(this.compactHeaderCell4, 173150, 659224, 0.2021719943922981, true);
            SetupHeaderCell(this.compactHeaderCell5, 173322, 174372, 0.23676735582347463, true);
            SetupHeaderCell(this.compactHeaderCell6, 173382, 178765, 0.6317165392515016, false);
            SetupHeaderCell(this.compactHeaderCell7, 173448, 659330, 0.46226008219471004, true, BorderSide.All);
            SetupHeaderCell(this.compactHeaderCell8, 173564, 378626, 0.37206516842498916, false,
                BorderSide.Top | BorderSide.Right | BorderSide.Bottom);
            this.compactHeaderCell8.Visible = false;

            // GroupFooter
            this.GroupFooter.Controls.AddRange(new XRControl[] { this.lineGroupFooter });
            this.GroupFooter.Expanded = false;
            this.GroupFooter.HeightF = 23.95833F;
            this.GroupFooter.Name = StringTable.Get(152998);

            // PageHeader
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.lblTitle, this.picLogo, this.lblContact, this.tblInfo, this.lineHeader, this.lblAddress,
                this.lblCompanyName, this.pageInfoDate, this.pageInfoPage, this.lblTimeCaption, this.pageInfoTime,
                this.lblDateCaption, this.lblPageCaption });
            this.PageHeader.HeightF = 97.7291F;
            this.PageHeader.Name = StringTable.Get(2940);

            // lblTitle
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Borders = BorderSide.None;
            this.lblTitle.Font = new Font(StringTable.Get(3069), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.773608F, 24.2291F);
            this.lblTitle.Name = StringTable.Get(3700);
            this.lblTitle.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblTitle.SizeF = new SizeF(317.3872F, 18.5F);
            this.lblTitle.StyleName = StringTable.Get(151473);
            this.lblTitle.StylePriority.UseBorders = false;
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UsePadding = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = StringTable.Get(659369);
            this.lblTitle.TextAlignment = TextAlignment.MiddleLeft;

            // picLogo
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(683.1945F, 30.46522F);
            this.picLogo.Name = StringTable.Get(155354);
            this.picLogo.SizeF = new SizeF(131.8055F, 51.20835F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // lblContact
            this.lblContact.BackColor = Color.Transparent;
            this.lblContact.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.paramContact, StringTable.Get(3801), "") });
            this.lblContact.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblContact.LocationFloat = new DevExpress.Utils.PointFloat(9.000031F, 81.7291F);
            this.lblContact.Name = StringTable.Get(155075);
            this.lblContact.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblContact.SizeF = new SizeF(426.0417F, 16F);
            this.lblContact.StyleName = StringTable.Get(151473);
            this.lblContact.StylePriority.UseFont = false;
            this.lblContact.StylePriority.UsePadding = false;
            this.lblContact.StylePriority.UseTextAlignment = false;
            this.lblContact.Text = StringTable.Get(155075);
            this.lblContact.TextAlignment = TextAlignment.MiddleLeft;

            // tblInfo
            this.tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(454.7711F, 30.46523F);
            this.tblInfo.Name = StringTable.Get(151979);
            this.tblInfo.Rows.AddRange(new XRTableRow[] { this.rowInfo1, this.rowInfo2, this.rowTransactionDate });
            this.tblInfo.SizeF = new SizeF(217.0807F, 51.20834F);

            // rowInfo1
            this.rowInfo1.Cells.AddRange(new XRTableCell[] { this.cellInfoCaption1, this.cellInfoValue1 });
            this.rowInfo1.Name = StringTable.Get(159453);
            this.rowInfo1.Weight = 1D;
            SetupInfoCell(this.cellInfoCaption1, 165580, 163578, 0.71380684687006, Color.LightGray);
            this.cellInfoValue1.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.paramInfoValue, StringTable.Get(3801), "") });
            SetupInfoCell(this.cellInfoValue1, 165628, 165628, 0.6598922356789738, Color.WhiteSmoke);

            // rowInfo2
            this.rowInfo2.Cells.AddRange(new XRTableCell[] { this.cellInfoCaption2, this.cellInfoValue2 });
            this.rowInfo2.Name = StringTable.Get(159505);
            this.rowInfo2.Weight = 1D;
            SetupInfoCell(this.cellInfoCaption2, 165676, 401378, 0.71380684687006, Color.LightGray);
            SetupInfoCell(this.cellInfoValue2, 165722, 659418, 0.6598922356789738, Color.WhiteSmoke);

            // rowTransactionDate
            this.rowTransactionDate.Cells.AddRange(new XRTableCell[] { this.cellTransactionDateCaption, this.txtTransactionDate });
            this.rowTransactionDate.Name = StringTable.Get(171020);
            this.rowTransactionDate.Weight = 1D;
            SetupInfoCell(this.cellTransactionDateCaption, 164749, 185667, 0.71380684687006, Color.LightGray);
            this.txtTransactionDate.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.paramTransactionDate, StringTable.Get(3801), StringTable.Get(5606)) });
            SetupInfoCell(this.txtTransactionDate, 155381, 155381, 0.6598922356789738, Color.WhiteSmoke);
            this.txtTransactionDate.BeforePrint += new BeforePrintEventHandler(this.txtTransactionDate_BeforePrint);

            // lineHeader
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(8.000021F, 22.2291F);
            this.lineHeader.Name = StringTable.Get(156046);
            this.lineHeader.SizeF = new SizeF(807F, 2F);

            // lblAddress
            this.lblAddress.BackColor = Color.Transparent;
            this.lblAddress.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.paramAddress, StringTable.Get(3801), "") });
            this.lblAddress.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(9.000021F, 65.7291F);
            this.lblAddress.Name = StringTable.Get(155167);
            this.lblAddress.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAddress.SizeF = new SizeF(426.0417F, 16F);
            this.lblAddress.StyleName = StringTable.Get(151473);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.StylePriority.UsePadding = false;
            this.lblAddress.StylePriority.UseTextAlignment = false;
            this.lblAddress.Text = StringTable.Get(155167);
            this.lblAddress.TextAlignment = TextAlignment.MiddleLeft;
            this.lblAddress.WordWrap = false;

            // lblCompanyName
            this.lblCompanyName.BackColor = Color.Transparent;
            this.lblCompanyName.BorderColor = Color.Black;
            this.lblCompanyName.DataBindings.AddRange(new XRBinding[] {
                new XRBinding(this.paramCompanyName, StringTable.Get(3801), "") });
            this.lblCompanyName.Font = new Font(StringTable.Get(3069), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = Color.FromArgb(81, 101, 185);
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 42.7291F);
            this.lblCompanyName.Name = StringTable.Get(155107);
            this.lblCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new SizeF(426.0417F, 23F);
            this.lblCompanyName.StyleName = StringTable.Get(151473);
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = StringTable.Get(155107);
            this.lblCompanyName.TextAlignment = TextAlignment.MiddleLeft;

            // pageInfoDate
            this.pageInfoDate.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(79.77348F, 5.229103F);
            this.pageInfoDate.Name = StringTable.Get(158866);
            this.pageInfoDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new SizeF(95.83336F, 17F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoDate.TextFormatString = StringTable.Get(5606);

            // pageInfoPage
            this.pageInfoPage.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(747.3638F, 5.229103F);
            this.pageInfoPage.Name = StringTable.Get(155266);
            this.pageInfoPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPage.SizeF = new SizeF(67.63623F, 17F);
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseTextAlignment = false;
            this.pageInfoPage.TextAlignment = TextAlignment.MiddleLeft;

            // lblTimeCaption
            this.lblTimeCaption.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCaption.LocationFloat = new DevExpress.Utils.PointFloat(351.3628F, 5.229103F);
            this.lblTimeCaption.Name = StringTable.Get(163611);
            this.lblTimeCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTimeCaption.SizeF = new SizeF(67.70837F, 17F);
            this.lblTimeCaption.StylePriority.UseFont = false;
            this.lblTimeCaption.StylePriority.UseTextAlignment = false;
            this.lblTimeCaption.Text = StringTable.Get(155333);
            this.lblTimeCaption.TextAlignment = TextAlignment.MiddleLeft;

            // pageInfoTime
            this.pageInfoTime.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(419.0712F, 5.229103F);
            this.pageInfoTime.Name = StringTable.Get(158891);
            this.pageInfoTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new SizeF(87.55807F, 17F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoTime.TextFormatString = StringTable.Get(155222);

            // lblDateCaption
            this.lblDateCaption.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 5.229103F);
            this.lblDateCaption.Name = StringTable.Get(163691);
            this.lblDateCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateCaption.SizeF = new SizeF(70.77348F, 17F);
            this.lblDateCaption.StylePriority.UseFont = false;
            this.lblDateCaption.StylePriority.UseTextAlignment = false;
            this.lblDateCaption.Text = StringTable.Get(155289);
            this.lblDateCaption.TextAlignment = TextAlignment.MiddleLeft;

            // lblPageCaption
            this.lblPageCaption.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(685.9054F, 5.229103F);
            this.lblPageCaption.Name = StringTable.Get(7401);
            this.lblPageCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new SizeF(61.45837F, 17F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.StylePriority.UseTextAlignment = false;
            this.lblPageCaption.Text = StringTable.Get(155247);
            this.lblPageCaption.TextAlignment = TextAlignment.MiddleLeft;

            // GroupHeaderExchange
            this.GroupHeaderExchange.Controls.AddRange(new XRControl[] { this.lineExchange, this.tblExchange });
            this.GroupHeaderExchange.HeightF = 22F;
            this.GroupHeaderExchange.Name = StringTable.Get(158593);
            this.GroupHeaderExchange.RepeatEveryPage = true;

            // lineExchange
            this.lineExchange.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 20F);
            this.lineExchange.Name = StringTable.Get(163659);
            this.lineExchange.SizeF = new SizeF(806F, 2F);

            // styles
            this.styleTitle.ForeColor = Color.FromArgb(68, 110, 162);
            this.styleTitle.Name = StringTable.Get(151473);
            this.styleFieldCaption.BackColor = Color.White;
            this.styleFieldCaption.ForeColor = Color.Black;
            this.styleFieldCaption.Name = StringTable.Get(151508);
            this.stylePageInfo.BackColor = Color.White;
            this.stylePageInfo.ForeColor = Color.Black;
            this.stylePageInfo.Name = StringTable.Get(151539);
            this.styleDataField.BackColor = Color.White;
            this.styleDataField.ForeColor = Color.FromArgb(31, 73, 125);
            this.styleDataField.Name = StringTable.Get(151568);
            this.styleValue.BackColor = Color.White;
            this.styleValue.ForeColor = Color.Black;
            this.styleValue.Name = StringTable.Get(151611);
            this.styleHighlight.BackColor = Color.FromArgb(243, 120, 0);
            this.styleHighlight.ForeColor = Color.Black;
            this.styleHighlight.Name = StringTable.Get(151652);
            this.styleColumnHeader.BackColor = Color.CornflowerBlue;
            this.styleColumnHeader.ForeColor = Color.Black;
            this.styleColumnHeader.Name = StringTable.Get(151699);
            this.styleAccent.BackColor = Color.Orange;
            this.styleAccent.ForeColor = Color.White;
            this.styleAccent.Name = StringTable.Get(151726);
            this.styleEven.BackColor = Color.White;
            this.styleEven.ForeColor = Color.Black;
            this.styleEven.Name = StringTable.Get(151761);
            this.styleOdd.BackColor = Color.FromArgb(229, 227, 216);
            this.styleOdd.ForeColor = Color.Black;
            this.styleOdd.Name = StringTable.Get(151780);

            // report
            this.Bands.AddRange(new Band[] {
                this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeaderColumns,
                this.GroupFooter, this.PageHeader, this.GroupHeaderExchange });
            this.Margins = new System.Drawing.Printing.Margins(14, 12, 6, 24);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.paramAddress, this.paramContact, this.paramCompanyName,
                this.paramLogo, this.paramInfoValue, this.paramTransactionDate });
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.styleTitle, this.styleFieldCaption, this.stylePageInfo, this.styleDataField, this.styleValue,
                this.styleHighlight, this.styleColumnHeader, this.styleAccent, this.styleEven, this.styleOdd });
            this.Version = StringTable.Get(9375);
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.ExchangeWiseObligation_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetailCompact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaderCompact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The weight sets the column's width relative to the other cells in its row. For example,
        /// detailCell6 at about 0.330 is roughly 3.5 times as wide as detailCell1 at about 0.095.
        /// </summary>
        private static void SetupDataCell(XRTableCell cell, int nameId, int fieldId, int formatId, int textId, double weight,
            bool rightAligned, bool fixedSize, bool solidDash, bool lastColumn) {
            cell.BorderColor = Color.Black;
            if (solidDash) {
                cell.BorderDashStyle = BorderDashStyle.Solid;
                cell.StylePriority.UseBorderDashStyle = false;
            }
            // Each cell draws only its left border, and the last column also draws the right one,
            // so adjacent cells share a single line and the row is closed on the right.
            cell.Borders = lastColumn ? (BorderSide.Left | BorderSide.Right) : BorderSide.Left;
            // Fixed-size cells neither grow nor wrap, so long values are cut off and every detail
            // row keeps the same height.
            if (fixedSize) {
                cell.CanGrow = false;
                cell.WordWrap = false;
            }
            // The four-argument binding applies a format string, so a formatId of 0 means the
            // field is bound with no formatting at all.
            XRBinding binding = formatId == 0
                ? new XRBinding(StringTable.Get(3801), null, StringTable.Get(fieldId))
                : new XRBinding(StringTable.Get(3801), null, StringTable.Get(fieldId), StringTable.Get(formatId));
            cell.DataBindings.Add(binding);
            // These names match styleEven and styleOdd, so rows alternate between white and a
            // light beige background.
            cell.EvenStyleName = StringTable.Get(151761);
            cell.OddStyleName = StringTable.Get(151780);
            cell.Font = new Font(StringTable.Get(3069), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cell.Name = StringTable.Get(nameId);
            // Padding sits on the side the text is aligned to, keeping right-aligned values off
            // the right border and left-aligned text off the left one.
            cell.Padding = rightAligned ? new PaddingInfo(0, 2, 0, 0, 100F) : new PaddingInfo(2, 0, 0, 0, 100F);
            // Clearing these flags makes the cell's own border, font, padding and alignment win
            // over anything a style would supply.
            cell.StylePriority.UseBorderColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            // A textId of 0 leaves the cell text empty, so the bound field value alone fills it.
            if (textId != 0)
                cell.Text = StringTable.Get(textId);
            cell.TextAlignment = rightAligned ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
            cell.Weight = weight;
            // The last column is set up like the others but always starts hidden.
            if (lastColumn)
                cell.Visible = false;
        }

        /// <summary>
        /// By default each header draws left, top and bottom borders, so neighbours share one line.
        /// The compact table's last two headers pass their own sides to close the right edge.
        /// </summary>
        private static void SetupHeaderCell(XRTableCell cell, int nameId, int textId, double weight, bool centered,
            BorderSide borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom) {
            cell.BorderColor = Color.Black;
            cell.Borders = borders;
            cell.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cell.Name = StringTable.Get(nameId);
            // This is the column-header style name, so header cells take its colours unless
            // another setting overrides them.
            cell.StyleName = StringTable.Get(151699);
            cell.StylePriority.UseBorderColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.Text = StringTable.Get(textId);
            // Only centred headers override the style's alignment; the rest take the alignment
            // from the column-header style.
            if (centered) {
                // Without clearing this flag, the assigned TextAlignment would lose to the style's
                // alignment.
                cell.StylePriority.UseTextAlignment = false;
                cell.TextAlignment = TextAlignment.MiddleCenter;
            }
            cell.Weight = weight;
        }

        /// <summary>
        /// Every info cell gets the same font, left alignment and no borders, and only its back
        /// colour and caption differ.
        /// </summary>
        private static void SetupInfoCell(XRTableCell cell, int nameId, int textId, double weight, Color backColor) {
            cell.BackColor = backColor;
            cell.BorderColor = Color.White;
            cell.Borders = BorderSide.None;
            cell.Font = new Font(StringTable.Get(3069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cell.Name = StringTable.Get(nameId);
            // The style used here is the one also given to the exchange caption cell.
            cell.StyleName = StringTable.Get(151568);
            cell.StylePriority.UseBorderColor = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;
            // The value cells pass the same id for name and text, so a cell shows its own name
            // until a binding replaces the text.
            cell.Text = StringTable.Get(textId);
            cell.TextAlignment = TextAlignment.MiddleLeft;
            cell.Weight = weight;
        }

    }
}

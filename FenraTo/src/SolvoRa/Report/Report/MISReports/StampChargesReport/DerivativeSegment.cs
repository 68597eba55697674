/*
 * Prints a stamp-duty table for derivatives from an XML file, one Detail row per record with
 * per-group totals in a footer. The constructor builds the layout, reads the current user and sets
 * run-date and run-time visibility from that user. Loading waits until the report demands data.
 * The handler then reads the file named by the hidden Path parameter into a DataTable and adds
 * grouping on the Group column, which the footer summaries depend on. The title, the parameter
 * labels and the column header sit in the top margin, so they repeat on every page.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Web;
using DevExpress.XtraReports.Parameters;
using ExtensionMethods;

#endregion

namespace SolvoRa.Report.Report.MISReports.StampChargesReport
{
    /// <summary>
    /// Stamp duty report for the derivatives segment, with one Detail row per record and sums per
    /// Group value in the group footer.
    /// </summary>
    public class DerivativeSegment : ReportBase
    {
        /// <summary>
        /// Holds tableDetail, whose row is printed once for each DataTable row.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelSegmentCaption;
        private XRLabel xrLabelPage;
        private XRPageInfo xrPageInfoPage;
        private XRLabel xrLabelSegment;
        private XRLabel xrLabelCompanyName;
        private XRLabel xrLabelReportTitle;
        private XRLabel xrLabelPeriod;
        private XRLabel xrLabelFromDate;
        private XRLabel xrLabelToDateCaption;
        private XRLabel xrLabelToDate;
        private XRLabel xrLabelFromDateCaption;
        private XRLabel xrLabelBranchCaption;
        private XRLabel xrLabelBranch;
        /// <summary>
        /// The column captions are in TopMargin, not in a page header band. Their widths come from
        /// their own Weight values, so changing a detail column means adjusting the header cell
        /// separately.
        /// </summary>
        private XRTable tableHeader;
        private XRTableRow tableHeaderRow;
        private XRTableCell headerClientName;
        private XRTableCell headerFuturesTurnover;
        private XRTableCell headerOptionsStampDuty;
        private XRTableCell headerGroup;
        private XRTableCell headerClientCode;
        private XRTableCell headerOptionsTurnover;
        private XRTableCell headerFuturesStampDuty;
        private XRTableCell headerTradeDate;
        private XRTableCell headerTotalStampDuty;
        private XRTable tableSegment;
        private XRTableRow tableSegmentRow;
        private XRTableCell cellSegment;
        /// <summary>
        /// Cells bind by column name to Group, TradeDate, ClientName, ClientCode, FuturesTurnover,
        /// OptionsTurnover, FuturesStampDuty, OptionsStampDuty and TotalStampDuty, so the XML
        /// columns must carry these names.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow tableDetailRow;
        private XRTableCell cellGroup;
        private XRTableCell cellTradeDate;
        private XRTableCell cellClientName;
        private XRTableCell cellClientCode;
        private XRTableCell cellFuturesTurnover;
        private XRTableCell cellOptionsTurnover;
        private XRTableCell cellFuturesStampDuty;
        private XRTableCell cellOptionsStampDuty;
        private XRTableCell cellTotalStampDuty;
        /// <summary>
        /// Five footer cells each carry an XRSummary with Running set to Group, so each sums its
        /// column over the current group only. For example, rows of 10.00 and 5.50 under one Group
        /// value print 15.50.
        /// </summary>
        private GroupFooterBand groupFooter;
        private XRTable tableFooter;
        private XRTableRow tableFooterRow;
        private XRTableCell cellFooterTotal;
        private XRTableCell cellFooterFuturesTurnover;
        private XRTableCell cellFooterOptionsTurnover;
        private XRTableCell cellFooterFuturesStampDuty;
        private XRTableCell cellFooterOptionsStampDuty;
        private XRTableCell cellFooterTotalStampDuty;
        private XRLabel xrLabelHeading;
        private XRLine xrLineTop;
        private XRLabel xrLabelPeriodCaption;
        private Parameter paramCompanyName;
        private Parameter paramPeriod;
        private Parameter paramBranch;
        private Parameter paramFromDate;
        /// <summary>
        /// Named "Path". Report_DataSourceDemanded reads it to locate the XML file.
        /// </summary>
        private Parameter paramPath;
        private Parameter paramHeading;
        private XRPictureBox picLogo;
        private PageFooterBand PageFooter;
        private XRLine xrLineBottom;
        /// <summary>
        /// With height 0 it prints nothing. It exists to hold the GroupField added at data load,
        /// and the group footer totals follow its grouping.
        /// </summary>
        private GroupHeaderBand groupHeader1;
        private Parameter paramToDate;
        private Parameter paramExchange;
        private Parameter paramSegment;
        private XRPageInfo xrPageInfoRunTime;
        private XRLabel xrLabelRunTime;
        private XRPageInfo xrPageInfoPageOf;
        private XRLabel xrLabelRunDateOf;
        private Parameter paramClientName;
        private XRControlStyle Title;
        private XRControlStyle FieldCaption;
        private XRControlStyle DataField;
        private XRControlStyle PageInfoStyle;
        private XRControlStyle DataStyle;
        private XRControlStyle GroupStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle HighlightStyle;
        /// <summary>
        /// EvenStyle and OddStyle are named by the detail table and its cells to alternate row
        /// backgrounds.
        /// </summary>
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        /// <summary>
        /// Released in Dispose only when not null.
        /// </summary>
        private IContainer components = null;

        public DerivativeSegment()
        {
            // This must run first, because setReportPageInfo sets the visibility of controls it
            // creates.
            InitializeComponent();
            // CurrentUser must be set here, before setReportPageInfo and the data load both read
            // it.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // All parameters are hidden, so the caller must fill them in code; the viewer will not
            // prompt for them.
            RequestParameters = false;
            setReportPageInfo();
            // Rows are loaded only when the report asks for data, so the Path parameter can still
            // be set after construction.
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }

        /// <summary>
        /// Loads the rows from the XML file named by the Path parameter and groups them by the
        /// Group column.
        /// </summary>
        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // This depends on CurrentUser, which the constructor sets before any data is demanded.
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the picture box empty rather than clearing or breaking the
            // header.
            if (!string.IsNullOrWhiteSpace(logoUrl))
                picLogo.ImageUrl = logoUrl;

            DataTable dt = new DataTable();
            // Path is appended as-is to the download folder, so it must be relative to that
            // folder. DataTable.ReadXml needs the schema inside the file to build the columns, and
            // the columns must match the names bound in the cells.
            dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["Path"].Value );
            // The table name is set after the read, so the report sees this name whatever the file
            // holds.
            dt.TableName = "StampChargesReport";
            // The detail cells and the footer summaries read from this table.
            DataSource = dt;

            // The footer sums are per group, so they total over the rows that share one Group
            // value.
            GroupField gf = new GroupField("Group");
            groupHeader1.GroupFields.Add(gf);
        }

        /// <summary>
        /// Shows or hides the run-date and run-time header items from the current user's settings.
        /// </summary>
        private void setReportPageInfo()
        {
            // Each caption is shown or hidden together with its value, so a caption never prints
            // on its own.
            xrPageInfoPageOf.Visible = xrLabelRunDateOf.Visible = CurrentUser.ShowRunDate;
            xrPageInfoRunTime.Visible = xrLabelRunTime.Visible = CurrentUser.ShowRunTime;
        }


        /// <summary>
        /// Attached to TopMargin.BeforePrint. With an empty body, the header band prints as laid
        /// out.
        /// </summary>
        private void Report_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the component container first, then lets the base report release the bands and
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the bands, tables, bindings, summaries, parameters and styles. The top margin of
        /// 183 matches TopMargin.HeightF. The header table starts at 157.956 and is 25 high, so it
        /// ends at 182.956 and fits just inside the margin.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary summaryFuturesTurnover = new XRSummary();
            XRSummary summaryOptionsTurnover = new XRSummary();
            XRSummary summaryFuturesStampDuty = new XRSummary();
            XRSummary summaryOptionsStampDuty = new XRSummary();
            XRSummary summaryTotalStampDuty = new XRSummary();
            this.Detail = new DetailBand();
            this.tableDetail = new XRTable();
            this.tableDetailRow = new XRTableRow();
            this.cellGroup = new XRTableCell();
            this.cellTradeDate = new XRTableCell();
            this.cellClientName = new XRTableCell();
            this.cellClientCode = new XRTableCell();
            this.cellFuturesTurnover = new XRTableCell();
            this.cellOptionsTurnover = new XRTableCell();
            this.cellFuturesStampDuty = new XRTableCell();
            this.cellOptionsStampDuty = new XRTableCell();
            this.cellTotalStampDuty = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.xrPageInfoRunTime = new XRPageInfo();
            this.xrLabelRunTime = new XRLabel();
            this.xrPageInfoPageOf = new XRPageInfo();
            this.xrLabelRunDateOf = new XRLabel();
            this.picLogo = new XRPictureBox();
            this.xrLabelPeriodCaption = new XRLabel();
            this.xrLineTop = new XRLine();
            this.xrLabelHeading = new XRLabel();
            this.paramHeading = new Parameter();
            this.tableSegment = new XRTable();
            this.tableSegmentRow = new XRTableRow();
            this.cellSegment = new XRTableCell();
            this.tableHeader = new XRTable();
            this.tableHeaderRow = new XRTableRow();
            this.headerGroup = new XRTableCell();
            this.headerTradeDate = new XRTableCell();
            this.headerClientName = new XRTableCell();
            this.headerClientCode = new XRTableCell();
            this.headerFuturesTurnover = new XRTableCell();
            this.headerOptionsTurnover = new XRTableCell();
            this.headerFuturesStampDuty = new XRTableCell();
            this.headerOptionsStampDuty = new XRTableCell();
            this.headerTotalStampDuty = new XRTableCell();
            this.xrLabelBranch = new XRLabel();
            this.paramBranch = new Parameter();
            this.xrLabelBranchCaption = new XRLabel();
            this.xrLabelFromDate = new XRLabel();
            this.paramFromDate = new Parameter();
            this.xrLabelToDateCaption = new XRLabel();
            this.xrLabelToDate = new XRLabel();
            this.paramToDate = new Parameter();
            this.xrLabelFromDateCaption = new XRLabel();
            this.xrLabelPeriod = new XRLabel();
            this.paramPeriod = new Parameter();
            this.xrLabelReportTitle = new XRLabel();
            this.xrLabelCompanyName = new XRLabel();
            this.paramCompanyName = new Parameter();
            this.xrLabelSegment = new XRLabel();
            this.xrPageInfoPage = new XRPageInfo();
            this.xrLabelPage = new XRLabel();
            this.xrLabelSegmentCaption = new XRLabel();
            this.paramClientName = new Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.groupFooter = new GroupFooterBand();
            this.tableFooter = new XRTable();
            this.tableFooterRow = new XRTableRow();
            this.cellFooterTotal = new XRTableCell();
            this.cellFooterFuturesTurnover = new XRTableCell();
            this.cellFooterOptionsTurnover = new XRTableCell();
            this.cellFooterFuturesStampDuty = new XRTableCell();
            this.cellFooterOptionsStampDuty = new XRTableCell();
            this.cellFooterTotalStampDuty = new XRTableCell();
            this.paramPath = new Parameter();
            this.PageFooter = new PageFooterBand();
            this.xrLineBottom = new XRLine();
            this.groupHeader1 = new GroupHeaderBand();
            this.paramExchange = new Parameter();
            this.paramSegment = new Parameter();
            this.Title = new XRControlStyle();
            this.FieldCaption = new XRControlStyle();
            this.DataField = new XRControlStyle();
            this.PageInfoStyle = new XRControlStyle();
            this.DataStyle = new XRControlStyle();
            this.GroupStyle = new XRControlStyle();
            this.HeaderStyle = new XRControlStyle();
            this.HighlightStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((ISupportInitialize)(this.tableDetail)).BeginInit();
            ((ISupportInitialize)(this.tableSegment)).BeginInit();
            ((ISupportInitialize)(this.tableHeader)).BeginInit();
            ((ISupportInitialize)(this.tableFooter)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Borders = BorderSide.Right;
            this.Detail.BorderWidth = 2F;
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 19.25001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.StylePriority.UseBorderWidth = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = BorderSide.None;
            this.tableDetail.EvenStyleName = "EvenStyle";
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0.004768372F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.OddStyleName = "OddStyle";
            this.tableDetail.Padding = new PaddingInfo(0, 4, 0, 0, 100F);
            this.tableDetail.Rows.AddRange(new XRTableRow[] {
            this.tableDetailRow});
            this.tableDetail.SizeF = new SizeF(821.9953F, 19.25F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UsePadding = false;
            // 
            // tableDetailRow
            // 
            this.tableDetailRow.Cells.AddRange(new XRTableCell[] {
            this.cellGroup,
            this.cellTradeDate,
            this.cellClientName,
            this.cellClientCode,
            this.cellFuturesTurnover,
            this.cellOptionsTurnover,
            this.cellFuturesStampDuty,
            this.cellOptionsStampDuty,
            this.cellTotalStampDuty});
            this.tableDetailRow.Name = "tableDetailRow";
            this.tableDetailRow.Weight = 1D;
            // 
            // cellGroup
            // 
            this.cellGroup.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.cellGroup.BorderWidth = 1F;
            this.cellGroup.CanGrow = false;
            this.cellGroup.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Group")});
            this.cellGroup.EvenStyleName = "EvenStyle";
            this.cellGroup.Name = "cellGroup";
            this.cellGroup.OddStyleName = "OddStyle";
            this.cellGroup.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellGroup.StylePriority.UseBorders = false;
            this.cellGroup.StylePriority.UseBorderWidth = false;
            this.cellGroup.StylePriority.UsePadding = false;
            this.cellGroup.StylePriority.UseTextAlignment = false;
            this.cellGroup.Text = "cellGroup";
            this.cellGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroup.Weight = 0.2335396346368142D;
            // 
            // cellTradeDate
            // 
            this.cellTradeDate.Borders = BorderSide.Right;
            this.cellTradeDate.BorderWidth = 1F;
            this.cellTradeDate.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "TradeDate", "{0:dd/MM/yyyy}")});
            this.cellTradeDate.EvenStyleName = "EvenStyle";
            this.cellTradeDate.Name = "cellTradeDate";
            this.cellTradeDate.OddStyleName = "OddStyle";
            this.cellTradeDate.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellTradeDate.StylePriority.UseBorders = false;
            this.cellTradeDate.StylePriority.UseBorderWidth = false;
            this.cellTradeDate.StylePriority.UsePadding = false;
            this.cellTradeDate.StylePriority.UseTextAlignment = false;
            this.cellTradeDate.Text = "cellTradeDate";
            this.cellTradeDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTradeDate.Weight = 0.2598878158898934D;
            // 
            // cellClientName
            // 
            this.cellClientName.Borders = BorderSide.Right;
            this.cellClientName.BorderWidth = 1F;
            this.cellClientName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ClientName")});
            this.cellClientName.EvenStyleName = "EvenStyle";
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.OddStyleName = "OddStyle";
            this.cellClientName.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientName.StylePriority.UseBorders = false;
            this.cellClientName.StylePriority.UseBorderWidth = false;
            this.cellClientName.StylePriority.UsePadding = false;
            this.cellClientName.StylePriority.UseTextAlignment = false;
            this.cellClientName.Text = "cellClientName";
            this.cellClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientName.Weight = 0.475605243763893D;
            // 
            // cellClientCode
            // 
            this.cellClientCode.Borders = BorderSide.Right;
            this.cellClientCode.BorderWidth = 1F;
            this.cellClientCode.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ClientCode")});
            this.cellClientCode.EvenStyleName = "EvenStyle";
            this.cellClientCode.Name = "cellClientCode";
            this.cellClientCode.OddStyleName = "OddStyle";
            this.cellClientCode.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientCode.StylePriority.UseBorders = false;
            this.cellClientCode.StylePriority.UseBorderWidth = false;
            this.cellClientCode.StylePriority.UsePadding = false;
            this.cellClientCode.StylePriority.UseTextAlignment = false;
            this.cellClientCode.Text = "cellClientCode";
            this.cellClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientCode.Weight = 0.2724980636405294D;
            // 
            // cellFuturesTurnover
            // 
            this.cellFuturesTurnover.Borders = BorderSide.Right;
            this.cellFuturesTurnover.BorderWidth = 1F;
            this.cellFuturesTurnover.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FuturesTurnover", "{0:n2}")});
            this.cellFuturesTurnover.EvenStyleName = "EvenStyle";
            this.cellFuturesTurnover.Name = "cellFuturesTurnover";
            this.cellFuturesTurnover.OddStyleName = "OddStyle";
            this.cellFuturesTurnover.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellFuturesTurnover.StylePriority.UseBorders = false;
            this.cellFuturesTurnover.StylePriority.UseBorderWidth = false;
            this.cellFuturesTurnover.StylePriority.UsePadding = false;
            this.cellFuturesTurnover.StylePriority.UseTextAlignment = false;
            this.cellFuturesTurnover.Text = "cellFuturesTurnover";
            this.cellFuturesTurnover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellFuturesTurnover.TextFormatString = "{0:n2}";
            this.cellFuturesTurnover.Weight = 0.3540270013985618D;
            // 
            // cellOptionsTurnover
            // 
            this.cellOptionsTurnover.Borders = BorderSide.Right;
            this.cellOptionsTurnover.BorderWidth = 1F;
            this.cellOptionsTurnover.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "OptionsTurnover", "{0:n2}")});
            this.cellOptionsTurnover.EvenStyleName = "EvenStyle";
            this.cellOptionsTurnover.Name = "cellOptionsTurnover";
            this.cellOptionsTurnover.OddStyleName = "OddStyle";
            this.cellOptionsTurnover.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellOptionsTurnover.StylePriority.UseBorders = false;
            this.cellOptionsTurnover.StylePriority.UseBorderWidth = false;
            this.cellOptionsTurnover.StylePriority.UsePadding = false;
            this.cellOptionsTurnover.StylePriority.UseTextAlignment = false;
            this.cellOptionsTurnover.Text = "cellOptionsTurnover";
            this.cellOptionsTurnover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellOptionsTurnover.TextFormatString = "{0:n2}";
            this.cellOptionsTurnover.Weight = 0.34671540570010567D;
            // 
            // cellFuturesStampDuty
            // 
            this.cellFuturesStampDuty.Borders = BorderSide.Right;
            this.cellFuturesStampDuty.BorderWidth = 1F;
            this.cellFuturesStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FuturesStampDuty", "{0:n2}")});
            this.cellFuturesStampDuty.EvenStyleName = "EvenStyle";
            this.cellFuturesStampDuty.Name = "cellFuturesStampDuty";
            this.cellFuturesStampDuty.OddStyleName = "OddStyle";
            this.cellFuturesStampDuty.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.cellFuturesStampDuty.StylePriority.UseBorders = false;
            this.cellFuturesStampDuty.StylePriority.UseBorderWidth = false;
            this.cellFuturesStampDuty.StylePriority.UsePadding = false;
            this.cellFuturesStampDuty.StylePriority.UseTextAlignment = false;
            this.cellFuturesStampDuty.Text = "cellFuturesStampDuty";
            this.cellFuturesStampDuty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellFuturesStampDuty.TextFormatString = "{0:n2}";
            this.cellFuturesStampDuty.Weight = 0.34671540570010556D;
            // 
            // cellOptionsStampDuty
            // 
            this.cellOptionsStampDuty.Borders = BorderSide.Right;
            this.cellOptionsStampDuty.BorderWidth = 1F;
            this.cellOptionsStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "OptionsStampDuty", "{0:n2}")});
            this.cellOptionsStampDuty.EvenStyleName = "EvenStyle";
            this.cellOptionsStampDuty.Name = "cellOptionsStampDuty";
            this.cellOptionsStampDuty.OddStyleName = "OddStyle";
            this.cellOptionsStampDuty.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellOptionsStampDuty.StylePriority.UseBorders = false;
            this.cellOptionsStampDuty.StylePriority.UseBorderWidth = false;
            this.cellOptionsStampDuty.StylePriority.UsePadding = false;
            this.cellOptionsStampDuty.StylePriority.UseTextAlignment = false;
            this.cellOptionsStampDuty.Text = "cellOptionsStampDuty";
            this.cellOptionsStampDuty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellOptionsStampDuty.TextFormatString = "{0:n2}";
            this.cellOptionsStampDuty.Weight = 0.3485104951355548D;
            // 
            // cellTotalStampDuty
            // 
            this.cellTotalStampDuty.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.cellTotalStampDuty.BorderWidth = 1F;
            this.cellTotalStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "TotalStampDuty", "{0:n2}")});
            this.cellTotalStampDuty.EvenStyleName = "EvenStyle";
            this.cellTotalStampDuty.Name = "cellTotalStampDuty";
            this.cellTotalStampDuty.OddStyleName = "OddStyle";
            this.cellTotalStampDuty.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalStampDuty.StylePriority.UseBorders = false;
            this.cellTotalStampDuty.StylePriority.UseBorderWidth = false;
            this.cellTotalStampDuty.StylePriority.UsePadding = false;
            this.cellTotalStampDuty.StylePriority.UseTextAlignment = false;
            this.cellTotalStampDuty.Text = "cellTotalStampDuty";
            this.cellTotalStampDuty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalStampDuty.TextFormatString = "{0:n2}";
            this.cellTotalStampDuty.Weight = 0.3449202048866095D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.xrPageInfoRunTime,
            this.xrLabelRunTime,
            this.xrPageInfoPageOf,
            this.xrLabelRunDateOf,
            this.picLogo,
            this.xrLabelPeriodCaption,
            this.xrLineTop,
            this.xrLabelHeading,
            this.tableSegment,
            this.tableHeader,
            this.xrLabelBranch,
            this.xrLabelBranchCaption,
            this.xrLabelFromDate,
            this.xrLabelToDateCaption,
            this.xrLabelToDate,
            this.xrLabelFromDateCaption,
            this.xrLabelPeriod,
            this.xrLabelReportTitle,
            this.xrLabelCompanyName,
            this.xrLabelSegment,
            this.xrPageInfoPage,
            this.xrLabelPage,
            this.xrLabelSegmentCaption});
            this.TopMargin.HeightF = 183F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseTextAlignment = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TopMargin.BeforePrint += new BeforePrintEventHandler(this.Report_BeforePrint);
            // 
            // xrPageInfoRunTime
            // 
            this.xrPageInfoRunTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrPageInfoRunTime.LocationFloat = new DevExpress.Utils.PointFloat(300.4167F, 13.54167F);
            this.xrPageInfoRunTime.Name = "xrPageInfoRunTime";
            this.xrPageInfoRunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoRunTime.SizeF = new SizeF(86.51642F, 17F);
            this.xrPageInfoRunTime.StylePriority.UseFont = false;
            this.xrPageInfoRunTime.StylePriority.UseTextAlignment = false;
            this.xrPageInfoRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoRunTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // xrLabelRunTime
            // 
            this.xrLabelRunTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelRunTime.LocationFloat = new DevExpress.Utils.PointFloat(236.8751F, 13.54167F);
            this.xrLabelRunTime.Name = "xrLabelRunTime";
            this.xrLabelRunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelRunTime.SizeF = new SizeF(63.54163F, 17F);
            this.xrLabelRunTime.StylePriority.UseFont = false;
            this.xrLabelRunTime.StylePriority.UseTextAlignment = false;
            this.xrLabelRunTime.Text = "Run Time :";
            this.xrLabelRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPageOf
            // 
            this.xrPageInfoPageOf.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrPageInfoPageOf.LocationFloat = new DevExpress.Utils.PointFloat(74.69501F, 13.54167F);
            this.xrPageInfoPageOf.Name = "xrPageInfoPageOf";
            this.xrPageInfoPageOf.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageOf.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoPageOf.SizeF = new SizeF(89.46236F, 17F);
            this.xrPageInfoPageOf.StylePriority.UseFont = false;
            this.xrPageInfoPageOf.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPageOf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoPageOf.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLabelRunDateOf
            // 
            this.xrLabelRunDateOf.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelRunDateOf.LocationFloat = new DevExpress.Utils.PointFloat(10.65737F, 13.54167F);
            this.xrLabelRunDateOf.Name = "xrLabelRunDateOf";
            this.xrLabelRunDateOf.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelRunDateOf.SizeF = new SizeF(64.03764F, 17F);
            this.xrLabelRunDateOf.StylePriority.UseFont = false;
            this.xrLabelRunDateOf.StylePriority.UseTextAlignment = false;
            this.xrLabelRunDateOf.Text = "Run Date :";
            this.xrLabelRunDateOf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(705.7198F, 42.91668F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new SizeF(114.5335F, 51.73164F);
            this.picLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabelPeriodCaption
            // 
            this.xrLabelPeriodCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelPeriodCaption.LocationFloat = new DevExpress.Utils.PointFloat(451.6399F, 58.91666F);
            this.xrLabelPeriodCaption.Name = "xrLabelPeriodCaption";
            this.xrLabelPeriodCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPeriodCaption.SizeF = new SizeF(83.68652F, 17.00001F);
            this.xrLabelPeriodCaption.StyleName = "Title";
            this.xrLabelPeriodCaption.StylePriority.UseFont = false;
            this.xrLabelPeriodCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelPeriodCaption.Text = "Period :";
            this.xrLabelPeriodCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLineTop
            // 
            this.xrLineTop.LocationFloat = new DevExpress.Utils.PointFloat(0.004760424F, 38.18501F);
            this.xrLineTop.Name = "xrLineTop";
            this.xrLineTop.SizeF = new SizeF(819.5754F, 2F);
            // 
            // xrLabelHeading
            // 
            this.xrLabelHeading.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramHeading, "Text", "")});
            this.xrLabelHeading.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelHeading.LocationFloat = new DevExpress.Utils.PointFloat(0.0002264977F, 75.91667F);
            this.xrLabelHeading.Name = "xrLabelHeading";
            this.xrLabelHeading.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelHeading.SizeF = new SizeF(695.25F, 16F);
            this.xrLabelHeading.StyleName = "DataField";
            this.xrLabelHeading.StylePriority.UseFont = false;
            this.xrLabelHeading.Text = "xrLabelHeading";
            // 
            // paramHeading
            // 
            this.paramHeading.Description = "Heading";
            this.paramHeading.Name = "Heading";
            this.paramHeading.Visible = false;
            // 
            // tableSegment
            // 
            this.tableSegment.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableSegment.LocationFloat = new DevExpress.Utils.PointFloat(5.475642E-05F, 132.956F);
            this.tableSegment.Name = "tableSegment";
            this.tableSegment.Rows.AddRange(new XRTableRow[] {
            this.tableSegmentRow});
            this.tableSegment.SizeF = new SizeF(821.9338F, 25F);
            this.tableSegment.StylePriority.UseFont = false;
            // 
            // tableSegmentRow
            // 
            this.tableSegmentRow.Cells.AddRange(new XRTableCell[] {
            this.cellSegment});
            this.tableSegmentRow.Name = "tableSegmentRow";
            this.tableSegmentRow.Weight = 1D;
            // 
            // cellSegment
            // 
            this.cellSegment.BackColor = Color.FromArgb(243, 120, 0);
            this.cellSegment.BorderColor = Color.Black;
            this.cellSegment.Borders = BorderSide.All;
            this.cellSegment.ForeColor = Color.White;
            this.cellSegment.Name = "cellSegment";
            this.cellSegment.StyleName = "GroupStyle";
            this.cellSegment.StylePriority.UseBorderColor = false;
            this.cellSegment.StylePriority.UsePadding = false;
            this.cellSegment.StylePriority.UseTextAlignment = false;
            this.cellSegment.Text = "Derivative Segment";
            this.cellSegment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSegment.Weight = 2.9965332471613824D;
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = Color.CornflowerBlue;
            this.tableHeader.BorderColor = Color.Black;
            this.tableHeader.Borders = ((BorderSide)((BorderSide.Right | BorderSide.Bottom)));
            this.tableHeader.BorderWidth = 1F;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.tableHeader.ForeColor = Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.004760424F, 157.956F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new XRTableRow[] {
            this.tableHeaderRow});
            this.tableHeader.SizeF = new SizeF(821.9952F, 25F);
            this.tableHeader.StyleName = "HeaderStyle";
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UsePadding = false;
            this.tableHeader.StylePriority.UseTextAlignment = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableHeaderRow
            // 
            this.tableHeaderRow.Cells.AddRange(new XRTableCell[] {
            this.headerGroup,
            this.headerTradeDate,
            this.headerClientName,
            this.headerClientCode,
            this.headerFuturesTurnover,
            this.headerOptionsTurnover,
            this.headerFuturesStampDuty,
            this.headerOptionsStampDuty,
            this.headerTotalStampDuty});
            this.tableHeaderRow.Name = "tableHeaderRow";
            this.tableHeaderRow.Weight = 1D;
            // 
            // headerGroup
            // 
            this.headerGroup.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) 
            | BorderSide.Bottom)));
            this.headerGroup.Name = "headerGroup";
            this.headerGroup.StyleName = "HeaderStyle";
            this.headerGroup.StylePriority.UseBorders = false;
            this.headerGroup.Text = "Group";
            this.headerGroup.Weight = 0.31666665414663464D;
            // 
            // headerTradeDate
            // 
            this.headerTradeDate.Name = "headerTradeDate";
            this.headerTradeDate.StyleName = "HeaderStyle";
            this.headerTradeDate.Text = "Trade Date";
            this.headerTradeDate.Weight = 0.35241641458179607D;
            // 
            // headerClientName
            // 
            this.headerClientName.Name = "headerClientName";
            this.headerClientName.StyleName = "HeaderStyle";
            this.headerClientName.Text = "ClientName";
            this.headerClientName.Weight = 0.6448940168371524D;
            // 
            // headerClientCode
            // 
            this.headerClientCode.Name = "headerClientCode";
            this.headerClientCode.StyleName = "HeaderStyle";
            this.headerClientCode.Text = "Client Code";
            this.headerClientCode.Weight = 0.36949180753431876D;
            // 
            // headerFuturesTurnover
            // 
            this.headerFuturesTurnover.Name = "headerFuturesTurnover";
            this.headerFuturesTurnover.StyleName = "HeaderStyle";
            this.headerFuturesTurnover.Text = "Futures Turnover";
            this.headerFuturesTurnover.Weight = 0.48004059913377745D;
            // 
            // headerOptionsTurnover
            // 
            this.headerOptionsTurnover.Name = "headerOptionsTurnover";
            this.headerOptionsTurnover.StyleName = "HeaderStyle";
            this.headerOptionsTurnover.Text = "Options Turnover";
            this.headerOptionsTurnover.Weight = 0.4701269825106148D;
            // 
            // headerFuturesStampDuty
            // 
            this.headerFuturesStampDuty.Name = "headerFuturesStampDuty";
            this.headerFuturesStampDuty.StyleName = "HeaderStyle";
            this.headerFuturesStampDuty.Text = "Futures Stamp Duty";
            this.headerFuturesStampDuty.Weight = 0.4722391267099576D;
            // 
            // headerOptionsStampDuty
            // 
            this.headerOptionsStampDuty.Name = "headerOptionsStampDuty";
            this.headerOptionsStampDuty.StyleName = "HeaderStyle";
            this.headerOptionsStampDuty.Text = "Options Stamp Duty";
            this.headerOptionsStampDuty.Weight = 0.47044711513826376D;
            // 
            // headerTotalStampDuty
            // 
            this.headerTotalStampDuty.Name = "headerTotalStampDuty";
            this.headerTotalStampDuty.StyleName = "HeaderStyle";
            this.headerTotalStampDuty.Text = "Total Stamp Duty";
            this.headerTotalStampDuty.Weight = 0.4676693740158099D;
            // 
            // xrLabelBranch
            // 
            this.xrLabelBranch.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramBranch, "Text", "")});
            this.xrLabelBranch.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrLabelBranch.LocationFloat = new DevExpress.Utils.PointFloat(70.3284F, 115.956F);
            this.xrLabelBranch.Name = "xrLabelBranch";
            this.xrLabelBranch.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBranch.SizeF = new SizeF(749.9249F, 17F);
            this.xrLabelBranch.StyleName = "DataField";
            this.xrLabelBranch.StylePriority.UseFont = false;
            this.xrLabelBranch.StylePriority.UseTextAlignment = false;
            this.xrLabelBranch.Text = "xrLabelBranch";
            this.xrLabelBranch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramBranch
            // 
            this.paramBranch.Description = "Branch";
            this.paramBranch.Name = "Branch";
            this.paramBranch.Visible = false;
            // 
            // xrLabelBranchCaption
            // 
            this.xrLabelBranchCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelBranchCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.004760386F, 115.956F);
            this.xrLabelBranchCaption.Name = "xrLabelBranchCaption";
            this.xrLabelBranchCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBranchCaption.SizeF = new SizeF(70.32362F, 17.00001F);
            this.xrLabelBranchCaption.StyleName = "FieldCaption";
            this.xrLabelBranchCaption.StylePriority.UseFont = false;
            this.xrLabelBranchCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelBranchCaption.Text = "Branch :";
            this.xrLabelBranchCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFromDate
            // 
            this.xrLabelFromDate.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramFromDate, "Text", "")});
            this.xrLabelFromDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrLabelFromDate.LocationFloat = new DevExpress.Utils.PointFloat(70.32838F, 98.95596F);
            this.xrLabelFromDate.Name = "xrLabelFromDate";
            this.xrLabelFromDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFromDate.SizeF = new SizeF(86.95499F, 17F);
            this.xrLabelFromDate.StyleName = "DataField";
            this.xrLabelFromDate.StylePriority.UseFont = false;
            this.xrLabelFromDate.StylePriority.UseTextAlignment = false;
            this.xrLabelFromDate.Text = "xrLabelFromDateCaption";
            this.xrLabelFromDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramFromDate
            // 
            this.paramFromDate.Description = "FromDate";
            this.paramFromDate.Name = "FromDate";
            this.paramFromDate.Visible = false;
            // 
            // xrLabelToDateCaption
            // 
            this.xrLabelToDateCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelToDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(159.3667F, 98.95596F);
            this.xrLabelToDateCaption.Name = "xrLabelToDateCaption";
            this.xrLabelToDateCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelToDateCaption.SizeF = new SizeF(60.62503F, 17.00001F);
            this.xrLabelToDateCaption.StyleName = "FieldCaption";
            this.xrLabelToDateCaption.StylePriority.UseFont = false;
            this.xrLabelToDateCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelToDateCaption.Text = "To Date :";
            this.xrLabelToDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelToDate
            // 
            this.xrLabelToDate.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramToDate, "Text", "")});
            this.xrLabelToDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrLabelToDate.LocationFloat = new DevExpress.Utils.PointFloat(219.9917F, 98.95596F);
            this.xrLabelToDate.Name = "xrLabelToDate";
            this.xrLabelToDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelToDate.SizeF = new SizeF(95F, 17F);
            this.xrLabelToDate.StyleName = "DataField";
            this.xrLabelToDate.StylePriority.UseFont = false;
            this.xrLabelToDate.StylePriority.UseTextAlignment = false;
            this.xrLabelToDate.Text = "xrLabelFromDateCaption";
            this.xrLabelToDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramToDate
            // 
            this.paramToDate.Description = "ToDate";
            this.paramToDate.Name = "ToDate";
            this.paramToDate.Visible = false;
            // 
            // xrLabelFromDateCaption
            // 
            this.xrLabelFromDateCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelFromDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 98.95596F);
            this.xrLabelFromDateCaption.Name = "xrLabelFromDateCaption";
            this.xrLabelFromDateCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFromDateCaption.SizeF = new SizeF(70.32838F, 17.00002F);
            this.xrLabelFromDateCaption.StyleName = "FieldCaption";
            this.xrLabelFromDateCaption.StylePriority.UseFont = false;
            this.xrLabelFromDateCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelFromDateCaption.Text = "From Date :";
            this.xrLabelFromDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPeriod
            // 
            this.xrLabelPeriod.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramPeriod, "Text", "")});
            this.xrLabelPeriod.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrLabelPeriod.ForeColor = Color.Black;
            this.xrLabelPeriod.LocationFloat = new DevExpress.Utils.PointFloat(535.3264F, 58.91666F);
            this.xrLabelPeriod.Name = "xrLabelPeriod";
            this.xrLabelPeriod.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPeriod.SizeF = new SizeF(159.9238F, 17F);
            this.xrLabelPeriod.StyleName = "Title";
            this.xrLabelPeriod.StylePriority.UseFont = false;
            this.xrLabelPeriod.StylePriority.UseTextAlignment = false;
            this.xrLabelPeriod.Text = "xrLabelPeriod";
            this.xrLabelPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramPeriod
            // 
            this.paramPeriod.Description = "Period";
            this.paramPeriod.Name = "Period";
            this.paramPeriod.Visible = false;
            // 
            // xrLabelReportTitle
            // 
            this.xrLabelReportTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelReportTitle.ForeColor = Color.CornflowerBlue;
            this.xrLabelReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 42.91668F);
            this.xrLabelReportTitle.Name = "xrLabelReportTitle";
            this.xrLabelReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReportTitle.SizeF = new SizeF(451.04F, 17F);
            this.xrLabelReportTitle.StyleName = "Title";
            this.xrLabelReportTitle.StylePriority.UseFont = false;
            this.xrLabelReportTitle.Text = "Stamp Charges Report - Derivative Segment";
            // 
            // xrLabelCompanyName
            // 
            this.xrLabelCompanyName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramCompanyName, "Text", "")});
            this.xrLabelCompanyName.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelCompanyName.ForeColor = Color.FromArgb(243, 120, 0);
            this.xrLabelCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 59.91667F);
            this.xrLabelCompanyName.Name = "xrLabelCompanyName";
            this.xrLabelCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCompanyName.SizeF = new SizeF(451.0399F, 16F);
            this.xrLabelCompanyName.StyleName = "Title";
            this.xrLabelCompanyName.StylePriority.UseFont = false;
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Description = "CompanyName";
            this.paramCompanyName.Name = "CompanyName";
            this.paramCompanyName.Visible = false;
            // 
            // xrLabelSegment
            // 
            this.xrLabelSegment.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelSegment.LocationFloat = new DevExpress.Utils.PointFloat(525.3216F, 13.54167F);
            this.xrLabelSegment.Name = "xrLabelSegment";
            this.xrLabelSegment.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSegment.SizeF = new SizeF(53.33325F, 17F);
            this.xrLabelSegment.StylePriority.UseFont = false;
            this.xrLabelSegment.Text = "Derivatives";
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrPageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(747.7686F, 13.54167F);
            this.xrPageInfoPage.Name = "xrPageInfoPage";
            this.xrPageInfoPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPage.SizeF = new SizeF(50.20831F, 17F);
            this.xrPageInfoPage.StylePriority.UseFont = false;
            // 
            // xrLabelPage
            // 
            this.xrLabelPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelPage.LocationFloat = new DevExpress.Utils.PointFloat(694.7686F, 13.54167F);
            this.xrLabelPage.Name = "xrLabelPage";
            this.xrLabelPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPage.SizeF = new SizeF(53F, 17F);
            this.xrLabelPage.StylePriority.UseFont = false;
            this.xrLabelPage.Text = "Page :";
            // 
            // xrLabelSegmentCaption
            // 
            this.xrLabelSegmentCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabelSegmentCaption.LocationFloat = new DevExpress.Utils.PointFloat(465.3215F, 13.54167F);
            this.xrLabelSegmentCaption.Name = "xrLabelSegmentCaption";
            this.xrLabelSegmentCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSegmentCaption.SizeF = new SizeF(60F, 17F);
            this.xrLabelSegmentCaption.StylePriority.UseFont = false;
            this.xrLabelSegmentCaption.Text = "Segment :";
            // 
            // paramClientName
            // 
            this.paramClientName.Name = "ClientName";
            this.paramClientName.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 2F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new XRControl[] {
            this.tableFooter});
            this.groupFooter.HeightF = 19F;
            this.groupFooter.Name = "groupFooter";
            // 
            // tableFooter
            // 
            this.tableFooter.BackColor = Color.CornflowerBlue;
            this.tableFooter.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.tableFooter.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.tableFooter.ForeColor = Color.White;
            this.tableFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableFooter.Name = "tableFooter";
            this.tableFooter.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.tableFooter.Rows.AddRange(new XRTableRow[] {
            this.tableFooterRow});
            this.tableFooter.SizeF = new SizeF(822F, 19F);
            this.tableFooter.StylePriority.UseBorderColor = false;
            this.tableFooter.StylePriority.UseBorders = false;
            this.tableFooter.StylePriority.UseFont = false;
            this.tableFooter.StylePriority.UsePadding = false;
            this.tableFooter.StylePriority.UseTextAlignment = false;
            this.tableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tableFooterRow
            // 
            this.tableFooterRow.Cells.AddRange(new XRTableCell[] {
            this.cellFooterTotal,
            this.cellFooterFuturesTurnover,
            this.cellFooterOptionsTurnover,
            this.cellFooterFuturesStampDuty,
            this.cellFooterOptionsStampDuty,
            this.cellFooterTotalStampDuty});
            this.tableFooterRow.Name = "tableFooterRow";
            this.tableFooterRow.Weight = 1D;
            // 
            // cellFooterTotal
            // 
            this.cellFooterTotal.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) 
            | BorderSide.Bottom)));
            this.cellFooterTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterTotal.Name = "cellFooterTotal";
            this.cellFooterTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cellFooterTotal.StyleName = "GroupStyle";
            this.cellFooterTotal.StylePriority.UseBorders = false;
            this.cellFooterTotal.StylePriority.UseFont = false;
            this.cellFooterTotal.StylePriority.UsePadding = false;
            this.cellFooterTotal.StylePriority.UseTextAlignment = false;
            this.cellFooterTotal.Text = "Total";
            this.cellFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellFooterTotal.Weight = 1.4223118831018882D;
            // 
            // cellFooterFuturesTurnover
            // 
            this.cellFooterFuturesTurnover.Borders = ((BorderSide)(((BorderSide.Top | BorderSide.Right) 
            | BorderSide.Bottom)));
            this.cellFooterFuturesTurnover.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FuturesTurnover")});
            this.cellFooterFuturesTurnover.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterFuturesTurnover.Name = "cellFooterFuturesTurnover";
            this.cellFooterFuturesTurnover.StyleName = "GroupStyle";
            this.cellFooterFuturesTurnover.StylePriority.UseBorders = false;
            this.cellFooterFuturesTurnover.StylePriority.UseFont = false;
            summaryFuturesTurnover.FormatString = "{0:n2}";
            summaryFuturesTurnover.Running = SummaryRunning.Group;
            this.cellFooterFuturesTurnover.Summary = summaryFuturesTurnover;
            this.cellFooterFuturesTurnover.Weight = 0.40557175019115904D;
            // 
            // cellFooterOptionsTurnover
            // 
            this.cellFooterOptionsTurnover.Borders = ((BorderSide)(((BorderSide.Top | BorderSide.Right) 
            | BorderSide.Bottom)));
            this.cellFooterOptionsTurnover.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "OptionsTurnover")});
            this.cellFooterOptionsTurnover.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterOptionsTurnover.Name = "cellFooterOptionsTurnover";
            this.cellFooterOptionsTurnover.StyleName = "GroupStyle";
            this.cellFooterOptionsTurnover.StylePriority.UseBorders = false;
            this.cellFooterOptionsTurnover.StylePriority.UseFont = false;
            summaryOptionsTurnover.FormatString = "{0:n2}";
            summaryOptionsTurnover.Running = SummaryRunning.Group;
            this.cellFooterOptionsTurnover.Summary = summaryOptionsTurnover;
            this.cellFooterOptionsTurnover.Weight = 0.39719602229535333D;
            // 
            // cellFooterFuturesStampDuty
            // 
            this.cellFooterFuturesStampDuty.Borders = ((BorderSide)(((BorderSide.Top | BorderSide.Right) 
            | BorderSide.Bottom)));
            this.cellFooterFuturesStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "FuturesStampDuty")});
            this.cellFooterFuturesStampDuty.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterFuturesStampDuty.Name = "cellFooterFuturesStampDuty";
            this.cellFooterFuturesStampDuty.StyleName = "GroupStyle";
            this.cellFooterFuturesStampDuty.StylePriority.UseBorders = false;
            this.cellFooterFuturesStampDuty.StylePriority.UseFont = false;
            summaryFuturesStampDuty.FormatString = "{0:n2}";
            summaryFuturesStampDuty.Running = SummaryRunning.Group;
            this.cellFooterFuturesStampDuty.Summary = summaryFuturesStampDuty;
            this.cellFooterFuturesStampDuty.Weight = 0.39898077035516133D;
            // 
            // cellFooterOptionsStampDuty
            // 
            this.cellFooterOptionsStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "OptionsStampDuty")});
            this.cellFooterOptionsStampDuty.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterOptionsStampDuty.Name = "cellFooterOptionsStampDuty";
            this.cellFooterOptionsStampDuty.StyleName = "GroupStyle";
            this.cellFooterOptionsStampDuty.StylePriority.UseBorders = false;
            this.cellFooterOptionsStampDuty.StylePriority.UseFont = false;
            summaryOptionsStampDuty.FormatString = "{0:n2}";
            summaryOptionsStampDuty.Running = SummaryRunning.Group;
            this.cellFooterOptionsStampDuty.Summary = summaryOptionsStampDuty;
            this.cellFooterOptionsStampDuty.Weight = 0.397466488999411D;
            // 
            // cellFooterTotalStampDuty
            // 
            this.cellFooterTotalStampDuty.Borders = BorderSide.All;
            this.cellFooterTotalStampDuty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "TotalStampDuty")});
            this.cellFooterTotalStampDuty.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.cellFooterTotalStampDuty.Name = "cellFooterTotalStampDuty";
            this.cellFooterTotalStampDuty.StyleName = "GroupStyle";
            this.cellFooterTotalStampDuty.StylePriority.UseBorders = false;
            this.cellFooterTotalStampDuty.StylePriority.UseFont = false;
            summaryTotalStampDuty.FormatString = "{0:n2}";
            summaryTotalStampDuty.Running = SummaryRunning.Group;
            this.cellFooterTotalStampDuty.Summary = summaryTotalStampDuty;
            this.cellFooterTotalStampDuty.Weight = 0.3951391922347614D;
            // 
            // paramPath
            // 
            this.paramPath.Description = "Path";
            this.paramPath.Name = "Path";
            this.paramPath.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLineBottom});
            this.PageFooter.HeightF = 10F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLineBottom
            // 
            this.xrLineBottom.LocationFloat = new DevExpress.Utils.PointFloat(0.004760424F, 0F);
            this.xrLineBottom.Name = "xrLineBottom";
            this.xrLineBottom.SizeF = new SizeF(821.9291F, 2.35849F);
            // 
            // groupHeader1
            // 
            this.groupHeader1.HeightF = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // paramExchange
            // 
            this.paramExchange.Description = "Exchange";
            this.paramExchange.Name = "Exchange";
            this.paramExchange.Visible = false;
            // 
            // paramSegment
            // 
            this.paramSegment.Description = "Segment";
            this.paramSegment.Name = "Segment";
            this.paramSegment.Visible = false;
            // 
            // Title
            // 
            this.Title.ForeColor = Color.FromArgb(68, 110, 162);
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = Color.White;
            this.FieldCaption.ForeColor = Color.Black;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // DataField
            // 
            this.DataField.BackColor = Color.White;
            this.DataField.ForeColor = Color.Black;
            this.DataField.Name = "DataField";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = Color.White;
            this.PageInfoStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.PageInfoStyle.Name = "PageInfo";
            // 
            // DataStyle
            // 
            this.DataStyle.BackColor = Color.White;
            this.DataStyle.ForeColor = Color.Black;
            this.DataStyle.Name = "DataStyle";
            // 
            // GroupStyle
            // 
            this.GroupStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.GroupStyle.ForeColor = Color.Black;
            this.GroupStyle.Name = "GroupStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = Color.Orange;
            this.HighlightStyle.ForeColor = Color.White;
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(229, 227, 216);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // DerivativeSegment
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.groupFooter,
            this.PageFooter,
            this.groupHeader1});
            this.Margins = new DevExpress.Drawing.DXMargins(14F, 14F, 183F, 2F);
            this.Parameters.AddRange(new Parameter[] {
            this.paramCompanyName,
            this.paramPeriod,
            this.paramBranch,
            this.paramFromDate,
            this.paramPath,
            this.paramHeading,
            this.paramToDate,
            this.paramExchange,
            this.paramSegment,
            this.paramClientName});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.DataField,
            this.PageInfoStyle,
            this.DataStyle,
            this.GroupStyle,
            this.HeaderStyle,
            this.HighlightStyle,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((ISupportInitialize)(this.tableDetail)).EndInit();
            ((ISupportInitialize)(this.tableSegment)).EndInit();
            ((ISupportInitialize)(this.tableHeader)).EndInit();
            ((ISupportInitialize)(this.tableFooter)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}

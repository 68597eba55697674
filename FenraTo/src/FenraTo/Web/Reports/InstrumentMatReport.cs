/*
 * Prints a two-column table read from an XML file in the download folder, under a page header with
 * title, subtitle, logo and run date and time. The constructor builds the layout, reads the
 * current user's options and defers loading to DataSourceDemanded. The PathName, ReportTitle,
 * ReportSubTitle and GroupValue parameters must therefore be set before generation. The handler
 * resolves PathName through ResolveDownloadFile, reads the XML into a DataTable and binds it as
 * the source.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    public class InstrumentMatReport : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrReportTitle;
        private XRLabel xrReportSubTitle;
        internal XRPictureBox xrlogo;
        private XRLabel xruser_Time;
        private XRPageInfo xruser_pages;
        private XRLabel xrPageLabel;
        private XRPageInfo xrPageNumber;
        private XRLabel xruser_date;
        private XRPageInfo xruser_page;
        private XRLine xrHeaderLine;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrRightCaption;
        private XRLabel xrRightValue;
        private XRLabel xrGroupValue;
        private XRLabel xrGroupTitle;
        private XRLabel xrGroupCaption;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrHeaderTable;
        private XRTableRow xrHeaderRow;
        private XRTableCell xrHeaderCell1;
        private XRTableCell xrHeaderCell2;
        private XRTable xrDetailTable;
        private XRTableRow xrDetailRow;
        private XRTableCell xrDetailCell1;
        private XRTableCell xrDetailCell2;
        private DevExpress.XtraReports.Parameters.Parameter ReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter ReportSubTitle;
        private DevExpress.XtraReports.Parameters.Parameter GroupValue;
        private DevExpress.XtraReports.Parameters.Parameter PathName;
        private XRLine xrFooterLine;
        private GroupFooterBand GroupFooter1;
        private XRControlStyle TitleStyle;
        private XRControlStyle CaptionStyle;
        private XRControlStyle InfoStyle;
        private XRControlStyle DataStyle1;
        private XRControlStyle GrayStyle1;
        private XRControlStyle DataStyle2;
        private XRControlStyle TableHeaderStyle;
        private XRControlStyle GrayStyle2;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private System.ComponentModel.IContainer components = null;

        public InstrumentMatReport()
        {
            InitializeComponent();
            // CurrentUser must be set before the visibility lines below, and the data handler
            // later reads its firm number.
            CurrentUser = AppUser.GetUserObj();

            // The viewer does not prompt for parameters, so the caller sets them in code.
            RequestParameters = false;
            DataSourceDemanded += InstrumentMatReport_DataSourceDemanded;
            //用户 Report 选项设置
            xruser_date.Visible = xruser_page.Visible = CurrentUser.ShowRunDate;
            xruser_Time.Visible = xruser_pages.Visible = CurrentUser.ShowRunTime;
        }


        private void InstrumentMatReport_DataSourceDemanded(object sender, EventArgs e)
        {
            #region logo
            // The logo is set only when a URL comes back; otherwise the picture box stays empty.
            string logo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logo))
                xrlogo.ImageUrl = logo;
            #endregion

            DataTable dt = new DataTable();
            // PathName is a name without extension. ".xml" is appended, and a path outside the
            // download folder throws ArgumentException, which ends generation.
            dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Parameters["PathName"].Value?.ToString()));
            dt.TableName = "OU1Table";
            this.DataSource = dt;
        }

        private static string ResolveDownloadFile(string basePath, string name)
        {
            // Appending "_" makes GetDirectoryName return basePath itself when it ends in a
            // separator: "C:\dl\" becomes "C:\dl\_", giving "C:\dl".
            string root = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"));
            // GetFullPath collapses ".." segments, so a name of "..\x" resolves to "C:\x.xml" and
            // fails the prefix check.
            string full = Path.GetFullPath(basePath + name + ".xml");
            // The trailing separator keeps a sibling such as "C:\dl2" from matching root "C:\dl".
            string prefix = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The report file must be located in the download folder.", nameof(name));
            return full;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bands, controls and styles, then registers the bands, the four parameters
        /// and the style sheet.
        /// </summary>
        private void InitializeComponent()
        {
            string fontName = "";
            this.Detail = new DetailBand();
            this.xrDetailTable = new XRTable();
            this.xrDetailRow = new XRTableRow();
            this.xrDetailCell1 = new XRTableCell();
            this.xrDetailCell2 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrHeaderLine = new XRLine();
            this.xrPageLabel = new XRLabel();
            this.xrPageNumber = new XRPageInfo();
            this.xruser_date = new XRLabel();
            this.xruser_page = new XRPageInfo();
            this.xrReportTitle = new XRLabel();
            this.ReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrReportSubTitle = new XRLabel();
            this.ReportSubTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlogo = new XRPictureBox();
            this.xruser_Time = new XRLabel();
            this.xruser_pages = new XRPageInfo();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrRightCaption = new XRLabel();
            this.xrRightValue = new XRLabel();
            this.xrGroupValue = new XRLabel();
            this.GroupValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrGroupTitle = new XRLabel();
            this.xrGroupCaption = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrHeaderTable = new XRTable();
            this.xrHeaderRow = new XRTableRow();
            this.xrHeaderCell1 = new XRTableCell();
            this.xrHeaderCell2 = new XRTableCell();
            this.PathName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrFooterLine = new XRLine();
            this.GroupFooter1 = new GroupFooterBand();
            this.TitleStyle = new XRControlStyle();
            this.CaptionStyle = new XRControlStyle();
            this.InfoStyle = new XRControlStyle();
            this.DataStyle1 = new XRControlStyle();
            this.GrayStyle1 = new XRControlStyle();
            this.DataStyle2 = new XRControlStyle();
            this.TableHeaderStyle = new XRControlStyle();
            this.GrayStyle2 = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrDetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrDetailTable });
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDetailTable
            // 
            this.xrDetailTable.BorderColor = Color.Transparent;
            this.xrDetailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrDetailTable.EvenStyleName = "EvenStyle";
            this.xrDetailTable.Font = new DevExpress.Drawing.DXFont(fontName, 7.5F);
            this.xrDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(13.25003F, 0.4999796F);
            this.xrDetailTable.Name = "xrDetailTable";
            this.xrDetailTable.OddStyleName = "OddStyle";
            this.xrDetailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailTable.Rows.AddRange(new XRTableRow[] { this.xrDetailRow });
            this.xrDetailTable.SizeF = new SizeF(790.5F, 20F);
            this.xrDetailTable.StylePriority.UseBorderColor = false;
            this.xrDetailTable.StylePriority.UseBorders = false;
            this.xrDetailTable.StylePriority.UseBorderWidth = false;
            this.xrDetailTable.StylePriority.UseFont = false;
            this.xrDetailTable.StylePriority.UsePadding = false;
            this.xrDetailTable.StylePriority.UseTextAlignment = false;
            this.xrDetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDetailRow
            // 
            this.xrDetailRow.Cells.AddRange(new XRTableCell[] { this.xrDetailCell1, this.xrDetailCell2 });
            this.xrDetailRow.Name = "xrDetailRow";
            this.xrDetailRow.Weight = 0.9407583473908023D;
            // 
            // xrDetailCell1
            // 
            this.xrDetailCell1.CanGrow = false;
            this.xrDetailCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrDetailCell1.Font = new DevExpress.Drawing.DXFont(fontName, 7.5F);
            this.xrDetailCell1.ForeColor = Color.Black;
            this.xrDetailCell1.Name = "xrDetailCell1";
            this.xrDetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell1.StylePriority.UseBorderColor = false;
            this.xrDetailCell1.StylePriority.UseBorderWidth = false;
            this.xrDetailCell1.StylePriority.UseFont = false;
            this.xrDetailCell1.StylePriority.UsePadding = false;
            this.xrDetailCell1.Text = "";
            this.xrDetailCell1.Weight = 1.6184165585398067D;
            this.xrDetailCell1.WordWrap = false;
            // 
            // xrDetailCell2
            // 
            this.xrDetailCell2.CanGrow = false;
            this.xrDetailCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.xrDetailCell2.Font = new DevExpress.Drawing.DXFont(fontName, 7.5F);
            this.xrDetailCell2.ForeColor = Color.Black;
            this.xrDetailCell2.Name = "xrDetailCell2";
            this.xrDetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell2.StylePriority.UseBorderColor = false;
            this.xrDetailCell2.StylePriority.UseBorderWidth = false;
            this.xrDetailCell2.StylePriority.UseFont = false;
            this.xrDetailCell2.StylePriority.UsePadding = false;
            this.xrDetailCell2.Text = "";
            this.xrDetailCell2.Weight = 2.2336570452434072D;
            this.xrDetailCell2.WordWrap = false;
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
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrHeaderLine,
            this.xrPageLabel,
            this.xrPageNumber,
            this.xruser_date,
            this.xruser_page,
            this.xrReportTitle,
            this.xrReportSubTitle,
            this.xrlogo,
            this.xruser_Time,
            this.xruser_pages});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrHeaderLine
            // 
            this.xrHeaderLine.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(7.208395F, 90.89586F);
            this.xrHeaderLine.Name = "xrHeaderLine";
            this.xrHeaderLine.SizeF = new SizeF(799.7916F, 5.624992F);
            this.xrHeaderLine.StylePriority.UseForeColor = false;
            // 
            // xrPageLabel
            // 
            this.xrPageLabel.CanGrow = false;
            this.xrPageLabel.Font = new DevExpress.Drawing.DXFont(fontName, 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrPageLabel.ForeColor = Color.Black;
            this.xrPageLabel.LocationFloat = new DevExpress.Utils.PointFloat(335.7776F, 9.57284F);
            this.xrPageLabel.Name = "xrPageLabel";
            this.xrPageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageLabel.SizeF = new SizeF(65.62F, 18F);
            this.xrPageLabel.StylePriority.UseFont = false;
            this.xrPageLabel.StylePriority.UseForeColor = false;
            this.xrPageLabel.Text = "";
            this.xrPageLabel.WordWrap = false;
            // 
            // xrPageNumber
            // 
            this.xrPageNumber.Font = new DevExpress.Drawing.DXFont(fontName, 8F);
            this.xrPageNumber.ForeColor = Color.Black;
            this.xrPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(402.4025F, 9.833336F);
            this.xrPageNumber.Name = "xrPageNumber";
            this.xrPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageNumber.SizeF = new SizeF(84.9183F, 18F);
            this.xrPageNumber.StylePriority.UseFont = false;
            this.xrPageNumber.StylePriority.UseForeColor = false;
            // 
            // xruser_date
            // 
            this.xruser_date.CanGrow = false;
            this.xruser_date.Font = new DevExpress.Drawing.DXFont(fontName, 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xruser_date.ForeColor = Color.Black;
            this.xruser_date.LocationFloat = new DevExpress.Utils.PointFloat(9.090137F, 9.541607F);
            this.xruser_date.Name = "xruser_date";
            this.xruser_date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xruser_date.SizeF = new SizeF(66.08334F, 18F);
            this.xruser_date.StylePriority.UseFont = false;
            this.xruser_date.StylePriority.UseForeColor = false;
            this.xruser_date.Text = "";
            this.xruser_date.WordWrap = false;
            // 
            // xruser_page
            // 
            this.xruser_page.Font = new DevExpress.Drawing.DXFont(fontName, 8F);
            this.xruser_page.ForeColor = Color.Black;
            this.xruser_page.LocationFloat = new DevExpress.Utils.PointFloat(75.17348F, 10.00001F);
            this.xruser_page.Name = "xruser_page";
            this.xruser_page.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xruser_page.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xruser_page.SizeF = new SizeF(185.9863F, 18F);
            this.xruser_page.StylePriority.UseFont = false;
            this.xruser_page.StylePriority.UseForeColor = false;
            this.xruser_page.TextFormatString = "";
            // 
            // xrReportTitle
            // 
            this.xrReportTitle.BorderColor = Color.Transparent;
            this.xrReportTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.ReportTitle, "Text", "") });
            this.xrReportTitle.Font = new DevExpress.Drawing.DXFont(fontName, 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrReportTitle.ForeColor = Color.Orchid;
            this.xrReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.20837F, 29.56254F);
            this.xrReportTitle.Name = "xrReportTitle";
            this.xrReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrReportTitle.SizeF = new SizeF(420.8334F, 23F);
            this.xrReportTitle.StyleName = "TitleStyle";
            this.xrReportTitle.StylePriority.UseBorderColor = false;
            this.xrReportTitle.StylePriority.UseFont = false;
            this.xrReportTitle.Text = "xrReportTitle";
            // 
            // ReportTitle
            // 
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Visible = false;
            // 
            // xrReportSubTitle
            // 
            this.xrReportSubTitle.BorderColor = Color.Transparent;
            this.xrReportSubTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.ReportSubTitle, "Text", "") });
            this.xrReportSubTitle.Font = new DevExpress.Drawing.DXFont(fontName, 8F);
            this.xrReportSubTitle.ForeColor = Color.Black;
            this.xrReportSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.20837F, 52.89586F);
            this.xrReportSubTitle.Multiline = true;
            this.xrReportSubTitle.Name = "xrReportSubTitle";
            this.xrReportSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrReportSubTitle.SizeF = new SizeF(655.2374F, 23F);
            this.xrReportSubTitle.StyleName = "TitleStyle";
            this.xrReportSubTitle.StylePriority.UseBorderColor = false;
            this.xrReportSubTitle.StylePriority.UseFont = false;
            this.xrReportSubTitle.Text = "xrReportSubTitle";
            // 
            // ReportSubTitle
            // 
            this.ReportSubTitle.Name = "ReportSubTitle";
            this.ReportSubTitle.Visible = false;
            // 
            // xrlogo
            // 
            this.xrlogo.LocationFloat = new DevExpress.Utils.PointFloat(683.1541F, 33.27081F);
            this.xrlogo.Name = "xrlogo";
            this.xrlogo.SizeF = new SizeF(115.8459F, 55.62505F);
            this.xrlogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xruser_Time
            // 
            this.xruser_Time.CanGrow = false;
            this.xruser_Time.Font = new DevExpress.Drawing.DXFont(fontName, 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xruser_Time.ForeColor = Color.Black;
            this.xruser_Time.LocationFloat = new DevExpress.Utils.PointFloat(673.0415F, 11.10414F);
            this.xruser_Time.Name = "xruser_Time";
            this.xruser_Time.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xruser_Time.SizeF = new SizeF(67.12506F, 18F);
            this.xruser_Time.StylePriority.UseFont = false;
            this.xruser_Time.StylePriority.UseForeColor = false;
            this.xruser_Time.Text = "";
            this.xruser_Time.WordWrap = false;
            // 
            // xruser_pages
            // 
            this.xruser_pages.Font = new DevExpress.Drawing.DXFont(fontName, 8F);
            this.xruser_pages.ForeColor = Color.Black;
            this.xruser_pages.LocationFloat = new DevExpress.Utils.PointFloat(740.1666F, 11.10414F);
            this.xruser_pages.Name = "xruser_pages";
            this.xruser_pages.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xruser_pages.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xruser_pages.SizeF = new SizeF(65.62494F, 18F);
            this.xruser_pages.StylePriority.UseFont = false;
            this.xruser_pages.StylePriority.UseForeColor = false;
            this.xruser_pages.TextFormatString = "";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrRightCaption,
            this.xrRightValue,
            this.xrGroupValue,
            this.xrGroupTitle,
            this.xrGroupCaption});
            this.GroupHeader2.HeightF = 27.08333F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrRightCaption
            // 
            this.xrRightCaption.BackColor = Color.Transparent;
            this.xrRightCaption.BorderColor = Color.DarkGray;
            this.xrRightCaption.CanGrow = false;
            this.xrRightCaption.Font = new DevExpress.Drawing.DXFont(fontName, 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrRightCaption.ForeColor = Color.Black;
            this.xrRightCaption.LocationFloat = new DevExpress.Utils.PointFloat(714.4581F, 0.9999847F);
            this.xrRightCaption.Name = "xrRightCaption";
            this.xrRightCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightCaption.SizeF = new SizeF(54.95972F, 23F);
            this.xrRightCaption.StyleName = "CaptionStyle";
            this.xrRightCaption.StylePriority.UseBorderColor = false;
            this.xrRightCaption.StylePriority.UseFont = false;
            this.xrRightCaption.StylePriority.UseTextAlignment = false;
            this.xrRightCaption.Text = "";
            this.xrRightCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRightCaption.WordWrap = false;
            // 
            // xrRightValue
            // 
            this.xrRightValue.BackColor = Color.Transparent;
            this.xrRightValue.BorderColor = Color.DarkGray;
            this.xrRightValue.Font = new DevExpress.Drawing.DXFont(fontName, 9F);
            this.xrRightValue.ForeColor = Color.Black;
            this.xrRightValue.LocationFloat = new DevExpress.Utils.PointFloat(769.4177F, 1.000008F);
            this.xrRightValue.Name = "xrRightValue";
            this.xrRightValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightValue.SizeF = new SizeF(34.33228F, 23.00001F);
            this.xrRightValue.StyleName = "InfoStyle";
            this.xrRightValue.StylePriority.UseBorderColor = false;
            this.xrRightValue.StylePriority.UseFont = false;
            this.xrRightValue.StylePriority.UseTextAlignment = false;
            this.xrRightValue.Text = "";
            this.xrRightValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrGroupValue
            // 
            this.xrGroupValue.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrGroupValue.BackColor = Color.Transparent;
            this.xrGroupValue.BorderColor = Color.Transparent;
            this.xrGroupValue.CanGrow = false;
            this.xrGroupValue.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.GroupValue, "Text", "") });
            this.xrGroupValue.Font = new DevExpress.Drawing.DXFont(fontName, 8F);
            this.xrGroupValue.ForeColor = Color.Black;
            this.xrGroupValue.LocationFloat = new DevExpress.Utils.PointFloat(430.0835F, 1.041672F);
            this.xrGroupValue.Name = "xrGroupValue";
            this.xrGroupValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupValue.SizeF = new SizeF(120.8332F, 23F);
            this.xrGroupValue.StyleName = "InfoStyle";
            this.xrGroupValue.StylePriority.UseBorderColor = false;
            this.xrGroupValue.StylePriority.UseFont = false;
            this.xrGroupValue.StylePriority.UseTextAlignment = false;
            this.xrGroupValue.Text = "xrGroupValue";
            this.xrGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupValue.WordWrap = false;
            // 
            // GroupValue
            // 
            this.GroupValue.Name = "GroupValue";
            this.GroupValue.Visible = false;
            // 
            // xrGroupTitle
            // 
            this.xrGroupTitle.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrGroupTitle.BorderColor = Color.Transparent;
            this.xrGroupTitle.CanGrow = false;
            this.xrGroupTitle.Font = new DevExpress.Drawing.DXFont(fontName, 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrGroupTitle.ForeColor = Color.DarkOrange;
            this.xrGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(13.25003F, 1.041672F);
            this.xrGroupTitle.Name = "xrGroupTitle";
            this.xrGroupTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupTitle.SizeF = new SizeF(247.9098F, 22.99998F);
            this.xrGroupTitle.StyleName = "TitleStyle";
            this.xrGroupTitle.StylePriority.UseBorderColor = false;
            this.xrGroupTitle.StylePriority.UseFont = false;
            this.xrGroupTitle.StylePriority.UseTextAlignment = false;
            this.xrGroupTitle.Text = "";
            this.xrGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupTitle.WordWrap = false;
            // 
            // xrGroupCaption
            // 
            this.xrGroupCaption.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrGroupCaption.BackColor = Color.Transparent;
            this.xrGroupCaption.BorderColor = Color.DarkGray;
            this.xrGroupCaption.CanGrow = false;
            this.xrGroupCaption.Font = new DevExpress.Drawing.DXFont(fontName, 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrGroupCaption.ForeColor = Color.Black;
            this.xrGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(319.9167F, 1.041672F);
            this.xrGroupCaption.Name = "xrGroupCaption";
            this.xrGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroupCaption.SizeF = new SizeF(110.1667F, 22.99999F);
            this.xrGroupCaption.StyleName = "CaptionStyle";
            this.xrGroupCaption.StylePriority.UseBorderColor = false;
            this.xrGroupCaption.StylePriority.UseFont = false;
            this.xrGroupCaption.StylePriority.UseTextAlignment = false;
            this.xrGroupCaption.Text = "";
            this.xrGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGroupCaption.WordWrap = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrHeaderTable });
            this.GroupHeader1.HeightF = 28.125F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrHeaderTable
            // 
            this.xrHeaderTable.BorderColor = Color.White;
            this.xrHeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrHeaderTable.Font = new DevExpress.Drawing.DXFont(fontName, 15F);
            this.xrHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(13.25003F, 2.499994F);
            this.xrHeaderTable.Name = "xrHeaderTable";
            this.xrHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderTable.Rows.AddRange(new XRTableRow[] { this.xrHeaderRow });
            this.xrHeaderTable.SizeF = new SizeF(790.4999F, 25.62501F);
            this.xrHeaderTable.StylePriority.UseBorderColor = false;
            this.xrHeaderTable.StylePriority.UseBorders = false;
            this.xrHeaderTable.StylePriority.UseFont = false;
            this.xrHeaderTable.StylePriority.UsePadding = false;
            this.xrHeaderTable.StylePriority.UseTextAlignment = false;
            this.xrHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrHeaderRow
            // 
            this.xrHeaderRow.Cells.AddRange(new XRTableCell[] { this.xrHeaderCell1, this.xrHeaderCell2 });
            this.xrHeaderRow.Name = "xrHeaderRow";
            this.xrHeaderRow.Weight = 0.9407583473908023D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.BackColor = Color.FromArgb(79, 129, 189);
            this.xrHeaderCell1.Font = new DevExpress.Drawing.DXFont(fontName, 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderCell1.ForeColor = Color.White;
            this.xrHeaderCell1.Name = "xrHeaderCell1";
            this.xrHeaderCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrHeaderCell1.StyleName = "TableHeaderStyle";
            this.xrHeaderCell1.StylePriority.UseBorderColor = false;
            this.xrHeaderCell1.StylePriority.UseFont = false;
            this.xrHeaderCell1.StylePriority.UsePadding = false;
            this.xrHeaderCell1.Text = "";
            this.xrHeaderCell1.Weight = 1.600061314691881D;
            this.xrHeaderCell1.WordWrap = false;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.BackColor = Color.FromArgb(79, 129, 189);
            this.xrHeaderCell2.Font = new DevExpress.Drawing.DXFont(fontName, 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrHeaderCell2.ForeColor = Color.White;
            this.xrHeaderCell2.Name = "xrHeaderCell2";
            this.xrHeaderCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrHeaderCell2.StyleName = "TableHeaderStyle";
            this.xrHeaderCell2.StylePriority.UseBorderColor = false;
            this.xrHeaderCell2.StylePriority.UseFont = false;
            this.xrHeaderCell2.StylePriority.UsePadding = false;
            this.xrHeaderCell2.Text = "";
            this.xrHeaderCell2.Weight = 2.208324732985335D;
            this.xrHeaderCell2.WordWrap = false;
            // 
            // PathName
            // 
            this.PathName.Name = "PathName";
            this.PathName.Visible = false;
            // 
            // xrFooterLine
            // 
            this.xrFooterLine.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(7.208395F, 3.999996F);
            this.xrFooterLine.Name = "xrFooterLine";
            this.xrFooterLine.SizeF = new SizeF(799.7916F, 5.624992F);
            this.xrFooterLine.StylePriority.UseForeColor = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrFooterLine });
            this.GroupFooter1.HeightF = 29.16667F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.DarkBlue;
            this.TitleStyle.Name = "TitleStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = Color.White;
            this.CaptionStyle.ForeColor = Color.FromArgb(13, 103, 168);
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // InfoStyle
            // 
            this.InfoStyle.BackColor = Color.White;
            this.InfoStyle.ForeColor = Color.Black;
            this.InfoStyle.Name = "InfoStyle";
            // 
            // DataStyle1
            // 
            this.DataStyle1.BackColor = Color.FromArgb(85, 101, 138);
            this.DataStyle1.ForeColor = Color.White;
            this.DataStyle1.Name = "DataStyle1";
            // 
            // GrayStyle1
            // 
            this.GrayStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.GrayStyle1.ForeColor = Color.Black;
            this.GrayStyle1.Name = "GrayStyle1";
            // 
            // DataStyle2
            // 
            this.DataStyle2.BackColor = Color.FromArgb(85, 101, 138);
            this.DataStyle2.ForeColor = Color.White;
            this.DataStyle2.Name = "DataStyle2";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.TableHeaderStyle.ForeColor = Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            // 
            // GrayStyle2
            // 
            this.GrayStyle2.BackColor = Color.FromArgb(203, 203, 203);
            this.GrayStyle2.ForeColor = Color.White;
            this.GrayStyle2.Name = "GrayStyle2";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // InstrumentMatReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader2,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Margins = new DevExpress.Drawing.DXMargins(18F, 22F, 0F, 5F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PathName,
            this.ReportTitle,
            this.GroupValue,
            this.ReportSubTitle});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.TitleStyle,
            this.CaptionStyle,
            this.InfoStyle,
            this.DataStyle1,
            this.GrayStyle1,
            this.DataStyle2,
            this.TableHeaderStyle,
            this.GrayStyle2,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.xrDetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

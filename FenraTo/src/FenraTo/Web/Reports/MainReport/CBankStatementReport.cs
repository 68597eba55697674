/*
 * Builds a paged A4 statement from an XML file, grouped by account. The constructor lays out the
 * bands, sets the current user and toggles the run date and time labels, then subscribes to
 * DataSourceDemanded. When the report asks for data, the handler sets the firm logo, reads the XML
 * from the download folder into a table named "Accounts" and makes that table the data source.
 * Header and value labels get their text from hidden parameters, and the parameter panel is turned
 * off, so the calling code supplies those values before the report is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Xml;

namespace FenraTo.Web.Reports.MainReport
{
    /// <summary>
    /// A statement report grouped by account. The statement header, column header and footer repeat
    /// on every page, and the footer totals run over the whole report.
    /// </summary>
    public class CBankStatementReport : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        internal XRPictureBox xrPictureBox1;
        private XRPageInfo lbRuTime;
        private XRPageInfo pageNumberInfo;
        private XRLine headerLine;
        private XRLabel xrLabelRunTime;
        private XRLabel xrLabelRunDate;
        private XRPageInfo lbRuDate;
        private XRLabel subheadingLabel;
        private XRLabel pageCaptionLabel;
        private XRLabel headingLabel;
        /// <summary>
        /// Level 2 is the outermost group band, so it prints above the column header at level 1 and
        /// above the account header at the default level.
        /// </summary>
        private GroupHeaderBand statementHeader;
        private XRLabel rightBottomValueLabel;
        private XRLabel rightBottomCaptionLabel;
        private XRLabel leftValueLabel;
        private XRLabel rightTopValueLabel;
        private XRLabel statementTitleLabel;
        private XRLabel leftCaptionLabel;
        private XRLabel rightTopCaptionLabel;
        private GroupHeaderBand columnHeader;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTableCell headerCell5;
        private XRTableCell headerCell6;
        private XRTableCell headerCell7;
        private XRTableCell headerCell8;
        private XRTableCell headerCell9;
        /// <summary>
        /// With BeforeBandExceptFirstEntry, each appearance of this footer after the first begins
        /// on a new page.
        /// </summary>
        private GroupFooterBand statementFooter;
        private XRTable footerTable;
        private XRTableRow footerRow;
        private XRTableCell footerCaptionCell;
        private XRTableCell footerSpacerCell;
        private XRTableCell footerSecondTotalCell;
        private XRTableCell footerTrailingCell;
        private XRLine footerLine;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;
        private XRTableCell detailCell7;
        private XRTableCell detailCell8;
        private XRTableCell detailCell9;
        /// <summary>
        /// This field is never read by name in code; the handler finds the parameter through the
        /// string it gets in InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter bankStatementXmlFilePath;
        private DevExpress.XtraReports.Parameters.Parameter headingParameter;
        private DevExpress.XtraReports.Parameters.Parameter rightBottomValueParameter;
        private DevExpress.XtraReports.Parameters.Parameter subheadingParameter;
        private DevExpress.XtraReports.Parameters.Parameter hiddenParameter2;
        private DevExpress.XtraReports.Parameters.Parameter hiddenParameter1;
        private DevExpress.XtraReports.Parameters.Parameter leftValueParameter;
        private XRTableCell footerFirstTotalCell;
        private XRControlStyle titleStyle;
        private XRControlStyle plainStyle1;
        private XRControlStyle plainStyle2;
        private XRControlStyle captionStyle;
        private XRControlStyle valueStyle;
        private XRControlStyle totalStyle;
        private XRControlStyle columnHeaderStyle;
        private XRControlStyle alternateHeaderStyle;
        /// <summary>
        /// The detail table refers to this style and oddRowStyle by their Name strings, so renaming
        /// either style silently drops the alternating white and tinted rows.
        /// </summary>
        private XRControlStyle evenRowStyle;
        private XRControlStyle oddRowStyle;
        /// <summary>
        /// The account header has one ascending GroupField, so rows are sorted by that field and a
        /// new header prints each time its value changes.
        /// </summary>
        private GroupHeaderBand accountHeader;
        private XRLabel groupValue2Label;
        private XRLabel groupCaption2Label;
        private XRLabel groupValue1Label;
        private XRLabel groupCaption1Label;
        private XRLine accountLine;
        private System.ComponentModel.IContainer components = null;

        public CBankStatementReport()
        {
            // This call must come first because ShowDateTime sets Visible on labels that
            // InitializeComponent creates.
            InitializeComponent();
            // CurrentUser must be set here because the data handler reads FirmNumber and
            // ShowDateTime reads the run date and time flags.
            CurrentUser = AppUser.GetUserObj();
            ShowDateTime();
            // disable report parameters panel in preview
            RequestParameters = false;
            // The XML is read only when the report asks for data, so the file path parameter must
            // be set before the report is previewed or exported.
            DataSourceDemanded += HandleDataSourceDemanded;
        }
        /// <summary>
        /// set runtime /running date visibility per user access
        /// </summary>
        void ShowDateTime()
        {
            // Each caption label and its page info value share one flag, so they always show or
            // hide together.
            xrLabelRunDate.Visible = lbRuDate.Visible = CurrentUser.ShowRunDate;
            xrLabelRunTime.Visible = lbRuTime.Visible = CurrentUser.ShowRunTime;
        }
        private void HandleDataSourceDemanded(object sender, EventArgs e)
        {
            var imageUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // An empty or blank URL leaves the picture box with no image rather than a broken
            // link.
            if (!string.IsNullOrWhiteSpace(imageUrl))
                xrPictureBox1.ImageUrl = imageUrl;
            // This overrides the ZoomImage sizing set in InitializeComponent. It runs whether or
            // not a logo URL was found.
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // DataTable.ReadXml does not infer a schema, so the file needs an inline schema or the
            // read throws.
            var statementDataTable = new System.Data.DataTable();
            // DTDs are ignored and no resolver is set, so the file's external entities and DTD
            // references are never fetched while reading.
            var xmlReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            // The parameter is looked up by the name "BankStatementXmlFilePath", which must match
            // the Name given to bankStatementXmlFilePath in InitializeComponent, not the field
            // name. Its value is appended directly to the download folder path, so it must be a
            // relative file name.
            using (var xmlReader = XmlReader.Create(BLL.bllBase.getDownloadPath("", false) + this.Parameters["BankStatementXmlFilePath"].Value, xmlReaderSettings))
                statementDataTable.ReadXml(xmlReader);
            // The table name is set after ReadXml, so it replaces whatever name the XML itself
            // supplied.
            statementDataTable.TableName = "Accounts";
            // Each time the event fires, a newly read table replaces the earlier data source. Any
            // exception from the path lookup or the XML read propagates out of document creation.
            DataSource = statementDataTable;
        }

        /// <summary>
        /// Disposes the container only on an explicit dispose, then always passes the call to the
        /// base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit hold off layout of the three tables and the report until every
        /// property is set, and style names resolve against the StyleSheet added at the end. Cell
        /// Weight values are shares of the row. The nine detail weights sum to about 3.017, so
        /// detailCell4 gets 0.606 / 3.017 × 785 ≈ 158 units. The header weights sum to about 1.896,
        /// so headerCell4 gets 0.382 / 1.896 × 786 ≈ 158 units. The two columns line up only while
        /// each header cell's share of its row matches the share of its detail cell.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            this.Detail = new DetailBand();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.detailCell7 = new XRTableCell();
            this.detailCell8 = new XRTableCell();
            this.detailCell9 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.lbRuTime = new XRPageInfo();
            this.pageNumberInfo = new XRPageInfo();
            this.headerLine = new XRLine();
            this.xrLabelRunTime = new XRLabel();
            this.xrLabelRunDate = new XRLabel();
            this.lbRuDate = new XRPageInfo();
            this.subheadingLabel = new XRLabel();
            this.subheadingParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageCaptionLabel = new XRLabel();
            this.headingLabel = new XRLabel();
            this.headingParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.statementHeader = new GroupHeaderBand();
            this.rightBottomValueLabel = new XRLabel();
            this.rightBottomValueParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.rightBottomCaptionLabel = new XRLabel();
            this.leftValueLabel = new XRLabel();
            this.leftValueParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.rightTopValueLabel = new XRLabel();
            this.statementTitleLabel = new XRLabel();
            this.leftCaptionLabel = new XRLabel();
            this.rightTopCaptionLabel = new XRLabel();
            this.hiddenParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.hiddenParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.columnHeader = new GroupHeaderBand();
            this.headerTable = new XRTable();
            this.headerRow = new XRTableRow();
            this.headerCell1 = new XRTableCell();
            this.headerCell2 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.headerCell4 = new XRTableCell();
            this.headerCell5 = new XRTableCell();
            this.headerCell6 = new XRTableCell();
            this.headerCell7 = new XRTableCell();
            this.headerCell8 = new XRTableCell();
            this.headerCell9 = new XRTableCell();
            this.statementFooter = new GroupFooterBand();
            this.footerTable = new XRTable();
            this.footerRow = new XRTableRow();
            this.footerCaptionCell = new XRTableCell();
            this.footerSpacerCell = new XRTableCell();
            this.footerFirstTotalCell = new XRTableCell();
            this.footerSecondTotalCell = new XRTableCell();
            this.footerTrailingCell = new XRTableCell();
            this.footerLine = new XRLine();
            this.bankStatementXmlFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleStyle = new XRControlStyle();
            this.plainStyle1 = new XRControlStyle();
            this.plainStyle2 = new XRControlStyle();
            this.captionStyle = new XRControlStyle();
            this.valueStyle = new XRControlStyle();
            this.totalStyle = new XRControlStyle();
            this.columnHeaderStyle = new XRControlStyle();
            this.alternateHeaderStyle = new XRControlStyle();
            this.evenRowStyle = new XRControlStyle();
            this.oddRowStyle = new XRControlStyle();
            this.accountHeader = new GroupHeaderBand();
            this.accountLine = new XRLine();
            this.groupValue2Label = new XRLabel();
            this.groupCaption2Label = new XRLabel();
            this.groupValue1Label = new XRLabel();
            this.groupCaption1Label = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.detailTable});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.detailTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailTable.EvenStyleName = "evenRowStyle";
            this.detailTable.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(12.50238F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "oddRowStyle";
            this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailTable.Rows.AddRange(new XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(784.99F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorderDashStyle = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseBorderWidth = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6,
            this.detailCell7,
            this.detailCell8,
            this.detailCell9});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 0.9407583473908023D;
            // 
            // detailCell1
            // 
            this.detailCell1.BorderColor = System.Drawing.Color.Black;
            this.detailCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.detailCell1.CanGrow = false;
            this.detailCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.detailCell1.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell1.ForeColor = System.Drawing.Color.Black;
            this.detailCell1.Name = "detailCell1";
            this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            this.detailCell1.StylePriority.UseBorderColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "";
            this.detailCell1.Summary = xrSummary1;
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell1.Weight = 0.2460931482612863D;
            // 
            // detailCell2
            // 
            this.detailCell2.BorderColor = System.Drawing.Color.Black;
            this.detailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.detailCell2.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell2.ForeColor = System.Drawing.Color.Black;
            this.detailCell2.Multiline = true;
            this.detailCell2.Name = "detailCell2";
            this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            this.detailCell2.StylePriority.UseBorderColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell2.Weight = 0.284702792437745D;
            // 
            // detailCell3
            // 
            this.detailCell3.BorderColor = System.Drawing.Color.Black;
            this.detailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.detailCell3.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell3.ForeColor = System.Drawing.Color.Black;
            this.detailCell3.Multiline = true;
            this.detailCell3.Name = "detailCell3";
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            this.detailCell3.StylePriority.UseBorderColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell3.Weight = 0.22949954114032114D;
            // 
            // detailCell4
            // 
            this.detailCell4.BorderColor = System.Drawing.Color.Black;
            this.detailCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.detailCell4.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell4.ForeColor = System.Drawing.Color.Black;
            this.detailCell4.Multiline = true;
            this.detailCell4.Name = "detailCell4";
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            this.detailCell4.StylePriority.UseBorderColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell4.Weight = 0.606152774926508D;
            // 
            // detailCell5
            // 
            this.detailCell5.BorderColor = System.Drawing.Color.Black;
            this.detailCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.detailCell5.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell5.ForeColor = System.Drawing.Color.Black;
            this.detailCell5.Multiline = true;
            this.detailCell5.Name = "detailCell5";
            this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 1, 100F);
            this.detailCell5.StylePriority.UseBorderColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell5.Weight = 0.3037401575817726D;
            // 
            // detailCell6
            // 
            this.detailCell6.BorderColor = System.Drawing.Color.Black;
            this.detailCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.detailCell6.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell6.ForeColor = System.Drawing.Color.Black;
            this.detailCell6.Multiline = true;
            this.detailCell6.Name = "detailCell6";
            this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            this.detailCell6.StylePriority.UseBorderColor = false;
            this.detailCell6.StylePriority.UseBorders = false;
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.detailCell6.Weight = 0.33363633751251665D;
            // 
            // detailCell7
            // 
            this.detailCell7.BorderColor = System.Drawing.Color.Black;
            this.detailCell7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.detailCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.detailCell7.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell7.ForeColor = System.Drawing.Color.Black;
            this.detailCell7.Multiline = true;
            this.detailCell7.Name = "detailCell7";
            this.detailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            this.detailCell7.StylePriority.UseBorderColor = false;
            this.detailCell7.StylePriority.UseBorderDashStyle = false;
            this.detailCell7.StylePriority.UseBorders = false;
            this.detailCell7.StylePriority.UseFont = false;
            this.detailCell7.StylePriority.UsePadding = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.detailCell7.Weight = 0.3139223094832787D;
            // 
            // detailCell8
            // 
            this.detailCell8.BorderColor = System.Drawing.Color.Black;
            this.detailCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.detailCell8.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell8.ForeColor = System.Drawing.Color.Black;
            this.detailCell8.Multiline = true;
            this.detailCell8.Name = "detailCell8";
            this.detailCell8.NullValueText = "";
            this.detailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            this.detailCell8.StylePriority.UseBorderColor = false;
            this.detailCell8.StylePriority.UseBorders = false;
            this.detailCell8.StylePriority.UseFont = false;
            this.detailCell8.StylePriority.UsePadding = false;
            this.detailCell8.StylePriority.UseTextAlignment = false;
            this.detailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.detailCell8.Weight = 0.3147077878162561D;
            // 
            // detailCell9
            // 
            this.detailCell9.BorderColor = System.Drawing.Color.Black;
            this.detailCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.detailCell9.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailCell9.Multiline = true;
            this.detailCell9.Name = "detailCell9";
            this.detailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 1, 0, 1, 100F);
            this.detailCell9.StylePriority.UseBorderColor = false;
            this.detailCell9.StylePriority.UseBorders = false;
            this.detailCell9.StylePriority.UseFont = false;
            this.detailCell9.StylePriority.UsePadding = false;
            this.detailCell9.StylePriority.UseTextAlignment = false;
            this.detailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailCell9.Weight = 0.3849003920944423D;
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
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrPictureBox1,
            this.lbRuTime,
            this.pageNumberInfo,
            this.headerLine,
            this.xrLabelRunTime,
            this.xrLabelRunDate,
            this.lbRuDate,
            this.subheadingLabel,
            this.pageCaptionLabel,
            this.headingLabel});
            this.PageHeader.HeightF = 91.71877F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(672.7788F, 23.28124F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(120.4529F, 58.62505F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lbRuTime
            // 
            this.lbRuTime.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRuTime.ForeColor = System.Drawing.Color.Black;
            this.lbRuTime.LocationFloat = new DevExpress.Utils.PointFloat(740.3027F, 0.2812386F);
            this.lbRuTime.Name = "lbRuTime";
            this.lbRuTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.lbRuTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lbRuTime.SizeF = new System.Drawing.SizeF(54.17F, 18F);
            this.lbRuTime.StylePriority.UseBackColor = false;
            this.lbRuTime.StylePriority.UseFont = false;
            this.lbRuTime.StylePriority.UseForeColor = false;
            this.lbRuTime.StylePriority.UsePadding = false;
            this.lbRuTime.StylePriority.UseTextAlignment = false;
            this.lbRuTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lbRuTime.TextFormatString = "";
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageNumberInfo.ForeColor = System.Drawing.Color.Black;
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(426.3831F, 0.3645782F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(95.49667F, 18F);
            this.pageNumberInfo.StylePriority.UseBackColor = false;
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseForeColor = false;
            this.pageNumberInfo.StylePriority.UsePadding = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // headerLine
            // 
            this.headerLine.ForeColor = System.Drawing.Color.Black;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(5.5F, 85.09377F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new System.Drawing.SizeF(791F, 6.625F);
            this.headerLine.StyleName = "titleStyle";
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // xrLabelRunTime
            // 
            this.xrLabelRunTime.CanGrow = false;
            this.xrLabelRunTime.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunTime.ForeColor = System.Drawing.Color.Black;
            this.xrLabelRunTime.LocationFloat = new DevExpress.Utils.PointFloat(672.7789F, 0.2812386F);
            this.xrLabelRunTime.Name = "xrLabelRunTime";
            this.xrLabelRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelRunTime.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.xrLabelRunTime.StylePriority.UseBackColor = false;
            this.xrLabelRunTime.StylePriority.UseFont = false;
            this.xrLabelRunTime.StylePriority.UseForeColor = false;
            this.xrLabelRunTime.StylePriority.UseTextAlignment = false;
            this.xrLabelRunTime.Text = "";
            this.xrLabelRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabelRunTime.WordWrap = false;
            // 
            // xrLabelRunDate
            // 
            this.xrLabelRunDate.CanGrow = false;
            this.xrLabelRunDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunDate.ForeColor = System.Drawing.Color.Black;
            this.xrLabelRunDate.LocationFloat = new DevExpress.Utils.PointFloat(7.527344F, 0.2812386F);
            this.xrLabelRunDate.Name = "xrLabelRunDate";
            this.xrLabelRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelRunDate.SizeF = new System.Drawing.SizeF(70.08F, 18F);
            this.xrLabelRunDate.StylePriority.UseBackColor = false;
            this.xrLabelRunDate.StylePriority.UseFont = false;
            this.xrLabelRunDate.StylePriority.UseForeColor = false;
            this.xrLabelRunDate.StylePriority.UseTextAlignment = false;
            this.xrLabelRunDate.Text = "";
            this.xrLabelRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabelRunDate.WordWrap = false;
            // 
            // lbRuDate
            // 
            this.lbRuDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRuDate.ForeColor = System.Drawing.Color.Black;
            this.lbRuDate.LocationFloat = new DevExpress.Utils.PointFloat(77.61069F, 0.2812586F);
            this.lbRuDate.Name = "lbRuDate";
            this.lbRuDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.lbRuDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lbRuDate.SizeF = new System.Drawing.SizeF(205.0225F, 18F);
            this.lbRuDate.StylePriority.UseBackColor = false;
            this.lbRuDate.StylePriority.UseFont = false;
            this.lbRuDate.StylePriority.UseForeColor = false;
            this.lbRuDate.StylePriority.UsePadding = false;
            this.lbRuDate.StylePriority.UseTextAlignment = false;
            this.lbRuDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lbRuDate.TextFormatString = "";
            // 
            // subheadingLabel
            // 
            this.subheadingLabel.BorderColor = System.Drawing.Color.Transparent;
            this.subheadingLabel.CanGrow = false;
            this.subheadingLabel.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.subheadingParameter, "Text", "")});
            this.subheadingLabel.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subheadingLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.subheadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.527351F, 45.28125F);
            this.subheadingLabel.Name = "subheadingLabel";
            this.subheadingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subheadingLabel.SizeF = new System.Drawing.SizeF(626.5855F, 23F);
            this.subheadingLabel.StyleName = "titleStyle";
            this.subheadingLabel.StylePriority.UseBorderColor = false;
            this.subheadingLabel.StylePriority.UseFont = false;
            this.subheadingLabel.StylePriority.UsePadding = false;
            this.subheadingLabel.Text = "subheadingLabel";
            // 
            // subheadingParameter
            // 
            this.subheadingParameter.Name = "subheadingParameter";
            this.subheadingParameter.Visible = false;
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.CanGrow = false;
            this.pageCaptionLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.pageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(357.8381F, 0.2812386F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.pageCaptionLabel.StylePriority.UseBackColor = false;
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.StylePriority.UseForeColor = false;
            this.pageCaptionLabel.StylePriority.UseTextAlignment = false;
            this.pageCaptionLabel.Text = "";
            this.pageCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.pageCaptionLabel.WordWrap = false;
            // 
            // headingLabel
            // 
            this.headingLabel.BorderColor = System.Drawing.Color.Transparent;
            this.headingLabel.CanGrow = false;
            this.headingLabel.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.headingParameter, "Text", "")});
            this.headingLabel.Font = new System.Drawing.Font("", 11F);
            this.headingLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.headingLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.527431F, 22.28124F);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headingLabel.SizeF = new System.Drawing.SizeF(607.9584F, 23F);
            this.headingLabel.StyleName = "titleStyle";
            this.headingLabel.StylePriority.UseBorderColor = false;
            this.headingLabel.StylePriority.UseFont = false;
            this.headingLabel.StylePriority.UsePadding = false;
            this.headingLabel.Text = "headingLabel";
            // 
            // headingParameter
            // 
            this.headingParameter.Name = "headingParameter";
            this.headingParameter.Visible = false;
            // 
            // statementHeader
            // 
            this.statementHeader.Controls.AddRange(new XRControl[] {
            this.rightBottomValueLabel,
            this.rightBottomCaptionLabel,
            this.leftValueLabel,
            this.rightTopValueLabel,
            this.statementTitleLabel,
            this.leftCaptionLabel,
            this.rightTopCaptionLabel});
            this.statementHeader.HeightF = 49.99991F;
            this.statementHeader.Level = 2;
            this.statementHeader.Name = "statementHeader";
            this.statementHeader.RepeatEveryPage = true;
            // 
            // rightBottomValueLabel
            // 
            this.rightBottomValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightBottomValueLabel.BorderColor = System.Drawing.Color.Transparent;
            this.rightBottomValueLabel.CanGrow = false;
            this.rightBottomValueLabel.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.rightBottomValueParameter, "Text", "")});
            this.rightBottomValueLabel.Font = new System.Drawing.Font("", 9F);
            this.rightBottomValueLabel.ForeColor = System.Drawing.Color.Black;
            this.rightBottomValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(718.2916F, 26.5F);
            this.rightBottomValueLabel.Name = "rightBottomValueLabel";
            this.rightBottomValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rightBottomValueLabel.SizeF = new System.Drawing.SizeF(78.18103F, 23.49991F);
            this.rightBottomValueLabel.StyleName = "valueStyle";
            this.rightBottomValueLabel.StylePriority.UseBorderColor = false;
            this.rightBottomValueLabel.StylePriority.UseFont = false;
            this.rightBottomValueLabel.StylePriority.UseTextAlignment = false;
            this.rightBottomValueLabel.Text = "rightBottomValueLabel";
            this.rightBottomValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rightBottomValueParameter
            // 
            this.rightBottomValueParameter.Name = "rightBottomValueParameter";
            this.rightBottomValueParameter.Visible = false;
            // 
            // rightBottomCaptionLabel
            // 
            this.rightBottomCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightBottomCaptionLabel.BorderColor = System.Drawing.Color.Transparent;
            this.rightBottomCaptionLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightBottomCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.rightBottomCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(615.4835F, 26.49999F);
            this.rightBottomCaptionLabel.Name = "rightBottomCaptionLabel";
            this.rightBottomCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.rightBottomCaptionLabel.SizeF = new System.Drawing.SizeF(101.3211F, 23.49991F);
            this.rightBottomCaptionLabel.StyleName = "captionStyle";
            this.rightBottomCaptionLabel.StylePriority.UseBorderColor = false;
            this.rightBottomCaptionLabel.StylePriority.UseFont = false;
            this.rightBottomCaptionLabel.StylePriority.UsePadding = false;
            this.rightBottomCaptionLabel.StylePriority.UseTextAlignment = false;
            this.rightBottomCaptionLabel.Text = "";
            this.rightBottomCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // leftValueLabel
            // 
            this.leftValueLabel.CanGrow = false;
            this.leftValueLabel.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.leftValueParameter, "Text", "")});
            this.leftValueLabel.Font = new System.Drawing.Font("", 9F);
            this.leftValueLabel.ForeColor = System.Drawing.Color.Black;
            this.leftValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(248.7916F, 26.5F);
            this.leftValueLabel.Name = "leftValueLabel";
            this.leftValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.leftValueLabel.SizeF = new System.Drawing.SizeF(303.7743F, 23.49991F);
            this.leftValueLabel.StyleName = "valueStyle";
            this.leftValueLabel.StylePriority.UseFont = false;
            this.leftValueLabel.StylePriority.UseTextAlignment = false;
            this.leftValueLabel.Text = "leftValueLabel";
            this.leftValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.leftValueLabel.WordWrap = false;
            // 
            // leftValueParameter
            // 
            this.leftValueParameter.Name = "leftValueParameter";
            this.leftValueParameter.Visible = false;
            // 
            // rightTopValueLabel
            // 
            this.rightTopValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightTopValueLabel.BorderColor = System.Drawing.Color.Transparent;
            this.rightTopValueLabel.CanGrow = false;
            this.rightTopValueLabel.Font = new System.Drawing.Font("", 9F);
            this.rightTopValueLabel.ForeColor = System.Drawing.Color.Black;
            this.rightTopValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(718.0388F, 2.499994F);
            this.rightTopValueLabel.Name = "rightTopValueLabel";
            this.rightTopValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rightTopValueLabel.SizeF = new System.Drawing.SizeF(76.94006F, 23.49991F);
            this.rightTopValueLabel.StyleName = "valueStyle";
            this.rightTopValueLabel.StylePriority.UseBorderColor = false;
            this.rightTopValueLabel.StylePriority.UseFont = false;
            this.rightTopValueLabel.StylePriority.UseTextAlignment = false;
            this.rightTopValueLabel.Text = "";
            this.rightTopValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // statementTitleLabel
            // 
            this.statementTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.statementTitleLabel.BorderColor = System.Drawing.Color.Transparent;
            this.statementTitleLabel.CanGrow = false;
            this.statementTitleLabel.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statementTitleLabel.ForeColor = System.Drawing.Color.DarkOrange;
            this.statementTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(11.2916F, 1.500003F);
            this.statementTitleLabel.Name = "statementTitleLabel";
            this.statementTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.statementTitleLabel.SizeF = new System.Drawing.SizeF(154.4599F, 23.49991F);
            this.statementTitleLabel.StyleName = "titleStyle";
            this.statementTitleLabel.StylePriority.UseBorderColor = false;
            this.statementTitleLabel.StylePriority.UseFont = false;
            this.statementTitleLabel.StylePriority.UseTextAlignment = false;
            this.statementTitleLabel.Text = "";
            this.statementTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.statementTitleLabel.WordWrap = false;
            // 
            // leftCaptionLabel
            // 
            this.leftCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.leftCaptionLabel.CanGrow = false;
            this.leftCaptionLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.leftCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(11.2916F, 26.5F);
            this.leftCaptionLabel.Name = "leftCaptionLabel";
            this.leftCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.leftCaptionLabel.SizeF = new System.Drawing.SizeF(235F, 23.49991F);
            this.leftCaptionLabel.StyleName = "captionStyle";
            this.leftCaptionLabel.StylePriority.UseFont = false;
            this.leftCaptionLabel.StylePriority.UseTextAlignment = false;
            this.leftCaptionLabel.Text = "";
            this.leftCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.leftCaptionLabel.WordWrap = false;
            // 
            // rightTopCaptionLabel
            // 
            this.rightTopCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightTopCaptionLabel.BorderColor = System.Drawing.Color.Transparent;
            this.rightTopCaptionLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.rightTopCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.rightTopCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(616.0388F, 2.499994F);
            this.rightTopCaptionLabel.Name = "rightTopCaptionLabel";
            this.rightTopCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.rightTopCaptionLabel.SizeF = new System.Drawing.SizeF(101.3212F, 23.49991F);
            this.rightTopCaptionLabel.StyleName = "captionStyle";
            this.rightTopCaptionLabel.StylePriority.UseBorderColor = false;
            this.rightTopCaptionLabel.StylePriority.UseFont = false;
            this.rightTopCaptionLabel.StylePriority.UsePadding = false;
            this.rightTopCaptionLabel.StylePriority.UseTextAlignment = false;
            this.rightTopCaptionLabel.Text = "";
            this.rightTopCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // hiddenParameter1
            // 
            this.hiddenParameter1.Name = "hiddenParameter1";
            this.hiddenParameter1.Visible = false;
            // 
            // hiddenParameter2
            // 
            this.hiddenParameter2.Name = "hiddenParameter2";
            this.hiddenParameter2.Visible = false;
            // 
            // columnHeader
            // 
            this.columnHeader.Controls.AddRange(new XRControl[] {
            this.headerTable});
            this.columnHeader.HeightF = 28F;
            this.columnHeader.Level = 1;
            this.columnHeader.Name = "columnHeader";
            this.columnHeader.RepeatEveryPage = true;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerTable.BorderColor = System.Drawing.Color.Black;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerTable.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTable.ForeColor = System.Drawing.Color.White;
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(11.5F, 0F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(785.9953F, 28F);
            this.headerTable.StyleName = "columnHeaderStyle";
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseFont = false;
            // 
            // headerRow
            // 
            this.headerRow.Cells.AddRange(new XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6,
            this.headerCell7,
            this.headerCell8,
            this.headerCell9});
            this.headerRow.Name = "headerRow";
            this.headerRow.Weight = 1D;
            // 
            // headerCell1
            // 
            this.headerCell1.BorderColor = System.Drawing.Color.Black;
            this.headerCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell1.CanGrow = false;
            this.headerCell1.Multiline = true;
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell1.StyleName = "columnHeaderStyle";
            this.headerCell1.StylePriority.UseBorderColor = false;
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "";
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell1.Weight = 0.15703956396934887D;
            this.headerCell1.WordWrap = false;
            // 
            // headerCell2
            // 
            this.headerCell2.BorderColor = System.Drawing.Color.Black;
            this.headerCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell2.CanGrow = false;
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell2.StyleName = "columnHeaderStyle";
            this.headerCell2.StylePriority.UseBorderColor = false;
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "";
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell2.Weight = 0.17728273121263247D;
            this.headerCell2.WordWrap = false;
            // 
            // headerCell3
            // 
            this.headerCell3.BorderColor = System.Drawing.Color.Black;
            this.headerCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell3.CanGrow = false;
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell3.StyleName = "columnHeaderStyle";
            this.headerCell3.StylePriority.UseBorderColor = false;
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UsePadding = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "";
            this.headerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerCell3.Weight = 0.14337739566591243D;
            this.headerCell3.WordWrap = false;
            // 
            // headerCell4
            // 
            this.headerCell4.BorderColor = System.Drawing.Color.Black;
            this.headerCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell4.CanGrow = false;
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell4.StyleName = "columnHeaderStyle";
            this.headerCell4.StylePriority.UseBorderColor = false;
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UsePadding = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "";
            this.headerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerCell4.Weight = 0.3821735962197533D;
            this.headerCell4.WordWrap = false;
            // 
            // headerCell5
            // 
            this.headerCell5.BorderColor = System.Drawing.Color.Black;
            this.headerCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell5.CanGrow = false;
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell5.StyleName = "columnHeaderStyle";
            this.headerCell5.StylePriority.UseBorderColor = false;
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "";
            this.headerCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerCell5.Weight = 0.19059892194647854D;
            this.headerCell5.WordWrap = false;
            // 
            // headerCell6
            // 
            this.headerCell6.BorderColor = System.Drawing.Color.Black;
            this.headerCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell6.CanGrow = false;
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell6.StyleName = "columnHeaderStyle";
            this.headerCell6.StylePriority.UseBorderColor = false;
            this.headerCell6.StylePriority.UseBorders = false;
            this.headerCell6.StylePriority.UsePadding = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "";
            this.headerCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerCell6.Weight = 0.2093589764246482D;
            this.headerCell6.WordWrap = false;
            // 
            // headerCell7
            // 
            this.headerCell7.BorderColor = System.Drawing.Color.Black;
            this.headerCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell7.CanGrow = false;
            this.headerCell7.Name = "headerCell7";
            this.headerCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell7.StyleName = "columnHeaderStyle";
            this.headerCell7.StylePriority.UseBorderColor = false;
            this.headerCell7.StylePriority.UseBorders = false;
            this.headerCell7.StylePriority.UsePadding = false;
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "";
            this.headerCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerCell7.Weight = 0.19698852529641964D;
            this.headerCell7.WordWrap = false;
            // 
            // headerCell8
            // 
            this.headerCell8.BorderColor = System.Drawing.Color.Black;
            this.headerCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell8.CanGrow = false;
            this.headerCell8.Name = "headerCell8";
            this.headerCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell8.StyleName = "columnHeaderStyle";
            this.headerCell8.StylePriority.UseBorderColor = false;
            this.headerCell8.StylePriority.UseBorders = false;
            this.headerCell8.StylePriority.UsePadding = false;
            this.headerCell8.StylePriority.UseTextAlignment = false;
            this.headerCell8.Text = "";
            this.headerCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerCell8.Weight = 0.19748140844696363D;
            this.headerCell8.WordWrap = false;
            // 
            // headerCell9
            // 
            this.headerCell9.BorderColor = System.Drawing.Color.Black;
            this.headerCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCell9.CanGrow = false;
            this.headerCell9.Name = "headerCell9";
            this.headerCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.headerCell9.StyleName = "columnHeaderStyle";
            this.headerCell9.StylePriority.UseBorderColor = false;
            this.headerCell9.StylePriority.UseBorders = false;
            this.headerCell9.StylePriority.UsePadding = false;
            this.headerCell9.StylePriority.UseTextAlignment = false;
            this.headerCell9.Text = "";
            this.headerCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerCell9.Weight = 0.24152737326040552D;
            this.headerCell9.WordWrap = false;
            // 
            // statementFooter
            // 
            this.statementFooter.Controls.AddRange(new XRControl[] {
            this.footerTable,
            this.footerLine});
            this.statementFooter.HeightF = 52.08333F;
            this.statementFooter.Level = 1;
            this.statementFooter.Name = "statementFooter";
            this.statementFooter.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            this.statementFooter.RepeatEveryPage = true;
            // 
            // footerTable
            // 
            this.footerTable.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.footerTable.BorderColor = System.Drawing.Color.Transparent;
            this.footerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerTable.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerTable.ForeColor = System.Drawing.Color.Black;
            this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(12.50238F, 0F);
            this.footerTable.Name = "footerTable";
            this.footerTable.Rows.AddRange(new XRTableRow[] {
            this.footerRow});
            this.footerTable.SizeF = new System.Drawing.SizeF(784.993F, 22F);
            this.footerTable.StyleName = "totalStyle";
            this.footerTable.StylePriority.UseBorderColor = false;
            this.footerTable.StylePriority.UseBorders = false;
            this.footerTable.StylePriority.UseBorderWidth = false;
            this.footerTable.StylePriority.UseFont = false;
            // 
            // footerRow
            // 
            this.footerRow.Cells.AddRange(new XRTableCell[] {
            this.footerCaptionCell,
            this.footerSpacerCell,
            this.footerFirstTotalCell,
            this.footerSecondTotalCell,
            this.footerTrailingCell});
            this.footerRow.Name = "footerRow";
            this.footerRow.Weight = 0.9407583473908023D;
            // 
            // footerCaptionCell
            // 
            this.footerCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.footerCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.footerCaptionCell.CanGrow = false;
            this.footerCaptionCell.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold);
            this.footerCaptionCell.ForeColor = System.Drawing.Color.White;
            this.footerCaptionCell.Name = "footerCaptionCell";
            this.footerCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 2, 1, 100F);
            this.footerCaptionCell.StyleName = "totalStyle";
            this.footerCaptionCell.StylePriority.UseBorderColor = false;
            this.footerCaptionCell.StylePriority.UseBorders = false;
            this.footerCaptionCell.StylePriority.UseFont = false;
            this.footerCaptionCell.StylePriority.UsePadding = false;
            this.footerCaptionCell.StylePriority.UseTextAlignment = false;
            this.footerCaptionCell.Text = "";
            this.footerCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerCaptionCell.Weight = 0.2497798027441489D;
            this.footerCaptionCell.WordWrap = false;
            // 
            // footerSpacerCell
            // 
            this.footerSpacerCell.BorderColor = System.Drawing.Color.Black;
            this.footerSpacerCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.footerSpacerCell.Font = new System.Drawing.Font("", 8F);
            this.footerSpacerCell.ForeColor = System.Drawing.Color.Black;
            this.footerSpacerCell.Name = "footerSpacerCell";
            this.footerSpacerCell.StyleName = "totalStyle";
            this.footerSpacerCell.StylePriority.UseBorderColor = false;
            this.footerSpacerCell.StylePriority.UseBorders = false;
            this.footerSpacerCell.StylePriority.UseFont = false;
            this.footerSpacerCell.StylePriority.UseTextAlignment = false;
            this.footerSpacerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.footerSpacerCell.Weight = 1.4454292109738467D;
            // 
            // footerFirstTotalCell
            // 
            this.footerFirstTotalCell.BorderColor = System.Drawing.Color.Black;
            this.footerFirstTotalCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.footerFirstTotalCell.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.footerFirstTotalCell.Font = new System.Drawing.Font("", 6F, System.Drawing.FontStyle.Bold);
            this.footerFirstTotalCell.ForeColor = System.Drawing.Color.White;
            this.footerFirstTotalCell.Multiline = true;
            this.footerFirstTotalCell.Name = "footerFirstTotalCell";
            this.footerFirstTotalCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 2, 1, 100F);
            this.footerFirstTotalCell.StyleName = "totalStyle";
            this.footerFirstTotalCell.StylePriority.UseBorderColor = false;
            this.footerFirstTotalCell.StylePriority.UseBorders = false;
            this.footerFirstTotalCell.StylePriority.UseFont = false;
            this.footerFirstTotalCell.StylePriority.UsePadding = false;
            this.footerFirstTotalCell.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "";
            xrSummary2.Running = SummaryRunning.Report;
            this.footerFirstTotalCell.Summary = xrSummary2;
            this.footerFirstTotalCell.Text = "footerFirstTotalCell";
            this.footerFirstTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.footerFirstTotalCell.Weight = 0.3386346379239268D;
            // 
            // footerSecondTotalCell
            // 
            this.footerSecondTotalCell.BorderColor = System.Drawing.Color.Black;
            this.footerSecondTotalCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.footerSecondTotalCell.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.footerSecondTotalCell.Font = new System.Drawing.Font("", 6F, System.Drawing.FontStyle.Bold);
            this.footerSecondTotalCell.ForeColor = System.Drawing.Color.White;
            this.footerSecondTotalCell.Multiline = true;
            this.footerSecondTotalCell.Name = "footerSecondTotalCell";
            this.footerSecondTotalCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 2, 1, 100F);
            this.footerSecondTotalCell.StyleName = "totalStyle";
            this.footerSecondTotalCell.StylePriority.UseBorderColor = false;
            this.footerSecondTotalCell.StylePriority.UseBorders = false;
            this.footerSecondTotalCell.StylePriority.UseFont = false;
            this.footerSecondTotalCell.StylePriority.UsePadding = false;
            this.footerSecondTotalCell.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "";
            xrSummary3.Running = SummaryRunning.Report;
            this.footerSecondTotalCell.Summary = xrSummary3;
            this.footerSecondTotalCell.Text = "footerSecondTotalCell";
            this.footerSecondTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.footerSecondTotalCell.Weight = 0.31862481719520125D;
            // 
            // footerTrailingCell
            // 
            this.footerTrailingCell.BorderColor = System.Drawing.Color.Black;
            this.footerTrailingCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.footerTrailingCell.Font = new System.Drawing.Font("", 8F);
            this.footerTrailingCell.Name = "footerTrailingCell";
            this.footerTrailingCell.StyleName = "totalStyle";
            this.footerTrailingCell.StylePriority.UseBorderColor = false;
            this.footerTrailingCell.StylePriority.UseBorders = false;
            this.footerTrailingCell.StylePriority.UseFont = false;
            this.footerTrailingCell.StylePriority.UseTextAlignment = false;
            this.footerTrailingCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.footerTrailingCell.Weight = 0.7100887425094181D;
            // 
            // footerLine
            // 
            this.footerLine.ForeColor = System.Drawing.Color.Black;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(8.499999F, 26.31252F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(791F, 5.625004F);
            this.footerLine.StylePriority.UseForeColor = false;
            // 
            // bankStatementXmlFilePath
            // 
            this.bankStatementXmlFilePath.Name = "BankStatementXmlFilePath";
            this.bankStatementXmlFilePath.Visible = false;
            // 
            // titleStyle
            // 
            this.titleStyle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.titleStyle.Name = "titleStyle";
            // 
            // plainStyle1
            // 
            this.plainStyle1.BackColor = System.Drawing.Color.White;
            this.plainStyle1.ForeColor = System.Drawing.Color.Black;
            this.plainStyle1.Name = "plainStyle1";
            // 
            // plainStyle2
            // 
            this.plainStyle2.BackColor = System.Drawing.Color.White;
            this.plainStyle2.ForeColor = System.Drawing.Color.Black;
            this.plainStyle2.Name = "plainStyle2";
            // 
            // captionStyle
            // 
            this.captionStyle.BackColor = System.Drawing.Color.White;
            this.captionStyle.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.captionStyle.Name = "captionStyle";
            // 
            // valueStyle
            // 
            this.valueStyle.BackColor = System.Drawing.Color.White;
            this.valueStyle.ForeColor = System.Drawing.Color.Black;
            this.valueStyle.Name = "valueStyle";
            // 
            // totalStyle
            // 
            this.totalStyle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.totalStyle.ForeColor = System.Drawing.Color.Black;
            this.totalStyle.Name = "totalStyle";
            // 
            // columnHeaderStyle
            // 
            this.columnHeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.columnHeaderStyle.Name = "columnHeaderStyle";
            // 
            // alternateHeaderStyle
            // 
            this.alternateHeaderStyle.BackColor = System.Drawing.Color.CadetBlue;
            this.alternateHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.alternateHeaderStyle.Name = "alternateHeaderStyle";
            // 
            // evenRowStyle
            // 
            this.evenRowStyle.BackColor = System.Drawing.Color.White;
            this.evenRowStyle.ForeColor = System.Drawing.Color.Black;
            this.evenRowStyle.Name = "evenRowStyle";
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.oddRowStyle.ForeColor = System.Drawing.Color.Black;
            this.oddRowStyle.Name = "oddRowStyle";
            // 
            // accountHeader
            // 
            this.accountHeader.Controls.AddRange(new XRControl[] {
            this.accountLine,
            this.groupValue2Label,
            this.groupCaption2Label,
            this.groupValue1Label,
            this.groupCaption1Label});
            this.accountHeader.GroupFields.AddRange(new GroupField[] {
            new GroupField("", XRColumnSortOrder.Ascending)});
            this.accountHeader.HeightF = 23.99999F;
            this.accountHeader.Name = "accountHeader";
            // 
            // accountLine
            // 
            this.accountLine.BackColor = System.Drawing.Color.Transparent;
            this.accountLine.ForeColor = System.Drawing.Color.Black;
            this.accountLine.LocationFloat = new DevExpress.Utils.PointFloat(7.527431F, 21.99999F);
            this.accountLine.Name = "accountLine";
            this.accountLine.SizeF = new System.Drawing.SizeF(791F, 2F);
            this.accountLine.StyleName = "titleStyle";
            this.accountLine.StylePriority.UseBackColor = false;
            this.accountLine.StylePriority.UseForeColor = false;
            // 
            // groupValue2Label
            // 
            this.groupValue2Label.CanGrow = false;
            this.groupValue2Label.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.groupValue2Label.Font = new System.Drawing.Font("", 9F);
            this.groupValue2Label.ForeColor = System.Drawing.Color.Black;
            this.groupValue2Label.LocationFloat = new DevExpress.Utils.PointFloat(336.5899F, 0F);
            this.groupValue2Label.Name = "groupValue2Label";
            this.groupValue2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupValue2Label.SizeF = new System.Drawing.SizeF(456.6418F, 22F);
            this.groupValue2Label.StyleName = "valueStyle";
            this.groupValue2Label.StylePriority.UseFont = false;
            this.groupValue2Label.StylePriority.UseTextAlignment = false;
            this.groupValue2Label.Text = "groupValue2Label";
            this.groupValue2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // groupCaption2Label
            // 
            this.groupCaption2Label.BackColor = System.Drawing.Color.Transparent;
            this.groupCaption2Label.CanGrow = false;
            this.groupCaption2Label.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCaption2Label.ForeColor = System.Drawing.Color.Black;
            this.groupCaption2Label.LocationFloat = new DevExpress.Utils.PointFloat(254.7915F, 0F);
            this.groupCaption2Label.Name = "groupCaption2Label";
            this.groupCaption2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupCaption2Label.SizeF = new System.Drawing.SizeF(80.83333F, 22F);
            this.groupCaption2Label.StyleName = "captionStyle";
            this.groupCaption2Label.StylePriority.UseFont = false;
            this.groupCaption2Label.StylePriority.UseTextAlignment = false;
            this.groupCaption2Label.Text = "";
            this.groupCaption2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupCaption2Label.WordWrap = false;
            // 
            // groupValue1Label
            // 
            this.groupValue1Label.CanGrow = false;
            this.groupValue1Label.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.groupValue1Label.Font = new System.Drawing.Font("", 9F);
            this.groupValue1Label.ForeColor = System.Drawing.Color.Black;
            this.groupValue1Label.LocationFloat = new DevExpress.Utils.PointFloat(91.71064F, 0F);
            this.groupValue1Label.Name = "groupValue1Label";
            this.groupValue1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupValue1Label.SizeF = new System.Drawing.SizeF(154.5809F, 22F);
            this.groupValue1Label.StyleName = "valueStyle";
            this.groupValue1Label.StylePriority.UseFont = false;
            this.groupValue1Label.StylePriority.UseTextAlignment = false;
            this.groupValue1Label.Text = "groupValue1Label";
            this.groupValue1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // groupCaption1Label
            // 
            this.groupCaption1Label.BackColor = System.Drawing.Color.Transparent;
            this.groupCaption1Label.CanGrow = false;
            this.groupCaption1Label.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCaption1Label.ForeColor = System.Drawing.Color.Black;
            this.groupCaption1Label.LocationFloat = new DevExpress.Utils.PointFloat(12.50238F, 0F);
            this.groupCaption1Label.Name = "groupCaption1Label";
            this.groupCaption1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupCaption1Label.SizeF = new System.Drawing.SizeF(79.20825F, 21.99998F);
            this.groupCaption1Label.StyleName = "captionStyle";
            this.groupCaption1Label.StylePriority.UseFont = false;
            this.groupCaption1Label.StylePriority.UseTextAlignment = false;
            this.groupCaption1Label.Text = "";
            this.groupCaption1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupCaption1Label.WordWrap = false;
            // 
            // CBankStatementReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.statementHeader,
            this.columnHeader,
            this.statementFooter,
            this.accountHeader});
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 10F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.bankStatementXmlFilePath,
            this.headingParameter,
            this.rightBottomValueParameter,
            this.subheadingParameter,
            this.hiddenParameter2,
            this.hiddenParameter1,
            this.leftValueParameter});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.titleStyle,
            this.plainStyle1,
            this.plainStyle2,
            this.captionStyle,
            this.valueStyle,
            this.totalStyle,
            this.columnHeaderStyle,
            this.alternateHeaderStyle,
            this.evenRowStyle,
            this.oddRowStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

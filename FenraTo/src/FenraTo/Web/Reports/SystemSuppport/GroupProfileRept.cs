/*
 * Builds a printable group-permission report whose rows come from an XML file rather than a
 * database query. The constructor lays out the bands, loads the current user and hooks data
 * loading, so the file is read only when the report asks for its data. The file path comes from
 * the hidden "filename" parameter and must resolve inside the download folder. Rows are grouped by
 * GroupName in ascending order; under each group, detail rows list module, function and the view,
 * add, edit and delete columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports.SystemSuppport
{
    public class GroupProfileRept : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo RunDateXLabel;
        private XRLabel titleLabel;
        private XRPageInfo pageNumberInfo;
        private XRLabel xrLabel1;
        private XRLabel pageCaptionLabel;
        private XRLabel label32;
        private XRPageInfo RunTimeLabel;
        private GroupHeaderBand titleGroupHeader;
        private XRLabel reportNameLabel;
        private XRLabel subTitleLabel;
        internal XRPictureBox EmployeeImgU;
        private GroupHeaderBand columnHeaderGroupHeader;
        private XRTable headerTable;
        private XRTableRow headerTableRow;
        private XRTableCell moduleHeaderCell;
        private XRTableCell functionHeaderCell;
        private XRTableCell viewHeaderCell;
        private XRLine headerLine;
        private XRLine titleLine;
        private XRTable detailTable;
        private XRTableRow detailTableRow;
        private XRTableCell moduleCell;
        private XRTableCell functionCell;
        private XRTableCell editCell;
        private GroupFooterBand columnGroupFooter;
        private XRLine footerLine;
        private GroupHeaderBand groupHeader;
        private XRTable groupTable;
        private XRTableRow groupTableRow;
        private XRTableCell groupNameCell;
        private XRTableCell groupDescriptionCell;
        /// <summary>
        /// Hidden parameter named "filename"; the data event reads it through
        /// Parameters["filename"], so the name and the lookup key must stay equal.
        /// </summary>
        private Parameter filenameParameter;
        private Parameter titleParameter;
        private Parameter subTitleParameter;
        private Parameter criteriaParameter;
        private XRTableCell viewCell;
        private XRTableCell addCell;
        private XRTableCell deleteCell;
        private XRTableCell addHeaderCell;
        private XRTableCell editHeaderCell;
        private XRTableCell deleteHeaderCell;
        private XRLabel criteriaLabel;
        private XRControlStyle TitleStyle;
        private XRControlStyle FieldCaptionStyle;
        private XRControlStyle PageInfoStyle;
        private XRControlStyle DataFieldStyle;
        private XRControlStyle DetailDataStyle;
        private XRControlStyle OrangeStyle;
        private XRControlStyle TableHeaderStyle;
        private XRControlStyle HighlightStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private System.ComponentModel.IContainer components = null;

        public GroupProfileRept()
        {
            InitializeComponent();
            // CurrentUser must be set before SetParameter and the data event run, since both read
            // it.
            CurrentUser = AppUser.GetUserObj();
            //过去查询条件对话框
            base.RequestParameters = false;

            this.DataSourceDemanded += new EventHandler<EventArgs>(this.Report1_DataSourceDemanded);

            // Must follow InitializeComponent, because the labels it toggles are created there.
            SetParameter();
        }

        private void SetParameter()
        {
            // Each setting hides a caption label together with its value field, so no caption is
            // left without its value.
            var showRunDate = CurrentUser.ShowRunDate;
            this.RunDateXLabel.Visible = showRunDate;
            xrLabel1.Visible = showRunDate;

            var showRunTime = CurrentUser.ShowRunTime;
            this.RunTimeLabel.Visible = showRunTime;
            label32.Visible = showRunTime;

        }

        void Report1_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo is replaced only when the URL is non-blank; otherwise the picture box keeps
            // its designer state.
            var clientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(clientLogoUrl))
                EmployeeImgU.ImageUrl = clientLogoUrl;


            DataTable dt = new DataTable();

            var basePath = BLL.bllBase.getDownloadPath("", false);
            var path = basePath + Parameters["filename"].Value?.ToString();
            // An empty base path falls back to the current directory.
            var baseFullPath = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a prefix match on a sibling folder: with base "C:\dl\",
            // a path such as "C:\dl2\x.xml" fails the check.
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFullPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseFullPath += Path.DirectorySeparatorChar;
            // GetFullPath collapses "..\" segments, so a filename of "..\x.xml" resolves outside
            // the base and throws; the comparison ignores case.
            if (!Path.GetFullPath(path).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report file must be located in the download folder.");
            // XML column names must match the bindings: ModuleName, FunctionName, CanView, CanAdd,
            // CanEdit, CanDelete, GroupName and GroupDescription.
            var res = dt.ReadXml(path);
            dt.TableName = "GroupProfile";

            this.DataSource = dt;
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
        /// Band levels set nesting: titleGroupHeader at level 2 is outermost. The column header and
        /// footer at level 1 repeat on every page. groupHeader keeps level 0, the innermost level,
        /// and groups by GroupName.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.detailTable = new XRTable();
            this.detailTableRow = new XRTableRow();
            this.moduleCell = new XRTableCell();
            this.functionCell = new XRTableCell();
            this.viewCell = new XRTableCell();
            this.addCell = new XRTableCell();
            this.editCell = new XRTableCell();
            this.deleteCell = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.criteriaLabel = new XRLabel();
            this.criteriaParameter = new Parameter();
            this.headerLine = new XRLine();
            this.label32 = new XRLabel();
            this.RunTimeLabel = new XRPageInfo();
            this.RunDateXLabel = new XRPageInfo();
            this.titleLabel = new XRLabel();
            this.titleParameter = new Parameter();
            this.pageNumberInfo = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.pageCaptionLabel = new XRLabel();
            this.EmployeeImgU = new XRPictureBox();
            this.titleGroupHeader = new GroupHeaderBand();
            this.titleLine = new XRLine();
            this.reportNameLabel = new XRLabel();
            this.subTitleLabel = new XRLabel();
            this.subTitleParameter = new Parameter();
            this.columnHeaderGroupHeader = new GroupHeaderBand();
            this.headerTable = new XRTable();
            this.headerTableRow = new XRTableRow();
            this.moduleHeaderCell = new XRTableCell();
            this.functionHeaderCell = new XRTableCell();
            this.viewHeaderCell = new XRTableCell();
            this.addHeaderCell = new XRTableCell();
            this.editHeaderCell = new XRTableCell();
            this.deleteHeaderCell = new XRTableCell();
            this.columnGroupFooter = new GroupFooterBand();
            this.footerLine = new XRLine();
            this.groupHeader = new GroupHeaderBand();
            this.groupTable = new XRTable();
            this.groupTableRow = new XRTableRow();
            this.groupNameCell = new XRTableCell();
            this.groupDescriptionCell = new XRTableCell();
            this.filenameParameter = new Parameter();
            this.TitleStyle = new XRControlStyle();
            this.FieldCaptionStyle = new XRControlStyle();
            this.PageInfoStyle = new XRControlStyle();
            this.DataFieldStyle = new XRControlStyle();
            this.DetailDataStyle = new XRControlStyle();
            this.OrangeStyle = new XRControlStyle();
            this.TableHeaderStyle = new XRControlStyle();
            this.HighlightStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.detailTable });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.BorderColor = Color.FromArgb(79, 129, 189);
            this.detailTable.BorderDashStyle = BorderDashStyle.Dash;
            this.detailTable.Borders = BorderSide.None;
            this.detailTable.EvenStyleName = "EvenStyle";
            this.detailTable.Font = new DXFont("Arial", 6F);
            this.detailTable.LocationFloat = new PointFloat(0F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "OddStyle";
            this.detailTable.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailTable.Rows.AddRange(new XRTableRow[] { this.detailTableRow });
            this.detailTable.SizeF = new SizeF(816.0001F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorderDashStyle = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseBorderWidth = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            // 
            // detailTableRow
            // 
            this.detailTableRow.Cells.AddRange(new XRTableCell[] { this.moduleCell, this.functionCell, this.viewCell, this.addCell, this.editCell, this.deleteCell });
            this.detailTableRow.Name = "detailTableRow";
            this.detailTableRow.Weight = 0.9407583473908023D;
            // 
            // moduleCell
            // 
            this.moduleCell.BorderColor = Color.Black;
            this.moduleCell.BorderDashStyle = BorderDashStyle.Solid;
            this.moduleCell.Borders = BorderSide.Right;
            this.moduleCell.CanGrow = false;
            this.moduleCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ModuleName") });
            this.moduleCell.Font = new DXFont("Arial", 6F);
            this.moduleCell.ForeColor = Color.Black;
            this.moduleCell.Name = "moduleCell";
            this.moduleCell.NullValueText = "-";
            this.moduleCell.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.moduleCell.StylePriority.UseBorderColor = false;
            this.moduleCell.StylePriority.UseBorderDashStyle = false;
            this.moduleCell.StylePriority.UseBorders = false;
            this.moduleCell.StylePriority.UseFont = false;
            this.moduleCell.StylePriority.UsePadding = false;
            this.moduleCell.StylePriority.UseTextAlignment = false;
            this.moduleCell.TextAlignment = TextAlignment.MiddleLeft;
            this.moduleCell.Weight = 0.34868068794016616D;
            this.moduleCell.WordWrap = false;
            // 
            // functionCell
            // 
            this.functionCell.BorderColor = Color.Black;
            this.functionCell.BorderDashStyle = BorderDashStyle.Solid;
            this.functionCell.Borders = BorderSide.Right;
            this.functionCell.CanGrow = false;
            this.functionCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "FunctionName") });
            this.functionCell.Font = new DXFont("Arial", 6F);
            this.functionCell.Name = "functionCell";
            this.functionCell.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.functionCell.StylePriority.UseBorderColor = false;
            this.functionCell.StylePriority.UseBorderDashStyle = false;
            this.functionCell.StylePriority.UseBorders = false;
            this.functionCell.StylePriority.UseFont = false;
            this.functionCell.StylePriority.UsePadding = false;
            this.functionCell.StylePriority.UseTextAlignment = false;
            this.functionCell.TextAlignment = TextAlignment.MiddleLeft;
            this.functionCell.Weight = 0.4084028421755395D;
            this.functionCell.WordWrap = false;
            // 
            // viewCell
            // 
            this.viewCell.BorderColor = Color.Black;
            this.viewCell.BorderDashStyle = BorderDashStyle.Solid;
            this.viewCell.Borders = BorderSide.Right;
            this.viewCell.CanGrow = false;
            this.viewCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CanView") });
            this.viewCell.Font = new DXFont("Arial", 6F);
            this.viewCell.Name = "viewCell";
            this.viewCell.StylePriority.UseBorderColor = false;
            this.viewCell.StylePriority.UseBorderDashStyle = false;
            this.viewCell.StylePriority.UseBorders = false;
            this.viewCell.StylePriority.UseFont = false;
            this.viewCell.StylePriority.UseTextAlignment = false;
            this.viewCell.TextAlignment = TextAlignment.MiddleLeft;
            this.viewCell.Weight = 0.4657119709649163D;
            this.viewCell.WordWrap = false;
            // 
            // addCell
            // 
            this.addCell.BorderColor = Color.Black;
            this.addCell.BorderDashStyle = BorderDashStyle.Solid;
            this.addCell.Borders = BorderSide.Right;
            this.addCell.CanGrow = false;
            this.addCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CanAdd") });
            this.addCell.Font = new DXFont("Arial", 6F);
            this.addCell.Name = "addCell";
            this.addCell.StylePriority.UseBorderColor = false;
            this.addCell.StylePriority.UseBorderDashStyle = false;
            this.addCell.StylePriority.UseBorders = false;
            this.addCell.StylePriority.UseFont = false;
            this.addCell.StylePriority.UseTextAlignment = false;
            this.addCell.TextAlignment = TextAlignment.MiddleLeft;
            this.addCell.Weight = 0.38728885418443604D;
            this.addCell.WordWrap = false;
            // 
            // editCell
            // 
            this.editCell.BorderColor = Color.Black;
            this.editCell.BorderDashStyle = BorderDashStyle.Solid;
            this.editCell.Borders = BorderSide.Right;
            this.editCell.CanGrow = false;
            this.editCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CanEdit") });
            this.editCell.Font = new DXFont("Arial", 6F);
            this.editCell.Name = "editCell";
            this.editCell.StylePriority.UseBorderColor = false;
            this.editCell.StylePriority.UseBorderDashStyle = false;
            this.editCell.StylePriority.UseBorders = false;
            this.editCell.StylePriority.UseFont = false;
            this.editCell.StylePriority.UseTextAlignment = false;
            this.editCell.TextAlignment = TextAlignment.MiddleLeft;
            this.editCell.Weight = 0.39030563400790724D;
            this.editCell.WordWrap = false;
            // 
            // deleteCell
            // 
            this.deleteCell.BorderColor = Color.Black;
            this.deleteCell.BorderDashStyle = BorderDashStyle.Solid;
            this.deleteCell.Borders = BorderSide.Right;
            this.deleteCell.CanGrow = false;
            this.deleteCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CanDelete") });
            this.deleteCell.Font = new DXFont("Arial", 6F);
            this.deleteCell.Name = "deleteCell";
            this.deleteCell.StylePriority.UseBorderColor = false;
            this.deleteCell.StylePriority.UseBorderDashStyle = false;
            this.deleteCell.StylePriority.UseBorders = false;
            this.deleteCell.StylePriority.UseFont = false;
            this.deleteCell.StylePriority.UseTextAlignment = false;
            this.deleteCell.TextAlignment = TextAlignment.MiddleLeft;
            this.deleteCell.Weight = 0.36243499740068547D;
            this.deleteCell.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6.49999F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.criteriaLabel, this.headerLine, this.label32, this.RunTimeLabel, this.RunDateXLabel, this.titleLabel, this.pageNumberInfo, this.xrLabel1, this.pageCaptionLabel, this.EmployeeImgU });
            this.PageHeader.HeightF = 128.625F;
            this.PageHeader.Name = "PageHeader";
            // 
            // criteriaLabel
            // 
            this.criteriaLabel.BackColor = Color.Transparent;
            this.criteriaLabel.BorderColor = Color.Transparent;
            this.criteriaLabel.CanGrow = false;
            this.criteriaLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.criteriaParameter, "Text", "") });
            this.criteriaLabel.Font = new DXFont("Arial", 9F);
            this.criteriaLabel.ForeColor = Color.Black;
            this.criteriaLabel.LocationFloat = new PointFloat(6.273397F, 52.51045F);
            this.criteriaLabel.Multiline = true;
            this.criteriaLabel.Name = "criteriaLabel";
            this.criteriaLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.criteriaLabel.SizeF = new SizeF(413.1729F, 67.79167F);
            this.criteriaLabel.StyleName = "Title";
            this.criteriaLabel.StylePriority.UseBorderColor = false;
            this.criteriaLabel.StylePriority.UseFont = false;
            // 
            // criteriaParameter
            // 
            this.criteriaParameter.Name = "Criteria";
            this.criteriaParameter.Visible = false;
            // 
            // headerLine
            // 
            this.headerLine.ForeColor = Color.FromArgb(79, 129, 189);
            this.headerLine.LocationFloat = new PointFloat(0F, 123F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new SizeF(816F, 5.624992F);
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // label32
            // 
            this.label32.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.label32.ForeColor = Color.Black;
            this.label32.LocationFloat = new PointFloat(647.7188F, 8.781259F);
            this.label32.Name = "label32";
            this.label32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.label32.SizeF = new SizeF(85.06262F, 18F);
            this.label32.StylePriority.UseFont = false;
            this.label32.StylePriority.UseForeColor = false;
            this.label32.Text = "Run Time:";
            // 
            // RunTimeLabel
            // 
            this.RunTimeLabel.Font = new DXFont("Arial", 9F);
            this.RunTimeLabel.ForeColor = Color.Black;
            this.RunTimeLabel.LocationFloat = new PointFloat(732.7814F, 8.781259F);
            this.RunTimeLabel.Name = "RunTimeLabel";
            this.RunTimeLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.RunTimeLabel.PageInfo = PageInfo.DateTime;
            this.RunTimeLabel.SizeF = new SizeF(67.49994F, 18F);
            this.RunTimeLabel.StylePriority.UseFont = false;
            this.RunTimeLabel.StylePriority.UseForeColor = false;
            this.RunTimeLabel.TextFormatString = "{0:hh:mm tt}";
            // 
            // RunDateXLabel
            // 
            this.RunDateXLabel.Font = new DXFont("Arial", 9F);
            this.RunDateXLabel.ForeColor = Color.Black;
            this.RunDateXLabel.LocationFloat = new PointFloat(76.35674F, 9.947924F);
            this.RunDateXLabel.Name = "RunDateXLabel";
            this.RunDateXLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.RunDateXLabel.PageInfo = PageInfo.DateTime;
            this.RunDateXLabel.SizeF = new SizeF(185.3474F, 18F);
            this.RunDateXLabel.StylePriority.UseFont = false;
            this.RunDateXLabel.StylePriority.UseForeColor = false;
            this.RunDateXLabel.TextFormatString = "{0:MM/dd/yyyy}";
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.BorderColor = Color.Transparent;
            this.titleLabel.CanGrow = false;
            this.titleLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.titleParameter, "Text", "") });
            this.titleLabel.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.titleLabel.ForeColor = Color.Orchid;
            this.titleLabel.LocationFloat = new PointFloat(6.391632F, 29.51045F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new SizeF(417.9376F, 23F);
            this.titleLabel.StyleName = "Title";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            // 
            // titleParameter
            // 
            this.titleParameter.Name = "ReportTitle";
            this.titleParameter.Visible = false;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DXFont("Arial", 9F);
            this.pageNumberInfo.ForeColor = Color.Black;
            this.pageNumberInfo.LocationFloat = new PointFloat(399.5858F, 8.781254F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new SizeF(82.02252F, 18F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseForeColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.xrLabel1.ForeColor = Color.Black;
            this.xrLabel1.LocationFloat = new PointFloat(6.273399F, 9.489544F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(70.08333F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.Text = "Run Date:";
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.pageCaptionLabel.ForeColor = Color.Black;
            this.pageCaptionLabel.LocationFloat = new PointFloat(327.7108F, 8.520762F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new SizeF(68.97424F, 18F);
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.StylePriority.UseForeColor = false;
            this.pageCaptionLabel.Text = "Page:";
            // 
            // EmployeeImgU
            // 
            this.EmployeeImgU.LocationFloat = new PointFloat(690.8334F, 52.51045F);
            this.EmployeeImgU.Name = "EmployeeImgU";
            this.EmployeeImgU.SizeF = new SizeF(65.97925F, 55.62505F);
            this.EmployeeImgU.Sizing = ImageSizeMode.StretchImage;
            // 
            // titleGroupHeader
            // 
            this.titleGroupHeader.Controls.AddRange(new XRControl[] { this.titleLine, this.reportNameLabel, this.subTitleLabel });
            this.titleGroupHeader.HeightF = 29.625F;
            this.titleGroupHeader.Level = 2;
            this.titleGroupHeader.Name = "titleGroupHeader";
            // 
            // titleLine
            // 
            this.titleLine.ForeColor = Color.FromArgb(79, 129, 189);
            this.titleLine.LocationFloat = new PointFloat(0F, 24.00001F);
            this.titleLine.Name = "titleLine";
            this.titleLine.SizeF = new SizeF(816.0001F, 5.624992F);
            this.titleLine.StylePriority.UseForeColor = false;
            // 
            // reportNameLabel
            // 
            this.reportNameLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.reportNameLabel.BackColor = Color.Transparent;
            this.reportNameLabel.BorderColor = Color.Transparent;
            this.reportNameLabel.CanGrow = false;
            this.reportNameLabel.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.reportNameLabel.ForeColor = Color.DarkOrange;
            this.reportNameLabel.LocationFloat = new PointFloat(6.273397F, 0F);
            this.reportNameLabel.Name = "reportNameLabel";
            this.reportNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.reportNameLabel.SizeF = new SizeF(256.4229F, 22.99998F);
            this.reportNameLabel.StyleName = "Title";
            this.reportNameLabel.StylePriority.UseBorderColor = false;
            this.reportNameLabel.StylePriority.UseFont = false;
            this.reportNameLabel.StylePriority.UseTextAlignment = false;
            this.reportNameLabel.Text = "Group Profile";
            this.reportNameLabel.TextAlignment = TextAlignment.MiddleLeft;
            this.reportNameLabel.WordWrap = false;
            // 
            // subTitleLabel
            // 
            this.subTitleLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.subTitleLabel.BackColor = Color.Transparent;
            this.subTitleLabel.BorderColor = Color.Transparent;
            this.subTitleLabel.CanGrow = false;
            this.subTitleLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.subTitleParameter, "Text", "") });
            this.subTitleLabel.Font = new DXFont("Arial", 10F);
            this.subTitleLabel.ForeColor = Color.Black;
            this.subTitleLabel.LocationFloat = new PointFloat(335.7528F, 0F);
            this.subTitleLabel.Name = "subTitleLabel";
            this.subTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.subTitleLabel.SizeF = new SizeF(198.9582F, 23F);
            this.subTitleLabel.StyleName = "DetailData";
            this.subTitleLabel.StylePriority.UseBorderColor = false;
            this.subTitleLabel.StylePriority.UseFont = false;
            this.subTitleLabel.StylePriority.UseTextAlignment = false;
            this.subTitleLabel.TextAlignment = TextAlignment.MiddleLeft;
            this.subTitleLabel.WordWrap = false;
            // 
            // subTitleParameter
            // 
            this.subTitleParameter.Name = "SubTitle";
            this.subTitleParameter.Visible = false;
            // 
            // columnHeaderGroupHeader
            // 
            this.columnHeaderGroupHeader.Controls.AddRange(new XRControl[] { this.headerTable });
            this.columnHeaderGroupHeader.HeightF = 28F;
            this.columnHeaderGroupHeader.Level = 1;
            this.columnHeaderGroupHeader.Name = "columnHeaderGroupHeader";
            this.columnHeaderGroupHeader.RepeatEveryPage = true;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = Color.FromArgb(79, 129, 189);
            this.headerTable.BorderColor = Color.Black;
            this.headerTable.Borders = BorderSide.Left | BorderSide.Right;
            this.headerTable.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.headerTable.ForeColor = Color.White;
            this.headerTable.LocationFloat = new PointFloat(0F, 0F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new XRTableRow[] { this.headerTableRow });
            this.headerTable.SizeF = new SizeF(816F, 28F);
            this.headerTable.StyleName = "TableHeader";
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseFont = false;
            // 
            // headerTableRow
            // 
            this.headerTableRow.Cells.AddRange(new XRTableCell[] { this.moduleHeaderCell, this.functionHeaderCell, this.viewHeaderCell, this.addHeaderCell, this.editHeaderCell, this.deleteHeaderCell });
            this.headerTableRow.Name = "headerTableRow";
            this.headerTableRow.Weight = 1D;
            // 
            // moduleHeaderCell
            // 
            this.moduleHeaderCell.BorderColor = Color.Black;
            this.moduleHeaderCell.Borders = BorderSide.All;
            this.moduleHeaderCell.CanGrow = false;
            this.moduleHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.moduleHeaderCell.Name = "moduleHeaderCell";
            this.moduleHeaderCell.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.moduleHeaderCell.StylePriority.UseBorderColor = false;
            this.moduleHeaderCell.StylePriority.UseBorders = false;
            this.moduleHeaderCell.StylePriority.UseFont = false;
            this.moduleHeaderCell.StylePriority.UsePadding = false;
            this.moduleHeaderCell.StylePriority.UseTextAlignment = false;
            this.moduleHeaderCell.Text = "Module";
            this.moduleHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.moduleHeaderCell.Weight = 0.199467438897265D;
            this.moduleHeaderCell.WordWrap = false;
            // 
            // functionHeaderCell
            // 
            this.functionHeaderCell.BorderColor = Color.Black;
            this.functionHeaderCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.functionHeaderCell.CanGrow = false;
            this.functionHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.functionHeaderCell.Name = "functionHeaderCell";
            this.functionHeaderCell.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.functionHeaderCell.StylePriority.UseBorderColor = false;
            this.functionHeaderCell.StylePriority.UseBorders = false;
            this.functionHeaderCell.StylePriority.UseFont = false;
            this.functionHeaderCell.StylePriority.UsePadding = false;
            this.functionHeaderCell.StylePriority.UseTextAlignment = false;
            this.functionHeaderCell.Text = "Function";
            this.functionHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.functionHeaderCell.Weight = 0.2336323175891343D;
            this.functionHeaderCell.WordWrap = false;
            // 
            // viewHeaderCell
            // 
            this.viewHeaderCell.BorderColor = Color.Black;
            this.viewHeaderCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.viewHeaderCell.CanGrow = false;
            this.viewHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.viewHeaderCell.Name = "viewHeaderCell";
            this.viewHeaderCell.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.viewHeaderCell.StylePriority.UseBorderColor = false;
            this.viewHeaderCell.StylePriority.UseBorders = false;
            this.viewHeaderCell.StylePriority.UseFont = false;
            this.viewHeaderCell.StylePriority.UsePadding = false;
            this.viewHeaderCell.StylePriority.UseTextAlignment = false;
            this.viewHeaderCell.Text = "View";
            this.viewHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.viewHeaderCell.Weight = 0.26641670055443806D;
            this.viewHeaderCell.WordWrap = false;
            // 
            // addHeaderCell
            // 
            this.addHeaderCell.BorderColor = Color.Black;
            this.addHeaderCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.addHeaderCell.CanGrow = false;
            this.addHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.addHeaderCell.Name = "addHeaderCell";
            this.addHeaderCell.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.addHeaderCell.StylePriority.UseBorderColor = false;
            this.addHeaderCell.StylePriority.UseBorders = false;
            this.addHeaderCell.StylePriority.UseFont = false;
            this.addHeaderCell.StylePriority.UsePadding = false;
            this.addHeaderCell.StylePriority.UseTextAlignment = false;
            this.addHeaderCell.Text = "Add";
            this.addHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.addHeaderCell.Weight = 0.22155375413323505D;
            this.addHeaderCell.WordWrap = false;
            // 
            // editHeaderCell
            // 
            this.editHeaderCell.BorderColor = Color.Black;
            this.editHeaderCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.editHeaderCell.CanGrow = false;
            this.editHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.editHeaderCell.Name = "editHeaderCell";
            this.editHeaderCell.StylePriority.UseBorderColor = false;
            this.editHeaderCell.StylePriority.UseBorders = false;
            this.editHeaderCell.StylePriority.UseFont = false;
            this.editHeaderCell.StylePriority.UseTextAlignment = false;
            this.editHeaderCell.Text = "Edit";
            this.editHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.editHeaderCell.Weight = 0.22327943644005777D;
            this.editHeaderCell.WordWrap = false;
            // 
            // deleteHeaderCell
            // 
            this.deleteHeaderCell.BorderColor = Color.Black;
            this.deleteHeaderCell.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.deleteHeaderCell.CanGrow = false;
            this.deleteHeaderCell.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.deleteHeaderCell.Name = "deleteHeaderCell";
            this.deleteHeaderCell.StylePriority.UseBorderColor = false;
            this.deleteHeaderCell.StylePriority.UseBorders = false;
            this.deleteHeaderCell.StylePriority.UseFont = false;
            this.deleteHeaderCell.StylePriority.UseTextAlignment = false;
            this.deleteHeaderCell.Text = "Delete";
            this.deleteHeaderCell.TextAlignment = TextAlignment.MiddleCenter;
            this.deleteHeaderCell.Weight = 0.20733564369000093D;
            this.deleteHeaderCell.WordWrap = false;
            // 
            // columnGroupFooter
            // 
            this.columnGroupFooter.Controls.AddRange(new XRControl[] { this.footerLine });
            this.columnGroupFooter.HeightF = 12.5F;
            this.columnGroupFooter.Level = 1;
            this.columnGroupFooter.Name = "columnGroupFooter";
            this.columnGroupFooter.RepeatEveryPage = true;
            // 
            // footerLine
            // 
            this.footerLine.ForeColor = Color.FromArgb(79, 129, 189);
            this.footerLine.LocationFloat = new PointFloat(0F, 4.49999F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new SizeF(816.0001F, 5.624992F);
            this.footerLine.StylePriority.UseForeColor = false;
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.AddRange(new XRControl[] { this.groupTable });
            this.groupHeader.GroupFields.AddRange(new GroupField[] { new GroupField("GroupName", XRColumnSortOrder.Ascending) });
            this.groupHeader.HeightF = 30F;
            this.groupHeader.Name = "groupHeader";
            // 
            // groupTable
            // 
            this.groupTable.BackColor = Color.Lavender;
            this.groupTable.BorderColor = Color.FromArgb(79, 129, 189);
            this.groupTable.BorderDashStyle = BorderDashStyle.Dash;
            this.groupTable.Borders = BorderSide.None;
            this.groupTable.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.groupTable.LocationFloat = new PointFloat(0F, 7F);
            this.groupTable.Name = "groupTable";
            this.groupTable.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.groupTable.Rows.AddRange(new XRTableRow[] { this.groupTableRow });
            this.groupTable.SizeF = new SizeF(816.0001F, 23F);
            this.groupTable.StylePriority.UseBackColor = false;
            this.groupTable.StylePriority.UseBorderColor = false;
            this.groupTable.StylePriority.UseBorderDashStyle = false;
            this.groupTable.StylePriority.UseBorders = false;
            this.groupTable.StylePriority.UseBorderWidth = false;
            this.groupTable.StylePriority.UseFont = false;
            this.groupTable.StylePriority.UsePadding = false;
            // 
            // groupTableRow
            // 
            this.groupTableRow.Cells.AddRange(new XRTableCell[] { this.groupNameCell, this.groupDescriptionCell });
            this.groupTableRow.Name = "groupTableRow";
            this.groupTableRow.Weight = 0.9407583473908023D;
            // 
            // groupNameCell
            // 
            this.groupNameCell.CanGrow = false;
            this.groupNameCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupName") });
            this.groupNameCell.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.groupNameCell.ForeColor = Color.Black;
            this.groupNameCell.Name = "groupNameCell";
            this.groupNameCell.NullValueText = "-";
            this.groupNameCell.Padding = new PaddingInfo(2, 1, 0, 1, 100F);
            this.groupNameCell.StyleName = "DataField";
            this.groupNameCell.StylePriority.UseFont = false;
            this.groupNameCell.StylePriority.UsePadding = false;
            this.groupNameCell.StylePriority.UseTextAlignment = false;
            this.groupNameCell.TextAlignment = TextAlignment.MiddleLeft;
            this.groupNameCell.Weight = 0.3486806658483508D;
            this.groupNameCell.WordWrap = false;
            // 
            // groupDescriptionCell
            // 
            this.groupDescriptionCell.CanGrow = false;
            this.groupDescriptionCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupDescription") });
            this.groupDescriptionCell.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.groupDescriptionCell.Name = "groupDescriptionCell";
            this.groupDescriptionCell.Padding = new PaddingInfo(2, 1, 0, 1, 100F);
            this.groupDescriptionCell.StyleName = "DetailData";
            this.groupDescriptionCell.StylePriority.UseFont = false;
            this.groupDescriptionCell.StylePriority.UsePadding = false;
            this.groupDescriptionCell.StylePriority.UseTextAlignment = false;
            this.groupDescriptionCell.TextAlignment = TextAlignment.MiddleLeft;
            this.groupDescriptionCell.Weight = 2.0141443208253D;
            this.groupDescriptionCell.WordWrap = false;
            // 
            // filenameParameter
            // 
            this.filenameParameter.Name = "filename";
            this.filenameParameter.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = "Title";
            // 
            // FieldCaptionStyle
            // 
            this.FieldCaptionStyle.BackColor = Color.White;
            this.FieldCaptionStyle.ForeColor = Color.Black;
            this.FieldCaptionStyle.Name = "FieldCaption";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = Color.White;
            this.PageInfoStyle.ForeColor = Color.Black;
            this.PageInfoStyle.Name = "PageInfo";
            // 
            // DataFieldStyle
            // 
            this.DataFieldStyle.BackColor = Color.White;
            this.DataFieldStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.DataFieldStyle.Name = "DataField";
            // 
            // DetailDataStyle
            // 
            this.DetailDataStyle.BackColor = Color.White;
            this.DetailDataStyle.ForeColor = Color.Black;
            this.DetailDataStyle.Name = "DetailData";
            // 
            // OrangeStyle
            // 
            this.OrangeStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.OrangeStyle.ForeColor = Color.Black;
            this.OrangeStyle.Name = "Orange";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = Color.CornflowerBlue;
            this.TableHeaderStyle.ForeColor = Color.Black;
            this.TableHeaderStyle.Name = "TableHeader";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = Color.Orange;
            this.HighlightStyle.ForeColor = Color.White;
            this.HighlightStyle.Name = "Highlight";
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
            // GroupProfileRept
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.titleGroupHeader, this.columnHeaderGroupHeader, this.columnGroupFooter, this.groupHeader });
            this.Margins = new DXMargins(19, 15, 10, 6);
            this.Parameters.AddRange(new Parameter[] { this.filenameParameter, this.titleParameter, this.subTitleParameter, this.criteriaParameter });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.TitleStyle, this.FieldCaptionStyle, this.PageInfoStyle, this.DataFieldStyle, this.DetailDataStyle, this.OrangeStyle, this.TableHeaderStyle, this.HighlightStyle, this.EvenStyle, this.OddStyle });
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

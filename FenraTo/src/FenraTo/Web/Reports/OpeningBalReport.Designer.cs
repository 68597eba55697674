namespace FenraTo.Web.Reports
{
    partial class OpeningBalReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRPageInfo lblRunTime;
        internal DevExpress.XtraReports.UI.XRPictureBox xrCompanyLogoPicture;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo lblRunDate;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderCode;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderName;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderDr;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderCr;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellColCode;
        private DevExpress.XtraReports.UI.XRTableCell cellColName;
        private DevExpress.XtraReports.UI.XRTableCell cellColDr;
        private DevExpress.XtraReports.UI.XRTableCell cellColCr;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter paramFilter;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter paramXMLFilePath;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClass;
        private DevExpress.XtraReports.UI.XRLabel lblClassName;
        private DevExpress.XtraReports.UI.XRLabel lblClassNameCaption;
        private DevExpress.XtraReports.UI.XRLabel lblClassCode;
        private DevExpress.XtraReports.UI.XRLabel lblClassCodeCaption;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBlank;
        private DevExpress.XtraReports.UI.XRTableCell cellColDrT;
        private DevExpress.XtraReports.UI.XRTableCell cellColCrT;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFilterCaption;
        private DevExpress.XtraReports.UI.XRLabel lblFilter;
        private DevExpress.XtraReports.UI.XRLabel lblInfoCaption;
        private DevExpress.XtraReports.UI.XRLabel lblInfo;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle stylePageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupData;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableFooter;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableAlt;
        private DevExpress.XtraReports.UI.XRControlStyle styleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleOddRow;

        private System.ComponentModel.IContainer components = null;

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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellColCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColDr = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColCr = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilter = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFilter = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblInfoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrCompanyLogoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderDr = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderCr = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColDrT = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColCrT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.paramXMLFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderClass = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblClassCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClassName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClassNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClassCodeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.stylePageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableFooter = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableAlt = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 22F;
            this.Detail.Name = "";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.EvenStyleName = "";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 0F);
            this.tblDetail.Name = "";
            this.tblDetail.OddStyleName = "";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(797.58F, 20F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseBorderWidth = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellColCode,
            this.cellColName,
            this.cellColDr,
            this.cellColCr});
            this.rowDetail.Name = "";
            this.rowDetail.Weight = 0.9407583473908023D;
            // 
            // cellColCode
            // 
            this.cellColCode.CanGrow = false;
            this.cellColCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellColCode.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellColCode.ForeColor = System.Drawing.Color.Black;
            this.cellColCode.Name = "";
            this.cellColCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellColCode.StylePriority.UseBorderColor = false;
            this.cellColCode.StylePriority.UseBorderWidth = false;
            this.cellColCode.StylePriority.UseFont = false;
            this.cellColCode.StylePriority.UsePadding = false;
            this.cellColCode.Text = "";
            this.cellColCode.Weight = 0.6412106234824335D;
            this.cellColCode.WordWrap = false;
            // 
            // cellColName
            // 
            this.cellColName.CanGrow = false;
            this.cellColName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.cellColName.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellColName.ForeColor = System.Drawing.Color.Black;
            this.cellColName.Name = "";
            this.cellColName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellColName.StylePriority.UseBorderColor = false;
            this.cellColName.StylePriority.UseBorderWidth = false;
            this.cellColName.StylePriority.UseFont = false;
            this.cellColName.StylePriority.UsePadding = false;
            this.cellColName.Text = "";
            this.cellColName.Weight = 1.8034048136525789D;
            this.cellColName.WordWrap = false;
            // 
            // cellColDr
            // 
            this.cellColDr.CanGrow = false;
            this.cellColDr.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellColDr.ForeColor = System.Drawing.Color.Black;
            this.cellColDr.Name = "";
            this.cellColDr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellColDr.StylePriority.UseBorderWidth = false;
            this.cellColDr.StylePriority.UseFont = false;
            this.cellColDr.StylePriority.UsePadding = false;
            this.cellColDr.StylePriority.UseTextAlignment = false;
            this.cellColDr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColDr.Weight = 0.7063356657204416D;
            this.cellColDr.WordWrap = false;
            this.cellColDr.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GrDr_BeforePrint);
            // 
            // cellColCr
            // 
            this.cellColCr.CanGrow = false;
            this.cellColCr.Font = new DevExpress.Drawing.DXFont("", 7F);
            this.cellColCr.ForeColor = System.Drawing.Color.Black;
            this.cellColCr.Name = "";
            this.cellColCr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColCr.StylePriority.UseBorderColor = false;
            this.cellColCr.StylePriority.UseBorderWidth = false;
            this.cellColCr.StylePriority.UseFont = false;
            this.cellColCr.StylePriority.UsePadding = false;
            this.cellColCr.StylePriority.UseTextAlignment = false;
            this.cellColCr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColCr.Weight = 0.6963131263843906D;
            this.cellColCr.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6.583341F;
            this.BottomMargin.Name = "";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportTitle,
            this.lblFilterCaption,
            this.lblFilter,
            this.lblInfoCaption,
            this.lblInfo,
            this.lineHeader,
            this.lblCompanyName,
            this.lblRunTime,
            this.xrCompanyLogoPicture,
            this.lblCompanyAddress,
            this.lblTime,
            this.lblRunDate,
            this.lblDate,
            this.pageInfoPageNumber,
            this.lblPage});
            this.PageHeader.HeightF = 122.8542F;
            this.PageHeader.Name = "";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblReportTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblReportTitle.CanGrow = false;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.000122F, 91.8542F);
            this.lblReportTitle.Name = "";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(231.9999F, 22.99998F);
            this.lblReportTitle.StyleName = "";
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReportTitle.WordWrap = false;
            // 
            // lblFilterCaption
            // 
            this.lblFilterCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblFilterCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFilterCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblFilterCaption.CanGrow = false;
            this.lblFilterCaption.Font = new DevExpress.Drawing.DXFont("", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblFilterCaption.ForeColor = System.Drawing.Color.Black;
            this.lblFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(302.6668F, 91.85419F);
            this.lblFilterCaption.Name = "";
            this.lblFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFilterCaption.SizeF = new System.Drawing.SizeF(101.9146F, 22.99998F);
            this.lblFilterCaption.StyleName = "";
            this.lblFilterCaption.StylePriority.UseBorderColor = false;
            this.lblFilterCaption.StylePriority.UseFont = false;
            this.lblFilterCaption.StylePriority.UseTextAlignment = false;
            this.lblFilterCaption.Text = "";
            this.lblFilterCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFilter
            // 
            this.lblFilter.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.BorderColor = System.Drawing.Color.Transparent;
            this.lblFilter.CanGrow = false;
            this.lblFilter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramFilter, "", "")});
            this.lblFilter.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblFilter.ForeColor = System.Drawing.Color.Black;
            this.lblFilter.LocationFloat = new DevExpress.Utils.PointFloat(404.9168F, 91.85419F);
            this.lblFilter.Name = "";
            this.lblFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFilter.SizeF = new System.Drawing.SizeF(120.8332F, 22.99998F);
            this.lblFilter.StyleName = "";
            this.lblFilter.StylePriority.UseBorderColor = false;
            this.lblFilter.StylePriority.UseFont = false;
            this.lblFilter.StylePriority.UseTextAlignment = false;
            this.lblFilter.Text = "";
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramFilter
            // 
            this.paramFilter.Name = "";
            this.paramFilter.Visible = false;
            // 
            // lblInfoCaption
            // 
            this.lblInfoCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInfoCaption.Font = new DevExpress.Drawing.DXFont("", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblInfoCaption.ForeColor = System.Drawing.Color.Black;
            this.lblInfoCaption.LocationFloat = new DevExpress.Utils.PointFloat(704.2502F, 91.85417F);
            this.lblInfoCaption.Name = "";
            this.lblInfoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInfoCaption.SizeF = new System.Drawing.SizeF(54.95972F, 22.99998F);
            this.lblInfoCaption.StyleName = "";
            this.lblInfoCaption.StylePriority.UseBorderColor = false;
            this.lblInfoCaption.StylePriority.UseFont = false;
            this.lblInfoCaption.StylePriority.UseTextAlignment = false;
            this.lblInfoCaption.Text = "";
            this.lblInfoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.BorderColor = System.Drawing.Color.DarkGray;
            this.lblInfo.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.LocationFloat = new DevExpress.Utils.PointFloat(759.2098F, 91.85417F);
            this.lblInfo.Name = "";
            this.lblInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblInfo.SizeF = new System.Drawing.SizeF(41.7901F, 22.99998F);
            this.lblInfo.StyleName = "";
            this.lblInfo.StylePriority.UseBorderColor = false;
            this.lblInfo.StylePriority.UseFont = false;
            this.lblInfo.StylePriority.UseTextAlignment = false;
            this.lblInfo.Text = "";
            this.lblInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(1F, 116.2292F);
            this.lineHeader.Name = "";
            this.lineHeader.SizeF = new System.Drawing.SizeF(799.9999F, 5.624992F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyName, "", "")});
            this.lblCompanyName.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.Orchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.56254F);
            this.lblCompanyName.Name = "";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(420.8334F, 23F);
            this.lblCompanyName.StyleName = "";
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.Text = "";
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Name = "";
            this.paramCompanyName.Visible = false;
            // 
            // lblRunTime
            // 
            this.lblRunTime.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblRunTime.ForeColor = System.Drawing.Color.Black;
            this.lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(745.4164F, 10.10413F);
            this.lblRunTime.Name = "";
            this.lblRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblRunTime.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            this.lblRunTime.StylePriority.UseFont = false;
            this.lblRunTime.StylePriority.UseForeColor = false;
            this.lblRunTime.TextFormatString = "";
            // 
            // xrCompanyLogoPicture
            // 
            this.xrCompanyLogoPicture.LocationFloat = new DevExpress.Utils.PointFloat(679.3331F, 37.2708F);
            this.xrCompanyLogoPicture.Name = "";
            this.xrCompanyLogoPicture.SizeF = new System.Drawing.SizeF(103.7084F, 43.62505F);
            this.xrCompanyLogoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyAddress, "", "")});
            this.lblCompanyAddress.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.lblCompanyAddress.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.89586F);
            this.lblCompanyAddress.Multiline = true;
            this.lblCompanyAddress.Name = "";
            this.lblCompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyAddress.SizeF = new System.Drawing.SizeF(657.2086F, 23F);
            this.lblCompanyAddress.StyleName = "";
            this.lblCompanyAddress.StylePriority.UseBorderColor = false;
            this.lblCompanyAddress.StylePriority.UseFont = false;
            this.lblCompanyAddress.Text = "";
            // 
            // paramCompanyAddress
            // 
            this.paramCompanyAddress.Name = "";
            this.paramCompanyAddress.Visible = false;
            // 
            // lblTime
            // 
            this.lblTime.CanGrow = false;
            this.lblTime.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(679.3331F, 10.10413F);
            this.lblTime.Name = "";
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.StylePriority.UseForeColor = false;
            this.lblTime.Text = "";
            this.lblTime.WordWrap = false;
            // 
            // lblRunDate
            // 
            this.lblRunDate.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblRunDate.ForeColor = System.Drawing.Color.Black;
            this.lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(66F, 11.10413F);
            this.lblRunDate.Name = "";
            this.lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblRunDate.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.StylePriority.UseForeColor = false;
            this.lblRunDate.TextFormatString = "";
            // 
            // lblDate
            // 
            this.lblDate.CanGrow = false;
            this.lblDate.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.10413F);
            this.lblDate.Name = "";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(64.08334F, 18F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseForeColor = false;
            this.lblDate.Text = "";
            this.lblDate.WordWrap = false;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.pageInfoPageNumber.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(406.3124F, 11.39586F);
            this.pageInfoPageNumber.Name = "";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseForeColor = false;
            // 
            // lblPage
            // 
            this.lblPage.CanGrow = false;
            this.lblPage.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPage.ForeColor = System.Drawing.Color.Black;
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(338.9615F, 11.13537F);
            this.lblPage.Name = "";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseForeColor = false;
            this.lblPage.Text = "";
            this.lblPage.WordWrap = false;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeader});
            this.GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderColumns.HeightF = 25F;
            this.GroupHeaderColumns.Name = "";
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BorderColor = System.Drawing.Color.White;
            this.tblColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblColumnHeader.Font = new DevExpress.Drawing.DXFont("", 15F);
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.tblColumnHeader.Name = "";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(797.5831F, 25F);
            this.tblColumnHeader.StyleName = "";
            this.tblColumnHeader.StylePriority.UseBorderColor = false;
            this.tblColumnHeader.StylePriority.UseBorders = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderCode,
            this.cellHeaderName,
            this.cellHeaderDr,
            this.cellHeaderCr});
            this.rowColumnHeader.Name = "";
            this.rowColumnHeader.Weight = 0.9407583473908023D;
            // 
            // cellHeaderCode
            // 
            this.cellHeaderCode.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellHeaderCode.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeaderCode.ForeColor = System.Drawing.Color.White;
            this.cellHeaderCode.Name = "";
            this.cellHeaderCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellHeaderCode.StyleName = "";
            this.cellHeaderCode.StylePriority.UseBorderColor = false;
            this.cellHeaderCode.StylePriority.UseFont = false;
            this.cellHeaderCode.StylePriority.UsePadding = false;
            this.cellHeaderCode.Text = "";
            this.cellHeaderCode.Weight = 0.6412106630593487D;
            this.cellHeaderCode.WordWrap = false;
            // 
            // cellHeaderName
            // 
            this.cellHeaderName.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellHeaderName.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeaderName.ForeColor = System.Drawing.Color.White;
            this.cellHeaderName.Name = "";
            this.cellHeaderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellHeaderName.StyleName = "";
            this.cellHeaderName.StylePriority.UseBorderColor = false;
            this.cellHeaderName.StylePriority.UseFont = false;
            this.cellHeaderName.StylePriority.UsePadding = false;
            this.cellHeaderName.Text = "";
            this.cellHeaderName.Weight = 1.8034049505285117D;
            this.cellHeaderName.WordWrap = false;
            // 
            // cellHeaderDr
            // 
            this.cellHeaderDr.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellHeaderDr.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeaderDr.ForeColor = System.Drawing.Color.White;
            this.cellHeaderDr.Name = "";
            this.cellHeaderDr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeaderDr.StyleName = "";
            this.cellHeaderDr.StylePriority.UseFont = false;
            this.cellHeaderDr.StylePriority.UsePadding = false;
            this.cellHeaderDr.StylePriority.UseTextAlignment = false;
            this.cellHeaderDr.Text = "";
            this.cellHeaderDr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderDr.Weight = 0.6968162079191228D;
            // 
            // cellHeaderCr
            // 
            this.cellHeaderCr.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellHeaderCr.CanGrow = false;
            this.cellHeaderCr.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeaderCr.ForeColor = System.Drawing.Color.White;
            this.cellHeaderCr.Name = "";
            this.cellHeaderCr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeaderCr.StyleName = "";
            this.cellHeaderCr.StylePriority.UseBorderColor = false;
            this.cellHeaderCr.StylePriority.UseFont = false;
            this.cellHeaderCr.StylePriority.UsePadding = false;
            this.cellHeaderCr.StylePriority.UseTextAlignment = false;
            this.cellHeaderCr.Text = "";
            this.cellHeaderCr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderCr.Weight = 0.6942094840450683D;
            this.cellHeaderCr.WordWrap = false;
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTotal,
            this.lineFooter});
            this.GroupFooter.HeightF = 42.70833F;
            this.GroupFooter.Name = "";
            // 
            // tblTotal
            // 
            this.tblTotal.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.tblTotal.BorderColor = System.Drawing.Color.Transparent;
            this.tblTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblTotal.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2F);
            this.tblTotal.Name = "";
            this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new System.Drawing.SizeF(797.5831F, 22F);
            this.tblTotal.StylePriority.UseBackColor = false;
            this.tblTotal.StylePriority.UseBorderColor = false;
            this.tblTotal.StylePriority.UseBorders = false;
            this.tblTotal.StylePriority.UseBorderWidth = false;
            this.tblTotal.StylePriority.UseFont = false;
            this.tblTotal.StylePriority.UseForeColor = false;
            this.tblTotal.StylePriority.UseTextAlignment = false;
            this.tblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalCaption,
            this.cellTotalBlank,
            this.cellColDrT,
            this.cellColCrT});
            this.rowTotal.Name = "";
            this.rowTotal.Weight = 0.9407583473908023D;
            // 
            // cellTotalCaption
            // 
            this.cellTotalCaption.CanGrow = false;
            this.cellTotalCaption.Font = new DevExpress.Drawing.DXFont("", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTotalCaption.ForeColor = System.Drawing.Color.White;
            this.cellTotalCaption.Name = "";
            this.cellTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellTotalCaption.StyleName = "";
            this.cellTotalCaption.StylePriority.UseBorderColor = false;
            this.cellTotalCaption.StylePriority.UseBorderWidth = false;
            this.cellTotalCaption.StylePriority.UseFont = false;
            this.cellTotalCaption.StylePriority.UsePadding = false;
            this.cellTotalCaption.Text = "";
            this.cellTotalCaption.Weight = 0.6412106234824335D;
            this.cellTotalCaption.WordWrap = false;
            // 
            // cellTotalBlank
            // 
            this.cellTotalBlank.CanGrow = false;
            this.cellTotalBlank.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.cellTotalBlank.ForeColor = System.Drawing.Color.Black;
            this.cellTotalBlank.Name = "";
            this.cellTotalBlank.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellTotalBlank.StyleName = "";
            this.cellTotalBlank.StylePriority.UseBorderColor = false;
            this.cellTotalBlank.StylePriority.UseBorderWidth = false;
            this.cellTotalBlank.StylePriority.UseFont = false;
            this.cellTotalBlank.StylePriority.UsePadding = false;
            this.cellTotalBlank.Weight = 1.8034048136525789D;
            this.cellTotalBlank.WordWrap = false;
            // 
            // cellColDrT
            // 
            this.cellColDrT.CanGrow = false;
            this.cellColDrT.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.cellColDrT.ForeColor = System.Drawing.Color.White;
            this.cellColDrT.Name = "";
            this.cellColDrT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellColDrT.StyleName = "";
            this.cellColDrT.StylePriority.UseBorderWidth = false;
            this.cellColDrT.StylePriority.UseFont = false;
            this.cellColDrT.StylePriority.UsePadding = false;
            this.cellColDrT.StylePriority.UseTextAlignment = false;
            this.cellColDrT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColDrT.Weight = 0.7063356657204416D;
            this.cellColDrT.WordWrap = false;
            this.cellColDrT.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GrDrF_BeforePrint);
            // 
            // cellColCrT
            // 
            this.cellColCrT.CanGrow = false;
            this.cellColCrT.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.cellColCrT.ForeColor = System.Drawing.Color.White;
            this.cellColCrT.Name = "";
            this.cellColCrT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellColCrT.StyleName = "";
            this.cellColCrT.StylePriority.UseBorderColor = false;
            this.cellColCrT.StylePriority.UseBorderWidth = false;
            this.cellColCrT.StylePriority.UseFont = false;
            this.cellColCrT.StylePriority.UsePadding = false;
            this.cellColCrT.StylePriority.UseTextAlignment = false;
            this.cellColCrT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColCrT.Weight = 0.6846904956981669D;
            this.cellColCrT.WordWrap = false;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(1F, 31.04168F);
            this.lineFooter.Name = "";
            this.lineFooter.SizeF = new System.Drawing.SizeF(799.9999F, 5.624992F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // paramXMLFilePath
            // 
            this.paramXMLFilePath.Name = "pXMLFilePath";
            this.paramXMLFilePath.Visible = false;
            // 
            // GroupHeaderClass
            // 
            this.GroupHeaderClass.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblClassCode,
            this.lblClassName,
            this.lblClassNameCaption,
            this.lblClassCodeCaption});
            this.GroupHeaderClass.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderClass.HeightF = 23F;
            this.GroupHeaderClass.Level = 1;
            this.GroupHeaderClass.Name = "";
            // 
            // lblClassCode
            // 
            this.lblClassCode.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblClassCode.BackColor = System.Drawing.Color.Transparent;
            this.lblClassCode.BorderColor = System.Drawing.Color.Transparent;
            this.lblClassCode.CanGrow = false;
            this.lblClassCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.lblClassCode.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblClassCode.ForeColor = System.Drawing.Color.Black;
            this.lblClassCode.LocationFloat = new DevExpress.Utils.PointFloat(65.1668F, 0F);
            this.lblClassCode.Name = "";
            this.lblClassCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClassCode.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            this.lblClassCode.StyleName = "";
            this.lblClassCode.StylePriority.UseBorderColor = false;
            this.lblClassCode.StylePriority.UseFont = false;
            this.lblClassCode.StylePriority.UseTextAlignment = false;
            this.lblClassCode.Text = "";
            this.lblClassCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblClassCode.WordWrap = false;
            // 
            // lblClassName
            // 
            this.lblClassName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblClassName.BackColor = System.Drawing.Color.Transparent;
            this.lblClassName.BorderColor = System.Drawing.Color.Transparent;
            this.lblClassName.CanGrow = false;
            this.lblClassName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.lblClassName.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.lblClassName.ForeColor = System.Drawing.Color.Black;
            this.lblClassName.LocationFloat = new DevExpress.Utils.PointFloat(352.25F, 0F);
            this.lblClassName.Name = "";
            this.lblClassName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClassName.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            this.lblClassName.StyleName = "";
            this.lblClassName.StylePriority.UseBorderColor = false;
            this.lblClassName.StylePriority.UseFont = false;
            this.lblClassName.StylePriority.UseTextAlignment = false;
            this.lblClassName.Text = "";
            this.lblClassName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblClassName.WordWrap = false;
            // 
            // lblClassNameCaption
            // 
            this.lblClassNameCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblClassNameCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblClassNameCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblClassNameCaption.CanGrow = false;
            this.lblClassNameCaption.Font = new DevExpress.Drawing.DXFont("", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblClassNameCaption.ForeColor = System.Drawing.Color.Black;
            this.lblClassNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(302.5F, 0F);
            this.lblClassNameCaption.Name = "";
            this.lblClassNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClassNameCaption.SizeF = new System.Drawing.SizeF(49.75003F, 22.99999F);
            this.lblClassNameCaption.StyleName = "";
            this.lblClassNameCaption.StylePriority.UseBorderColor = false;
            this.lblClassNameCaption.StylePriority.UseFont = false;
            this.lblClassNameCaption.StylePriority.UseTextAlignment = false;
            this.lblClassNameCaption.Text = "";
            this.lblClassNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblClassCodeCaption
            // 
            this.lblClassCodeCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblClassCodeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblClassCodeCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblClassCodeCaption.CanGrow = false;
            this.lblClassCodeCaption.Font = new DevExpress.Drawing.DXFont("", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblClassCodeCaption.ForeColor = System.Drawing.Color.Black;
            this.lblClassCodeCaption.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 0F);
            this.lblClassCodeCaption.Name = "";
            this.lblClassCodeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClassCodeCaption.SizeF = new System.Drawing.SizeF(62.08334F, 22.99999F);
            this.lblClassCodeCaption.StyleName = "";
            this.lblClassCodeCaption.StylePriority.UseBorderColor = false;
            this.lblClassCodeCaption.StylePriority.UseFont = false;
            this.lblClassCodeCaption.StylePriority.UseTextAlignment = false;
            this.lblClassCodeCaption.Text = "";
            this.lblClassCodeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblClassCodeCaption.WordWrap = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.styleTitle.Name = "";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = System.Drawing.Color.White;
            this.styleFieldCaption.ForeColor = System.Drawing.Color.FromArgb(13, 103, 168);
            this.styleFieldCaption.Name = "";
            // 
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = System.Drawing.Color.White;
            this.stylePageInfo.ForeColor = System.Drawing.Color.Black;
            this.stylePageInfo.Name = "";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.styleGroupCaption.ForeColor = System.Drawing.Color.White;
            this.styleGroupCaption.Name = "";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.styleGroupData.ForeColor = System.Drawing.Color.Black;
            this.styleGroupData.Name = "";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.styleTableHeader.ForeColor = System.Drawing.Color.White;
            this.styleTableHeader.Name = "";
            // 
            // styleTableFooter
            // 
            this.styleTableFooter.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.styleTableFooter.ForeColor = System.Drawing.Color.White;
            this.styleTableFooter.Name = "";
            // 
            // styleTableAlt
            // 
            this.styleTableAlt.BackColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.styleTableAlt.ForeColor = System.Drawing.Color.White;
            this.styleTableAlt.Name = "";
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.styleEvenRow.ForeColor = System.Drawing.Color.Black;
            this.styleEvenRow.Name = "";
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.styleOddRow.ForeColor = System.Drawing.Color.Black;
            this.styleOddRow.Name = "";
            // 
            // OpeningBalReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeaderColumns,
            this.GroupFooter,
            this.GroupHeaderClass});
            this.Margins = new DevExpress.Drawing.DXMargins(22F, 23F, 0F, 7F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramCompanyName,
            this.paramFilter,
            this.paramCompanyAddress,
            this.paramXMLFilePath});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleFieldCaption,
            this.stylePageInfo,
            this.styleGroupCaption,
            this.styleGroupData,
            this.styleTableHeader,
            this.styleTableFooter,
            this.styleTableAlt,
            this.styleEvenRow,
            this.styleOddRow});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

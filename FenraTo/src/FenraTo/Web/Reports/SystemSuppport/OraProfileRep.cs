/*
 * Builds a DevExpress report that prints rows read from an XML file as a ten-column table under a
 * page header with run date, page number, run time, title, company info and logo. The constructor
 * lays out the bands, loads the current user and hides the run date or time per that user's
 * settings, then defers data loading to the DataSourceDemanded handler. That handler sets the logo
 * and reads the XML file into a DataTable used as the data source. Four hidden parameters carry
 * the file path and the title, group and company text, so callers must set them before data is
 * demanded.
 */
namespace FenraTo.Web.Reports.SystemSuppport
{

    #region using
    using DevExpress.Drawing;
    using DevExpress.XtraPrinting;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using System.Linq;
    using DevExpress.XtraReports.Parameters;
#endregion

    /// <summary>
    /// Summary description for OraProfileRep.
    /// </summary>
    public class OraProfileRep : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel txtPageDate;
        /// <summary>
        /// pgiPageDate and pgiPageTime both show PageInfo.DateTime; only their format strings
        /// differ, MM/dd/yyyy against h:mm tt.
        /// </summary>
        private XRPageInfo pgiPageDate;
        private XRLabel txtPage;
        private XRPageInfo pgiPage;
        private XRLabel txtPageTime;
        private XRPageInfo pgiPageTime;
        private XRLabel lblReportTitle;
        private XRLine xrLine1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel lblCompanyInfo;
        private XRLabel lblGroupCaption;
        private XRLabel lblGroupValue;
        internal XRPictureBox xpbLogo;
        private XRLine xrLine2;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine3;
        /// <summary>
        /// GroupHeader1 has Level 1 and GroupHeader2 the default level, so the group caption band
        /// prints above this band of column captions, which repeats on every page.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell hdrCell1;
        private XRTableCell hdrCell2;
        private XRTableCell hdrCell3;
        private XRTableCell hdrCell4;
        private XRTableCell hdrCell5;
        private XRTableCell hdrCell6;
        private XRTableCell hdrCell7;
        private XRTableCell hdrCell8;
        private XRTableCell hdrCell9;
        private XRTableCell hdrCell10;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cell1;
        private XRTableCell cell2;
        private XRTableCell cell3;
        private XRTableCell cell4;
        private XRTableCell cell5;
        private XRTableCell cell6;
        private XRTableCell cell7;
        private XRTableCell cell8;
        private XRTableCell cell9;
        private XRTableCell cell10;
        private Parameter pnDownloadFilePath;
        private Parameter pnReportTitle;
        /// <summary>
        /// The title, group and company parameters reach the page only through bindings:
        /// pnReportTitle feeds lblReportTitle, pnGroupInfo feeds lblGroupValue and pnCompanyInfo
        /// feeds lblCompanyInfo.
        /// </summary>
        private Parameter pnGroupInfo;
        private Parameter pnCompanyInfo;
        private XRControlStyle styleTitle;
        private XRControlStyle styleFieldCaption;
        private XRControlStyle stylePageInfo;
        private XRControlStyle styleDataField;
        private XRControlStyle styleGroupData;
        private XRControlStyle styleGroupHeader;
        private XRControlStyle styleTableHeader;
        private XRControlStyle styleGroupFooter;
        /// <summary>
        /// tblDetail refers to these styles by their names EvenStyle and OddStyle, so detail rows
        /// alternate between white and a shaded background; renaming a style breaks that link.
        /// </summary>
        private XRControlStyle styleEven;
        private XRControlStyle styleOdd;
        private IContainer components = null;

        public OraProfileRep()
        {
            InitializeComponent();
            // CurrentUser must be set before setShowPageFlags, which reads it. InitializeComponent
            // must run first because it creates the labels that get hidden.
            this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            setShowPageFlags();
			// The four parameters are hidden and filled in by the caller, so the viewer must not
			// prompt for them.
			this.RequestParameters = false;
            // Rows load only when the data source is demanded. This lets callers set the hidden
            // parameters after construction, and the path is read at that point.
            this.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
        }
        /// <summary>
        /// Shows / hides the page header portions depending on the user's settings
        /// </summary>
        void setShowPageFlags()
        {
            // Each caption and its value are hidden together, so a label never shows without its
            // date or time.
            this.txtPageDate.Visible = this.pgiPageDate.Visible = CurrentUser.ShowRunDate;
            this.txtPageTime.Visible = this.pgiPageTime.Visible = CurrentUser.ShowRunTime;
        }
        //loads the report rows from the downloaded XML file
        void OnDataSourceDemanded(object sender, EventArgs e) {
            // The picture box keeps no image when the firm has no logo URL. A blank URL is never
            // assigned.
            var logoImage = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoImage))
                xpbLogo.ImageUrl = logoImage;
            var dt = new DataTable();
            // The file path is the download folder plus the hidden pnDownloadFilePath value. If
            // that value is null, the ?. yields null and only the folder path is passed to
            // ReadXml.
            var inventData = dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + (Parameters["pnDownloadFilePath"].Value)?.ToString());
            // The detail cells bind by column name, so the XML must supply columns named Column1
            // to Column10. Any other column is not shown.
            dt.TableName = "Table1"; 

            // The detail bindings name no data source of their own, so they take their Column1 to
            // Column10 values from this table.
            DataSource = dt;
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposing calls release the designer container. Finalizer calls go straight to
            // the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each table is 822 units wide and a cell's width is its weight over its row's total, so
        /// header and detail weights must scale together: cell1 has 0.1862 of 2.4115, about 7.7% or
        /// 63 units, as hdrCell1 has 0.1065 of 1.3794.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cell1 = new XRTableCell();
            this.cell2 = new XRTableCell();
            this.cell3 = new XRTableCell();
            this.cell4 = new XRTableCell();
            this.cell5 = new XRTableCell();
            this.cell6 = new XRTableCell();
            this.cell7 = new XRTableCell();
            this.cell8 = new XRTableCell();
            this.cell9 = new XRTableCell();
            this.cell10 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.txtPageDate = new XRLabel();
            this.pgiPageDate = new XRPageInfo();
            this.txtPage = new XRLabel();
            this.pgiPage = new XRPageInfo();
            this.txtPageTime = new XRLabel();
            this.pgiPageTime = new XRPageInfo();
            this.lblReportTitle = new XRLabel();
            this.pnReportTitle = new Parameter();
            this.xrLine1 = new XRLine();
            this.lblCompanyInfo = new XRLabel();
            this.pnCompanyInfo = new Parameter();
            this.xpbLogo = new XRPictureBox();
            this.GroupHeader1 = new GroupHeaderBand();
            this.lblGroupCaption = new XRLabel();
            this.lblGroupValue = new XRLabel();
            this.pnGroupInfo = new Parameter();
            this.xrLine2 = new XRLine();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine3 = new XRLine();
            this.GroupHeader2 = new GroupHeaderBand();
            this.tblHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.hdrCell1 = new XRTableCell();
            this.hdrCell2 = new XRTableCell();
            this.hdrCell3 = new XRTableCell();
            this.hdrCell4 = new XRTableCell();
            this.hdrCell5 = new XRTableCell();
            this.hdrCell6 = new XRTableCell();
            this.hdrCell7 = new XRTableCell();
            this.hdrCell8 = new XRTableCell();
            this.hdrCell9 = new XRTableCell();
            this.hdrCell10 = new XRTableCell();
            this.pnDownloadFilePath = new Parameter();
            this.styleTitle = new XRControlStyle();
            this.styleFieldCaption = new XRControlStyle();
            this.stylePageInfo = new XRControlStyle();
            this.styleDataField = new XRControlStyle();
            this.styleGroupData = new XRControlStyle();
            this.styleGroupHeader = new XRControlStyle();
            this.styleTableHeader = new XRControlStyle();
            this.styleGroupFooter = new XRControlStyle();
            this.styleEven = new XRControlStyle();
            this.styleOdd = new XRControlStyle();
            ((ISupportInitialize)(this.tblDetail)).BeginInit();
            ((ISupportInitialize)(this.tblHeader)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = Color.FromArgb(79, 129, 189);
            this.tblDetail.BorderDashStyle = BorderDashStyle.Dash;
            this.tblDetail.Borders = BorderSide.None;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DXFont("Arial", 6.5F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new SizeF(821.9999F, 22F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderDashStyle = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseBorderWidth = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.cell1, this.cell2, this.cell3, this.cell4, this.cell5, this.cell6, this.cell7, this.cell8, this.cell9, this.cell10 });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.9407583473908023D;
            // 
            // cell1
            // 
            this.cell1.BorderColor = Color.Black;
            this.cell1.BorderDashStyle = BorderDashStyle.Solid;
            this.cell1.Borders = BorderSide.Left | BorderSide.Right;
            this.cell1.CanGrow = false;
            this.cell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column1") });
            this.cell1.Font = new DXFont("Arial", 6F);
            this.cell1.ForeColor = Color.Black;
            this.cell1.Name = "cell1";
            this.cell1.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.cell1.StylePriority.UseBorderColor = false;
            this.cell1.StylePriority.UseBorderDashStyle = false;
            this.cell1.StylePriority.UseBorders = false;
            this.cell1.StylePriority.UseFont = false;
            this.cell1.StylePriority.UsePadding = false;
            this.cell1.StylePriority.UseTextAlignment = false;
            this.cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.cell1.Weight = 0.1861598671814737D;
            this.cell1.WordWrap = false;
            // 
            // cell2
            // 
            this.cell2.BorderColor = Color.Black;
            this.cell2.BorderDashStyle = BorderDashStyle.Solid;
            this.cell2.Borders = BorderSide.Right;
            this.cell2.CanGrow = false;
            this.cell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column2") });
            this.cell2.Font = new DXFont("Arial", 6F);
            this.cell2.ForeColor = Color.Black;
            this.cell2.Name = "cell2";
            this.cell2.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.cell2.StylePriority.UseBorderColor = false;
            this.cell2.StylePriority.UseBorderDashStyle = false;
            this.cell2.StylePriority.UseBorders = false;
            this.cell2.StylePriority.UseFont = false;
            this.cell2.StylePriority.UsePadding = false;
            this.cell2.StylePriority.UseTextAlignment = false;
            this.cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.cell2.Weight = 0.2033945679886818D;
            this.cell2.WordWrap = false;
            // 
            // cell3
            // 
            this.cell3.BorderColor = Color.Black;
            this.cell3.BorderDashStyle = BorderDashStyle.Solid;
            this.cell3.Borders = BorderSide.Right;
            this.cell3.CanGrow = false;
            this.cell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column3") });
            this.cell3.Font = new DXFont("Arial", 6F);
            this.cell3.ForeColor = Color.Black;
            this.cell3.Name = "cell3";
            this.cell3.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.cell3.StylePriority.UseBorderColor = false;
            this.cell3.StylePriority.UseBorderDashStyle = false;
            this.cell3.StylePriority.UseBorders = false;
            this.cell3.StylePriority.UseFont = false;
            this.cell3.StylePriority.UsePadding = false;
            this.cell3.StylePriority.UseTextAlignment = false;
            this.cell3.TextAlignment = TextAlignment.MiddleLeft;
            this.cell3.Weight = 0.20657266494993054D;
            this.cell3.WordWrap = false;
            // 
            // cell4
            // 
            this.cell4.BorderColor = Color.Black;
            this.cell4.BorderDashStyle = BorderDashStyle.Solid;
            this.cell4.Borders = BorderSide.Right;
            this.cell4.CanGrow = false;
            this.cell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4") });
            this.cell4.Font = new DXFont("Arial", 6F);
            this.cell4.ForeColor = Color.Black;
            this.cell4.Name = "cell4";
            this.cell4.Padding = new PaddingInfo(1, 1, 0, 1, 100F);
            this.cell4.StylePriority.UseBorderColor = false;
            this.cell4.StylePriority.UseBorderDashStyle = false;
            this.cell4.StylePriority.UseBorders = false;
            this.cell4.StylePriority.UseFont = false;
            this.cell4.StylePriority.UsePadding = false;
            this.cell4.StylePriority.UseTextAlignment = false;
            this.cell4.TextAlignment = TextAlignment.MiddleLeft;
            this.cell4.Weight = 0.28442238582990287D;
            this.cell4.WordWrap = false;
            // 
            // cell5
            // 
            this.cell5.BorderColor = Color.Black;
            this.cell5.BorderDashStyle = BorderDashStyle.Solid;
            this.cell5.Borders = BorderSide.Right;
            this.cell5.CanGrow = false;
            this.cell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5") });
            this.cell5.Font = new DXFont("Arial", 6F);
            this.cell5.ForeColor = Color.Black;
            this.cell5.Name = "cell5";
            this.cell5.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.cell5.StylePriority.UseBorderColor = false;
            this.cell5.StylePriority.UseBorderDashStyle = false;
            this.cell5.StylePriority.UseBorders = false;
            this.cell5.StylePriority.UseFont = false;
            this.cell5.StylePriority.UsePadding = false;
            this.cell5.StylePriority.UseTextAlignment = false;
            this.cell5.TextAlignment = TextAlignment.MiddleLeft;
            this.cell5.Weight = 0.2617426017728003D;
            this.cell5.WordWrap = false;
            // 
            // cell6
            // 
            this.cell6.BorderColor = Color.Black;
            this.cell6.BorderDashStyle = BorderDashStyle.Solid;
            this.cell6.Borders = BorderSide.Right;
            this.cell6.CanGrow = false;
            this.cell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6") });
            this.cell6.Font = new DXFont("Arial", 6F);
            this.cell6.Name = "cell6";
            this.cell6.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.cell6.StylePriority.UseBorderColor = false;
            this.cell6.StylePriority.UseBorderDashStyle = false;
            this.cell6.StylePriority.UseBorders = false;
            this.cell6.StylePriority.UseFont = false;
            this.cell6.StylePriority.UsePadding = false;
            this.cell6.StylePriority.UseTextAlignment = false;
            this.cell6.TextAlignment = TextAlignment.MiddleLeft;
            this.cell6.Weight = 0.27640970214011507D;
            this.cell6.WordWrap = false;
            // 
            // cell7
            // 
            this.cell7.BorderColor = Color.Black;
            this.cell7.BorderDashStyle = BorderDashStyle.Solid;
            this.cell7.Borders = BorderSide.Right;
            this.cell7.CanGrow = false;
            this.cell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column7") });
            this.cell7.Font = new DXFont("Arial", 6F);
            this.cell7.Name = "cell7";
            this.cell7.StylePriority.UseBorderColor = false;
            this.cell7.StylePriority.UseBorderDashStyle = false;
            this.cell7.StylePriority.UseBorders = false;
            this.cell7.StylePriority.UseFont = false;
            this.cell7.StylePriority.UsePadding = false;
            this.cell7.StylePriority.UseTextAlignment = false;
            this.cell7.TextAlignment = TextAlignment.MiddleLeft;
            this.cell7.Weight = 0.29316235804732993D;
            this.cell7.WordWrap = false;
            // 
            // cell8
            // 
            this.cell8.BorderColor = Color.Black;
            this.cell8.BorderDashStyle = BorderDashStyle.Solid;
            this.cell8.Borders = BorderSide.Right;
            this.cell8.CanGrow = false;
            this.cell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column8") });
            this.cell8.Font = new DXFont("Arial", 6F);
            this.cell8.Name = "cell8";
            this.cell8.Padding = new PaddingInfo(0, 1, 0, 1, 100F);
            this.cell8.StylePriority.UseBorderColor = false;
            this.cell8.StylePriority.UseBorderDashStyle = false;
            this.cell8.StylePriority.UseBorders = false;
            this.cell8.StylePriority.UseFont = false;
            this.cell8.StylePriority.UsePadding = false;
            this.cell8.StylePriority.UseTextAlignment = false;
            this.cell8.TextAlignment = TextAlignment.MiddleLeft;
            this.cell8.Weight = 0.2613625834709068D;
            this.cell8.WordWrap = false;
            // 
            // cell9
            // 
            this.cell9.BorderColor = Color.Black;
            this.cell9.BorderDashStyle = BorderDashStyle.Solid;
            this.cell9.Borders = BorderSide.Right;
            this.cell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column9") });
            this.cell9.Font = new DXFont("Arial", 6F);
            this.cell9.Name = "cell9";
            this.cell9.StylePriority.UseBorderColor = false;
            this.cell9.StylePriority.UseBorderDashStyle = false;
            this.cell9.StylePriority.UseBorders = false;
            this.cell9.StylePriority.UseTextAlignment = false;
            this.cell9.TextAlignment = TextAlignment.MiddleLeft;
            this.cell9.Weight = 0.26680307529748964D;
            // 
            // cell10
            // 
            this.cell10.BorderColor = Color.Black;
            this.cell10.BorderDashStyle = BorderDashStyle.Solid;
            this.cell10.Borders = BorderSide.Right;
            this.cell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column10") });
            this.cell10.Font = new DXFont("Arial", 6F);
            this.cell10.Name = "cell10";
            this.cell10.StylePriority.UseBorderColor = false;
            this.cell10.StylePriority.UseBorderDashStyle = false;
            this.cell10.StylePriority.UseBorders = false;
            this.cell10.StylePriority.UseTextAlignment = false;
            this.cell10.TextAlignment = TextAlignment.MiddleLeft;
            this.cell10.Weight = 0.17136946121375884D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 11F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10.41667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.txtPageDate, this.pgiPageDate, this.txtPage, this.pgiPage, this.txtPageTime, this.pgiPageTime, this.lblReportTitle, this.xrLine1, this.lblCompanyInfo, this.xpbLogo });
            this.PageHeader.HeightF = 117.7083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // txtPageDate
            // 
            this.txtPageDate.CanGrow = false;
            this.txtPageDate.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.txtPageDate.ForeColor = Color.Black;
            this.txtPageDate.LocationFloat = new DevExpress.Utils.PointFloat(8.273399F, 0.416666F);
            this.txtPageDate.Name = "txtPageDate";
            this.txtPageDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPageDate.SizeF = new SizeF(70.08333F, 18F);
            this.txtPageDate.StylePriority.UseFont = false;
            this.txtPageDate.StylePriority.UseForeColor = false;
            this.txtPageDate.Text = "Run Date:";
            this.txtPageDate.WordWrap = false;
            // 
            // pgiPageDate
            // 
            this.pgiPageDate.Font = new DXFont("Arial", 9F);
            this.pgiPageDate.ForeColor = Color.Black;
            this.pgiPageDate.LocationFloat = new DevExpress.Utils.PointFloat(78.35674F, 0.8750458F);
            this.pgiPageDate.Name = "pgiPageDate";
            this.pgiPageDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pgiPageDate.PageInfo = PageInfo.DateTime;
            this.pgiPageDate.SizeF = new SizeF(185.3474F, 18F);
            this.pgiPageDate.StylePriority.UseFont = false;
            this.pgiPageDate.StylePriority.UseForeColor = false;
            this.pgiPageDate.TextFormatString = "{0:MM/dd/yyyy}";
            // 
            // txtPage
            // 
            this.txtPage.CanGrow = false;
            this.txtPage.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.txtPage.ForeColor = Color.Black;
            this.txtPage.LocationFloat = new DevExpress.Utils.PointFloat(335.9608F, 0F);
            this.txtPage.Name = "txtPage";
            this.txtPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPage.SizeF = new SizeF(62.72424F, 18F);
            this.txtPage.StylePriority.UseFont = false;
            this.txtPage.StylePriority.UseForeColor = false;
            this.txtPage.Text = "Page:";
            this.txtPage.WordWrap = false;
            // 
            // pgiPage
            // 
            this.pgiPage.Font = new DXFont("Arial", 9F);
            this.pgiPage.ForeColor = Color.Black;
            this.pgiPage.LocationFloat = new DevExpress.Utils.PointFloat(401.5858F, 0F);
            this.pgiPage.Name = "pgiPage";
            this.pgiPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pgiPage.SizeF = new SizeF(82.02252F, 18F);
            this.pgiPage.StylePriority.UseFont = false;
            this.pgiPage.StylePriority.UseForeColor = false;
            // 
            // txtPageTime
            // 
            this.txtPageTime.CanGrow = false;
            this.txtPageTime.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.txtPageTime.ForeColor = Color.Black;
            this.txtPageTime.LocationFloat = new DevExpress.Utils.PointFloat(662.2186F, 0F);
            this.txtPageTime.Name = "txtPageTime";
            this.txtPageTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPageTime.SizeF = new SizeF(85.06262F, 18F);
            this.txtPageTime.StylePriority.UseFont = false;
            this.txtPageTime.StylePriority.UseForeColor = false;
            this.txtPageTime.Text = "Run Time:";
            this.txtPageTime.WordWrap = false;
            // 
            // pgiPageTime
            // 
            this.pgiPageTime.Font = new DXFont("Arial", 9F);
            this.pgiPageTime.ForeColor = Color.Black;
            this.pgiPageTime.LocationFloat = new DevExpress.Utils.PointFloat(747.2814F, 0F);
            this.pgiPageTime.Name = "pgiPageTime";
            this.pgiPageTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pgiPageTime.PageInfo = PageInfo.DateTime;
            this.pgiPageTime.SizeF = new SizeF(67.49994F, 18F);
            this.pgiPageTime.StylePriority.UseFont = false;
            this.pgiPageTime.StylePriority.UseForeColor = false;
            this.pgiPageTime.TextFormatString = "{0:h:mm tt}";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = Color.Transparent;
            this.lblReportTitle.BorderColor = Color.Transparent;
            this.lblReportTitle.CanGrow = false;
            this.lblReportTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pnReportTitle, "Text", "") });
            this.lblReportTitle.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.Orchid;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(8.391632F, 20.43757F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(417.9376F, 23F);
            this.lblReportTitle.StyleName = "Title";
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            // 
            // pnReportTitle
            // 
            this.pnReportTitle.Name = "pnReportTitle";
            this.pnReportTitle.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.0833F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(816F, 5.624992F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // lblCompanyInfo
            // 
            this.lblCompanyInfo.BackColor = Color.Transparent;
            this.lblCompanyInfo.BorderColor = Color.Transparent;
            this.lblCompanyInfo.CanGrow = false;
            this.lblCompanyInfo.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pnCompanyInfo, "Text", "") });
            this.lblCompanyInfo.Font = new DXFont("Arial", 9F);
            this.lblCompanyInfo.ForeColor = Color.Black;
            this.lblCompanyInfo.LocationFloat = new DevExpress.Utils.PointFloat(9.273403F, 44.32299F);
            this.lblCompanyInfo.Multiline = true;
            this.lblCompanyInfo.Name = "lblCompanyInfo";
            this.lblCompanyInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyInfo.SizeF = new SizeF(436.6875F, 65.38535F);
            this.lblCompanyInfo.StyleName = "Title";
            this.lblCompanyInfo.StylePriority.UseBorderColor = false;
            this.lblCompanyInfo.StylePriority.UseFont = false;
            // 
            // pnCompanyInfo
            // 
            this.pnCompanyInfo.Name = "pnCompanyInfo";
            this.pnCompanyInfo.Visible = false;
            // 
            // xpbLogo
            // 
            this.xpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(712.6874F, 44.32298F);
            this.xpbLogo.Name = "xpbLogo";
            this.xpbLogo.SizeF = new SizeF(65.97925F, 55.62505F);
            this.xpbLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.lblGroupCaption, this.lblGroupValue, this.xrLine2 });
            this.GroupHeader1.HeightF = 29.46868F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblGroupCaption
            // 
            this.lblGroupCaption.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblGroupCaption.BackColor = Color.Transparent;
            this.lblGroupCaption.BorderColor = Color.Transparent;
            this.lblGroupCaption.CanGrow = false;
            this.lblGroupCaption.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.lblGroupCaption.ForeColor = Color.DarkOrange;
            this.lblGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.499782F, 0F);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupCaption.SizeF = new SizeF(256.4229F, 22.99998F);
            this.lblGroupCaption.StyleName = "Title";
            this.lblGroupCaption.StylePriority.UseBorderColor = false;
            this.lblGroupCaption.StylePriority.UseFont = false;
            this.lblGroupCaption.StylePriority.UseTextAlignment = false;
            this.lblGroupCaption.Text = "Group:";
            this.lblGroupCaption.TextAlignment = TextAlignment.MiddleLeft;
            this.lblGroupCaption.WordWrap = false;
            // 
            // lblGroupValue
            // 
            this.lblGroupValue.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblGroupValue.BackColor = Color.Transparent;
            this.lblGroupValue.BorderColor = Color.Transparent;
            this.lblGroupValue.CanGrow = false;
            this.lblGroupValue.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.pnGroupInfo, "Text", "") });
            this.lblGroupValue.Font = new DXFont("Arial", 10F);
            this.lblGroupValue.ForeColor = Color.Black;
            this.lblGroupValue.LocationFloat = new DevExpress.Utils.PointFloat(337.9791F, 0F);
            this.lblGroupValue.Name = "lblGroupValue";
            this.lblGroupValue.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue.SizeF = new SizeF(198.9582F, 23F);
            this.lblGroupValue.StyleName = "GroupData";
            this.lblGroupValue.StylePriority.UseBorderColor = false;
            this.lblGroupValue.StylePriority.UseFont = false;
            this.lblGroupValue.StylePriority.UseTextAlignment = false;
            this.lblGroupValue.TextAlignment = TextAlignment.MiddleLeft;
            this.lblGroupValue.WordWrap = false;
            // 
            // pnGroupInfo
            // 
            this.pnGroupInfo.Name = "pnGroupInfo";
            this.pnGroupInfo.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1F, 23.84369F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(816.0001F, 5.624992F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrLine3 });
            this.GroupFooter1.HeightF = 12.5F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = Color.FromArgb(79, 129, 189);
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 4F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(816.0001F, 5.624992F);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.tblHeader });
            this.GroupHeader2.HeightF = 40.625F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = Color.FromArgb(79, 129, 189);
            this.tblHeader.BorderColor = Color.Black;
            this.tblHeader.Borders = BorderSide.None;
            this.tblHeader.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.tblHeader.ForeColor = Color.White;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] { this.rowHeader });
            this.tblHeader.SizeF = new SizeF(821.9999F, 40F);
            this.tblHeader.StyleName = "TableHeader";
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            // 
            // rowHeader
            // 
            this.rowHeader.BorderColor = Color.Black;
            this.rowHeader.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.rowHeader.Cells.AddRange(new XRTableCell[] { this.hdrCell1, this.hdrCell2, this.hdrCell3, this.hdrCell4, this.hdrCell5, this.hdrCell6, this.hdrCell7, this.hdrCell8, this.hdrCell9, this.hdrCell10 });
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.StylePriority.UseBorderColor = false;
            this.rowHeader.StylePriority.UseBorders = false;
            this.rowHeader.Weight = 1D;
            // 
            // hdrCell1
            // 
            this.hdrCell1.BorderColor = Color.Black;
            this.hdrCell1.Borders = BorderSide.All;
            this.hdrCell1.CanGrow = false;
            this.hdrCell1.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.hdrCell1.Name = "hdrCell1";
            this.hdrCell1.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.hdrCell1.StylePriority.UseBorderColor = false;
            this.hdrCell1.StylePriority.UseBorders = false;
            this.hdrCell1.StylePriority.UseFont = false;
            this.hdrCell1.StylePriority.UsePadding = false;
            this.hdrCell1.StylePriority.UseTextAlignment = false;
            this.hdrCell1.Text = "Column 1";
            this.hdrCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.hdrCell1.Weight = 0.1064952141823779D;
            this.hdrCell1.WordWrap = false;
            // 
            // hdrCell2
            // 
            this.hdrCell2.BorderColor = Color.Black;
            this.hdrCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell2.CanGrow = false;
            this.hdrCell2.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.hdrCell2.Name = "hdrCell2";
            this.hdrCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrCell2.StylePriority.UseBorderColor = false;
            this.hdrCell2.StylePriority.UseBorders = false;
            this.hdrCell2.StylePriority.UseFont = false;
            this.hdrCell2.StylePriority.UsePadding = false;
            this.hdrCell2.StylePriority.UseTextAlignment = false;
            this.hdrCell2.Text = "Column 2";
            this.hdrCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell2.Weight = 0.11635457943918692D;
            // 
            // hdrCell3
            // 
            this.hdrCell3.BorderColor = Color.Black;
            this.hdrCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell3.CanGrow = false;
            this.hdrCell3.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.hdrCell3.Name = "hdrCell3";
            this.hdrCell3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrCell3.StylePriority.UseBorderColor = false;
            this.hdrCell3.StylePriority.UseBorders = false;
            this.hdrCell3.StylePriority.UseFont = false;
            this.hdrCell3.StylePriority.UsePadding = false;
            this.hdrCell3.StylePriority.UseTextAlignment = false;
            this.hdrCell3.Text = "Column 3";
            this.hdrCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell3.Weight = 0.11817263612156584D;
            // 
            // hdrCell4
            // 
            this.hdrCell4.BorderColor = Color.Black;
            this.hdrCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell4.CanGrow = false;
            this.hdrCell4.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.hdrCell4.Name = "hdrCell4";
            this.hdrCell4.StylePriority.UseBorderColor = false;
            this.hdrCell4.StylePriority.UseBorders = false;
            this.hdrCell4.StylePriority.UseFont = false;
            this.hdrCell4.StylePriority.UseTextAlignment = false;
            this.hdrCell4.Text = "Column 4";
            this.hdrCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell4.Weight = 0.16270759000822932D;
            // 
            // hdrCell5
            // 
            this.hdrCell5.BorderColor = Color.Black;
            this.hdrCell5.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell5.CanGrow = false;
            this.hdrCell5.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.hdrCell5.Name = "hdrCell5";
            this.hdrCell5.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.hdrCell5.StylePriority.UseBorderColor = false;
            this.hdrCell5.StylePriority.UseBorders = false;
            this.hdrCell5.StylePriority.UseFont = false;
            this.hdrCell5.StylePriority.UsePadding = false;
            this.hdrCell5.StylePriority.UseTextAlignment = false;
            this.hdrCell5.Text = "Column 5";
            this.hdrCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell5.Weight = 0.14973328804268402D;
            // 
            // hdrCell6
            // 
            this.hdrCell6.BorderColor = Color.Black;
            this.hdrCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell6.CanGrow = false;
            this.hdrCell6.Name = "hdrCell6";
            this.hdrCell6.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrCell6.StylePriority.UseBorderColor = false;
            this.hdrCell6.StylePriority.UseBorders = false;
            this.hdrCell6.StylePriority.UsePadding = false;
            this.hdrCell6.StylePriority.UseTextAlignment = false;
            this.hdrCell6.Text = "Column 6";
            this.hdrCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell6.Weight = 0.15812388626134843D;
            // 
            // hdrCell7
            // 
            this.hdrCell7.BorderColor = Color.Black;
            this.hdrCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell7.CanGrow = false;
            this.hdrCell7.Name = "hdrCell7";
            this.hdrCell7.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.hdrCell7.StylePriority.UseBorderColor = false;
            this.hdrCell7.StylePriority.UseBorders = false;
            this.hdrCell7.StylePriority.UsePadding = false;
            this.hdrCell7.StylePriority.UseTextAlignment = false;
            this.hdrCell7.Text = "Column 7";
            this.hdrCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell7.Weight = 0.167707314015348D;
            // 
            // hdrCell8
            // 
            this.hdrCell8.BorderColor = Color.Black;
            this.hdrCell8.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell8.CanGrow = false;
            this.hdrCell8.Name = "hdrCell8";
            this.hdrCell8.StylePriority.UseBorderColor = false;
            this.hdrCell8.StylePriority.UseBorders = false;
            this.hdrCell8.StylePriority.UseTextAlignment = false;
            this.hdrCell8.Text = "Column 8";
            this.hdrCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell8.Weight = 0.14951603679678485D;
            // 
            // hdrCell9
            // 
            this.hdrCell9.BorderColor = Color.Black;
            this.hdrCell9.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell9.CanGrow = false;
            this.hdrCell9.Name = "hdrCell9";
            this.hdrCell9.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.hdrCell9.StylePriority.UseBorderColor = false;
            this.hdrCell9.StylePriority.UseBorders = false;
            this.hdrCell9.StylePriority.UsePadding = false;
            this.hdrCell9.StylePriority.UseTextAlignment = false;
            this.hdrCell9.Text = "Column 9";
            this.hdrCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell9.Weight = 0.1526282334223185D;
            // 
            // hdrCell10
            // 
            this.hdrCell10.BorderColor = Color.Black;
            this.hdrCell10.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.hdrCell10.CanGrow = false;
            this.hdrCell10.Name = "hdrCell10";
            this.hdrCell10.StylePriority.UseBorderColor = false;
            this.hdrCell10.StylePriority.UseBorders = false;
            this.hdrCell10.StylePriority.UseTextAlignment = false;
            this.hdrCell10.Text = "Column 10";
            this.hdrCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.hdrCell10.Weight = 0.09803427878232446D;
            // 
            // pnDownloadFilePath
            // 
            this.pnDownloadFilePath.Name = "pnDownloadFilePath";
            this.pnDownloadFilePath.Visible = false;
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
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = Color.White;
            this.stylePageInfo.ForeColor = Color.Black;
            this.stylePageInfo.Name = "PageInfo";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = Color.White;
            this.styleDataField.ForeColor = Color.FromArgb(31, 73, 125);
            this.styleDataField.Name = "DataField";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = Color.White;
            this.styleGroupData.ForeColor = Color.Black;
            this.styleGroupData.Name = "GroupData";
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = Color.FromArgb(243, 120, 0);
            this.styleGroupHeader.ForeColor = Color.Black;
            this.styleGroupHeader.Name = "GroupHeader";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = Color.CornflowerBlue;
            this.styleTableHeader.ForeColor = Color.Black;
            this.styleTableHeader.Name = "TableHeader";
            // 
            // styleGroupFooter
            // 
            this.styleGroupFooter.BackColor = Color.Orange;
            this.styleGroupFooter.ForeColor = Color.White;
            this.styleGroupFooter.Name = "GroupFooter";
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
            // OraProfileRep
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.GroupHeader1, this.GroupFooter1, this.GroupHeader2 });
            this.Margins = new DXMargins(11, 17, 11, 10);
            this.Parameters.AddRange(new Parameter[] { this.pnDownloadFilePath, this.pnReportTitle, this.pnGroupInfo, this.pnCompanyInfo });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.styleTitle, this.styleFieldCaption, this.stylePageInfo, this.styleDataField, this.styleGroupData, this.styleGroupHeader, this.styleTableHeader, this.styleGroupFooter, this.styleEven, this.styleOdd });
            this.Version = "23.1";
            ((ISupportInitialize)(this.tblDetail)).EndInit();
            ((ISupportInitialize)(this.tblHeader)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }

}

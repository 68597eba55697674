/*
 * Builds a DevExpress report whose rows come from an XML file read only when the report engine
 * asks for data. The constructor lays out the bands, takes the current user, and hooks the
 * data-demand handler. That handler loads the XML into a DataTable and makes it the data source.
 * It then adds grouping and sorting on a column picked by the sort parameter. All parameter values
 * must be set by the caller before the report is generated, because the report does not prompt for
 * them.
 */
namespace FenraTo.Web.Reports {

    using System;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// A seven-column report with a page header, two nested group headers, a detail row and a
    /// footer line. Its data is bound only at generation time through DataSourceDemanded.
    /// </summary>
    public class EmailFaxReport : SolvoRa.Report.ReportBase {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
        private DevExpress.XtraReports.UI.XRLabel lblCriteria;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblRunTimeCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
        private DevExpress.XtraReports.UI.XRLabel lblRunDateCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblPageCaption;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderOuter;
        private DevExpress.XtraReports.UI.XRLabel lblGroupValue1;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblGroupValue2;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption2;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderValue2;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblReportName;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderCaption2;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderValue1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableCell colHeader1;
        private DevExpress.XtraReports.UI.XRTableCell colHeader2;
        private DevExpress.XtraReports.UI.XRTableCell colHeader3;
        private DevExpress.XtraReports.UI.XRTableCell colHeader4;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.XRTable tblGroupTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTitle;
        private DevExpress.XtraReports.UI.XRTableCell colHeader5;
        private DevExpress.XtraReports.UI.XRTableCell colHeader6;
        private DevExpress.XtraReports.UI.XRTableCell colHeader7;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private DevExpress.XtraReports.Parameters.Parameter paramReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderValue;
        private DevExpress.XtraReports.Parameters.Parameter paramCriteria;
        private DevExpress.XtraReports.Parameters.Parameter paramSortBy;
        private DevExpress.XtraReports.UI.XRLabel lblSortBy;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle stylePageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupData;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleLines;
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters here. InitializeComponent must create the controls, and CurrentUser
        /// must be set, before SetRunDateTimeVisibility reads both. With RequestParameters false,
        /// the parameters are never shown to the user, so their values come only from calling code.
        /// </summary>
        public EmailFaxReport() {
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.EmailFaxReport_DataSourceDemanded);
            this.SetRunDateTimeVisibility();
        }

        /// <summary>
        /// The chained assignments keep each caption and its page-info value in step, so the run
        /// date or run time shows either completely or not at all.
        /// </summary>
        private void SetRunDateTimeVisibility()
        {
            this.pageInfoRunDate.Visible = lblRunDateCaption.Visible = CurrentUser.ShowRunDate;
            this.lblRunTimeCaption.Visible = pageInfoRunTime.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// The logo URL is replaced only when the lookup returns non-blank text; otherwise picLogo
        /// keeps the ImageUrl it already has.
        /// </summary>
        private void EmailFaxReport_DataSourceDemanded(object sender, System.EventArgs e) {
            var logo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logo))
                picLogo.ImageUrl = logo;

            System.Data.DataTable table = new System.Data.DataTable();
            // The path is the download folder followed by the value of the parameter named by the
            // same call that names paramFileName. If that value is null, the ?. gives null and
            // only the folder path is passed to ReadXml.
            var readMode = table.ReadXml(BLL.bllBase.getDownloadPath("", false) + (Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632951)].Value)?.ToString());
            table.TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161683);
            DataSource = table;
            // paramSortBy.Value must not be null here, because ToString is called on it directly.
            var sort = paramSortBy.Value.ToString();
            // The same column and ascending order go to both group headers and to the detail sort.
            // Both header bands then break on the same values, and rows inside each group are
            // ordered by that column. AddRange appends to the existing lists, so each run of this
            // handler adds another entry.
            if (sort.Equals(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(343614))) {
                GroupHeaderOuter.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632982), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632982), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
				this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632982), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) } );
			}
            else
            {
                GroupHeaderOuter.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632999), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632999), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632999), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) } );
            }
            DataSource = table;
        }

        /// <summary>
        /// The standard dispose pattern: the owned container is released only on an explicit
        /// dispose, and then the base report is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Table cell widths follow their Weight values as a share of the table width. That is why
        /// the header and detail columns line up even though their weights differ. The detail
        /// weights sum to about 3.847 over 800 units, so cell 2 gets 800 × 1.6506 / 3.847 ≈ 343.2.
        /// The header weights sum to about 2.818 over 799.5, so header 2 gets 799.5 × 1.2099 /
        /// 2.818 ≈ 343.2 as well. GroupHeaderOuter has Level 1, so it prints outside
        /// GroupHeaderColumns, which has Level 0.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailFaxReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblSortBy = new DevExpress.XtraReports.UI.XRLabel();
            this.paramSortBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pageInfoRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblCriteria = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCriteria = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.paramReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblRunTimeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblRunDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPageCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramHeaderValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblHeaderCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderOuter = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblGroupValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGroupCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGroupValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGroupCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblGroupTitle = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblColumnHeaders = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeaders = new DevExpress.XtraReports.UI.XRTableRow();
            this.colHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.stylePageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLines = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 22F;
            this.Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            this.tblDetail.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152492);
            this.tblDetail.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(800F, 20F);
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
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3,
            this.cellDetail4,
            this.cellDetail5,
            this.cellDetail6,
            this.cellDetail7});
            this.rowDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152509);
            this.rowDetail.Weight = 0.9407583473908023D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.CanGrow = false;
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633022))});
            this.cellDetail1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail1.ForeColor = System.Drawing.Color.Black;
            this.cellDetail1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633057);
            this.cellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellDetail1.StylePriority.UseBorderColor = false;
            this.cellDetail1.StylePriority.UseBorderWidth = false;
            this.cellDetail1.StylePriority.UseFont = false;
            this.cellDetail1.StylePriority.UsePadding = false;
            this.cellDetail1.Weight = 0.43397248167479463D;
            this.cellDetail1.WordWrap = false;
            // 
            // cellDetail2
            // 
            this.cellDetail2.CanGrow = false;
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633070))});
            this.cellDetail2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail2.ForeColor = System.Drawing.Color.Black;
            this.cellDetail2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633105);
            this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UseBorderColor = false;
            this.cellDetail2.StylePriority.UseBorderWidth = false;
            this.cellDetail2.StylePriority.UseFont = false;
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.Weight = 1.650635514244802D;
            this.cellDetail2.WordWrap = false;
            // 
            // cellDetail3
            // 
            this.cellDetail3.CanGrow = false;
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633124))});
            this.cellDetail3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail3.ForeColor = System.Drawing.Color.Black;
            this.cellDetail3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633149);
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellDetail3.StylePriority.UseBorderWidth = false;
            this.cellDetail3.StylePriority.UseFont = false;
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.StylePriority.UseTextAlignment = false;
            this.cellDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail3.Weight = 0.23156601042413272D;
            this.cellDetail3.WordWrap = false;
            // 
            // cellDetail4
            // 
            this.cellDetail4.CanGrow = false;
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633164))});
            this.cellDetail4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail4.ForeColor = System.Drawing.Color.Black;
            this.cellDetail4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633185);
            this.cellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellDetail4.StylePriority.UseBorderColor = false;
            this.cellDetail4.StylePriority.UseBorderWidth = false;
            this.cellDetail4.StylePriority.UseFont = false;
            this.cellDetail4.StylePriority.UsePadding = false;
            this.cellDetail4.StylePriority.UseTextAlignment = false;
            this.cellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail4.Weight = 0.18423735362036056D;
            this.cellDetail4.WordWrap = false;
            // 
            // cellDetail5
            // 
            this.cellDetail5.CanGrow = false;
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633196))});
            this.cellDetail5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail5.ForeColor = System.Drawing.Color.Black;
            this.cellDetail5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633235);
            this.cellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellDetail5.StylePriority.UseBorderColor = false;
            this.cellDetail5.StylePriority.UseBorderWidth = false;
            this.cellDetail5.StylePriority.UseFont = false;
            this.cellDetail5.StylePriority.UsePadding = false;
            this.cellDetail5.StylePriority.UseTextAlignment = false;
            this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail5.Weight = 0.24218465453393212D;
            this.cellDetail5.WordWrap = false;
            // 
            // cellDetail6
            // 
            this.cellDetail6.CanGrow = false;
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633250), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5606))});
            this.cellDetail6.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail6.ForeColor = System.Drawing.Color.Black;
            this.cellDetail6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633283);
            this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellDetail6.StylePriority.UseBorderColor = false;
            this.cellDetail6.StylePriority.UseBorderWidth = false;
            this.cellDetail6.StylePriority.UseFont = false;
            this.cellDetail6.StylePriority.UsePadding = false;
            this.cellDetail6.StylePriority.UseTextAlignment = false;
            this.cellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail6.Weight = 0.5480344597185D;
            this.cellDetail6.WordWrap = false;
            // 
            // cellDetail7
            // 
            this.cellDetail7.CanGrow = false;
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633298), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5606))});
            this.cellDetail7.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cellDetail7.ForeColor = System.Drawing.Color.Black;
            this.cellDetail7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633327);
            this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellDetail7.StylePriority.UseBorderColor = false;
            this.cellDetail7.StylePriority.UseBorderWidth = false;
            this.cellDetail7.StylePriority.UseFont = false;
            this.cellDetail7.StylePriority.UsePadding = false;
            this.cellDetail7.StylePriority.UseTextAlignment = false;
            this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail7.Weight = 0.5566343169955329D;
            this.cellDetail7.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;

            this.TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8.166663F;
            this.BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSortBy,
            this.lineHeader,
            this.picLogo,
            this.pageInfoRunTime,
            this.lblCriteria,
            this.lblReportTitle,
            this.lblRunTimeCaption,
            this.pageInfoRunDate,
            this.lblRunDateCaption,
            this.pageInfoPageNumber,
            this.lblPageCaption,
            this.lblReportName,
            this.lblHeaderCaption1,
            this.lblHeaderValue1,
            this.lblHeaderCaption2,
            this.lblHeaderValue2});
            this.PageHeader.HeightF = 126.875F;
            this.PageHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2940);
            // 
            // lblSortBy
            // 
            this.lblSortBy.BackColor = System.Drawing.Color.Transparent;
            this.lblSortBy.BorderColor = System.Drawing.Color.DarkGray;
            this.lblSortBy.CanGrow = false;
            this.lblSortBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramSortBy, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.lblSortBy.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 10F);
            this.lblSortBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.lblSortBy.LocationFloat = new DevExpress.Utils.PointFloat(522F, 13.5F);
            this.lblSortBy.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633342);
            this.lblSortBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSortBy.SizeF = new System.Drawing.SizeF(41.7901F, 13.00001F);
            this.lblSortBy.StylePriority.UseBackColor = false;
            this.lblSortBy.StylePriority.UseBorderColor = false;
            this.lblSortBy.StylePriority.UseFont = false;
            this.lblSortBy.StylePriority.UseForeColor = false;
            this.lblSortBy.StylePriority.UseTextAlignment = false;
            this.lblSortBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSortBy.Visible = false;
            this.lblSortBy.WordWrap = false;
            // 
            // paramSortBy
            // 
            this.paramSortBy.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633373);
            this.paramSortBy.Visible = false;
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 121.25F);
            this.lineHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153023);
            this.lineHeader.SizeF = new System.Drawing.SizeF(799.9999F, 5.624992F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(721.9166F, 33.27082F);
            this.picLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169790);
            this.picLogo.SizeF = new System.Drawing.SizeF(68.08337F, 55.62505F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pageInfoRunTime
            // 
            this.pageInfoRunTime.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoRunTime.ForeColor = System.Drawing.Color.Black;
            this.pageInfoRunTime.Format = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190942);
            this.pageInfoRunTime.LocationFloat = new DevExpress.Utils.PointFloat(745.6248F, 11.10413F);
            this.pageInfoRunTime.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190923);
            this.pageInfoRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunTime.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            this.pageInfoRunTime.StylePriority.UseFont = false;
            this.pageInfoRunTime.StylePriority.UseForeColor = false;
            // 
            // lblCriteria
            // 
            this.lblCriteria.BorderColor = System.Drawing.Color.Transparent;
            this.lblCriteria.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCriteria, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.lblCriteria.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblCriteria.ForeColor = System.Drawing.Color.Black;
            this.lblCriteria.LocationFloat = new DevExpress.Utils.PointFloat(0.2083778F, 53.89587F);
            this.lblCriteria.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633398);
            this.lblCriteria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCriteria.SizeF = new System.Drawing.SizeF(703.1465F, 23F);
            this.lblCriteria.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            this.lblCriteria.StylePriority.UseBorderColor = false;
            this.lblCriteria.StylePriority.UseFont = false;
            this.lblCriteria.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633398);
            // 
            // paramCriteria
            // 
            this.paramCriteria.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(325363);
            this.paramCriteria.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblReportTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramReportTitle, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.lblReportTitle.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.Orchid;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.208374F, 30.56254F);
            this.lblReportTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633409);
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(420.8334F, 23F);
            this.lblReportTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633409);
            // 
            // paramReportTitle
            // 
            this.paramReportTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162082);
            this.paramReportTitle.Visible = false;
            // 
            // lblRunTimeCaption
            // 
            this.lblRunTimeCaption.CanGrow = false;
            this.lblRunTimeCaption.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F, System.Drawing.FontStyle.Bold);
            this.lblRunTimeCaption.ForeColor = System.Drawing.Color.Black;
            this.lblRunTimeCaption.LocationFloat = new DevExpress.Utils.PointFloat(679.5415F, 11.10413F);
            this.lblRunTimeCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190891);
            this.lblRunTimeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunTimeCaption.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.lblRunTimeCaption.StylePriority.UseFont = false;
            this.lblRunTimeCaption.StylePriority.UseForeColor = false;
            this.lblRunTimeCaption.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190906);
            this.lblRunTimeCaption.WordWrap = false;
            // 
            // pageInfoRunDate
            // 
            this.pageInfoRunDate.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoRunDate.ForeColor = System.Drawing.Color.Black;
            this.pageInfoRunDate.Format = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190829);
            this.pageInfoRunDate.LocationFloat = new DevExpress.Utils.PointFloat(66.20837F, 12.10413F);
            this.pageInfoRunDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190810);
            this.pageInfoRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunDate.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
            this.pageInfoRunDate.StylePriority.UseFont = false;
            this.pageInfoRunDate.StylePriority.UseForeColor = false;
            // 
            // lblRunDateCaption
            // 
            this.lblRunDateCaption.CanGrow = false;
            this.lblRunDateCaption.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F, System.Drawing.FontStyle.Bold);
            this.lblRunDateCaption.ForeColor = System.Drawing.Color.Black;
            this.lblRunDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.208374F, 12.10413F);
            this.lblRunDateCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190776);
            this.lblRunDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunDateCaption.SizeF = new System.Drawing.SizeF(64.08334F, 18F);
            this.lblRunDateCaption.StylePriority.UseFont = false;
            this.lblRunDateCaption.StylePriority.UseForeColor = false;
            this.lblRunDateCaption.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(206518);
            this.lblRunDateCaption.WordWrap = false;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoPageNumber.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(391.3533F, 12.39586F);
            this.pageInfoPageNumber.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169385);
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseForeColor = false;
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.CanGrow = false;
            this.lblPageCaption.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F, System.Drawing.FontStyle.Bold);
            this.lblPageCaption.ForeColor = System.Drawing.Color.Black;
            this.lblPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(323.7283F, 12.13537F);
            this.lblPageCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
            this.lblPageCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.StylePriority.UseForeColor = false;
            this.lblPageCaption.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632764);
            this.lblPageCaption.WordWrap = false;
            // 
            // lblReportName
            // 
            this.lblReportName.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblReportName.BorderColor = System.Drawing.Color.Transparent;
            this.lblReportName.CanGrow = false;
            this.lblReportName.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.lblReportName.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblReportName.LocationFloat = new DevExpress.Utils.PointFloat(0.5000591F, 98.25001F);
            this.lblReportName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
            this.lblReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportName.SizeF = new System.Drawing.SizeF(306.6667F, 22.99998F);
            this.lblReportName.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            this.lblReportName.StylePriority.UseBorderColor = false;
            this.lblReportName.StylePriority.UseFont = false;
            this.lblReportName.StylePriority.UseTextAlignment = false;
            this.lblReportName.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633428);
            this.lblReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReportName.WordWrap = false;
            // 
            // lblHeaderCaption1
            // 
            this.lblHeaderCaption1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblHeaderCaption1.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderCaption1.BorderColor = System.Drawing.Color.DarkGray;
            this.lblHeaderCaption1.CanGrow = false;
            this.lblHeaderCaption1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            this.lblHeaderCaption1.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderCaption1.LocationFloat = new DevExpress.Utils.PointFloat(309.1668F, 98.25001F);
            this.lblHeaderCaption1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
            this.lblHeaderCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCaption1.SizeF = new System.Drawing.SizeF(110.1667F, 22.99999F);
            this.lblHeaderCaption1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            this.lblHeaderCaption1.StylePriority.UseBorderColor = false;
            this.lblHeaderCaption1.StylePriority.UseFont = false;
            this.lblHeaderCaption1.StylePriority.UseTextAlignment = false;
            this.lblHeaderCaption1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(436811);
            this.lblHeaderCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderValue1
            // 
            this.lblHeaderValue1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblHeaderValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderValue1.BorderColor = System.Drawing.Color.Transparent;
            this.lblHeaderValue1.CanGrow = false;
            this.lblHeaderValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderValue, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.lblHeaderValue1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblHeaderValue1.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderValue1.LocationFloat = new DevExpress.Utils.PointFloat(420.3335F, 98.25001F);
            this.lblHeaderValue1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472092);
            this.lblHeaderValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderValue1.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            this.lblHeaderValue1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            this.lblHeaderValue1.StylePriority.UseBorderColor = false;
            this.lblHeaderValue1.StylePriority.UseFont = false;
            this.lblHeaderValue1.StylePriority.UseTextAlignment = false;
            this.lblHeaderValue1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472092);
            this.lblHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramHeaderValue
            // 
            this.paramHeaderValue.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162109);
            this.paramHeaderValue.Visible = false;
            // 
            // lblHeaderCaption2
            // 
            this.lblHeaderCaption2.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderCaption2.BorderColor = System.Drawing.Color.DarkGray;
            this.lblHeaderCaption2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            this.lblHeaderCaption2.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderCaption2.LocationFloat = new DevExpress.Utils.PointFloat(702.7501F, 97.79167F);
            this.lblHeaderCaption2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
            this.lblHeaderCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderCaption2.SizeF = new System.Drawing.SizeF(54.95972F, 23F);
            this.lblHeaderCaption2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            this.lblHeaderCaption2.StylePriority.UseBorderColor = false;
            this.lblHeaderCaption2.StylePriority.UseFont = false;
            this.lblHeaderCaption2.StylePriority.UseTextAlignment = false;
            this.lblHeaderCaption2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632781);
            this.lblHeaderCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderValue2
            // 
            this.lblHeaderValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderValue2.BorderColor = System.Drawing.Color.DarkGray;
            this.lblHeaderValue2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblHeaderValue2.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderValue2.LocationFloat = new DevExpress.Utils.PointFloat(757.7097F, 97.79167F);
            this.lblHeaderValue2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4311);
            this.lblHeaderValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderValue2.SizeF = new System.Drawing.SizeF(41.7901F, 23.00001F);
            this.lblHeaderValue2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            this.lblHeaderValue2.StylePriority.UseBorderColor = false;
            this.lblHeaderValue2.StylePriority.UseFont = false;
            this.lblHeaderValue2.StylePriority.UseTextAlignment = false;
            this.lblHeaderValue2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633507);
            this.lblHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderOuter
            // 
            this.GroupHeaderOuter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblGroupValue1,
            this.lblGroupCaption1,
            this.lblGroupValue2,
            this.lblGroupCaption2});
            this.GroupHeaderOuter.HeightF = 23F;
            this.GroupHeaderOuter.Level = 1;
            this.GroupHeaderOuter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            // 
            // lblGroupValue1
            // 
            this.lblGroupValue1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblGroupValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupValue1.BorderColor = System.Drawing.Color.Transparent;
            this.lblGroupValue1.CanGrow = false;
            this.lblGroupValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633514))});
            this.lblGroupValue1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblGroupValue1.ForeColor = System.Drawing.Color.Black;
            this.lblGroupValue1.LocationFloat = new DevExpress.Utils.PointFloat(76.6669F, 0F);
            this.lblGroupValue1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633549);
            this.lblGroupValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue1.SizeF = new System.Drawing.SizeF(176.0415F, 23F);
            this.lblGroupValue1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            this.lblGroupValue1.StylePriority.UseBorderColor = false;
            this.lblGroupValue1.StylePriority.UseFont = false;
            this.lblGroupValue1.StylePriority.UseTextAlignment = false;
            this.lblGroupValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGroupValue1.WordWrap = false;
            // 
            // lblGroupCaption1
            // 
            this.lblGroupCaption1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblGroupCaption1.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupCaption1.BorderColor = System.Drawing.Color.DarkGray;
            this.lblGroupCaption1.CanGrow = false;
            this.lblGroupCaption1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            this.lblGroupCaption1.ForeColor = System.Drawing.Color.Black;
            this.lblGroupCaption1.LocationFloat = new DevExpress.Utils.PointFloat(0.5000591F, 0F);
            this.lblGroupCaption1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7313);
            this.lblGroupCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupCaption1.SizeF = new System.Drawing.SizeF(75.7917F, 22.99999F);
            this.lblGroupCaption1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            this.lblGroupCaption1.StylePriority.UseBorderColor = false;
            this.lblGroupCaption1.StylePriority.UseFont = false;
            this.lblGroupCaption1.StylePriority.UseTextAlignment = false;
            this.lblGroupCaption1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(416992);
            this.lblGroupCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGroupCaption1.WordWrap = false;
            // 
            // lblGroupValue2
            // 
            this.lblGroupValue2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblGroupValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupValue2.BorderColor = System.Drawing.Color.Transparent;
            this.lblGroupValue2.CanGrow = false;
            this.lblGroupValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633564))});
            this.lblGroupValue2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblGroupValue2.ForeColor = System.Drawing.Color.Black;
            this.lblGroupValue2.LocationFloat = new DevExpress.Utils.PointFloat(360.3484F, 0F);
            this.lblGroupValue2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633593);
            this.lblGroupValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue2.SizeF = new System.Drawing.SizeF(436.6516F, 23F);
            this.lblGroupValue2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            this.lblGroupValue2.StylePriority.UseBorderColor = false;
            this.lblGroupValue2.StylePriority.UseFont = false;
            this.lblGroupValue2.StylePriority.UseTextAlignment = false;
            this.lblGroupValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGroupValue2.WordWrap = false;
            // 
            // lblGroupCaption2
            // 
            this.lblGroupCaption2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblGroupCaption2.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupCaption2.BorderColor = System.Drawing.Color.DarkGray;
            this.lblGroupCaption2.CanGrow = false;
            this.lblGroupCaption2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            this.lblGroupCaption2.ForeColor = System.Drawing.Color.Black;
            this.lblGroupCaption2.LocationFloat = new DevExpress.Utils.PointFloat(279.1816F, 0F);
            this.lblGroupCaption2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3700);
            this.lblGroupCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupCaption2.SizeF = new System.Drawing.SizeF(79.95837F, 22.99999F);
            this.lblGroupCaption2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            this.lblGroupCaption2.StylePriority.UseBorderColor = false;
            this.lblGroupCaption2.StylePriority.UseFont = false;
            this.lblGroupCaption2.StylePriority.UseTextAlignment = false;
            this.lblGroupCaption2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633608);
            this.lblGroupCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblGroupTitle,
            this.tblColumnHeaders});
            this.GroupHeaderColumns.HeightF = 50F;
            this.GroupHeaderColumns.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
            // 
            // tblGroupTitle
            // 
            this.tblGroupTitle.BorderColor = System.Drawing.Color.White;
            this.tblGroupTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblGroupTitle.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblGroupTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151979);
            this.tblGroupTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupTitle});
            this.tblGroupTitle.SizeF = new System.Drawing.SizeF(799.4999F, 25F);
            this.tblGroupTitle.StylePriority.UseBorderColor = false;
            this.tblGroupTitle.StylePriority.UseBorders = false;
            this.tblGroupTitle.StylePriority.UseFont = false;
            this.tblGroupTitle.StylePriority.UseTextAlignment = false;
            this.tblGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupTitle
            // 
            this.rowGroupTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupTitle});
            this.rowGroupTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151996);
            this.rowGroupTitle.Weight = 0.9407583473908023D;
            // 
            // cellGroupTitle
            // 
            this.cellGroupTitle.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroupTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellGroupTitle.CanGrow = false;
            this.cellGroupTitle.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.cellGroupTitle.ForeColor = System.Drawing.Color.White;
            this.cellGroupTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152609);
            this.cellGroupTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellGroupTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.cellGroupTitle.StylePriority.UseBorderColor = false;
            this.cellGroupTitle.StylePriority.UseBorders = false;
            this.cellGroupTitle.StylePriority.UseFont = false;
            this.cellGroupTitle.StylePriority.UsePadding = false;
            this.cellGroupTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633631);
            this.cellGroupTitle.Weight = 3.8520730160034273D;
            this.cellGroupTitle.WordWrap = false;
            // 
            // tblColumnHeaders
            // 
            this.tblColumnHeaders.BorderColor = System.Drawing.Color.White;
            this.tblColumnHeaders.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblColumnHeaders.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblColumnHeaders.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.tblColumnHeaders.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152828);
            this.tblColumnHeaders.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeaders});
            this.tblColumnHeaders.SizeF = new System.Drawing.SizeF(799.4999F, 25F);
            this.tblColumnHeaders.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.tblColumnHeaders.StylePriority.UseBorderColor = false;
            this.tblColumnHeaders.StylePriority.UseBorders = false;
            this.tblColumnHeaders.StylePriority.UseFont = false;
            this.tblColumnHeaders.StylePriority.UseTextAlignment = false;
            this.tblColumnHeaders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowColumnHeaders
            // 
            this.rowColumnHeaders.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.colHeader1,
            this.colHeader2,
            this.colHeader3,
            this.colHeader4,
            this.colHeader5,
            this.colHeader6,
            this.colHeader7});
            this.rowColumnHeaders.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
            this.rowColumnHeaders.Weight = 0.9407583473908023D;
            // 
            // colHeader1
            // 
            this.colHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader1.ForeColor = System.Drawing.Color.White;
            this.colHeader1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152557);
            this.colHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader1.StylePriority.UseBorderColor = false;
            this.colHeader1.StylePriority.UseFont = false;
            this.colHeader1.StylePriority.UsePadding = false;
            this.colHeader1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(199300);
            this.colHeader1.Weight = 0.31809121133837215D;
            this.colHeader1.WordWrap = false;
            // 
            // colHeader2
            // 
            this.colHeader2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader2.ForeColor = System.Drawing.Color.White;
            this.colHeader2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152657);
            this.colHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader2.StylePriority.UseBorderColor = false;
            this.colHeader2.StylePriority.UseFont = false;
            this.colHeader2.StylePriority.UsePadding = false;
            this.colHeader2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251346);
            this.colHeader2.Weight = 1.2098753718796311D;
            this.colHeader2.WordWrap = false;
            // 
            // colHeader3
            // 
            this.colHeader3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader3.ForeColor = System.Drawing.Color.White;
            this.colHeader3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152803);
            this.colHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader3.StylePriority.UseFont = false;
            this.colHeader3.StylePriority.UsePadding = false;
            this.colHeader3.StylePriority.UseTextAlignment = false;
            this.colHeader3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159350);
            this.colHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.colHeader3.Weight = 0.16973247787481766D;
            // 
            // colHeader4
            // 
            this.colHeader4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader4.CanGrow = false;
            this.colHeader4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader4.ForeColor = System.Drawing.Color.White;
            this.colHeader4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152705);
            this.colHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader4.StylePriority.UseBorderColor = false;
            this.colHeader4.StylePriority.UseFont = false;
            this.colHeader4.StylePriority.UsePadding = false;
            this.colHeader4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633957);
            this.colHeader4.Weight = 0.1350414821294903D;
            this.colHeader4.WordWrap = false;
            // 
            // colHeader5
            // 
            this.colHeader5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader5.BorderColor = System.Drawing.Color.White;
            this.colHeader5.CanGrow = false;
            this.colHeader5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader5.ForeColor = System.Drawing.Color.White;
            this.colHeader5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            this.colHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader5.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader5.StylePriority.UseBorderColor = false;
            this.colHeader5.StylePriority.UseFont = false;
            this.colHeader5.StylePriority.UsePadding = false;
            this.colHeader5.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633964);
            this.colHeader5.Weight = 0.1775154639809127D;
            this.colHeader5.WordWrap = false;
            // 
            // colHeader6
            // 
            this.colHeader6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader6.BorderColor = System.Drawing.Color.White;
            this.colHeader6.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader6.ForeColor = System.Drawing.Color.White;
            this.colHeader6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152532);
            this.colHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader6.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader6.StylePriority.UseBorderColor = false;
            this.colHeader6.StylePriority.UseFont = false;
            this.colHeader6.StylePriority.UsePadding = false;
            this.colHeader6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(451133);
            this.colHeader6.Weight = 0.40169592221094585D;
            // 
            // colHeader7
            // 
            this.colHeader7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.colHeader7.BorderColor = System.Drawing.Color.White;
            this.colHeader7.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold);
            this.colHeader7.ForeColor = System.Drawing.Color.White;
            this.colHeader7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152755);
            this.colHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.colHeader7.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.colHeader7.StylePriority.UseBorderColor = false;
            this.colHeader7.StylePriority.UseFont = false;
            this.colHeader7.StylePriority.UsePadding = false;
            this.colHeader7.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(633973);
            this.colHeader7.Weight = 0.40623680798828876D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.PageFooter.HeightF = 26.04167F;
            this.PageFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4257);
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.lineFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156046);
            this.lineFooter.SizeF = new System.Drawing.SizeF(799.9999F, 5.624992F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // paramFileName
            // 
            this.paramFileName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(632951);
            this.paramFileName.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.styleTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = System.Drawing.Color.White;
            this.styleFieldCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.styleFieldCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            // 
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = System.Drawing.Color.White;
            this.stylePageInfo.ForeColor = System.Drawing.Color.Black;
            this.stylePageInfo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleGroupCaption.ForeColor = System.Drawing.Color.White;
            this.styleGroupCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleGroupData.ForeColor = System.Drawing.Color.Black;
            this.styleGroupData.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleTableHeader.ForeColor = System.Drawing.Color.White;
            this.styleTableHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            // 
            // styleGroupTitle
            // 
            this.styleGroupTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleGroupTitle.ForeColor = System.Drawing.Color.White;
            this.styleGroupTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            // 
            // styleLines
            // 
            this.styleLines.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.styleLines.ForeColor = System.Drawing.Color.White;
            this.styleLines.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151726);
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleEven.ForeColor = System.Drawing.Color.Black;
            this.styleEven.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleOdd.ForeColor = System.Drawing.Color.Black;
            this.styleOdd.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            // 
            // EmailFaxReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeaderOuter,
            this.GroupHeaderColumns,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(22, 21, 0, 8);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramFileName,
            this.paramReportTitle,
            this.paramHeaderValue,
            this.paramCriteria,
            this.paramSortBy});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleFieldCaption,
            this.stylePageInfo,
            this.styleGroupCaption,
            this.styleGroupData,
            this.styleTableHeader,
            this.styleGroupTitle,
            this.styleLines,
            this.styleEven,
            this.styleOdd});
            this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156082);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Renders an A4 report in one of two layouts, filled from an XML file in the download folder,
 * under a page header built from the current user's company details. When the report demands data,
 * the handler runs a query built from the prefix parameter and the user's firm number, then fills
 * the header. It then uses the report-type parameter to choose the instruction or beneficiary
 * layout, switches the matching bands and tables on, and binds the rows read from the chosen file.
 * ResolveDownloadFile keeps that file name inside the download folder.
 */
namespace FenraTo.Web.Reports
{
    using SolvoRa.Report;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Web.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    public class NormalInsClient : ReportBase
    {
        /// <summary>
        /// Holds both detail tables at the same position near x = 5, y = 0. The handler leaves
        /// exactly one of them visible, so each row prints in a single layout.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        internal DevExpress.XtraReports.UI.XRPictureBox picLogo;
        /// <summary>
        /// InitializeComponent hides the time and date info controls and their labels, so the page
        /// number is the only info item that prints in the header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRLabel lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPage;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        /// <summary>
        /// This is the level 0 group header and it has no group fields, so it prints once before
        /// the rows. RepeatEveryPage prints it again at the top of each later page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderInstruction;
        private DevExpress.XtraReports.UI.XRTable tblInstructionHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowInstructionTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowInstructionColumns;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction1;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction2;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction3;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction4;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction5;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction6;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction7;
        /// <summary>
        /// Its eight cells bind with a null data source, so they read fields from the report's
        /// current DataSource. The weights in the detail row and in the header column row both sum
        /// to about 1.976, and each cell gets its share of the 802.96 table width: 0.1619 / 1.976 ×
        /// 802.96 ≈ 65.8.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblInstructionDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowInstructionDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction1;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction2;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction3;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction4;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction5;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction6;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction7;
        private DevExpress.XtraReports.UI.XRTableCell cellInstruction8;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstructionTitle;
        private DevExpress.XtraReports.UI.XRTableCell hdrInstruction8;
        /// <summary>
        /// PrintAtBottom and RepeatEveryPage place its single rule at the foot of every page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        /// <summary>
        /// This is the report's design-time DataSource. The handler replaces its sample object with
        /// a sorted copy of the instruction rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceInstruction;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        /// <summary>
        /// The handler finds each of the four hidden parameters with the same lookup call that
        /// names it in InitializeComponent, so a rename must change both places.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramPrefix;
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;
        private System.Windows.Forms.BindingSource bindingSourceBeneficiary;
        /// <summary>
        /// Its five cells bind through bindingSourceBeneficiary rather than the report, which is
        /// why the handler sets that source as well as DataSource. It starts hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblBeneficiaryDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowBeneficiaryDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellBeneficiary1;
        private DevExpress.XtraReports.UI.XRTableCell cellBeneficiary2;
        private DevExpress.XtraReports.UI.XRTableCell cellBeneficiary3;
        private DevExpress.XtraReports.UI.XRTableCell cellBeneficiary4;
        private DevExpress.XtraReports.UI.XRTableCell cellBeneficiary5;
        /// <summary>
        /// At level 1 it sits outside the instruction header. After data is demanded, only one of
        /// the two headers is visible.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBeneficiary;
        private DevExpress.XtraReports.UI.XRTable tblBeneficiaryHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowBeneficiaryTitle;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiaryTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowBeneficiaryColumns;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiary1;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiary2;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiary3;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiary4;
        private DevExpress.XtraReports.UI.XRTableCell hdrBeneficiary5;
        private DevExpress.XtraReports.Parameters.Parameter paramBeneficiaryFileName;
        private DevExpress.XtraReports.Parameters.Parameter paramReportType;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleWhite1;
        private DevExpress.XtraReports.UI.XRControlStyle styleWhite2;
        private DevExpress.XtraReports.UI.XRControlStyle styleBlueText;
        private DevExpress.XtraReports.UI.XRControlStyle styleWhite3;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeaderTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleOrange;
        /// <summary>
        /// styleEven and styleOdd are the detail tables' EvenStyleName and OddStyleName, so rows
        /// alternate between white and grey (191,191,191).
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;

        /// <summary>
        /// Owns both binding sources, which are created with this container.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// NormalInsClient Constructor Method
        /// </summary>
        public NormalInsClient()
        {
            // Must come first, because it creates the parameters, bands and binding sources that
            // the handler indexes and toggles.
            InitializeComponent();
            // The viewer does not prompt for parameters, so the caller must set prefix, file names
            // and report type before the data source is demanded.
            RequestParameters = false;
            // Subscribed after InitializeComponent, so the designer sample sources are replaced
            // each time data is demanded.
            this.DataSourceDemanded += new EventHandler<EventArgs>(NormalInsClient_DataSourceDemanded);
        }

        /// <summary>
        /// Handles the DataSourceDemanded event of the NormalInsClient report, allowing you to have more control over the data bound to the report.
        /// </summary>
        private void NormalInsClient_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string query = string.Empty;
            // The query text is assembled from fixed fragments returned by the same string lookup
            // used for every name in this report. Only the third piece carries the user's values.
            query += A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(461632);
            query += A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(683748);
            // Single quotes are doubled before the values are spliced into the SQL text. A null
            // prefix parameter value throws here. A null FirmNumber adds nothing to the query.
            query += A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462018) + ((object)Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202191)].Value).ToString().Trim().Replace("'", "''") + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462051) + CurrentUser.FirmNumber?.Replace("'", "''") + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(331448);
            // Executes the assembled text for CurrentUser. Nothing here catches an exception, so a
            // failure stops the report before a layout is chosen.
            dt = new BLL.bllLDClassLibrary(CurrentUser).LD_DataTable(query);
            List<Model.DpMasterSC> li = BLL.bllCommon.FillDpMasterSC(dt);
            this.lblCompanyName.Text = CurrentUser.CompanyName;
            // Null address parts concatenate as empty text, so a missing second line leaves the
            // first line followed by the separator.
            this.lblCompanyAddress.Text = (CurrentUser.CompanyAddress1 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + CurrentUser.CompanyAddress2);
            string _clientLogoUrl = Convert.ToString(ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber));
            // The logo is only replaced when a URL exists. Otherwise the picture box keeps
            // whatever image it already has.
            if (!(string.IsNullOrWhiteSpace(_clientLogoUrl)))
                this.picLogo.ImageUrl = _clientLogoUrl;
            // A fresh table, so the XML rows are not merged into the schema of the query result.
            dt = new DataTable();
            // Exact, case-sensitive string match. Any other value, including null, selects the
            // beneficiary layout.
            if (Convert.ToString(((object)this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684271)].Value)) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(683974))
            {
                // Band and table visibility must be switched together. Otherwise the header of one
                // layout prints over the detail cells of the other.
                this.GroupHeaderBeneficiary.Visible = false;
                this.GroupHeaderInstruction.Visible = true;
                this.tblInstructionDetail.Visible = true;
                this.tblBeneficiaryDetail.Visible = false;
                // Throws if the file is missing, is not readable XML, or resolves outside the
                // download folder.
                System.Data.XmlReadMode res = dt.ReadXml(ResolveDownloadFile(Convert.ToString((object)this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(683981)].Value)));
                // The sort expression must name columns present in the XML, or setting Sort
                // throws.
                dt.DefaultView.Sort = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684012);
                // ToTable snapshots the sorted view. The binding source and the report each get
                // their own copy, so both see the sorted order.
                bindingSourceInstruction.DataSource = dt.DefaultView.ToTable();
                this.DataSource = dt.DefaultView.ToTable();
            }
            else
            {
                // The mirror image of the other branch. The beneficiary header and detail table
                // become the only visible layout.
                this.GroupHeaderBeneficiary.Visible = true;
                this.GroupHeaderInstruction.Visible = false;
                this.tblInstructionDetail.Visible = false;
                this.tblBeneficiaryDetail.Visible = true;
                // Here a null parameter value passes null, while the other branch's
                // Convert.ToString passes an empty string. ResolveDownloadFile maps both to the
                // folder itself.
                System.Data.XmlReadMode res = dt.ReadXml(ResolveDownloadFile(((object)this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684055)].Value)?.ToString()));
                // Read order from the file is kept, since no sort is applied in this branch.
                bindingSourceBeneficiary.DataSource = dt;
                // Both consumers share this one table rather than separate copies.
                this.DataSource = dt;
            }
        }

        /// <summary>
        /// Maps a file name from a report parameter to a full path under the download folder.
        /// Throws UnauthorizedAccessException when the resolved path lies outside that folder, for
        /// example when the name contains "..\" segments or is rooted.
        /// </summary>
        private static string ResolveDownloadFile(string fileName)
        {
            // A null download path becomes empty. "x" then resolves against the current directory,
            // which becomes the allowed folder.
            string basePath = BLL.bllBase.getDownloadPath("", false) ?? string.Empty;
            // Appending "x" makes GetDirectoryName return the folder basePath points into.
            // "C:\dl\" gives "C:\dl\x", so the folder is "C:\dl". Without a trailing separator,
            // "C:\dl" gives "C:\dlx", so the folder is "C:\".
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(basePath + "x")) ?? string.Empty;
            // The trailing separator keeps a sibling such as "C:\dl2\a.xml" from passing a prefix
            // test against "C:\dl". Trim first so the separator is never doubled.
            baseDir = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // A null name resolves to basePath itself, which still passes the prefix check.
            // ReadXml then fails on a folder rather than a file.
            string fullPath = Path.GetFullPath(basePath + (fileName ?? string.Empty));
            // Case-insensitive, matching how Windows file names compare.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException();
            // Returns the normalized absolute path, which ReadXml opens directly.
            return fullPath;
        }

        /// <summary>
        /// The binding sources are created on components, so disposing components releases them
        /// along with the report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, after the container has been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then lays out an A4 page of 827 × 1169 hundredths of an inch with
        /// margins 6, 9, 2 and 9 (left, right, top, bottom). The printable width is 827 − 6 − 9 =
        /// 812, so tables that start at x = 5 and are 802.96 wide end at 807.96 and fit. The margin
        /// bands' heights of 2 and 9 match the top and bottom margins. Both binding sources start
        /// on sample objects whose fields are null or zero, and the report starts bound to the
        /// instruction source. BeginInit and EndInit bracket the whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var beneficiary = new Model.getPOAtoNBFCBeneficiary();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalInsClient));
            Model.ModBentoClientSC clientSample = new Model.ModBentoClientSC();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblBeneficiaryDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowBeneficiaryDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBeneficiary1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSourceBeneficiary = new System.Windows.Forms.BindingSource(this.components);
            this.cellBeneficiary2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBeneficiary3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBeneficiary4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBeneficiary5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblInstructionDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowInstructionDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInstruction1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInstruction8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderInstruction = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblInstructionHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowInstructionTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrInstructionTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInstructionColumns = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrInstruction1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrInstruction8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.bindingSourceInstruction = new System.Windows.Forms.BindingSource(this.components);
            this.paramPrefix = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderBeneficiary = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblBeneficiaryHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowBeneficiaryTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrBeneficiaryTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowBeneficiaryColumns = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrBeneficiary1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrBeneficiary2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrBeneficiary3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrBeneficiary4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrBeneficiary5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramBeneficiaryFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramReportType = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleWhite1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleWhite2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleBlueText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleWhite3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHeaderTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblBeneficiaryDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeneficiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstructionDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstructionHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBeneficiaryHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblBeneficiaryDetail,
            this.tblInstructionDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblBeneficiaryDetail
            // 
            this.tblBeneficiaryDetail.BackColor = System.Drawing.Color.Transparent;
            this.tblBeneficiaryDetail.BorderColor = System.Drawing.Color.White;
            this.tblBeneficiaryDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblBeneficiaryDetail.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            this.tblBeneficiaryDetail.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F);
            this.tblBeneficiaryDetail.ForeColor = System.Drawing.Color.Black;
            this.tblBeneficiaryDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.999989F, 0F);
            this.tblBeneficiaryDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684084);
            this.tblBeneficiaryDetail.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            this.tblBeneficiaryDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowBeneficiaryDetail});
            this.tblBeneficiaryDetail.SizeF = new System.Drawing.SizeF(802.9583F, 20F);
            this.tblBeneficiaryDetail.StylePriority.UseBorderColor = false;
            this.tblBeneficiaryDetail.StylePriority.UseBorderDashStyle = false;
            this.tblBeneficiaryDetail.StylePriority.UseBorders = false;
            this.tblBeneficiaryDetail.StylePriority.UseBorderWidth = false;
            this.tblBeneficiaryDetail.StylePriority.UseFont = false;
            this.tblBeneficiaryDetail.StylePriority.UseForeColor = false;
            this.tblBeneficiaryDetail.StylePriority.UsePadding = false;
            this.tblBeneficiaryDetail.StylePriority.UseTextAlignment = false;
            this.tblBeneficiaryDetail.Visible = false;
            // 
            // rowBeneficiaryDetail
            // 
            this.rowBeneficiaryDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBeneficiary1,
            this.cellBeneficiary2,
            this.cellBeneficiary3,
            this.cellBeneficiary4,
            this.cellBeneficiary5});
            this.rowBeneficiaryDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151996);
            this.rowBeneficiaryDetail.Weight = 1;
            // 
            // cellBeneficiary1
            // 
            this.cellBeneficiary1.BorderColor = System.Drawing.Color.Black;
            this.cellBeneficiary1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellBeneficiary1.CanGrow = false;
            this.cellBeneficiary1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)this.bindingSourceBeneficiary, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785))});
            this.cellBeneficiary1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152557);
            this.cellBeneficiary1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBeneficiary1.StylePriority.UseBorderColor = false;
            this.cellBeneficiary1.StylePriority.UseBorders = false;
            this.cellBeneficiary1.StylePriority.UseFont = false;
            this.cellBeneficiary1.StylePriority.UsePadding = false;
            this.cellBeneficiary1.StylePriority.UseTextAlignment = false;
            this.cellBeneficiary1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBeneficiary1.Weight = 0.11387133938775305D;
            this.cellBeneficiary1.WordWrap = false;
            // 
            // bindingSourceBeneficiary
            // 
            beneficiary.CBOOKTYPE = null;
            beneficiary.CBOOKTYPECODE = null;
            beneficiary.CCLIENTCODE = null;
            beneficiary.CCLIENTNAME = null;
            beneficiary.CCOMPANYNAME = null;
            beneficiary.CDESCRIPTION = null;
            beneficiary.CEXCHCODE = null;
            beneficiary.CFILENAME = null;
            beneficiary.CFROMDPCODE = null;
            beneficiary.CFROMDPID = null;
            beneficiary.CGIVDEPOSITORY = null;
            beneficiary.CISINCODE = null;
            beneficiary.COPERATION = null;
            beneficiary.CPREFIX = null;
            beneficiary.CRECDEPOSITORY = null;
            beneficiary.CSCRIPCODE = null;
            beneficiary.CTODPCODE = null;
            beneficiary.CTODPID = null;
            beneficiary.NCDSLUSN = 0;
            beneficiary.NGIVQTY = 0;
            beneficiary.NSERIAL = 0;
            beneficiary.NSUBTRANS = 0;
            beneficiary.NTRANSACTION = 0;
            beneficiary.NVALLAN = 0;
            this.bindingSourceBeneficiary.DataSource = beneficiary;
            this.bindingSourceBeneficiary.Position = 0;
            // 
            // cellBeneficiary2
            // 
            this.cellBeneficiary2.BorderColor = System.Drawing.Color.Black;
            this.cellBeneficiary2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellBeneficiary2.CanGrow = false;
            this.cellBeneficiary2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)this.bindingSourceBeneficiary, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160549))});
            this.cellBeneficiary2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164749);
            this.cellBeneficiary2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellBeneficiary2.StylePriority.UseBackColor = false;
            this.cellBeneficiary2.StylePriority.UseBorderColor = false;
            this.cellBeneficiary2.StylePriority.UseBorders = false;
            this.cellBeneficiary2.StylePriority.UseFont = false;
            this.cellBeneficiary2.StylePriority.UsePadding = false;
            this.cellBeneficiary2.StylePriority.UseTextAlignment = false;
            this.cellBeneficiary2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBeneficiary2.Weight = 0.3327867853986686D;
            this.cellBeneficiary2.WordWrap = false;
            // 
            // cellBeneficiary3
            // 
            this.cellBeneficiary3.BorderColor = System.Drawing.Color.Black;
            this.cellBeneficiary3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellBeneficiary3.CanGrow = false;
            this.cellBeneficiary3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)this.bindingSourceBeneficiary, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(605408))});
            this.cellBeneficiary3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164722);
            this.cellBeneficiary3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBeneficiary3.StylePriority.UseBorderColor = false;
            this.cellBeneficiary3.StylePriority.UseBorders = false;
            this.cellBeneficiary3.StylePriority.UseFont = false;
            this.cellBeneficiary3.StylePriority.UsePadding = false;
            this.cellBeneficiary3.StylePriority.UseTextAlignment = false;
            this.cellBeneficiary3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBeneficiary3.Weight = 0.1769420707249585D;
            this.cellBeneficiary3.WordWrap = false;
            // 
            // cellBeneficiary4
            // 
            this.cellBeneficiary4.BorderColor = System.Drawing.Color.Black;
            this.cellBeneficiary4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellBeneficiary4.CanGrow = false;
            this.cellBeneficiary4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)this.bindingSourceBeneficiary, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(605454))});
            this.cellBeneficiary4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164688);
            this.cellBeneficiary4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.cellBeneficiary4.StylePriority.UseBorderColor = false;
            this.cellBeneficiary4.StylePriority.UseBorders = false;
            this.cellBeneficiary4.StylePriority.UseFont = false;
            this.cellBeneficiary4.StylePriority.UsePadding = false;
            this.cellBeneficiary4.StylePriority.UseTextAlignment = false;
            this.cellBeneficiary4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBeneficiary4.Weight = 0.1646417762306806D;
            this.cellBeneficiary4.WordWrap = false;
            // 
            // cellBeneficiary5
            // 
            this.cellBeneficiary5.BorderColor = System.Drawing.Color.Black;
            this.cellBeneficiary5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellBeneficiary5.CanGrow = false;
            this.cellBeneficiary5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)this.bindingSourceBeneficiary, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(513293))});
            this.cellBeneficiary5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164857);
            this.cellBeneficiary5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellBeneficiary5.StylePriority.UseBorderColor = false;
            this.cellBeneficiary5.StylePriority.UseBorders = false;
            this.cellBeneficiary5.StylePriority.UseFont = false;
            this.cellBeneficiary5.StylePriority.UsePadding = false;
            this.cellBeneficiary5.StylePriority.UseTextAlignment = false;
            this.cellBeneficiary5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBeneficiary5.Weight = 0.6293384309559565D;
            this.cellBeneficiary5.WordWrap = false;
            // 
            // tblInstructionDetail
            // 
            this.tblInstructionDetail.BackColor = System.Drawing.Color.Transparent;
            this.tblInstructionDetail.BorderColor = System.Drawing.Color.White;
            this.tblInstructionDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblInstructionDetail.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            this.tblInstructionDetail.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F);
            this.tblInstructionDetail.ForeColor = System.Drawing.Color.Black;
            this.tblInstructionDetail.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.tblInstructionDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684105);
            this.tblInstructionDetail.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            this.tblInstructionDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInstructionDetail});
            this.tblInstructionDetail.SizeF = new System.Drawing.SizeF(802.96F, 20F);
            this.tblInstructionDetail.StylePriority.UseBorderColor = false;
            this.tblInstructionDetail.StylePriority.UseBorderDashStyle = false;
            this.tblInstructionDetail.StylePriority.UseBorders = false;
            this.tblInstructionDetail.StylePriority.UseBorderWidth = false;
            this.tblInstructionDetail.StylePriority.UseFont = false;
            this.tblInstructionDetail.StylePriority.UseForeColor = false;
            this.tblInstructionDetail.StylePriority.UsePadding = false;
            this.tblInstructionDetail.StylePriority.UseTextAlignment = false;
            // 
            // rowInstructionDetail
            // 
            this.rowInstructionDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInstruction1,
            this.cellInstruction2,
            this.cellInstruction3,
            this.cellInstruction4,
            this.cellInstruction5,
            this.cellInstruction6,
            this.cellInstruction7,
            this.cellInstruction8});
            this.rowInstructionDetail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157089);
            this.rowInstructionDetail.Weight = 1;
            // 
            // cellInstruction1
            // 
            this.cellInstruction1.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellInstruction1.CanGrow = false;
            this.cellInstruction1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378480))});
            this.cellInstruction1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152705);
            this.cellInstruction1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellInstruction1.StylePriority.UseBorderColor = false;
            this.cellInstruction1.StylePriority.UseBorders = false;
            this.cellInstruction1.StylePriority.UseFont = false;
            this.cellInstruction1.StylePriority.UsePadding = false;
            this.cellInstruction1.StylePriority.UseTextAlignment = false;
            this.cellInstruction1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellInstruction1.Weight = 0.16192489145496466D;
            this.cellInstruction1.WordWrap = false;
            // 
            // cellInstruction2
            // 
            this.cellInstruction2.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction2.CanGrow = false;
            this.cellInstruction2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(199368))});
            this.cellInstruction2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152609);
            this.cellInstruction2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellInstruction2.StylePriority.UseBorderColor = false;
            this.cellInstruction2.StylePriority.UseBorders = false;
            this.cellInstruction2.StylePriority.UseFont = false;
            this.cellInstruction2.StylePriority.UsePadding = false;
            this.cellInstruction2.StylePriority.UseTextAlignment = false;
            this.cellInstruction2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellInstruction2.Weight = 0.30515377749509687D;
            this.cellInstruction2.WordWrap = false;
            // 
            // cellInstruction3
            // 
            this.cellInstruction3.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction3.CanGrow = false;
            this.cellInstruction3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202289))});
            this.cellInstruction3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164607);
            this.cellInstruction3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellInstruction3.StylePriority.UseBorderColor = false;
            this.cellInstruction3.StylePriority.UseBorders = false;
            this.cellInstruction3.StylePriority.UseFont = false;
            this.cellInstruction3.StylePriority.UsePadding = false;
            this.cellInstruction3.StylePriority.UseTextAlignment = false;
            this.cellInstruction3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellInstruction3.Weight = 0.15503779870614645D;
            this.cellInstruction3.WordWrap = false;
            // 
            // cellInstruction4
            // 
            this.cellInstruction4.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction4.CanGrow = false;
            this.cellInstruction4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(182876))});
            this.cellInstruction4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158456);
            this.cellInstruction4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.cellInstruction4.StylePriority.UseBorderColor = false;
            this.cellInstruction4.StylePriority.UseBorders = false;
            this.cellInstruction4.StylePriority.UseFont = false;
            this.cellInstruction4.StylePriority.UsePadding = false;
            this.cellInstruction4.StylePriority.UseTextAlignment = false;
            this.cellInstruction4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellInstruction4.Weight = 0.2965405585666108D;
            this.cellInstruction4.WordWrap = false;
            // 
            // cellInstruction5
            // 
            this.cellInstruction5.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction5.CanGrow = false;
            this.cellInstruction5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(182947), (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.cellInstruction5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160497);
            this.cellInstruction5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellInstruction5.StylePriority.UseBorderColor = false;
            this.cellInstruction5.StylePriority.UseBorders = false;
            this.cellInstruction5.StylePriority.UseFont = false;
            this.cellInstruction5.StylePriority.UsePadding = false;
            this.cellInstruction5.StylePriority.UseTextAlignment = false;
            this.cellInstruction5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellInstruction5.Weight = 0.17718605968810514D;
            this.cellInstruction5.WordWrap = false;
            // 
            // cellInstruction6
            // 
            this.cellInstruction6.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction6.CanGrow = false;
            this.cellInstruction6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(513293))});
            this.cellInstruction6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160365);
            this.cellInstruction6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellInstruction6.StylePriority.UseBorderColor = false;
            this.cellInstruction6.StylePriority.UseBorders = false;
            this.cellInstruction6.StylePriority.UseFont = false;
            this.cellInstruction6.StylePriority.UsePadding = false;
            this.cellInstruction6.StylePriority.UseTextAlignment = false;
            this.cellInstruction6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellInstruction6.Weight = 0.49513662423692356D;
            this.cellInstruction6.WordWrap = false;
            // 
            // cellInstruction7
            // 
            this.cellInstruction7.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellInstruction7.CanGrow = false;
            this.cellInstruction7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157204), (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
            this.cellInstruction7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164650);
            this.cellInstruction7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellInstruction7.StylePriority.UseBorderColor = false;
            this.cellInstruction7.StylePriority.UseBorders = false;
            this.cellInstruction7.StylePriority.UseFont = false;
            this.cellInstruction7.StylePriority.UsePadding = false;
            this.cellInstruction7.StylePriority.UseTextAlignment = false;
            this.cellInstruction7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellInstruction7.Weight = 0.18949064927662634D;
            this.cellInstruction7.WordWrap = false;
            // 
            // cellInstruction8
            // 
            this.cellInstruction8.BorderColor = System.Drawing.Color.Black;
            this.cellInstruction8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellInstruction8.CanGrow = false;
            this.cellInstruction8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), (object)null, (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(393715), (string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154269))});
            this.cellInstruction8.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155880);
            this.cellInstruction8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellInstruction8.StylePriority.UseBorderColor = false;
            this.cellInstruction8.StylePriority.UseBorders = false;
            this.cellInstruction8.StylePriority.UseFont = false;
            this.cellInstruction8.StylePriority.UsePadding = false;
            this.cellInstruction8.StylePriority.UseTextAlignment = false;
            this.cellInstruction8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellInstruction8.Weight = 0.19554805898280075D;
            this.cellInstruction8.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 2F;
            this.TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompanyAddress,
            this.lblCompanyName,
            this.picLogo,
            this.pageInfoTime,
            this.lblTime,
            this.pageInfoPage,
            this.lblPage,
            this.pageInfoDate,
            this.lblDate});
            this.PageHeader.HeightF = 83.06249F;
            this.PageHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2940);
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyAddress.CanShrink = true;
            this.lblCompanyAddress.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.75F);
            this.lblCompanyAddress.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(5F, 43.38029F);
            this.lblCompanyAddress.Multiline = true;
            this.lblCompanyAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169674);
            this.lblCompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyAddress.SizeF = new System.Drawing.SizeF(458.7515F, 21F);
            this.lblCompanyAddress.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            this.lblCompanyAddress.StylePriority.UseBorderColor = false;
            this.lblCompanyAddress.StylePriority.UseFont = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 11F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(5F, 22.38029F);
            this.lblCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190965);
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(519.375F, 21F);
            this.lblCompanyName.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(669.2722F, 2.937505F);
            this.picLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169790);
            this.picLogo.SizeF = new System.Drawing.SizeF(138.186F, 55F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoTime.ForeColor = System.Drawing.Color.Black;
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(615.1055F, 2.937504F);
            this.pageInfoTime.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190923);
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseForeColor = false;
            this.pageInfoTime.TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190942);
            this.pageInfoTime.Visible = false;
            // 
            // lblTime
            // 
            this.lblTime.CanGrow = false;
            this.lblTime.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(548.0222F, 2.937504F);
            this.lblTime.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190891);
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.StylePriority.UseForeColor = false;
            this.lblTime.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190906);
            this.lblTime.Visible = false;
            this.lblTime.WordWrap = false;
            // 
            // pageInfoPage
            // 
            this.pageInfoPage.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoPage.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(346.4361F, 2.9375F);
            this.pageInfoPage.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169385);
            this.pageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPage.SizeF = new System.Drawing.SizeF(55.16531F, 18F);
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseForeColor = false;
            this.pageInfoPage.StylePriority.UseTextAlignment = false;
            this.pageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPage
            // 
            this.lblPage.CanGrow = false;
            this.lblPage.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblPage.ForeColor = System.Drawing.Color.Black;
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(292.6051F, 2.9375F);
            this.lblPage.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(53.83099F, 18F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseForeColor = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190876);
            this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPage.WordWrap = false;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.pageInfoDate.ForeColor = System.Drawing.Color.Black;
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(70.79859F, 2.937504F);
            this.pageInfoDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190810);
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(125.5207F, 18F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseForeColor = false;
            this.pageInfoDate.TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190829);
            this.pageInfoDate.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.CanGrow = false;
            this.lblDate.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(5F, 2.937504F);
            this.lblDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190776);
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(64.08334F, 18F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseForeColor = false;
            this.lblDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190791);
            this.lblDate.Visible = false;
            this.lblDate.WordWrap = false;
            // 
            // GroupHeaderInstruction
            // 
            this.GroupHeaderInstruction.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblInstructionHeader});
            this.GroupHeaderInstruction.Expanded = false;
            this.GroupHeaderInstruction.HeightF = 50F;
            this.GroupHeaderInstruction.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            this.GroupHeaderInstruction.RepeatEveryPage = true;
            // 
            // tblInstructionHeader
            // 
            this.tblInstructionHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tblInstructionHeader.BorderColor = System.Drawing.Color.White;
            this.tblInstructionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblInstructionHeader.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblInstructionHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tblInstructionHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 0F);
            this.tblInstructionHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152828);
            this.tblInstructionHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInstructionTitle,
            this.rowInstructionColumns});
            this.tblInstructionHeader.SizeF = new System.Drawing.SizeF(802.9583F, 50F);
            this.tblInstructionHeader.StylePriority.UseBackColor = false;
            this.tblInstructionHeader.StylePriority.UseBorderColor = false;
            this.tblInstructionHeader.StylePriority.UseBorders = false;
            this.tblInstructionHeader.StylePriority.UseFont = false;
            this.tblInstructionHeader.StylePriority.UseForeColor = false;
            // 
            // rowInstructionTitle
            // 
            this.rowInstructionTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrInstructionTitle});
            this.rowInstructionTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152509);
            this.rowInstructionTitle.Weight = 1D;
            // 
            // hdrInstructionTitle
            // 
            this.hdrInstructionTitle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrInstructionTitle.BorderColor = System.Drawing.Color.Black;
            this.hdrInstructionTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrInstructionTitle.CanGrow = false;
            this.hdrInstructionTitle.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F, System.Drawing.FontStyle.Bold);
            this.hdrInstructionTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(461393);
            this.hdrInstructionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrInstructionTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.hdrInstructionTitle.StylePriority.UseBorderColor = false;
            this.hdrInstructionTitle.StylePriority.UseBorders = false;
            this.hdrInstructionTitle.StylePriority.UseFont = false;
            this.hdrInstructionTitle.StylePriority.UsePadding = false;
            this.hdrInstructionTitle.StylePriority.UseTextAlignment = false;
            this.hdrInstructionTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684132);
            this.hdrInstructionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstructionTitle.Weight = 2.1726583122502374D;
            this.hdrInstructionTitle.WordWrap = false;
            // 
            // rowInstructionColumns
            // 
            this.rowInstructionColumns.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrInstruction1,
            this.hdrInstruction2,
            this.hdrInstruction3,
            this.hdrInstruction4,
            this.hdrInstruction5,
            this.hdrInstruction6,
            this.hdrInstruction7,
            this.hdrInstruction8});
            this.rowInstructionColumns.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
            this.rowInstructionColumns.Weight = 1D;
            // 
            // hdrInstruction1
            // 
            this.hdrInstruction1.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction1.CanGrow = false;
            this.hdrInstruction1.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.hdrInstruction1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152803);
            this.hdrInstruction1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrInstruction1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction1.StylePriority.UseBorderColor = false;
            this.hdrInstruction1.StylePriority.UseBorders = false;
            this.hdrInstruction1.StylePriority.UseFont = false;
            this.hdrInstruction1.StylePriority.UsePadding = false;
            this.hdrInstruction1.StylePriority.UseTextAlignment = false;
            this.hdrInstruction1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159430);
            this.hdrInstruction1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction1.Weight = 0.16192489145496466D;
            this.hdrInstruction1.WordWrap = false;
            // 
            // hdrInstruction2
            // 
            this.hdrInstruction2.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction2.CanGrow = false;
            this.hdrInstruction2.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165420);
            this.hdrInstruction2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.hdrInstruction2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction2.StylePriority.UseBorderColor = false;
            this.hdrInstruction2.StylePriority.UseBorders = false;
            this.hdrInstruction2.StylePriority.UseFont = false;
            this.hdrInstruction2.StylePriority.UsePadding = false;
            this.hdrInstruction2.StylePriority.UseTextAlignment = false;
            this.hdrInstruction2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177961);
            this.hdrInstruction2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction2.Weight = 0.30889610645275845D;
            this.hdrInstruction2.WordWrap = false;
            // 
            // hdrInstruction3
            // 
            this.hdrInstruction3.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction3.CanGrow = false;
            this.hdrInstruction3.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165447);
            this.hdrInstruction3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrInstruction3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction3.StylePriority.UseBorderColor = false;
            this.hdrInstruction3.StylePriority.UseBorders = false;
            this.hdrInstruction3.StylePriority.UseFont = false;
            this.hdrInstruction3.StylePriority.UsePadding = false;
            this.hdrInstruction3.StylePriority.UseTextAlignment = false;
            this.hdrInstruction3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174372);
            this.hdrInstruction3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction3.Weight = 0.15454463118969802D;
            this.hdrInstruction3.WordWrap = false;
            // 
            // hdrInstruction4
            // 
            this.hdrInstruction4.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction4.CanGrow = false;
            this.hdrInstruction4.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165580);
            this.hdrInstruction4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.hdrInstruction4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction4.StylePriority.UseBorderColor = false;
            this.hdrInstruction4.StylePriority.UseBorders = false;
            this.hdrInstruction4.StylePriority.UseFont = false;
            this.hdrInstruction4.StylePriority.UsePadding = false;
            this.hdrInstruction4.StylePriority.UseTextAlignment = false;
            this.hdrInstruction4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158067);
            this.hdrInstruction4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction4.Weight = 0.2968148095340593D;
            this.hdrInstruction4.WordWrap = false;
            // 
            // hdrInstruction5
            // 
            this.hdrInstruction5.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction5.CanGrow = false;
            this.hdrInstruction5.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152532);
            this.hdrInstruction5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.hdrInstruction5.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction5.StylePriority.UseBorderColor = false;
            this.hdrInstruction5.StylePriority.UseBorders = false;
            this.hdrInstruction5.StylePriority.UseFont = false;
            this.hdrInstruction5.StylePriority.UsePadding = false;
            this.hdrInstruction5.StylePriority.UseTextAlignment = false;
            this.hdrInstruction5.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152346);
            this.hdrInstruction5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction5.Weight = 0.1765772139037264D;
            this.hdrInstruction5.WordWrap = false;
            // 
            // hdrInstruction6
            // 
            this.hdrInstruction6.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction6.CanGrow = false;
            this.hdrInstruction6.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            this.hdrInstruction6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.hdrInstruction6.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction6.StylePriority.UseBorderColor = false;
            this.hdrInstruction6.StylePriority.UseBorders = false;
            this.hdrInstruction6.StylePriority.UseFont = false;
            this.hdrInstruction6.StylePriority.UsePadding = false;
            this.hdrInstruction6.StylePriority.UseTextAlignment = false;
            this.hdrInstruction6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191377);
            this.hdrInstruction6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction6.Weight = 0.49628278187085667D;
            this.hdrInstruction6.WordWrap = false;
            // 
            // hdrInstruction7
            // 
            this.hdrInstruction7.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction7.CanGrow = false;
            this.hdrInstruction7.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152755);
            this.hdrInstruction7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.hdrInstruction7.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction7.StylePriority.UseBorderColor = false;
            this.hdrInstruction7.StylePriority.UseBorders = false;
            this.hdrInstruction7.StylePriority.UseFont = false;
            this.hdrInstruction7.StylePriority.UsePadding = false;
            this.hdrInstruction7.StylePriority.UseTextAlignment = false;
            this.hdrInstruction7.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(193883);
            this.hdrInstruction7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction7.Weight = 0.18902618563366466D;
            this.hdrInstruction7.WordWrap = false;
            // 
            // hdrInstruction8
            // 
            this.hdrInstruction8.BorderColor = System.Drawing.Color.Black;
            this.hdrInstruction8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrInstruction8.CanGrow = false;
            this.hdrInstruction8.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            this.hdrInstruction8.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152657);
            this.hdrInstruction8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.hdrInstruction8.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrInstruction8.StylePriority.UseBorderColor = false;
            this.hdrInstruction8.StylePriority.UseBorders = false;
            this.hdrInstruction8.StylePriority.UseFont = false;
            this.hdrInstruction8.StylePriority.UsePadding = false;
            this.hdrInstruction8.StylePriority.UseTextAlignment = false;
            this.hdrInstruction8.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684213);
            this.hdrInstruction8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrInstruction8.Weight = 0.19195179836754633D;
            this.hdrInstruction8.WordWrap = false;
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.GroupFooter.HeightF = 13.54167F;
            this.GroupFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152998);
            this.GroupFooter.PrintAtBottom = true;
            this.GroupFooter.RepeatEveryPage = true;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.Black;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 0F);
            this.lineFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153023);
            this.lineFooter.SizeF = new System.Drawing.SizeF(803.46F, 2F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // bindingSourceInstruction
            // 
            clientSample.ACTIVE = null;
            clientSample.CBRANCHCODE = null;
            clientSample.CDEALERCODE = null;
            clientSample.CDEPOSITORYNAME = null;
            clientSample.CDESCRIPTION = null;
            clientSample.CFAMILYCODE = null;
            clientSample.CFROMDPCODE = null;
            clientSample.CFROMDPID = null;
            clientSample.CINDICATOR = null;
            clientSample.CINTRODUCERCODE = null;
            clientSample.CLIENTNAME = null;
            clientSample.CLIENTOCODE = null;
            clientSample.CMOBILE = null;
            clientSample.COMPCODE = null;
            clientSample.CPREFIX = null;
            clientSample.CRESTRICTOUTGOING = null;
            clientSample.CSENDSMS = null;
            clientSample.CSMSMESSAGE = null;
            clientSample.CSUBCODE = null;
            clientSample.CTEAMLEADERCODE = null;
            clientSample.CTERMCODE = null;
            clientSample.CUNKNOWNID = null;
            clientSample.DIRCLINT = null;
            clientSample.DPCODE = null;
            clientSample.DPID = null;
            clientSample.EGROUP = null;
            clientSample.EXCHCODE = null;
            clientSample.GIVDEPOSITORY = null;
            clientSample.GIVQTY = 0D;
            clientSample.ISINCODE = null;
            clientSample.NMARKETRATE = 0D;
            clientSample.NMARKETVALUE = 0D;
            clientSample.NTOTID = 0D;
            clientSample.NVALUE = 0D;
            clientSample.RECDEPOSITORY = null;
            clientSample.SERIAL = 0D;
            clientSample.SHORTSCRIP = null;
            clientSample.SUBTRANS = 0D;
            clientSample.TRANSACTION = 0D;
            clientSample.VALLAN = 0;
            this.bindingSourceInstruction.DataSource = clientSample;
            this.bindingSourceInstruction.Position = 0;
            // 
            // paramPrefix
            // 
            this.paramPrefix.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(202191);
            this.paramPrefix.Visible = false;
            // 
            // paramFileName
            // 
            this.paramFileName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(683981);
            this.paramFileName.Visible = false;
            // 
            // GroupHeaderBeneficiary
            // 
            this.GroupHeaderBeneficiary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblBeneficiaryHeader});
            this.GroupHeaderBeneficiary.HeightF = 50F;
            this.GroupHeaderBeneficiary.Level = 1;
            this.GroupHeaderBeneficiary.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
            this.GroupHeaderBeneficiary.RepeatEveryPage = true;
            this.GroupHeaderBeneficiary.Visible = false;
            // 
            // tblBeneficiaryHeader
            // 
            this.tblBeneficiaryHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tblBeneficiaryHeader.BorderColor = System.Drawing.Color.White;
            this.tblBeneficiaryHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblBeneficiaryHeader.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F, System.Drawing.FontStyle.Bold);
            this.tblBeneficiaryHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tblBeneficiaryHeader.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.tblBeneficiaryHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155863);
            this.tblBeneficiaryHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowBeneficiaryTitle,
            this.rowBeneficiaryColumns});
            this.tblBeneficiaryHeader.SizeF = new System.Drawing.SizeF(802.9583F, 50F);
            this.tblBeneficiaryHeader.StylePriority.UseBackColor = false;
            this.tblBeneficiaryHeader.StylePriority.UseBorderColor = false;
            this.tblBeneficiaryHeader.StylePriority.UseBorders = false;
            this.tblBeneficiaryHeader.StylePriority.UseFont = false;
            this.tblBeneficiaryHeader.StylePriority.UseForeColor = false;
            // 
            // rowBeneficiaryTitle
            // 
            this.rowBeneficiaryTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrBeneficiaryTitle});
            this.rowBeneficiaryTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159453);
            this.rowBeneficiaryTitle.Weight = 1D;
            // 
            // hdrBeneficiaryTitle
            // 
            this.hdrBeneficiaryTitle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.hdrBeneficiaryTitle.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiaryTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrBeneficiaryTitle.CanGrow = false;
            this.hdrBeneficiaryTitle.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F, System.Drawing.FontStyle.Bold);
            this.hdrBeneficiaryTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164830);
            this.hdrBeneficiaryTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrBeneficiaryTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            this.hdrBeneficiaryTitle.StylePriority.UseBorderColor = false;
            this.hdrBeneficiaryTitle.StylePriority.UseBorders = false;
            this.hdrBeneficiaryTitle.StylePriority.UseFont = false;
            this.hdrBeneficiaryTitle.StylePriority.UsePadding = false;
            this.hdrBeneficiaryTitle.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiaryTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684234);
            this.hdrBeneficiaryTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrBeneficiaryTitle.Weight = 2.1726583122502374D;
            this.hdrBeneficiaryTitle.WordWrap = false;
            // 
            // rowBeneficiaryColumns
            // 
            this.rowBeneficiaryColumns.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrBeneficiary1,
            this.hdrBeneficiary2,
            this.hdrBeneficiary3,
            this.hdrBeneficiary4,
            this.hdrBeneficiary5});
            this.rowBeneficiaryColumns.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159505);
            this.rowBeneficiaryColumns.Weight = 1D;
            // 
            // hdrBeneficiary1
            // 
            this.hdrBeneficiary1.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiary1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrBeneficiary1.CanGrow = false;
            this.hdrBeneficiary1.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F);
            this.hdrBeneficiary1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164803);
            this.hdrBeneficiary1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrBeneficiary1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrBeneficiary1.StylePriority.UseBorderColor = false;
            this.hdrBeneficiary1.StylePriority.UseBorders = false;
            this.hdrBeneficiary1.StylePriority.UseFont = false;
            this.hdrBeneficiary1.StylePriority.UsePadding = false;
            this.hdrBeneficiary1.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiary1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159430);
            this.hdrBeneficiary1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hdrBeneficiary1.Weight = 0.16192489145496466D;
            this.hdrBeneficiary1.WordWrap = false;
            // 
            // hdrBeneficiary2
            // 
            this.hdrBeneficiary2.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiary2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrBeneficiary2.CanGrow = false;
            this.hdrBeneficiary2.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F);
            this.hdrBeneficiary2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164776);
            this.hdrBeneficiary2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.hdrBeneficiary2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrBeneficiary2.StylePriority.UseBorderColor = false;
            this.hdrBeneficiary2.StylePriority.UseBorders = false;
            this.hdrBeneficiary2.StylePriority.UseFont = false;
            this.hdrBeneficiary2.StylePriority.UsePadding = false;
            this.hdrBeneficiary2.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiary2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177961);
            this.hdrBeneficiary2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrBeneficiary2.Weight = 0.46344208446287927D;
            this.hdrBeneficiary2.WordWrap = false;
            // 
            // hdrBeneficiary3
            // 
            this.hdrBeneficiary3.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiary3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrBeneficiary3.CanGrow = false;
            this.hdrBeneficiary3.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F);
            this.hdrBeneficiary3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164884);
            this.hdrBeneficiary3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hdrBeneficiary3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrBeneficiary3.StylePriority.UseBorderColor = false;
            this.hdrBeneficiary3.StylePriority.UseBorders = false;
            this.hdrBeneficiary3.StylePriority.UseFont = false;
            this.hdrBeneficiary3.StylePriority.UsePadding = false;
            this.hdrBeneficiary3.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiary3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(585714);
            this.hdrBeneficiary3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrBeneficiary3.Weight = 0.24389279000943345D;
            this.hdrBeneficiary3.WordWrap = false;
            // 
            // hdrBeneficiary4
            // 
            this.hdrBeneficiary4.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiary4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrBeneficiary4.CanGrow = false;
            this.hdrBeneficiary4.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F);
            this.hdrBeneficiary4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165528);
            this.hdrBeneficiary4.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.hdrBeneficiary4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrBeneficiary4.StylePriority.UseBorderColor = false;
            this.hdrBeneficiary4.StylePriority.UseBorders = false;
            this.hdrBeneficiary4.StylePriority.UseFont = false;
            this.hdrBeneficiary4.StylePriority.UsePadding = false;
            this.hdrBeneficiary4.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiary4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(585701);
            this.hdrBeneficiary4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrBeneficiary4.Weight = 0.2295002760542598D;
            this.hdrBeneficiary4.WordWrap = false;
            // 
            // hdrBeneficiary5
            // 
            this.hdrBeneficiary5.BorderColor = System.Drawing.Color.Black;
            this.hdrBeneficiary5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.hdrBeneficiary5.CanGrow = false;
            this.hdrBeneficiary5.Font = new System.Drawing.Font((string)A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.5F);
            this.hdrBeneficiary5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165362);
            this.hdrBeneficiary5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.hdrBeneficiary5.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            this.hdrBeneficiary5.StylePriority.UseBorderColor = false;
            this.hdrBeneficiary5.StylePriority.UseBorders = false;
            this.hdrBeneficiary5.StylePriority.UseFont = false;
            this.hdrBeneficiary5.StylePriority.UsePadding = false;
            this.hdrBeneficiary5.StylePriority.UseTextAlignment = false;
            this.hdrBeneficiary5.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191377);
            this.hdrBeneficiary5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hdrBeneficiary5.Weight = 0.8772583764257373D;
            this.hdrBeneficiary5.WordWrap = false;
            // 
            // paramBeneficiaryFileName
            // 
            this.paramBeneficiaryFileName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684055);
            this.paramBeneficiaryFileName.Visible = false;
            // 
            // paramReportType
            // 
            this.paramReportType.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(684271);
            this.paramReportType.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.styleTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            // 
            // styleWhite1
            // 
            this.styleWhite1.BackColor = System.Drawing.Color.White;
            this.styleWhite1.ForeColor = System.Drawing.Color.Black;
            this.styleWhite1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            // 
            // styleWhite2
            // 
            this.styleWhite2.BackColor = System.Drawing.Color.White;
            this.styleWhite2.ForeColor = System.Drawing.Color.Black;
            this.styleWhite2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            // 
            // styleBlueText
            // 
            this.styleBlueText.BackColor = System.Drawing.Color.White;
            this.styleBlueText.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.styleBlueText.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            // 
            // styleWhite3
            // 
            this.styleWhite3.BackColor = System.Drawing.Color.White;
            this.styleWhite3.ForeColor = System.Drawing.Color.Black;
            this.styleWhite3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            // 
            // styleHeaderTitle
            // 
            this.styleHeaderTitle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.styleHeaderTitle.ForeColor = System.Drawing.Color.Black;
            this.styleHeaderTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.styleColumnHeader.ForeColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            // 
            // styleOrange
            // 
            this.styleOrange.BackColor = System.Drawing.Color.Orange;
            this.styleOrange.ForeColor = System.Drawing.Color.White;
            this.styleOrange.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151726);
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.White;
            this.styleEven.ForeColor = System.Drawing.Color.Black;
            this.styleEven.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.styleOdd.ForeColor = System.Drawing.Color.Black;
            this.styleOdd.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            // 
            // NormalInsClient
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeaderInstruction,
            this.GroupFooter,
            this.GroupHeaderBeneficiary});
            this.DataSource = this.bindingSourceInstruction;
            this.Margins = new System.Drawing.Printing.Margins(6, 9, 2, 9);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramPrefix,
            this.paramFileName,
            this.paramBeneficiaryFileName,
            this.paramReportType});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleWhite1,
            this.styleWhite2,
            this.styleBlueText,
            this.styleWhite3,
            this.styleHeaderTitle,
            this.styleColumnHeader,
            this.styleOrange,
            this.styleEven,
            this.styleOdd});
            this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
            ((System.ComponentModel.ISupportInitialize)(this.tblBeneficiaryDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeneficiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstructionDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInstructionHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInstruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBeneficiaryHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

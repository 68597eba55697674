/*
 * Builds a DevExpress report whose bands, labels, styles and hidden parameters are laid out in
 * code, then fills it from an XML file when the report asks for data. The constructor builds the
 * layout, loads the current user, turns off parameter prompting, shows or hides the run date and
 * time from that user's settings, and hooks the data-source event. The handler sets the logo,
 * resolves the data-file parameter inside the download folder, loads that file into a DataTable
 * and adds the grouping field.
 */
namespace FenraTo.Web.Reports
{
    using ExtensionMethods;

    using SolvoRa.Report;

    using System;
    using System.Runtime.CompilerServices;

    public class CarryForwardBrokerageReport : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblRunDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
        private DevExpress.XtraReports.UI.XRLabel lblRunTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderNote;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.Parameters.Parameter paramFilter;
        private DevExpress.XtraReports.Parameters.Parameter paramReportTitle;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderCol1;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderCol2;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderCol3;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderCol4;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderGroupCaption;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupValue2;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupValue4;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupValue3;
        internal DevExpress.XtraReports.UI.XRLabel lblGroupValue1;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption4;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption3;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption2;
        internal DevExpress.XtraReports.UI.XRLabel lblDetailCol4;
        internal DevExpress.XtraReports.UI.XRLabel lblDetailCol3;
        internal DevExpress.XtraReports.UI.XRLabel lblDetailCol2;
        internal DevExpress.XtraReports.UI.XRLabel lblDetailCol1;
        private DevExpress.XtraReports.UI.XRLine lineGroupFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra1;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra2;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra3;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra4;
        private DevExpress.XtraReports.UI.XRLabel lblFilter;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFilterCaption;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderSummary;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleFilterCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleFilterValue;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupValue;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeaderCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight;
        private DevExpress.XtraReports.UI.XRControlStyle styleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleOddRow;
        private DevExpress.XtraReports.UI.XRLine lineGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter paramDataFile;
        /// <summary>
        /// Replaced in the constructor by the application's user object; later steps read its
        /// run-date, run-time and firm-number settings.
        /// </summary>
        private Model.modUser currentUser = new Model.modUser();
        private System.ComponentModel.IContainer components = null;

        public CarryForwardBrokerageReport()
        {
            // Must run first, because every later step touches controls and parameters that this
            // call creates.
            InitializeComponent();
            currentUser = AppUser.GetUserObj();
            // With prompting off, the caller has to set parameter values, above all the data file
            // name, before the data source is demanded.
            base.RequestParameters = false;
            InitializeBindings();
            DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
        }

        private void InitializeBindings()
        {
            DevExpress.XtraReports.UI.XRLabel runDateLabel = lblRunDate;
            bool visible;
            // The chained assignment gives a caption and its page-info value the same flag, so the
            // pair shows or hides together.
            pageInfoRunDate.Visible = visible = currentUser.ShowRunDate;
            runDateLabel.Visible = visible;
            DevExpress.XtraReports.UI.XRLabel runTimeLabel = lblRunTime;
            pageInfoRunTime.Visible = visible = currentUser.ShowRunTime;
            runTimeLabel.Visible = visible;
        }

        /// <summary>
        /// Runs when the report needs data, so the file is read at build time and not at
        /// construction.
        /// </summary>
        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            string logoUrl = HelperMethods.ClientLogoUrl(currentUser.FirmNumber);
            // A blank URL leaves the picture box without an image.
            if (!string.IsNullOrWhiteSpace(logoUrl))
                picLogo.ImageUrl = logoUrl;
            System.Data.DataTable table = new System.Data.DataTable();
            // The parameter key is the one given to paramDataFile's name; a null value becomes a
            // null file name, which the path check below rejects.
            table.ReadXml(ResolveDataFilePath(BLL.bllBase.getDownloadPath("", false), base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(376244)].Value?.ToString()));
            table.TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161683);
            base.DataSource = table;
            // This adds a field to GroupHeaderSummary's grouping on each call, after the table is
            // bound.
            GroupHeaderSummary.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150627)) });
        }

        /// <summary>
        /// Returns the full path of a file in baseFolder, or throws if the result falls outside
        /// that folder or is the folder itself.
        /// </summary>
        private static string ResolveDataFilePath(string baseFolder, string fileName)
        {
            // An empty or null folder means the current directory.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The separator keeps a sibling such as C:\dl2\x.xml from passing the prefix test for
            // root C:\dl\.
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            // The name is joined to the folder by plain concatenation, and GetFullPath collapses
            // any "..".
            string fullPath = System.IO.Path.GetFullPath(baseFolder + fileName);
            // With C:\dl\ as the folder, "a.xml" gives C:\dl\a.xml and is returned, "..\a.xml"
            // gives C:\a.xml and throws, and an empty name gives the folder itself, whose length
            // equals root's, so it throws too.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
                throw new ArgumentException("The data file must be located inside the download folder.", nameof(fileName));
            return fullPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupHeaderColumns has level 1 and repeats on every page, so its column headings sit
        /// outside GroupHeaderSummary, the level-0 group that gets its field at run time. The
        /// detail labels use the even and odd row style keys, so rows alternate colours. Four group
        /// labels carry summaries.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary summaryValue2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryValue4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryValue3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryValue1 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblDetailCol2 = new DevExpress.XtraReports.UI.XRLabel();
            lblDetailCol3 = new DevExpress.XtraReports.UI.XRLabel();
            lblDetailCol4 = new DevExpress.XtraReports.UI.XRLabel();
            lblDetailCol1 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFilter = new DevExpress.XtraReports.UI.XRLabel();
            paramFilter = new DevExpress.XtraReports.Parameters.Parameter();
            lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            paramReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            lblFilterCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderNote = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            lblPage = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            lblRunTime = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            paramExtra1 = new DevExpress.XtraReports.Parameters.Parameter();
            paramExtra2 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            lblHeaderGroupCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderCol4 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderCol3 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderCol2 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderCol1 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupValue2 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupValue4 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupValue3 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupValue1 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupCaption4 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            lblGroupCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            lineGroupFooter = new DevExpress.XtraReports.UI.XRLine();
            paramExtra3 = new DevExpress.XtraReports.Parameters.Parameter();
            paramExtra4 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeaderSummary = new DevExpress.XtraReports.UI.GroupHeaderBand();
            lineGroupHeader = new DevExpress.XtraReports.UI.XRLine();
            GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            styleFilterCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            styleFilterValue = new DevExpress.XtraReports.UI.XRControlStyle();
            styleGroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            styleGroupValue = new DevExpress.XtraReports.UI.XRControlStyle();
            styleHeaderCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            styleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            styleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            styleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            paramDataFile = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblDetailCol2, lblDetailCol3, lblDetailCol4, lblDetailCol1 });
            Detail.HeightF = 18f;
            Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblDetailCol2.BorderColor = System.Drawing.Color.Black;
            lblDetailCol2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            lblDetailCol2.CanGrow = false;
            lblDetailCol2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(623876), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(193048)) });
            lblDetailCol2.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            lblDetailCol2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblDetailCol2.ForeColor = System.Drawing.Color.Black;
            lblDetailCol2.LocationFloat = new DevExpress.Utils.PointFloat(186f, 0f);
            lblDetailCol2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9222);
            lblDetailCol2.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            lblDetailCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblDetailCol2.SizeF = new System.Drawing.SizeF(180f, 18f);
            lblDetailCol2.StylePriority.UseBorderColor = false;
            lblDetailCol2.StylePriority.UseBorders = false;
            lblDetailCol2.StylePriority.UseFont = false;
            lblDetailCol2.StylePriority.UsePadding = false;
            lblDetailCol2.StylePriority.UseTextAlignment = false;
            lblDetailCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblDetailCol3.BorderColor = System.Drawing.Color.Black;
            lblDetailCol3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            lblDetailCol3.CanGrow = false;
            lblDetailCol3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624031), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657)) });
            lblDetailCol3.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            lblDetailCol3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblDetailCol3.ForeColor = System.Drawing.Color.Black;
            lblDetailCol3.LocationFloat = new DevExpress.Utils.PointFloat(367f, 0f);
            lblDetailCol3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170195);
            lblDetailCol3.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            lblDetailCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblDetailCol3.SizeF = new System.Drawing.SizeF(140f, 18f);
            lblDetailCol3.StylePriority.UseBorderColor = false;
            lblDetailCol3.StylePriority.UseBorders = false;
            lblDetailCol3.StylePriority.UseFont = false;
            lblDetailCol3.StylePriority.UsePadding = false;
            lblDetailCol3.StylePriority.UseTextAlignment = false;
            lblDetailCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblDetailCol4.BorderColor = System.Drawing.Color.Black;
            lblDetailCol4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            lblDetailCol4.CanGrow = false;
            lblDetailCol4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624016)) });
            lblDetailCol4.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            lblDetailCol4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblDetailCol4.ForeColor = System.Drawing.Color.Black;
            lblDetailCol4.LocationFloat = new DevExpress.Utils.PointFloat(509.0001f, 0f);
            lblDetailCol4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170026);
            lblDetailCol4.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            lblDetailCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblDetailCol4.SizeF = new System.Drawing.SizeF(57f, 18f);
            lblDetailCol4.StylePriority.UseBorderColor = false;
            lblDetailCol4.StylePriority.UseBorders = false;
            lblDetailCol4.StylePriority.UseFont = false;
            lblDetailCol4.StylePriority.UsePadding = false;
            lblDetailCol4.StylePriority.UseTextAlignment = false;
            lblDetailCol4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblDetailCol1.BorderColor = System.Drawing.Color.Black;
            lblDetailCol1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            lblDetailCol1.CanGrow = false;
            lblDetailCol1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624073), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(193048)) });
            lblDetailCol1.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            lblDetailCol1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblDetailCol1.ForeColor = System.Drawing.Color.Black;
            lblDetailCol1.LocationFloat = new DevExpress.Utils.PointFloat(6.000042f, 0f);
            lblDetailCol1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163824);
            lblDetailCol1.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            lblDetailCol1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblDetailCol1.SizeF = new System.Drawing.SizeF(180f, 18f);
            lblDetailCol1.StylePriority.UseBorderColor = false;
            lblDetailCol1.StylePriority.UseBorders = false;
            lblDetailCol1.StylePriority.UseFont = false;
            lblDetailCol1.StylePriority.UsePadding = false;
            lblDetailCol1.StylePriority.UseTextAlignment = false;
            lblDetailCol1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            TopMargin.HeightF = 0f;
            TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            BottomMargin.HeightF = 14.16667f;
            BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { picLogo, lblFilter, lblReportTitle, lblFilterCaption, lblHeaderNote, pageInfoPageNumber, lblPage, pageInfoRunTime, lblRunTime, pageInfoRunDate, lblRunDate });
            PageHeader.HeightF = 84.33337f;
            PageHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2940);
            picLogo.LocationFloat = new DevExpress.Utils.PointFloat(719.9166f, 28.91666f);
            picLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155354);
            picLogo.SizeF = new System.Drawing.SizeF(62.5f, 52f);
            picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            lblFilter.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            lblFilter.BackColor = System.Drawing.Color.DarkGray;
            lblFilter.BorderColor = System.Drawing.Color.Transparent;
            lblFilter.CanGrow = false;
            lblFilter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(paramFilter, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "") });
            lblFilter.LocationFloat = new DevExpress.Utils.PointFloat(377.8543f, 57.91667f);
            lblFilter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472092);
            lblFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblFilter.SizeF = new System.Drawing.SizeF(257.2499f, 22.99998f);
            lblFilter.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            lblFilter.StylePriority.UseBorderColor = false;
            lblFilter.StylePriority.UseTextAlignment = false;
            lblFilter.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472092);
            lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            paramFilter.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162109);
            paramFilter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162109);
            paramFilter.Visible = false;
            lblReportTitle.BorderColor = System.Drawing.Color.Transparent;
            lblReportTitle.CanGrow = false;
            lblReportTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(paramReportTitle, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "") });
            lblReportTitle.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportTitle.ForeColor = System.Drawing.Color.Orchid;
            lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.68744f, 32.81251f);
            lblReportTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
            lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblReportTitle.SizeF = new System.Drawing.SizeF(693.6251f, 23f);
            lblReportTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            lblReportTitle.StylePriority.UseBorderColor = false;
            lblReportTitle.StylePriority.UseFont = false;
            lblReportTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
            paramReportTitle.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162082);
            paramReportTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162082);
            paramReportTitle.Visible = false;
            lblFilterCaption.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            lblFilterCaption.BackColor = System.Drawing.Color.DarkGray;
            lblFilterCaption.BorderColor = System.Drawing.Color.Transparent;
            lblFilterCaption.CanGrow = false;
            lblFilterCaption.LocationFloat = new DevExpress.Utils.PointFloat(9.68744f, 57.91667f);
            lblFilterCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7168);
            lblFilterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblFilterCaption.SizeF = new System.Drawing.SizeF(367.5833f, 22.99998f);
            lblFilterCaption.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            lblFilterCaption.StylePriority.UseBorderColor = false;
            lblFilterCaption.StylePriority.UseTextAlignment = false;
            lblFilterCaption.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624542);
            lblFilterCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblHeaderNote.CanGrow = false;
            lblHeaderNote.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeaderNote.LocationFloat = new DevExpress.Utils.PointFloat(706.9166f, 6f);
            lblHeaderNote.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
            lblHeaderNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderNote.SizeF = new System.Drawing.SizeF(82.08328f, 20f);
            lblHeaderNote.StylePriority.UseFont = false;
            lblHeaderNote.StylePriority.UseTextAlignment = false;
            lblHeaderNote.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624637);
            lblHeaderNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(627.875f, 6f);
            pageInfoPageNumber.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169385);
            pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            pageInfoPageNumber.SizeF = new System.Drawing.SizeF(50.54156f, 20f);
            pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            pageInfoPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblPage.CanGrow = false;
            lblPage.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPage.LocationFloat = new DevExpress.Utils.PointFloat(551.8333f, 6f);
            lblPage.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
            lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblPage.SizeF = new System.Drawing.SizeF(76.04169f, 20f);
            lblPage.StylePriority.UseFont = false;
            lblPage.StylePriority.UseTextAlignment = false;
            lblPage.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155247);
            lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoRunTime.LocationFloat = new DevExpress.Utils.PointFloat(400.4167f, 6f);
            pageInfoRunTime.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158891);
            pageInfoRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoRunTime.SizeF = new System.Drawing.SizeF(54.16666f, 20f);
            pageInfoRunTime.StylePriority.UseTextAlignment = false;
            pageInfoRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoRunTime.TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190942);
            lblRunTime.CanGrow = false;
            lblRunTime.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(323.3333f, 6f);
            lblRunTime.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163611);
            lblRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunTime.SizeF = new System.Drawing.SizeF(77.08336f, 20f);
            lblRunTime.StylePriority.UseFont = false;
            lblRunTime.StylePriority.UseTextAlignment = false;
            lblRunTime.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(325403);
            lblRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoRunDate.LocationFloat = new DevExpress.Utils.PointFloat(83.08334f, 6f);
            pageInfoRunDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158866);
            pageInfoRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            pageInfoRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoRunDate.SizeF = new System.Drawing.SizeF(67.70833f, 20f);
            pageInfoRunDate.StylePriority.UseTextAlignment = false;
            pageInfoRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoRunDate.TextFormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(450730);
            lblRunDate.CanGrow = false;
            lblRunDate.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(6f, 6f);
            lblRunDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163691);
            lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunDate.SizeF = new System.Drawing.SizeF(77.08334f, 20f);
            lblRunDate.StylePriority.UseFont = false;
            lblRunDate.StylePriority.UseTextAlignment = false;
            lblRunDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155289);
            lblRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            paramExtra1.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(455056);
            paramExtra1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(455056);
            paramExtra1.Visible = false;
            paramExtra2.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(450280);
            paramExtra2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(450280);
            paramExtra2.Visible = false;
            GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblHeaderGroupCaption, lblHeaderCol4, lblHeaderCol3, lblHeaderCol2, lblHeaderCol1 });
            GroupHeaderColumns.HeightF = 50f;
            GroupHeaderColumns.Level = 1;
            GroupHeaderColumns.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
            GroupHeaderColumns.RepeatEveryPage = true;
            lblHeaderGroupCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            lblHeaderGroupCaption.BorderColor = System.Drawing.Color.Black;
            lblHeaderGroupCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lblHeaderGroupCaption.CanGrow = false;
            lblHeaderGroupCaption.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeaderGroupCaption.ForeColor = System.Drawing.Color.White;
            lblHeaderGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(367f, 0f);
            lblHeaderGroupCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7271);
            lblHeaderGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderGroupCaption.SizeF = new System.Drawing.SizeF(199f, 24.99997f);
            lblHeaderGroupCaption.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            lblHeaderGroupCaption.StylePriority.UseBorderColor = false;
            lblHeaderGroupCaption.StylePriority.UseBorders = false;
            lblHeaderGroupCaption.StylePriority.UseFont = false;
            lblHeaderGroupCaption.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624662);
            lblHeaderGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblHeaderCol4.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            lblHeaderCol4.BorderColor = System.Drawing.Color.Black;
            lblHeaderCol4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lblHeaderCol4.CanGrow = false;
            lblHeaderCol4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeaderCol4.ForeColor = System.Drawing.Color.White;
            lblHeaderCol4.LocationFloat = new DevExpress.Utils.PointFloat(509f, 25f);
            lblHeaderCol4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4311);
            lblHeaderCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderCol4.SizeF = new System.Drawing.SizeF(57f, 25f);
            lblHeaderCol4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            lblHeaderCol4.StylePriority.UseBorderColor = false;
            lblHeaderCol4.StylePriority.UseBorders = false;
            lblHeaderCol4.StylePriority.UseFont = false;
            lblHeaderCol4.StylePriority.UsePadding = false;
            lblHeaderCol4.StylePriority.UseTextAlignment = false;
            lblHeaderCol4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624302);
            lblHeaderCol4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblHeaderCol3.BackColor = System.Drawing.Color.FromArgb(244, 135, 54);
            lblHeaderCol3.BorderColor = System.Drawing.Color.Black;
            lblHeaderCol3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lblHeaderCol3.CanGrow = false;
            lblHeaderCol3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblHeaderCol3.ForeColor = System.Drawing.Color.White;
            lblHeaderCol3.LocationFloat = new DevExpress.Utils.PointFloat(367f, 25f);
            lblHeaderCol3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
            lblHeaderCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderCol3.SizeF = new System.Drawing.SizeF(142.0001f, 25f);
            lblHeaderCol3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            lblHeaderCol3.StylePriority.UseBorderColor = false;
            lblHeaderCol3.StylePriority.UseBorders = false;
            lblHeaderCol3.StylePriority.UseFont = false;
            lblHeaderCol3.StylePriority.UsePadding = false;
            lblHeaderCol3.StylePriority.UseTextAlignment = false;
            lblHeaderCol3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163162);
            lblHeaderCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblHeaderCol2.BackColor = System.Drawing.Color.CornflowerBlue;
            lblHeaderCol2.BorderColor = System.Drawing.Color.Black;
            lblHeaderCol2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lblHeaderCol2.CanGrow = false;
            lblHeaderCol2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeaderCol2.ForeColor = System.Drawing.Color.White;
            lblHeaderCol2.LocationFloat = new DevExpress.Utils.PointFloat(186f, 0f);
            lblHeaderCol2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
            lblHeaderCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderCol2.SizeF = new System.Drawing.SizeF(181f, 50f);
            lblHeaderCol2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            lblHeaderCol2.StylePriority.UseBorderColor = false;
            lblHeaderCol2.StylePriority.UseBorders = false;
            lblHeaderCol2.StylePriority.UseFont = false;
            lblHeaderCol2.StylePriority.UseTextAlignment = false;
            lblHeaderCol2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624380);
            lblHeaderCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblHeaderCol1.BackColor = System.Drawing.Color.CornflowerBlue;
            lblHeaderCol1.BorderColor = System.Drawing.Color.Black;
            lblHeaderCol1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lblHeaderCol1.CanGrow = false;
            lblHeaderCol1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeaderCol1.ForeColor = System.Drawing.Color.White;
            lblHeaderCol1.LocationFloat = new DevExpress.Utils.PointFloat(6.000002f, 0f);
            lblHeaderCol1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177383);
            lblHeaderCol1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblHeaderCol1.SizeF = new System.Drawing.SizeF(180f, 50f);
            lblHeaderCol1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            lblHeaderCol1.StylePriority.UseBorderColor = false;
            lblHeaderCol1.StylePriority.UseBorders = false;
            lblHeaderCol1.StylePriority.UseFont = false;
            lblHeaderCol1.StylePriority.UseTextAlignment = false;
            lblHeaderCol1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624387);
            lblHeaderCol1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblGroupValue2.BorderColor = System.Drawing.Color.White;
            lblGroupValue2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblGroupValue2.CanGrow = false;
            lblGroupValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624119)) });
            lblGroupValue2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblGroupValue2.ForeColor = System.Drawing.Color.Black;
            lblGroupValue2.LocationFloat = new DevExpress.Utils.PointFloat(454.5833f, 2.083293f);
            lblGroupValue2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6690);
            lblGroupValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblGroupValue2.SizeF = new System.Drawing.SizeF(344.5834f, 18f);
            lblGroupValue2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            lblGroupValue2.StylePriority.UseBorderColor = false;
            lblGroupValue2.StylePriority.UseBorders = false;
            lblGroupValue2.StylePriority.UseFont = false;
            lblGroupValue2.StylePriority.UsePadding = false;
            lblGroupValue2.StylePriority.UseTextAlignment = false;
            summaryValue2.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            lblGroupValue2.Summary = summaryValue2;
            lblGroupValue2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162330);
            lblGroupValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupValue4.BorderColor = System.Drawing.Color.White;
            lblGroupValue4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblGroupValue4.CanGrow = false;
            lblGroupValue4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624697)) });
            lblGroupValue4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblGroupValue4.ForeColor = System.Drawing.Color.Black;
            lblGroupValue4.LocationFloat = new DevExpress.Utils.PointFloat(454.5833f, 21.08335f);
            lblGroupValue4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6709);
            lblGroupValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblGroupValue4.SizeF = new System.Drawing.SizeF(48.75f, 18f);
            lblGroupValue4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            lblGroupValue4.StylePriority.UseBorderColor = false;
            lblGroupValue4.StylePriority.UseBorders = false;
            lblGroupValue4.StylePriority.UseFont = false;
            lblGroupValue4.StylePriority.UsePadding = false;
            lblGroupValue4.StylePriority.UseTextAlignment = false;
            summaryValue4.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            lblGroupValue4.Summary = summaryValue4;
            lblGroupValue4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162330);
            lblGroupValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupValue3.BorderColor = System.Drawing.Color.White;
            lblGroupValue3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblGroupValue3.CanGrow = false;
            lblGroupValue3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624722), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1923)) });
            lblGroupValue3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblGroupValue3.ForeColor = System.Drawing.Color.Black;
            lblGroupValue3.LocationFloat = new DevExpress.Utils.PointFloat(158.92f, 21.08335f);
            lblGroupValue3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6443);
            lblGroupValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblGroupValue3.SizeF = new System.Drawing.SizeF(109.4167f, 18f);
            lblGroupValue3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            lblGroupValue3.StylePriority.UseBorderColor = false;
            lblGroupValue3.StylePriority.UseBorders = false;
            lblGroupValue3.StylePriority.UseFont = false;
            lblGroupValue3.StylePriority.UsePadding = false;
            lblGroupValue3.StylePriority.UseTextAlignment = false;
            summaryValue3.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            lblGroupValue3.Summary = summaryValue3;
            lblGroupValue3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162330);
            lblGroupValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupValue1.BorderColor = System.Drawing.Color.White;
            lblGroupValue1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblGroupValue1.CanGrow = false;
            lblGroupValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624171)) });
            lblGroupValue1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8f);
            lblGroupValue1.ForeColor = System.Drawing.Color.Black;
            lblGroupValue1.LocationFloat = new DevExpress.Utils.PointFloat(158.92f, 2.083293f);
            lblGroupValue1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6267);
            lblGroupValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            lblGroupValue1.SizeF = new System.Drawing.SizeF(123.4133f, 18f);
            lblGroupValue1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            lblGroupValue1.StylePriority.UseBorderColor = false;
            lblGroupValue1.StylePriority.UseBorders = false;
            lblGroupValue1.StylePriority.UseFont = false;
            lblGroupValue1.StylePriority.UsePadding = false;
            lblGroupValue1.StylePriority.UseTextAlignment = false;
            summaryValue1.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            lblGroupValue1.Summary = summaryValue1;
            lblGroupValue1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162330);
            lblGroupValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupCaption4.CanGrow = false;
            lblGroupCaption4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGroupCaption4.LocationFloat = new DevExpress.Utils.PointFloat(351.875f, 21.08335f);
            lblGroupCaption4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6311);
            lblGroupCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblGroupCaption4.SizeF = new System.Drawing.SizeF(102.7084f, 18f);
            lblGroupCaption4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            lblGroupCaption4.StylePriority.UseFont = false;
            lblGroupCaption4.StylePriority.UseTextAlignment = false;
            lblGroupCaption4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624739);
            lblGroupCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupCaption3.CanGrow = false;
            lblGroupCaption3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGroupCaption3.LocationFloat = new DevExpress.Utils.PointFloat(7.500013f, 21.08335f);
            lblGroupCaption3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6207);
            lblGroupCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblGroupCaption3.SizeF = new System.Drawing.SizeF(151.4167f, 18f);
            lblGroupCaption3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            lblGroupCaption3.StylePriority.UseFont = false;
            lblGroupCaption3.StylePriority.UseTextAlignment = false;
            lblGroupCaption3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624758);
            lblGroupCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupCaption1.CanGrow = false;
            lblGroupCaption1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGroupCaption1.LocationFloat = new DevExpress.Utils.PointFloat(7.500013f, 2.083293f);
            lblGroupCaption1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5929);
            lblGroupCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblGroupCaption1.SizeF = new System.Drawing.SizeF(151.42f, 18f);
            lblGroupCaption1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            lblGroupCaption1.StylePriority.UseFont = false;
            lblGroupCaption1.StylePriority.UseTextAlignment = false;
            lblGroupCaption1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624238);
            lblGroupCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblGroupCaption2.CanGrow = false;
            lblGroupCaption2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGroupCaption2.LocationFloat = new DevExpress.Utils.PointFloat(351.875f, 2.083293f);
            lblGroupCaption2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5991);
            lblGroupCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblGroupCaption2.SizeF = new System.Drawing.SizeF(102.7083f, 18f);
            lblGroupCaption2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            lblGroupCaption2.StylePriority.UseFont = false;
            lblGroupCaption2.StylePriority.UseTextAlignment = false;
            lblGroupCaption2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624273);
            lblGroupCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lineGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(6.000002f, 0f);
            lineGroupFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153023);
            lineGroupFooter.SizeF = new System.Drawing.SizeF(560.0001f, 3.54166f);
            paramExtra3.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(368918);
            paramExtra3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(368918);
            paramExtra3.Visible = false;
            paramExtra4.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624513);
            paramExtra4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(624513);
            paramExtra4.Visible = false;
            GroupHeaderSummary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lineGroupHeader, lblGroupCaption4, lblGroupCaption1, lblGroupCaption3, lblGroupCaption2, lblGroupValue1, lblGroupValue3, lblGroupValue4, lblGroupValue2 });
            GroupHeaderSummary.HeightF = 43.12499f;
            GroupHeaderSummary.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            lineGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.000002f, 39.58333f);
            lineGroupHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156046);
            lineGroupHeader.SizeF = new System.Drawing.SizeF(560f, 3.54166f);
            GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lineGroupFooter });
            GroupFooter.HeightF = 3.54166f;
            GroupFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152998);
            PageFooter.HeightF = 6.25f;
            PageFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4257);
            styleTitle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            styleTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            styleFilterCaption.BackColor = System.Drawing.Color.White;
            styleFilterCaption.ForeColor = System.Drawing.Color.Black;
            styleFilterCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            styleFilterValue.BackColor = System.Drawing.Color.White;
            styleFilterValue.ForeColor = System.Drawing.Color.Black;
            styleFilterValue.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            styleGroupCaption.BackColor = System.Drawing.Color.White;
            styleGroupCaption.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            styleGroupCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            styleGroupValue.BackColor = System.Drawing.Color.White;
            styleGroupValue.ForeColor = System.Drawing.Color.Black;
            styleGroupValue.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            styleHeaderCaption.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            styleHeaderCaption.ForeColor = System.Drawing.Color.Black;
            styleHeaderCaption.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            styleColumnHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            styleColumnHeader.ForeColor = System.Drawing.Color.Black;
            styleColumnHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            styleHighlight.BackColor = System.Drawing.Color.Orange;
            styleHighlight.ForeColor = System.Drawing.Color.White;
            styleHighlight.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151726);
            styleEvenRow.BackColor = System.Drawing.Color.White;
            styleEvenRow.ForeColor = System.Drawing.Color.Black;
            styleEvenRow.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            styleOddRow.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            styleOddRow.ForeColor = System.Drawing.Color.Black;
            styleOddRow.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            paramDataFile.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(376244);
            paramDataFile.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(376244);
            paramDataFile.Visible = false;
            base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, GroupHeaderColumns, GroupHeaderSummary, GroupFooter, PageFooter });
            base.Margins = new System.Drawing.Printing.Margins(15, 12, 0, 14);
            base.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { paramFilter, paramReportTitle, paramExtra1, paramExtra2, paramExtra3, paramExtra4, paramDataFile });
            base.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { styleTitle, styleFilterCaption, styleFilterValue, styleGroupCaption, styleGroupValue, styleHeaderCaption, styleColumnHeader, styleHighlight, styleEvenRow, styleOddRow });
            base.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}

/*
 * Builds an A4 DevExpress report with a repeating page header, a company and period header, a
 * seven-column detail table and a footer line, and fills it when the report asks for data. Either
 * constructor runs InitializeComponent first and then hooks PeriodicalPL_DataSourceDemanded, where
 * all runtime work happens. That handler may reload moRpt from an XML file named by the
 * report-name parameter, which it resolves through ResolveDownloadFile. It then sets the logo,
 * caption and year labels from p_Details and p_sFinYear or from the user's financial year, and
 * binds moRpt last. The fields userInfo, moRpt, logostream, csDocument and docHeader carry state
 * from the constructors into that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Drawing.Printing;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Report sheet comparing current-year figures with earlier periods. Rows come either from a
    /// DataTable passed in or from an XML file read when the data source is demanded.
    /// </summary>
    public class PeriodicalPL : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Only the parameterless constructor replaces this default instance with
        /// AppUser.GetUserObj(), so under the other constructor the handler reads FinancialYear
        /// from this fresh object.
        /// </summary>
        Model.modUser userInfo = new Model.modUser();

        /// <summary>
        /// The rows bound as DataSource. The handler replaces them whenever the report-name
        /// parameter is non-blank.
        /// </summary>
        public System.Data.DataTable moRpt;
        /// <summary>
        /// Set only by the four-argument constructor. A null or zero-length stream leaves the
        /// picture box as the URL step or the designer left it.
        /// </summary>
        MemoryStream logostream = null;
        string csDocument = string.Empty;
        /// <summary>
        /// Holds the year before the selected one, built in the handler and shown in tc7_Current
        /// and tc7_Last.
        /// </summary>
        string docHeader = string.Empty;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRPageInfo txtRunTime;
        internal DevExpress.XtraReports.UI.XRLabel lblRunTime;
        internal DevExpress.XtraReports.UI.XRLabel lblRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo txtRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo txtPage;
        internal DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.Parameters.Parameter p_CompanyName;
        /// <summary>
        /// Although named like an id, this field is the parameter registered under
        /// AppUser.REPORT_NAME, so the handler's blank check and its file lookup read the same
        /// value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter p_ClientId;
        private DevExpress.XtraReports.Parameters.Parameter p_Address1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.Parameters.Parameter p_EndDate;
        private DevExpress.XtraReports.Parameters.Parameter p_StartDate;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow trDetail;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col1;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col2;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col3;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPictureBox pbClientLogo;
        internal DevExpress.XtraReports.UI.XRLabel lblAddress1;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        /// <summary>
        /// Compared as a string against the modApp period-kind constants. It picks the header
        /// caption and which financial year feeds the column headings.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter p_Details;
        private DevExpress.XtraReports.Parameters.Parameter p_Address2;
        internal DevExpress.XtraReports.UI.XRLabel lblAddress2;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col4;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col6;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow trHeader;
        private DevExpress.XtraReports.UI.XRTableCell th_Col1;
        private DevExpress.XtraReports.UI.XRTableCell th_Col2;
        private DevExpress.XtraReports.UI.XRTableCell th_Current;
        private DevExpress.XtraReports.UI.XRTableCell th_Last;
        private DevExpress.XtraReports.UI.XRTableCell th_Col7;
        /// <summary>
        /// These sit in the header row trHeader despite the tc prefix, and they carry the
        /// previous-year headings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tc7_Current;
        private DevExpress.XtraReports.UI.XRTableCell tc7_Last;
        private DevExpress.XtraReports.UI.XRTableCell tc_Col5;
        private DevExpress.XtraReports.UI.XRLabel lblCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblValue1;
        private DevExpress.XtraReports.UI.XRLabel lblCaption2;
        private DevExpress.XtraReports.UI.XRLabel lblValue2;
        private DevExpress.XtraReports.UI.XRLabel lblCaption3;
        private DevExpress.XtraReports.UI.XRLabel lblValue3;
        private DevExpress.XtraReports.UI.XRLabel lblCaption4;
        private DevExpress.XtraReports.UI.XRLabel lblValue4;
        private DevExpress.XtraReports.UI.XRLabel lblCaption5;
        private DevExpress.XtraReports.UI.XRLabel lblValue5;
        private DevExpress.XtraReports.UI.XRLabel lblValue6;
        private DevExpress.XtraReports.UI.XRLabel lblCaption6;
        private DevExpress.XtraReports.UI.XRLabel lblValue8;
        private DevExpress.XtraReports.UI.XRLabel lblCaption8;
        private DevExpress.XtraReports.UI.XRLabel lblCaption7;
        private DevExpress.XtraReports.UI.XRLabel lblValue7;
        private DevExpress.XtraReports.Parameters.Parameter p_Value1;
        private DevExpress.XtraReports.Parameters.Parameter p_Value2;
        private DevExpress.XtraReports.Parameters.Parameter p_Value3;
        private DevExpress.XtraReports.Parameters.Parameter p_Option;
        private DevExpress.XtraReports.Parameters.Parameter p_Value5;
        private DevExpress.XtraReports.Parameters.Parameter p_Value6;
        private DevExpress.XtraReports.UI.XRPanel pnlPeriod;
        /// <summary>
        /// The designer binds this label to p_Period. Monthly and quarterly runs assign Text
        /// directly in the handler.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel lblPeriod;
        private DevExpress.XtraReports.UI.XRControlStyle style1;
        private DevExpress.XtraReports.UI.XRControlStyle style2;
        private DevExpress.XtraReports.UI.XRControlStyle style3;
        private DevExpress.XtraReports.UI.XRControlStyle style4;
        private DevExpress.XtraReports.UI.XRControlStyle style5;
        private DevExpress.XtraReports.UI.XRControlStyle style6;
        private DevExpress.XtraReports.UI.XRControlStyle style7;
        private DevExpress.XtraReports.UI.XRControlStyle style8;
        /// <summary>
        /// style9 and style10 are the even and odd row styles of tblDetail, which makes detail rows
        /// alternate between white and a light beige.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle style9;
        private DevExpress.XtraReports.UI.XRControlStyle style10;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.Parameters.Parameter p_Period;
        /// <summary>
        /// For the daily, weekly, monthly and half-yearly kinds this value must contain
        /// modApp.FinancialYearSeparator with a number on each side, or the header arithmetic
        /// throws.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter p_sFinYear;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Runtime constructor. Takes the signed-in user's settings so the run date and time can be
        /// shown or hidden before any data is bound.
        /// </summary>
        public PeriodicalPL()
        {
            // Must run first, because the header controls touched by fnEnableDisableHeader are
            // created here.
            InitializeComponent();
            userInfo = AppUser.GetUserObj();
            // Runs after userInfo is loaded, so the visibility reflects the signed-in user and not
            // the default object.
            fnEnableDisableHeader();
            // Each constructor subscribes once. All data and label setup is deferred to this
            // event.
            DataSourceDemanded += PeriodicalPL_DataSourceDemanded;
        }

        /// <summary>
        /// Constructor for callers that already hold the rows and logo. The run date and time
        /// visibility is not set here, so they keep their designer state.
        /// </summary>
        public PeriodicalPL(System.Data.DataTable moRpt, string path, System.IO.MemoryStream logo, string tcFinancialYear)
        {

            InitializeComponent();
            logostream = logo;
            this.moRpt = moRpt;
            this.csDocument = tcFinancialYear;

            DataSourceDemanded += PeriodicalPL_DataSourceDemanded;
        }

        /// <summary>
        /// Joins the download folder and file name, then refuses any result that resolves outside
        /// that folder, for example through "..\" segments.
        /// </summary>
        private static string ResolveDownloadFile(string baseFolder, string fileName)
        {
            // The root always ends in one separator. Without it, a prefix check on a folder such
            // as "out" would also accept a sibling folder such as "out2".
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The two strings are joined directly, so baseFolder must already end in a separator.
            // A null or empty file name resolves to the folder itself, which lacks the trailing
            // separator and so throws.
            string fullPath = Path.GetFullPath((baseFolder ?? string.Empty) + fileName);
            // The comparison ignores case. For example, a base folder D:\out\ with "r.xml" gives
            // D:\out\r.xml and passes, while "..\r.xml" gives D:\r.xml and throws.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested report file is outside the download folder.");
            return fullPath;
        }

        private void fnEnableDisableHeader()
        {
            // The chained assignment gives the caption and its value control the same flag, so
            // they always show or hide together.
            lblRunDate.Visible = txtRunDate.Visible = userInfo.ShowRunDate;
            lblRunTime.Visible = txtRunTime.Visible = userInfo.ShowRunTime;
        }

        /// <summary>
        /// Runs each time the report asks for data. It sets the logo, captions and header years,
        /// then binds moRpt last so that all text is in place first.
        /// </summary>
        private void PeriodicalPL_DataSourceDemanded(object sender, EventArgs e)
        {
            // This replaces any financial year passed to the second constructor.
            csDocument = userInfo.FinancialYear;
            // p_ClientId is the parameter named AppUser.REPORT_NAME, so it is the same value used
            // below as the file name. When it is blank, no file is read and the existing moRpt is
            // bound.
            if (p_ClientId.Value.ToString().Trim() != string.Empty)
            {
                moRpt = new DataTable();
                // Reads the saved XML into a fresh table, so rows from a previous run never carry
                // over.
                XmlReadMode re = moRpt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath(string.Empty, false), Parameters[AppUser.REPORT_NAME].Value?.ToString()));

                // The URL is looked up by the user's firm number. A blank or whitespace result
                // keeps whatever image the picture box already had.
                var clientlogo = ExtensionMethods.HelperMethods.ClientLogoUrl(userInfo.FirmNumber);
                if (!string.IsNullOrWhiteSpace(clientlogo)) pbClientLogo.ImageUrl = clientlogo;
            }

            // This runs after the URL logo, so a non-empty logo stream always takes its place.
            if (logostream != null && logostream.Length > 0)
            {
                // Stretching replaces the designer's zoom sizing, so a stream logo fills the box
                // without keeping its aspect ratio.
                pbClientLogo.Image = System.Drawing.Image.FromStream(logostream);
                pbClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            // An unmatched p_Details value keeps the designer caption "Day wise comparison sheet"
            // and leaves lblPeriod bound to p_Period.
            if (p_Details.Value.ToString() == modApp.sReportDetailsYearlyDaily)
                lblHeader.Text = "Day wise comparison sheet";
            else if (p_Details.Value.ToString() == modApp.sReportDetailsYearlyMonthly)
            {
                lblHeader.Text = "Monthly comparison sheet";
                // Combines ReportDate from the base class with csDocument, which the handler has
                // just set to the user's financial year.
                lblPeriod.Text = ReportDate + csDocument;
                // Adds a further Text binding with an empty data member to tc_Col2 for monthly
                // sheets. Its designer binding stays in place.
                tc_Col2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            }
            else if (p_Details.Value.ToString() == modApp.sReportDetailsYearlyQuarterly)
            {
                lblHeader.Text = "Quarterly comparison sheet";
                lblPeriod.Text = ReportDate + csDocument;
            }
            // For these four period kinds the years come from p_sFinYear. All other kinds use the
            // user's financial year. Lines 190 and 191 must use the same list.
            if (p_Details.Value.ToString() == modApp.sReportDetailsYearlyMonthly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyWeekly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyHalfYearly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyDaily)
            {
                docHeader = (Convert.ToDouble(p_sFinYear.Value.ToString().Substring(0, p_sFinYear.Value.ToString().IndexOf(modApp.FinancialYearSeparator))) - 1) + modApp.FinancialYearSeparator + (Convert.ToDouble(p_sFinYear.Value.ToString().Substring(p_sFinYear.Value.ToString().IndexOf(modApp.FinancialYearSeparator) + 1)) - 1);
            } else
            {
                // Same arithmetic, applied to the user's financial year, for quarterly and any
                // other period kind.
                docHeader = (Convert.ToDouble(userInfo.FinancialYear.Substring(0, userInfo.FinancialYear.IndexOf(modApp.FinancialYearSeparator))) - 1) + modApp.FinancialYearSeparator + (Convert.ToDouble(userInfo.FinancialYear.Substring(userInfo.FinancialYear.IndexOf(modApp.FinancialYearSeparator) + 1)) - 1);
            }
            
            // The first pair of header cells names the selected year. tc7_Current and tc7_Last
            // name the year before it, taken from docHeader.
            th_Current.Text = (p_Details.Value.ToString() == modApp.sReportDetailsYearlyMonthly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyWeekly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyHalfYearly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyDaily ? p_sFinYear.Value.ToString() : userInfo.FinancialYear) + modApp.RptCurrYearText;
            // Uses the same year choice as th_Current, so the two cells differ only by the
            // RptCurrYearText and RptLastYearText suffixes.
            th_Last.Text = (p_Details.Value.ToString() == modApp.sReportDetailsYearlyMonthly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyWeekly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyHalfYearly || p_Details.Value.ToString() == modApp.sReportDetailsYearlyDaily ? p_sFinYear.Value.ToString() : userInfo.FinancialYear) + modApp.RptLastYearText;
            tc7_Current.Text = docHeader + modApp.RptCurrYearText;
            // docHeader is built in the branch just above, so these cells always show the year
            // before the one in th_Current and th_Last.
            tc7_Last.Text = docHeader + modApp.RptLastYearText;
            // The table must be bound after the header cells and bindings above are set.
            DataSource = moRpt;
        }


        /// <summary>
        /// This function exports the report to pdf
        /// </summary>
        /// <param name="FileName">File name along with path</param>
        public void ExportPdf(string FileName)
        {
            // FileName is passed straight to ExportToPdf and does not go through
            // ResolveDownloadFile.
            ExportToPdf(FileName);
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, and base.Dispose always
            // runs after them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, parameter and style and places them into the bands. The header
        /// cells in trHeader use the same weights as the detail cells in trDetail, and both tables
        /// are 792 wide at the same left offset, so each heading lines up over its column. Both
        /// group headers repeat on every page, and the footer starts a new page before every entry
        /// except the first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodicalPL));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.trDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.tc_Col1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc_Col7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.txtPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.txtRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblRunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.p_CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_EndDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_StartDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_Address1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_ClientId = new DevExpress.XtraReports.Parameters.Parameter();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.calculatedField2 = new DevExpress.XtraReports.UI.CalculatedField();
            this.calculatedField3 = new DevExpress.XtraReports.UI.CalculatedField();
            this.calculatedField4 = new DevExpress.XtraReports.UI.CalculatedField();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.pnlPeriod = new DevExpress.XtraReports.UI.XRPanel();
            this.lblPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Period = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblValue8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue6 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Value6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue5 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Value5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Value3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Value1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Value2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.trHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.th_Col1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.th_Col2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.th_Current = new DevExpress.XtraReports.UI.XRTableCell();
            this.th_Last = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc7_Current = new DevExpress.XtraReports.UI.XRTableCell();
            this.tc7_Last = new DevExpress.XtraReports.UI.XRTableCell();
            this.th_Col7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_Address2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.pbClientLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.p_Details = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_Option = new DevExpress.XtraReports.Parameters.Parameter();
            this.style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.p_sFinYear = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.EvenStyleName = "style9";
            this.tblDetail.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(6.254395F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "style10";
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(792F, 20F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderWidth = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // trDetail
            // 
            this.trDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tc_Col1,
            this.tc_Col2,
            this.tc_Col3,
            this.tc_Col4,
            this.tc_Col5,
            this.tc_Col6,
            this.tc_Col7});
            this.trDetail.Name = "trDetail";
            this.trDetail.Weight = 1D;
            // 
            // tc_Col1
            // 
            this.tc_Col1.BorderColor = System.Drawing.Color.Black;
            this.tc_Col1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tc_Col1.CanGrow = false;
            this.tc_Col1.CanShrink = true;
            this.tc_Col1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.tc_Col1.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col1.ForeColor = System.Drawing.Color.Black;
            this.tc_Col1.Name = "tc_Col1";
            this.tc_Col1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tc_Col1.StylePriority.UseBorderColor = false;
            this.tc_Col1.StylePriority.UseBorders = false;
            this.tc_Col1.StylePriority.UseFont = false;
            this.tc_Col1.StylePriority.UsePadding = false;
            this.tc_Col1.StylePriority.UseTextAlignment = false;
            this.tc_Col1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tc_Col1.Weight = 0.7650666001700881D;
            this.tc_Col1.WordWrap = false;
            // 
            // tc_Col2
            // 
            this.tc_Col2.BorderColor = System.Drawing.Color.Black;
            this.tc_Col2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col2.CanGrow = false;
            this.tc_Col2.CanShrink = true;
            this.tc_Col2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.tc_Col2.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col2.ForeColor = System.Drawing.Color.Black;
            this.tc_Col2.Name = "tc_Col2";
            this.tc_Col2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tc_Col2.StylePriority.UseBorderColor = false;
            this.tc_Col2.StylePriority.UseBorders = false;
            this.tc_Col2.StylePriority.UseFont = false;
            this.tc_Col2.StylePriority.UsePadding = false;
            this.tc_Col2.StylePriority.UseTextAlignment = false;
            this.tc_Col2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tc_Col2.Weight = 2.0561164314604503D;
            this.tc_Col2.WordWrap = false;
            // 
            // tc_Col3
            // 
            this.tc_Col3.BorderColor = System.Drawing.Color.Black;
            this.tc_Col3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col3.CanGrow = false;
            this.tc_Col3.CanShrink = true;
            this.tc_Col3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.tc_Col3.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col3.ForeColor = System.Drawing.Color.Black;
            this.tc_Col3.Name = "tc_Col3";
            this.tc_Col3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tc_Col3.StylePriority.UseBorderColor = false;
            this.tc_Col3.StylePriority.UseBorders = false;
            this.tc_Col3.StylePriority.UseFont = false;
            this.tc_Col3.StylePriority.UseForeColor = false;
            this.tc_Col3.StylePriority.UsePadding = false;
            this.tc_Col3.StylePriority.UseTextAlignment = false;
            this.tc_Col3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tc_Col3.Weight = 1.0041499107042091D;
            this.tc_Col3.WordWrap = false;
            // 
            // tc_Col4
            // 
            this.tc_Col4.BorderColor = System.Drawing.Color.Black;
            this.tc_Col4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.tc_Col4.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col4.Name = "tc_Col4";
            this.tc_Col4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tc_Col4.StylePriority.UseBorderColor = false;
            this.tc_Col4.StylePriority.UseBorders = false;
            this.tc_Col4.StylePriority.UseFont = false;
            this.tc_Col4.StylePriority.UsePadding = false;
            this.tc_Col4.StylePriority.UseTextAlignment = false;
            this.tc_Col4.Text = "tc_Col4";
            this.tc_Col4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tc_Col4.Weight = 0.9372062775532036D;
            // 
            // tc_Col5
            // 
            this.tc_Col5.BorderColor = System.Drawing.Color.Black;
            this.tc_Col5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.tc_Col5.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col5.Name = "tc_Col5";
            this.tc_Col5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tc_Col5.StylePriority.UseBorderColor = false;
            this.tc_Col5.StylePriority.UseBorders = false;
            this.tc_Col5.StylePriority.UseFont = false;
            this.tc_Col5.StylePriority.UsePadding = false;
            this.tc_Col5.StylePriority.UseTextAlignment = false;
            this.tc_Col5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tc_Col5.Weight = 0.9372062775531815D;
            // 
            // tc_Col6
            // 
            this.tc_Col6.BorderColor = System.Drawing.Color.Black;
            this.tc_Col6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.tc_Col6.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col6.Name = "tc_Col6";
            this.tc_Col6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tc_Col6.StylePriority.UseBorderColor = false;
            this.tc_Col6.StylePriority.UseBorders = false;
            this.tc_Col6.StylePriority.UseFont = false;
            this.tc_Col6.StylePriority.UsePadding = false;
            this.tc_Col6.StylePriority.UseTextAlignment = false;
            this.tc_Col6.Text = "tc_Col6";
            this.tc_Col6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tc_Col6.Weight = 0.9372071531024633D;
            // 
            // tc_Col7
            // 
            this.tc_Col7.BorderColor = System.Drawing.Color.Black;
            this.tc_Col7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tc_Col7.CanGrow = false;
            this.tc_Col7.CanShrink = true;
            this.tc_Col7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.tc_Col7.Font = new System.Drawing.Font("", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tc_Col7.ForeColor = System.Drawing.Color.Black;
            this.tc_Col7.Name = "tc_Col7";
            this.tc_Col7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tc_Col7.StylePriority.UseBorderColor = false;
            this.tc_Col7.StylePriority.UseBorders = false;
            this.tc_Col7.StylePriority.UseFont = false;
            this.tc_Col7.StylePriority.UsePadding = false;
            this.tc_Col7.StylePriority.UseTextAlignment = false;
            this.tc_Col7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tc_Col7.Weight = 0.937206716038786D;
            this.tc_Col7.WordWrap = false;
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblHeader,
            this.lineHeader,
            this.txtPage,
            this.lblPage,
            this.txtRunTime,
            this.lblRunTime,
            this.lblRunDate,
            this.txtRunDate});
            this.GroupHeader1.HeightF = 23.16666F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.LocationFloat = new DevExpress.Utils.PointFloat(696.8335F, 6.166664F);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.SizeF = new System.Drawing.SizeF(101.4209F, 15F);
            this.lblHeader.StylePriority.UseFont = false;
            this.lblHeader.StylePriority.UseForeColor = false;
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.Text = "Day wise comparison sheet";
            this.lblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = System.Drawing.Color.Black;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.254395F, 21.16666F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(792F, 2F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // txtPage
            // 
            this.txtPage.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPage.LocationFloat = new DevExpress.Utils.PointFloat(542.0215F, 6.166664F);
            this.txtPage.Name = "txtPage";
            this.txtPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPage.RunningBand = this.GroupHeader1;
            this.txtPage.SizeF = new System.Drawing.SizeF(69.37439F, 15F);
            this.txtPage.StylePriority.UseFont = false;
            this.txtPage.StylePriority.UseTextAlignment = false;
            this.txtPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPage
            // 
            this.lblPage.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPage.ForeColor = System.Drawing.Color.Black;
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(484.9375F, 6.166664F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(57.08344F, 15F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseForeColor = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = "";
            this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtRunTime
            // 
            this.txtRunTime.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRunTime.LocationFloat = new DevExpress.Utils.PointFloat(323.6249F, 6.166664F);
            this.txtRunTime.Name = "txtRunTime";
            this.txtRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.txtRunTime.SizeF = new System.Drawing.SizeF(57.5F, 15F);
            this.txtRunTime.StylePriority.UseFont = false;
            this.txtRunTime.StylePriority.UseTextAlignment = false;
            this.txtRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtRunTime.TextFormatString = "";
            // 
            // lblRunTime
            // 
            this.lblRunTime.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunTime.ForeColor = System.Drawing.Color.Black;
            this.lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(253.2085F, 6.166664F);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunTime.SizeF = new System.Drawing.SizeF(70.41666F, 15F);
            this.lblRunTime.StylePriority.UseFont = false;
            this.lblRunTime.StylePriority.UseForeColor = false;
            this.lblRunTime.StylePriority.UseTextAlignment = false;
            this.lblRunTime.Text = "";
            this.lblRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRunDate
            // 
            this.lblRunDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunDate.ForeColor = System.Drawing.Color.Black;
            this.lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(8.875214F, 6.166664F);
            this.lblRunDate.Name = "lblRunDate";
            this.lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunDate.SizeF = new System.Drawing.SizeF(68.3333F, 15F);
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.StylePriority.UseForeColor = false;
            this.lblRunDate.StylePriority.UseTextAlignment = false;
            this.lblRunDate.Text = "";
            this.lblRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtRunDate
            // 
            this.txtRunDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRunDate.LocationFloat = new DevExpress.Utils.PointFloat(77.20851F, 6.166664F);
            this.txtRunDate.Name = "txtRunDate";
            this.txtRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.txtRunDate.SizeF = new System.Drawing.SizeF(77.29167F, 15F);
            this.txtRunDate.StylePriority.UseFont = false;
            this.txtRunDate.StylePriority.UseTextAlignment = false;
            this.txtRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtRunDate.TextFormatString = "";
            // 
            // p_CompanyName
            // 
            this.p_CompanyName.Description = "p_CompanyName";
            this.p_CompanyName.Name = "p_CompanyName";
            this.p_CompanyName.Visible = false;
            // 
            // p_EndDate
            // 
            this.p_EndDate.Description = "p_EndDate";
            this.p_EndDate.Name = "p_EndDate";
            this.p_EndDate.Type = typeof(System.DateTime);
            this.p_EndDate.Visible = false;
            // 
            // p_StartDate
            // 
            this.p_StartDate.Description = "p_StartDate";
            this.p_StartDate.Name = "p_StartDate";
            this.p_StartDate.Type = typeof(System.DateTime);
            this.p_StartDate.Visible = false;
            // 
            // p_Address1
            // 
            this.p_Address1.Description = "p_Address1";
            this.p_Address1.Name = "p_Address1";
            this.p_Address1.Visible = false;
            // 
            // p_ClientId
            // 
            this.p_ClientId.Description = AppUser.REPORT_NAME;
            this.p_ClientId.Name = AppUser.REPORT_NAME;
            this.p_ClientId.Visible = false;
            // 
            // calculatedField1
            // 
            this.calculatedField1.Expression = "";
            this.calculatedField1.Name = "calculatedField1";
            // 
            // calculatedField2
            // 
            this.calculatedField2.Expression = "";
            this.calculatedField2.Name = "calculatedField2";
            // 
            // calculatedField3
            // 
            this.calculatedField3.Expression = "";
            this.calculatedField3.Name = "calculatedField3";
            // 
            // calculatedField4
            // 
            this.calculatedField4.Expression = resources.GetString("calculatedField4.Expression");
            this.calculatedField4.Name = "calculatedField4";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlPeriod,
            this.lblValue8,
            this.lblCaption8,
            this.lblCaption7,
            this.lblValue7,
            this.lblValue6,
            this.lblCaption6,
            this.lblCaption5,
            this.lblValue5,
            this.lblCaption4,
            this.lblValue4,
            this.lblCaption1,
            this.lblValue1,
            this.lblCaption2,
            this.lblValue2,
            this.lblCaption3,
            this.lblValue3,
            this.tblHeader,
            this.lblAddress2,
            this.lblAddress1,
            this.lblCompanyName,
            this.pbClientLogo});
            this.GroupHeader2.HeightF = 194.5F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.BackColor = System.Drawing.Color.Transparent;
            this.pnlPeriod.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPeriod});
            this.pnlPeriod.LocationFloat = new DevExpress.Utils.PointFloat(6.254395F, 67.09329F);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.SizeF = new System.Drawing.SizeF(702.7637F, 23.1249F);
            this.pnlPeriod.StylePriority.UseBackColor = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriod.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Period, "Text", "")});
            this.lblPeriod.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999985F);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPeriod.SizeF = new System.Drawing.SizeF(702.7637F, 17.66667F);
            this.lblPeriod.StyleName = "style1";
            this.lblPeriod.StylePriority.UseBorders = false;
            this.lblPeriod.StylePriority.UseFont = false;
            this.lblPeriod.StylePriority.UsePadding = false;
            this.lblPeriod.StylePriority.UseTextAlignment = false;
            this.lblPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Period
            // 
            this.p_Period.Description = "";
            this.p_Period.Name = "p_Period";
            this.p_Period.Visible = false;
            // 
            // lblValue8
            // 
            this.lblValue8.BackColor = System.Drawing.Color.Transparent;
            this.lblValue8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_EndDate, "Text", "")});
            this.lblValue8.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue8.LocationFloat = new DevExpress.Utils.PointFloat(693.9857F, 117.8432F);
            this.lblValue8.Name = "lblValue8";
            this.lblValue8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue8.SizeF = new System.Drawing.SizeF(104.2687F, 19.54164F);
            this.lblValue8.StyleName = "style5";
            this.lblValue8.StylePriority.UseFont = false;
            this.lblValue8.StylePriority.UseTextAlignment = false;
            this.lblValue8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption8
            // 
            this.lblCaption8.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption8.BorderColor = System.Drawing.Color.White;
            this.lblCaption8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption8.ForeColor = System.Drawing.Color.Black;
            this.lblCaption8.LocationFloat = new DevExpress.Utils.PointFloat(628.3191F, 117.8432F);
            this.lblCaption8.Name = "lblCaption8";
            this.lblCaption8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption8.SizeF = new System.Drawing.SizeF(64.66656F, 19.54163F);
            this.lblCaption8.StyleName = "style4";
            this.lblCaption8.StylePriority.UseFont = false;
            this.lblCaption8.StylePriority.UseTextAlignment = false;
            this.lblCaption8.Text = "";
            this.lblCaption8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption7
            // 
            this.lblCaption7.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption7.BorderColor = System.Drawing.Color.White;
            this.lblCaption7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption7.ForeColor = System.Drawing.Color.Black;
            this.lblCaption7.LocationFloat = new DevExpress.Utils.PointFloat(405.5388F, 117.8431F);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption7.SizeF = new System.Drawing.SizeF(76.94107F, 19.54163F);
            this.lblCaption7.StyleName = "style4";
            this.lblCaption7.StylePriority.UseFont = false;
            this.lblCaption7.StylePriority.UseTextAlignment = false;
            this.lblCaption7.Text = "";
            this.lblCaption7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue7
            // 
            this.lblValue7.BackColor = System.Drawing.Color.Transparent;
            this.lblValue7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_StartDate, "Text", "")});
            this.lblValue7.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue7.LocationFloat = new DevExpress.Utils.PointFloat(484.4799F, 117.8432F);
            this.lblValue7.Name = "lblValue7";
            this.lblValue7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue7.SizeF = new System.Drawing.SizeF(132.2501F, 19.54164F);
            this.lblValue7.StyleName = "style5";
            this.lblValue7.StylePriority.UseFont = false;
            this.lblValue7.StylePriority.UseTextAlignment = false;
            this.lblValue7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue6
            // 
            this.lblValue6.BackColor = System.Drawing.Color.Transparent;
            this.lblValue6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value6, "Text", "")});
            this.lblValue6.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue6.LocationFloat = new DevExpress.Utils.PointFloat(266.7477F, 117.8432F);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue6.SizeF = new System.Drawing.SizeF(118.8775F, 19.54164F);
            this.lblValue6.StyleName = "style5";
            this.lblValue6.StylePriority.UseFont = false;
            this.lblValue6.StylePriority.UseTextAlignment = false;
            this.lblValue6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Value6
            // 
            this.p_Value6.Description = "p_Value6";
            this.p_Value6.Name = "p_Value6";
            this.p_Value6.Visible = false;
            // 
            // lblCaption6
            // 
            this.lblCaption6.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption6.BorderColor = System.Drawing.Color.White;
            this.lblCaption6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption6.ForeColor = System.Drawing.Color.Black;
            this.lblCaption6.LocationFloat = new DevExpress.Utils.PointFloat(202.6254F, 117.8431F);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption6.SizeF = new System.Drawing.SizeF(56F, 19.54163F);
            this.lblCaption6.StyleName = "style4";
            this.lblCaption6.StylePriority.UseFont = false;
            this.lblCaption6.StylePriority.UseTextAlignment = false;
            this.lblCaption6.Text = "";
            this.lblCaption6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption5
            // 
            this.lblCaption5.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption5.BorderColor = System.Drawing.Color.White;
            this.lblCaption5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption5.ForeColor = System.Drawing.Color.Black;
            this.lblCaption5.LocationFloat = new DevExpress.Utils.PointFloat(6.254276F, 117.8432F);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption5.SizeF = new System.Drawing.SizeF(60.57396F, 19.54163F);
            this.lblCaption5.StyleName = "style4";
            this.lblCaption5.StylePriority.UseFont = false;
            this.lblCaption5.StylePriority.UseTextAlignment = false;
            this.lblCaption5.Text = "";
            this.lblCaption5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue5
            // 
            this.lblValue5.BackColor = System.Drawing.Color.Transparent;
            this.lblValue5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value5, "Text", "")});
            this.lblValue5.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue5.LocationFloat = new DevExpress.Utils.PointFloat(68.82825F, 117.8432F);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue5.SizeF = new System.Drawing.SizeF(119.834F, 19.54164F);
            this.lblValue5.StyleName = "style5";
            this.lblValue5.StylePriority.UseFont = false;
            this.lblValue5.StylePriority.UseTextAlignment = false;
            this.lblValue5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Value5
            // 
            this.p_Value5.Description = "p_Value5";
            this.p_Value5.Name = "p_Value5";
            this.p_Value5.Visible = false;
            // 
            // lblCaption4
            // 
            this.lblCaption4.BorderColor = System.Drawing.Color.Transparent;
            this.lblCaption4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption4.LocationFloat = new DevExpress.Utils.PointFloat(628.3191F, 96.30154F);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption4.SizeF = new System.Drawing.SizeF(64.66666F, 19.54163F);
            this.lblCaption4.StyleName = "style4";
            this.lblCaption4.StylePriority.UseBorderColor = false;
            this.lblCaption4.StylePriority.UseFont = false;
            this.lblCaption4.StylePriority.UseTextAlignment = false;
            this.lblCaption4.Text = "";
            this.lblCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue4
            // 
            this.lblValue4.BackColor = System.Drawing.Color.Transparent;
            this.lblValue4.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value3, "Text", "")});
            this.lblValue4.Font = new System.Drawing.Font("", 9F);
            this.lblValue4.LocationFloat = new DevExpress.Utils.PointFloat(693.9857F, 96.30152F);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue4.SizeF = new System.Drawing.SizeF(103.0143F, 19.54163F);
            this.lblValue4.StyleName = "style5";
            this.lblValue4.StylePriority.UseBorderColor = false;
            this.lblValue4.StylePriority.UseFont = false;
            this.lblValue4.StylePriority.UseTextAlignment = false;
            this.lblValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Value3
            // 
            this.p_Value3.Description = "p_Value3";
            this.p_Value3.Name = "p_Value3";
            this.p_Value3.Visible = false;
            // 
            // lblCaption1
            // 
            this.lblCaption1.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption1.BorderColor = System.Drawing.Color.Transparent;
            this.lblCaption1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption1.ForeColor = System.Drawing.Color.Black;
            this.lblCaption1.LocationFloat = new DevExpress.Utils.PointFloat(6.254276F, 96.30154F);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption1.SizeF = new System.Drawing.SizeF(60.57396F, 19.54163F);
            this.lblCaption1.StyleName = "style4";
            this.lblCaption1.StylePriority.UseBorderColor = false;
            this.lblCaption1.StylePriority.UseFont = false;
            this.lblCaption1.StylePriority.UseTextAlignment = false;
            this.lblCaption1.Text = "";
            this.lblCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue1
            // 
            this.lblValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblValue1.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value1, "Text", "")});
            this.lblValue1.Font = new System.Drawing.Font("", 9F);
            this.lblValue1.LocationFloat = new DevExpress.Utils.PointFloat(68.82825F, 96.30154F);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue1.SizeF = new System.Drawing.SizeF(119.834F, 19.54163F);
            this.lblValue1.StyleName = "style5";
            this.lblValue1.StylePriority.UseBorderColor = false;
            this.lblValue1.StylePriority.UseFont = false;
            this.lblValue1.StylePriority.UseTextAlignment = false;
            this.lblValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Value1
            // 
            this.p_Value1.Description = "p_Value1";
            this.p_Value1.Name = "p_Value1";
            this.p_Value1.Visible = false;
            // 
            // lblCaption2
            // 
            this.lblCaption2.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption2.BorderColor = System.Drawing.Color.Transparent;
            this.lblCaption2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption2.ForeColor = System.Drawing.Color.Black;
            this.lblCaption2.LocationFloat = new DevExpress.Utils.PointFloat(202.6254F, 96.30154F);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption2.SizeF = new System.Drawing.SizeF(56F, 19.54163F);
            this.lblCaption2.StyleName = "style4";
            this.lblCaption2.StylePriority.UseBorderColor = false;
            this.lblCaption2.StylePriority.UseFont = false;
            this.lblCaption2.StylePriority.UseTextAlignment = false;
            this.lblCaption2.Text = "";
            this.lblCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue2
            // 
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value2, "Text", "")});
            this.lblValue2.Font = new System.Drawing.Font("", 9F);
            this.lblValue2.LocationFloat = new DevExpress.Utils.PointFloat(266.7477F, 96.30154F);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue2.SizeF = new System.Drawing.SizeF(118.8775F, 19.54163F);
            this.lblValue2.StyleName = "style5";
            this.lblValue2.StylePriority.UseBorderColor = false;
            this.lblValue2.StylePriority.UseFont = false;
            this.lblValue2.StylePriority.UseTextAlignment = false;
            this.lblValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Value2
            // 
            this.p_Value2.Description = "p_Value2";
            this.p_Value2.Name = "p_Value2";
            this.p_Value2.Visible = false;
            // 
            // lblCaption3
            // 
            this.lblCaption3.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption3.BorderColor = System.Drawing.Color.Transparent;
            this.lblCaption3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption3.ForeColor = System.Drawing.Color.Black;
            this.lblCaption3.LocationFloat = new DevExpress.Utils.PointFloat(405.5388F, 96.30154F);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption3.SizeF = new System.Drawing.SizeF(76.94107F, 19.54163F);
            this.lblCaption3.StyleName = "style4";
            this.lblCaption3.StylePriority.UseBorderColor = false;
            this.lblCaption3.StylePriority.UseFont = false;
            this.lblCaption3.StylePriority.UseTextAlignment = false;
            this.lblCaption3.Text = "";
            this.lblCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue3
            // 
            this.lblValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblValue3.BorderColor = System.Drawing.Color.Transparent;
            this.lblValue3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Value3, "Text", "")});
            this.lblValue3.Font = new System.Drawing.Font("", 9F);
            this.lblValue3.LocationFloat = new DevExpress.Utils.PointFloat(484.4799F, 96.30154F);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue3.SizeF = new System.Drawing.SizeF(132.2501F, 19.54163F);
            this.lblValue3.StyleName = "style5";
            this.lblValue3.StylePriority.UseBorderColor = false;
            this.lblValue3.StylePriority.UseFont = false;
            this.lblValue3.StylePriority.UseTextAlignment = false;
            this.lblValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Transparent;
            this.tblHeader.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.254395F, 144.5F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(792F, 50F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorderWidth = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UsePadding = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // trHeader
            // 
            this.trHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.th_Col1,
            this.th_Col2,
            this.th_Current,
            this.th_Last,
            this.tc7_Current,
            this.tc7_Last,
            this.th_Col7});
            this.trHeader.Name = "trHeader";
            this.trHeader.Weight = 1D;
            // 
            // th_Col1
            // 
            this.th_Col1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.th_Col1.BorderColor = System.Drawing.Color.Black;
            this.th_Col1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.th_Col1.BorderWidth = 1F;
            this.th_Col1.CanGrow = false;
            this.th_Col1.CanShrink = true;
            this.th_Col1.Font = new System.Drawing.Font("", 9F);
            this.th_Col1.ForeColor = System.Drawing.Color.White;
            this.th_Col1.Name = "th_Col1";
            this.th_Col1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.th_Col1.StyleName = "style7";
            this.th_Col1.StylePriority.UseBorderColor = false;
            this.th_Col1.StylePriority.UseBorders = false;
            this.th_Col1.StylePriority.UseBorderWidth = false;
            this.th_Col1.StylePriority.UseFont = false;
            this.th_Col1.StylePriority.UsePadding = false;
            this.th_Col1.StylePriority.UseTextAlignment = false;
            this.th_Col1.Text = "";
            this.th_Col1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.th_Col1.Weight = 0.7650665878839678D;
            this.th_Col1.WordWrap = false;
            // 
            // th_Col2
            // 
            this.th_Col2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.th_Col2.BorderColor = System.Drawing.Color.Black;
            this.th_Col2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.th_Col2.BorderWidth = 1F;
            this.th_Col2.CanGrow = false;
            this.th_Col2.CanShrink = true;
            this.th_Col2.Font = new System.Drawing.Font("", 9F);
            this.th_Col2.ForeColor = System.Drawing.Color.White;
            this.th_Col2.Name = "th_Col2";
            this.th_Col2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.th_Col2.StyleName = "style7";
            this.th_Col2.StylePriority.UseBorderColor = false;
            this.th_Col2.StylePriority.UseBorders = false;
            this.th_Col2.StylePriority.UseBorderWidth = false;
            this.th_Col2.StylePriority.UseFont = false;
            this.th_Col2.StylePriority.UsePadding = false;
            this.th_Col2.StylePriority.UseTextAlignment = false;
            this.th_Col2.Text = "";
            this.th_Col2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.th_Col2.Weight = 2.056116514121066D;
            this.th_Col2.WordWrap = false;
            // 
            // th_Current
            // 
            this.th_Current.BackColor = System.Drawing.Color.CornflowerBlue;
            this.th_Current.BorderColor = System.Drawing.Color.Black;
            this.th_Current.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.th_Current.BorderWidth = 1F;
            this.th_Current.Font = new System.Drawing.Font("", 9F);
            this.th_Current.ForeColor = System.Drawing.Color.White;
            this.th_Current.Name = "th_Current";
            this.th_Current.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.th_Current.StyleName = "style7";
            this.th_Current.StylePriority.UseBorderColor = false;
            this.th_Current.StylePriority.UseBorders = false;
            this.th_Current.StylePriority.UseBorderWidth = false;
            this.th_Current.StylePriority.UseFont = false;
            this.th_Current.StylePriority.UsePadding = false;
            this.th_Current.StylePriority.UseTextAlignment = false;
            this.th_Current.Text = "";
            this.th_Current.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.th_Current.Weight = 1.0041498809835985D;
            // 
            // th_Last
            // 
            this.th_Last.BackColor = System.Drawing.Color.CornflowerBlue;
            this.th_Last.BorderColor = System.Drawing.Color.Black;
            this.th_Last.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.th_Last.Font = new System.Drawing.Font("", 9F);
            this.th_Last.ForeColor = System.Drawing.Color.White;
            this.th_Last.Name = "th_Last";
            this.th_Last.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.th_Last.StyleName = "style7";
            this.th_Last.StylePriority.UseBorderColor = false;
            this.th_Last.StylePriority.UseBorders = false;
            this.th_Last.StylePriority.UseFont = false;
            this.th_Last.StylePriority.UsePadding = false;
            this.th_Last.StylePriority.UseTextAlignment = false;
            this.th_Last.Text = "";
            this.th_Last.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.th_Last.Weight = 0.937206577480059D;
            // 
            // tc7_Current
            // 
            this.tc7_Current.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tc7_Current.BorderColor = System.Drawing.Color.Black;
            this.tc7_Current.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tc7_Current.Font = new System.Drawing.Font("", 9F);
            this.tc7_Current.ForeColor = System.Drawing.Color.White;
            this.tc7_Current.Name = "tc7_Current";
            this.tc7_Current.StyleName = "style7";
            this.tc7_Current.StylePriority.UseBorderColor = false;
            this.tc7_Current.StylePriority.UseBorders = false;
            this.tc7_Current.StylePriority.UseFont = false;
            this.tc7_Current.StylePriority.UseTextAlignment = false;
            this.tc7_Current.Text = "";
            this.tc7_Current.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tc7_Current.Weight = 0.9372065815186266D;
            // 
            // tc7_Last
            // 
            this.tc7_Last.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tc7_Last.BorderColor = System.Drawing.Color.Black;
            this.tc7_Last.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tc7_Last.Font = new System.Drawing.Font("", 9F);
            this.tc7_Last.ForeColor = System.Drawing.Color.White;
            this.tc7_Last.Name = "tc7_Last";
            this.tc7_Last.StyleName = "style7";
            this.tc7_Last.StylePriority.UseBorderColor = false;
            this.tc7_Last.StylePriority.UseBorders = false;
            this.tc7_Last.StylePriority.UseFont = false;
            this.tc7_Last.StylePriority.UseTextAlignment = false;
            this.tc7_Last.Text = "";
            this.tc7_Last.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tc7_Last.Weight = 0.9372065815186265D;
            // 
            // th_Col7
            // 
            this.th_Col7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.th_Col7.BorderColor = System.Drawing.Color.Black;
            this.th_Col7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.th_Col7.CanGrow = false;
            this.th_Col7.CanShrink = true;
            this.th_Col7.Font = new System.Drawing.Font("", 9F);
            this.th_Col7.ForeColor = System.Drawing.Color.White;
            this.th_Col7.Name = "th_Col7";
            this.th_Col7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.th_Col7.StyleName = "style7";
            this.th_Col7.StylePriority.UseBorderColor = false;
            this.th_Col7.StylePriority.UseBorders = false;
            this.th_Col7.StylePriority.UseFont = false;
            this.th_Col7.StylePriority.UsePadding = false;
            this.th_Col7.StylePriority.UseTextAlignment = false;
            this.th_Col7.Text = "";
            this.th_Col7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.th_Col7.Weight = 0.9372066430764374D;
            this.th_Col7.WordWrap = false;
            // 
            // lblAddress2
            // 
            this.lblAddress2.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Address2, "Text", "")});
            this.lblAddress2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.ForeColor = System.Drawing.Color.Black;
            this.lblAddress2.LocationFloat = new DevExpress.Utils.PointFloat(6.254272F, 46.30156F);
            this.lblAddress2.Multiline = true;
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblAddress2.SizeF = new System.Drawing.SizeF(610.4757F, 17F);
            this.lblAddress2.StyleName = "style1";
            this.lblAddress2.StylePriority.UseBackColor = false;
            this.lblAddress2.StylePriority.UseFont = false;
            this.lblAddress2.StylePriority.UsePadding = false;
            this.lblAddress2.StylePriority.UseTextAlignment = false;
            this.lblAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // p_Address2
            // 
            this.p_Address2.Description = "p_Address2";
            this.p_Address2.Name = "p_Address2";
            this.p_Address2.Visible = false;
            // 
            // lblAddress1
            // 
            this.lblAddress1.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_Address1, "Text", "")});
            this.lblAddress1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.ForeColor = System.Drawing.Color.Black;
            this.lblAddress1.LocationFloat = new DevExpress.Utils.PointFloat(6.254272F, 29.30155F);
            this.lblAddress1.Multiline = true;
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblAddress1.SizeF = new System.Drawing.SizeF(610.4757F, 17F);
            this.lblAddress1.StyleName = "style1";
            this.lblAddress1.StylePriority.UseBackColor = false;
            this.lblAddress1.StylePriority.UseFont = false;
            this.lblAddress1.StylePriority.UsePadding = false;
            this.lblAddress1.StylePriority.UseTextAlignment = false;
            this.lblAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_CompanyName, "Text", "")});
            this.lblCompanyName.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(6.254272F, 4.009882F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(610.4757F, 20F);
            this.lblCompanyName.StyleName = "style1";
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = "lblCompanyName";
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pbClientLogo
            // 
            this.pbClientLogo.LocationFloat = new DevExpress.Utils.PointFloat(628.3191F, 1.999998F);
            this.pbClientLogo.Name = "pbClientLogo";
            this.pbClientLogo.SizeF = new System.Drawing.SizeF(168.6809F, 61.30157F);
            this.pbClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.Black;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(6.254272F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(792.0001F, 2F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // p_Details
            // 
            this.p_Details.Description = "p_Details";
            this.p_Details.Name = "p_Details";
            this.p_Details.Visible = false;
            // 
            // p_Option
            // 
            this.p_Option.Description = "p_Option";
            this.p_Option.Name = "p_Option";
            this.p_Option.Visible = false;
            // 
            // style1
            // 
            this.style1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.style1.Name = "style1";
            // 
            // style2
            // 
            this.style2.BackColor = System.Drawing.Color.White;
            this.style2.ForeColor = System.Drawing.Color.Black;
            this.style2.Name = "style2";
            // 
            // style3
            // 
            this.style3.BackColor = System.Drawing.Color.White;
            this.style3.ForeColor = System.Drawing.Color.Black;
            this.style3.Name = "style3";
            // 
            // style4
            // 
            this.style4.BackColor = System.Drawing.Color.White;
            this.style4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.style4.Name = "style4";
            // 
            // style5
            // 
            this.style5.BackColor = System.Drawing.Color.White;
            this.style5.ForeColor = System.Drawing.Color.Black;
            this.style5.Name = "style5";
            // 
            // style6
            // 
            this.style6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.style6.ForeColor = System.Drawing.Color.Black;
            this.style6.Name = "style6";
            // 
            // style7
            // 
            this.style7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.style7.ForeColor = System.Drawing.Color.Black;
            this.style7.Name = "style7";
            // 
            // style8
            // 
            this.style8.BackColor = System.Drawing.Color.Orange;
            this.style8.ForeColor = System.Drawing.Color.White;
            this.style8.Name = "style8";
            // 
            // style9
            // 
            this.style9.BackColor = System.Drawing.Color.White;
            this.style9.ForeColor = System.Drawing.Color.Black;
            this.style9.Name = "style9";
            // 
            // style10
            // 
            this.style10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.style10.ForeColor = System.Drawing.Color.Black;
            this.style10.Name = "style10";
            // 
            // p_sFinYear
            // 
            this.p_sFinYear.Description = "p_sFinYear";
            this.p_sFinYear.Name = "p_sFinYear";
            this.p_sFinYear.Visible = false;
            // 
            // PeriodicalPL
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1,
            this.calculatedField2,
            this.calculatedField3,
            this.calculatedField4});
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.p_CompanyName,
            this.p_ClientId,
            this.p_sFinYear,
            this.p_Address1,
            this.p_StartDate,
            this.p_EndDate,
            this.p_Details,
            this.p_Address2,
            this.p_Value1,
            this.p_Value2,
            this.p_Value3,
            this.p_Option,
            this.p_Value5,
            this.p_Value6,
            this.p_Period});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.style1,
            this.style2,
            this.style3,
            this.style4,
            this.style5,
            this.style6,
            this.style7,
            this.style8,
            this.style9,
            this.style10});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}

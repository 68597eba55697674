/*
 * Renders a DevExpress report from a caller-supplied DataTable, with a page header that shows the
 * company name, address and logo, the period, client identity labels, and header and footer texts.
 * The full constructor only stores the table, the strings and the logo bytes in fields. Nothing is
 * bound until the report raises DataSourceDemanded, when this_DataSourceDemanded copies those
 * fields into labels and sets DataSource, but only if the ptcReportType parameter equals "WPT".
 * The logo comes from a URL looked up by firm number, or from the stored bytes when that URL is
 * blank.
 */
using System.Data;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa;
using SolvoRa.Report;


namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for RptWeeklySubReport.
    /// </summary>
    /// <seealso cref="SolvoRa.Report.ReportBase" />
    public partial class RptWeeklySubReport : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblRunDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
        private DevExpress.XtraReports.UI.XRLabel lblPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblRunTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
        private DevExpress.XtraReports.UI.XRLabel lblPeriod;
        private DevExpress.XtraReports.UI.XRLabel lblHeading1;
        private DevExpress.XtraReports.UI.XRLabel lblHeading2;
        internal DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLine linePageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter PFromDate;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter PToDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow tblDetailRow;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail10;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail15;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail16;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLine lineGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine lineGroupFooter;
        public DevExpress.XtraReports.UI.XRLabel xrHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrHeader2;
        private DevExpress.XtraReports.UI.XRLabel lblClientCode;
        private DevExpress.XtraReports.UI.XRLabel lblCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblCaption2;
        private DevExpress.XtraReports.UI.XRLabel lblCaption3;
        private DevExpress.XtraReports.UI.XRLabel lblCaption4;
        private DevExpress.XtraReports.UI.XRLabel lblPanNo;
        private DevExpress.XtraReports.UI.XRLabel lblTermCode;
        private DevExpress.XtraReports.UI.XRLabel lblClientName;
        public DevExpress.XtraReports.UI.XRLabel xrFooter1;
        public DevExpress.XtraReports.UI.XRLabel xrFooter2;
        private int rowIndex = 0;
        /// <summary>
        /// Starts as an empty table, so a report built with the parameterless constructor still
        /// binds a non-null, row-less source when the "WPT" branch runs.
        /// </summary>
        private DataTable ReportDataSrc = new DataTable();
        /// <summary>
        /// Set by the full constructor, with a null or whitespace header reduced to "", and written
        /// to xrLabel45 on data demand.
        /// </summary>
        private string HeaderText1 = string.Empty;
        private string ClientCode = string.Empty;
        private string ClientName = string.Empty;
        private string TermCode = string.Empty;
        private string PANNo = string.Empty;
        private MemoryStream logoStream = null;
        /// <summary>
        /// Logo bytes, used only as a fallback when no client logo URL is found for the firm.
        /// </summary>
        private byte[] ComponyLogoByte = null;
        private byte[] SignLogoByte = null;
        private string DematHeader1 = string.Empty;
        private string DematHeader2 = string.Empty;
        private string DematFooter1 = string.Empty;
        private string DematFooter2 = string.Empty;
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptWeeklySubReport()
        {
            InitializeComponent();
            // CurrentUser must be set before ShowRunTimeRunDate runs, because that method reads
            // its ShowRunDate and ShowRunTime flags; swapping the order would dereference an unset
            // user.
            CurrentUser = AppUser.GetUserObj();
            // With RequestParameters false the report does not prompt for parameter values, so
            // PFromDate, PToDate and ptcReportType must already hold values when data is demanded.
            this.RequestParameters = false;
            // Binding is deferred to the DataSourceDemanded handler rather than done here, so
            // labels and the data source are filled only when the report actually asks for data.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this_DataSourceDemanded);
            ShowRunTimeRunDate();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RptWeeklySubReport"/> class.
        /// </summary>
        /// <param name="CurrentUser">The current user.</param>
        /// <param name="ComponyLogo">The componyLogo image.</param>
        /// <param name="SignLogo">The signLogo image.</param>
        /// <param name="loRptTable">The report data.</param>
        public RptWeeklySubReport(Model.modUser CurrentUser,
                                 byte[] ComponyLogo,
                                 byte[] SignLogo,
                                 DataTable loRptTable,
                                 string tcHeaderText,
                                 string tcClientCD,
                                 string tcClientName,
                                 string tcTermCode,
                                 string tcPANNo,
                                 string tcDematHeader1,
                                 string tcDematHeader2,
                                 string tcDematFooter1,
                                 string tcDematFooter2)
        {
            // Unlike the parameterless constructor, this one does not call ShowRunTimeRunDate, so
            // the run date and time controls keep whatever visibility InitializeComponent gave
            // them.
            InitializeComponent();
            // The parameter shares its name with the inherited CurrentUser member, so "this." is
            // needed to assign the member instead of the parameter to itself.
            this.CurrentUser = CurrentUser;
            this.ReportDataSrc = loRptTable;
            this.ClientCode = tcClientCD;
            this.ClientName = tcClientName;
            this.TermCode = tcTermCode;
            this.PANNo = tcPANNo;
            this.DematHeader1 = tcDematHeader1;
            this.DematHeader2 = tcDematHeader2;
            this.DematFooter1 = tcDematFooter1;
            this.DematFooter2 = tcDematFooter2;

            ComponyLogoByte = ComponyLogo;
            SignLogoByte = SignLogo;
            // Only the header text is normalised here; the client and demat strings are stored
            // exactly as passed, null included.
            HeaderText1 = string.IsNullOrWhiteSpace(tcHeaderText) ? "" : tcHeaderText;

            // Every value the handler reads is stored above, so subscribing last means the handler
            // never sees half-set fields.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this_DataSourceDemanded);
        }

        #region Methods

        /// <summary>
        /// Handles the DataSourceDemanded event of the this control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void this_DataSourceDemanded(object sender, EventArgs e)
        {
            // Convert.ToString turns a null parameter value into "", and the comparison is ordinal
            // and case-sensitive, so "wpt" or a missing value skips the whole block, leaving the
            // labels at their initial text and no DataSource set.
            if (Convert.ToString(this.Parameters["ptcReportType"].Value) == "WPT")
            {
                // Dates are shown with Convert.ToString of each parameter value, so their format
                // follows the value's type and the current culture rather than a fixed pattern.
                this.lblPeriod.Text = "From :  " + Convert.ToString(PFromDate.Value) + "  To :  " + Convert.ToString(PToDate.Value) + "";
                this.xrLabel45.Text = HeaderText1;
                this.lblClientCode.Text = ClientCode;
                this.lblClientName.Text = ClientName;
                this.lblTermCode.Text = TermCode;
                this.lblPanNo.Text = PANNo;
                this.xrHeader1.Text = DematHeader1;
                this.xrHeader2.Text = DematHeader2;
                this.xrFooter1.Text = DematFooter1;
                this.xrFooter2.Text = DematFooter2;

                this.lblCompanyName.Text = CurrentUser.CompanyName;
                // Both address lines are joined with one space; when CompanyAddress2 is empty the
                // label ends with a trailing space.
                this.lblCompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;

                // A non-blank URL wins: the image is loaded by URL and neither the stored bytes
                // nor StretchImage are used. When the URL is blank and the bytes are null or
                // empty, the picture box is left untouched.
                string clientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!String.IsNullOrWhiteSpace(clientLogoUrl))
                    this.picCompanyLogo.ImageUrl = clientLogoUrl;
                else if (ComponyLogoByte != null && ComponyLogoByte.Length > 0)
                {
                    this.picCompanyLogo.Image = byteArrayToImage(ComponyLogoByte);
                    // StretchImage is set only on the byte path, so a byte logo fills the picture
                    // box bounds whatever its aspect ratio.
                    this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }

                // The data source is assigned after all the label texts, so every header value is
                // in place before rows are bound.
                this.DataSource = ReportDataSrc;
            }
        }

        /// <summary>
        /// Sets the show run time run date.
        /// </summary>
        private void ShowRunTimeRunDate()
        {
            // Chained assignment gives the label and its page-info control the same visibility, so
            // a caption never shows without its value or the other way round.
            lblRunDate.Visible = pageInfoRunDate.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = pageInfoRunTime.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Handles the BeforePrint event of the GroupHeader control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void GroupHeader3_BeforePrint(object sender, CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// Byte Array to Image
        /// </summary>
        /// <param name="byteArrayIn">The byte array in.</param>
        /// <returns>Image.</returns>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Only null is screened out; an empty array would reach Image.FromStream and throw,
            // which is why the caller also checks Length > 0.
            if (byteArrayIn == null) return null;
            // The stream is not disposed because an Image created by Image.FromStream needs its
            // stream open for as long as the image is used; closing it here would make later
            // drawing fail.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        private void DataField_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Handles the BeforePrint event of the DetailMainSummary control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void DetailMainSummary_BeforePrint(object sender, CancelEventArgs e)
        {
          
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; base.Dispose always runs afterwards,
            // whether disposing is true or false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

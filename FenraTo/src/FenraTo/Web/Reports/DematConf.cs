/*
 * Builds a DevExpress XtraReport whose bands, labels, tables, parameters, calculated fields and
 * styles are the fields below, all created by InitializeComponent, which every constructor calls
 * first. Callers pick a constructor by what they hold: a user and logo image, a DataSet and logo
 * stream, or a DataSet, output path and parameter array that renders straight to a PDF file. Every
 * constructor attaches InvoiceForm_DataSourceDemanded to DataSourceDemanded, so data binding waits
 * until the report is about to render rather than happening at construction. The logo comes from a
 * firm-specific URL first, then a stream, then an image. HelperMethod fills the company and
 * correspondence address labels from the current user.
 */
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class DematConf : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Public string fields, so code outside the class can assign them on an instance before it
        /// renders; the shown constructors do not set them.
        /// </summary>
        public string lcComplianceOfficer, lcComplianceEmailId, lcComplianceContact;
        public string lcHeaderLine, lcFooterLine1, lcFooterLint2, lcFooterLint3, lcCompanayPANNo;

        /// <summary>
        /// Report data set, public so callers can also set it directly; only the two DataSet
        /// constructors assign it, so after the first two constructors it stays null unless a
        /// caller sets it.
        /// </summary>
        public System.Data.DataSet moRpt;

        /// <summary>
        /// Designer-created bands, controls, parameters and styles, laid out by
        /// InitializeComponent; public controls can be changed by any caller after construction,
        /// and internal ones only from within this assembly.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel ctxtExchange;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        public DevExpress.XtraReports.UI.XRLabel ctxtFromToDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompAdd;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOfficer;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceContact;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel49;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Internal labels, reachable from other code in the same assembly but not from outside it.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel label1;
        internal DevExpress.XtraReports.UI.XRLabel label2;
        internal DevExpress.XtraReports.UI.XRLabel label3;
        internal DevExpress.XtraReports.UI.XRLabel label4;
        internal DevExpress.XtraReports.UI.XRLabel label5;
        internal DevExpress.XtraReports.UI.XRLabel label6;
        internal DevExpress.XtraReports.UI.XRLabel label7;
        internal DevExpress.XtraReports.UI.XRLabel label8;
        internal DevExpress.XtraReports.UI.XRLabel label9;
        internal DevExpress.XtraReports.UI.XRLabel label10;
        internal DevExpress.XtraReports.UI.XRLabel label11;
        internal DevExpress.XtraReports.UI.XRLabel label12;
        internal DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo6;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo5;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel48;
        public DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel label14;
        /// <summary>
        /// Logo box whose position, size, sizing mode and image source the user and stream
        /// constructors set after InitializeComponent, overriding the designer values.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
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
        public DevExpress.XtraReports.UI.XRLabel ctxtCorrAdd;
        public DevExpress.XtraReports.UI.XRLabel xrLabel60;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel57;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;

        /// <summary>
        /// Starts as an empty modUser, so the DataSet constructors, which take no user, still have
        /// an object whose FirmNumber they can read; only the user constructor replaces it.
        /// </summary>
        private Model.modUser CurrentUser = new modUser();

        /// <summary>
        /// The two fallback logo sources for the picture box: an Image given to the user
        /// constructor and a MemoryStream given to the DataSet-and-stream constructor.
        /// </summary>
        System.Drawing.Image logoimage = null;
        System.IO.MemoryStream logoms = null;

        /// <summary>
        /// Defaults to an empty string rather than null, so reading it before a caller assigns it
        /// gives "".
        /// </summary>
        public string loCompanyDetails = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout and wires the data handler but sets no user, logo or data set, leaving
        /// CurrentUser as the empty default.
        /// </summary>
        public DematConf()
        {
            InitializeComponent();
            // Subscribing rather than binding now means the handler runs only when the report asks
            // for data, such as on preview or export.
            DataSourceDemanded += InvoiceForm_DataSourceDemanded;
        }
        /// <summary>
        /// Sets up the report for a given user and image: it hides some controls for one configured
        /// client, then sizes the logo box and chooses its image source by firm number.
        /// </summary>
        public DematConf(Model.modUser CurrentUser, System.Drawing.Image img)
        {
            InitializeComponent();

            this.CurrentUser = CurrentUser;

            // An absent ClientName setting reads as null and fails the first test; when the
            // setting equals client_BKC, xrLabel46, xrLabel47 and the two page-info controls are
            // hidden.
            if (System.Configuration.ConfigurationManager.AppSettings[CommonData.AppSetting_ClientName] != null && System.Configuration.ConfigurationManager.AppSettings[CommonData.AppSetting_ClientName] == ClientDataLocal.client_BKC)
            {
                this.xrLabel46.Visible = false;
                this.xrPageInfo6.Visible = false;
                this.xrLabel47.Visible = false;
                this.xrPageInfo5.Visible = false;
            }

            // Stored before the logo choice below because the else branch falls back to it.
            logoimage = img;
            // ClientLogoUrl is an extension on the firm number string; the else branch tests its
            // result for blank, so an empty result there means no URL logo.
            var ImageUrl = CurrentUser.FirmNumber.ClientLogoUrl();

            // For this one firm number the box gets a fixed 181.29 by 52 area at (9, 32) and
            // stretches the URL image to fill it, with no fallback to the image or the stream.
            if (CurrentUser.FirmNumber == "SWGI-01")
            {
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(9F, 32F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPictureBox1.ImageUrl = ImageUrl;
            }
            else
            {
                // Any other firm number gets a borderless box of 165.66 by 60.29 at about (24.6,
                // 30.4) that draws the image at its natural size, so a larger logo is cropped
                // rather than scaled.
                xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(24.58289F, 30.41665F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Normal;
                xrPictureBox1.StylePriority.UseBorders = false;
                // Takes the first source that applies: a non-blank URL, then a non-empty stream,
                // then the Image argument. For example, a blank URL with img given shows img; if
                // none applies, the designer's image is left in place.
                if (!string.IsNullOrWhiteSpace(ImageUrl)) xrPictureBox1.ImageUrl = ImageUrl;
                else if (logoms != null && (logoms.Length > 0)) xrPictureBox1.Image = Image.FromStream(logoms);
                else if (logoimage != null) xrPictureBox1.Image = logoimage;

            }

            // Subscribed after the logo and visibility setup, matching the other constructors.
            DataSourceDemanded += InvoiceForm_DataSourceDemanded;
        }
        /// <summary>
        /// Stream constructor; no user is passed, so the logo URL comes from the default
        /// CurrentUser's FirmNumber.
        /// </summary>
        public DematConf(System.Data.DataSet moRpt, System.IO.MemoryStream logo)
        {
            InitializeComponent();
            this.logoms = logo;
            var ImageUrl = CurrentUser.FirmNumber.ClientLogoUrl();
            if (!string.IsNullOrWhiteSpace(ImageUrl))
            {
                xrPictureBox1.ImageUrl = ImageUrl;
                // Clearing the stream once a URL is set keeps the URL as the single logo source
                // held by the instance, the same URL-first order the user constructor uses.
                logoms = null;
            }

            // Stored after layout setup; because the data handler runs later, the set only has to
            // be in place before rendering.
            this.moRpt = moRpt;
            DataSourceDemanded += InvoiceForm_DataSourceDemanded;
        }

        /// <summary>
        /// Renders at once: it copies three caller parameters, stores the data, then writes a PDF
        /// to path inside the constructor, so any export error is thrown from the new expression.
        /// </summary>
        public DematConf(System.Data.DataSet moRpt, string path, DevExpress.XtraReports.Parameters.Parameter[] param)
        {
            InitializeComponent();
            DataSourceDemanded += InvoiceForm_DataSourceDemanded;
            // Requires param to have at least six entries and the report to define at least three
            // Parameters; entry 2 is turned into text with Convert.ToString, which maps null to an
            // empty string, while entries 4 and 5 are copied as they are.
            Parameters[0].Value = Convert.ToString(param[2].Value);
            Parameters[1].Value = param[4].Value;
            Parameters[2].Value = param[5].Value;
            // Must come before ExportToPdf, which raises DataSourceDemanded during the call;
            // anything the handler reads therefore has to be set first, which is also why the
            // handler is attached before export.
            this.moRpt = moRpt;
            this.ExportToPdf(path);
        }

        /// <summary>
        /// Applies user-dependent header content. For the firm number shown, it hides the same four
        /// controls that the client_BKC setting hides in the user constructor, then fills the two
        /// address labels.
        /// </summary>
        private void HelperMethod()
        {
            if (CurrentUser.FirmNumber == "SAMP-01")
            {
                xrLabel46.Visible = false;
                xrPageInfo6.Visible = false;
                xrLabel47.Visible = false;
                xrPageInfo5.Visible = false;
            }


            // Each label joins two address parts with one space; string concatenation treats a
            // null part as empty, so "Line1" + " " + null gives "Line1 " with a trailing space.
            ctxtCompAdd.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
            ctxtCorrAdd.Text = CurrentUser.CorrAddres1 + " " + CurrentUser.CorrAddress2;
        }
    }
}

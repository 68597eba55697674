/*
 * Builds a DevExpress XtraReports report, and this part of the class declares its layout controls,
 * its parameters and its working state, and provides its two constructors. Both constructors run
 * InitializeComponent first, turn off the parameter prompt, set the user and then attach
 * SLBM_ZALVITRO_Contract_DataSourceDemanded as the last step. The parameterless constructor takes
 * the user from AppUser and keeps the empty DataSet from the field initializer. The second
 * constructor takes a user, a DataSet that it copies, a company-details string and an optional
 * image stream that becomes xrPictureBox1's picture. The string fields, double fields and
 * DataSetRpt are instance state, so each new report object starts from empty strings, zeros and
 * its own DataSet.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using LDAddon.Web.Reports.Templates;
using DevExpress.XtraPrinting;
using WebService.API;
using System.IO;
using System.Web;

using LDAddon.Web.Common;
using Model;
using DevExpress.Office.Utils;
using System.Data.SqlClient;
using BLL;
using System.Runtime.Remoting.Messaging;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;

namespace FenraTo.Web.Reports
{
    public partial class SLBM_ZALVITRO_Contract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// None of these band, parameter and control fields has an initializer, so each is null
        /// until InitializeComponent assigns it; code that touches them, such as the xrPictureBox1
        /// block in the second constructor, must run after that call.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        DevExpress.XtraReports.Parameters.Parameter ParamToDate;
        DevExpress.XtraReports.Parameters.Parameter ParamFromDate;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Labels declared public can be read or changed by code outside this class, for example by
        /// whoever creates the report object before it is rendered. Private controls can only be
        /// reached from within the class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        DevExpress.XtraReports.Parameters.Parameter paramPeriodName;
        public DevExpress.XtraReports.UI.XRLabel ctxtYoursFaithfully;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeTeleNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        DevExpress.XtraReports.UI.DetailBand Detail3;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// A CalculatedField gives a value that the report engine computes for each data row from
        /// an expression, rather than reading a column directly from the data source.
        /// </summary>
        DevExpress.XtraReports.UI.CalculatedField AuthorizeCalculate;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        DevExpress.XtraReports.UI.DetailBand Detail2;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3_Repeat;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3_Repeat2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        DevExpress.XtraReports.Parameters.Parameter paramBranchName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel ctxtConfirmationMemoNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtForCompanyName;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7_1;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        /// <summary>
        /// Picture box that the second constructor fills from the supplied stream when that stream
        /// has content.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3_BCCMail;
        DevExpress.XtraReports.Parameters.Parameter ParamBCCEmailID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        DevExpress.XtraReports.Parameters.Parameter ParamClientCode;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        DevExpress.XtraReports.Parameters.Parameter ParamSpecialMessage;
        private DevExpress.XtraReports.UI.XRControlStyle Detail1_EvenStyle;
        private DevExpress.XtraReports.UI.XRPictureBox XRBarCode;
        private DevExpress.XtraReports.Parameters.Parameter ParamBarCodeMsg;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private XRLabel xrLabel40;
        public XRLabel xrLabel84;
        public XRLabel xrLabel85;
        public XRLabel xrLabel86;
        public XRLabel xrLabel81;
        public XRLabel xrLabel83;
        public XRLabel xrLabel78;
        public XRLabel xrLabel79;
        public XRLabel xrLabel80;
        public XRLabel xrLabel75;
        public XRLabel xrLabel77;
        public XRLabel xrLabel72;
        public XRLabel xrLabel74;
        public XRLabel xrLabel66;
        public XRLabel xrLabel71;
        public XRLabel xrLabel59;
        public XRLabel xrLabel62;
        public XRLabel xrLabel65;
        public XRLabel xrLabel56;
        public XRLabel xrLabel50;
        public XRLabel xrLabel49;
        public XRLabel xrLabel48;
        public XRLabel xrLabel45;
        public XRLabel xrLabel38;
        public XRLabel xrLabel41;
        public XRLabel xrLabel29;
        public XRLabel xrLabel34;
        public XRLabel xrLabel20;
        public XRLabel xrLabel28;
        public XRLabel xrLabel10;
        public XRLabel xrLabel16;
        public XRLabel xrLabel2;
        public XRLabel xrLabel7;
        public XRLabel ctxtDealer;
        public XRLabel xrLabel5;
        public XRLabel xrLabel54;
        public XRLabel xrLabel1;
        public XRLabel xrLabel4;
        public XRLabel xrLabel6;
        public XRLabel xrLabel13;
        public XRLabel xrLabel18;
        public XRLabel xrLabel22;
        public XRLabel xrLabel24;
        public XRLabel xrLabel46;
        public XRLabel xrLabel51;
        public XRLabel xrLabel30;
        public XRLabel xrLabel36;
        public XRLabel xrLabel37;
        public XRLabel xrLabel23;
        public XRLabel xrLabel26;
        public XRLabel xrLabel27;
        public XRLabel xrLabel15;
        public XRLabel xrLabel17;
        public XRLabel xrLabel21;
        public XRLabel xrLabel11;
        public XRLabel xrLabel12;
        public XRLabel xrLabel14;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3_1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell2_1;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableRow xrTableRow10_1;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow11_1;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        /// <summary>
        /// Each XRCrossBandBox draws one rectangle that runs from a start band to an end band, so
        /// borders stay continuous across the page header, detail and footer bands instead of
        /// breaking at band edges.
        /// </summary>
        private XRCrossBandBox xrCrossBandLine1;
        private XRCrossBandBox xrCrossBandLine5;
        private XRCrossBandBox xrCrossBandLine6;
        private XRCrossBandBox xrCrossBandLine7;
        private XRCrossBandBox xrCrossBandLine8;
        private XRCrossBandBox xrCrossBandLine9;
        private XRCrossBandBox xrCrossBandLine3;
        private XRCrossBandBox xrCrossBandLine11;
        private XRCrossBandBox xrCrossBandLine10;
        private XRCrossBandBox xrCrossBandLine18;
        private XRCrossBandBox xrCrossBandLine17;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        public XRLabel xrLabel39;
        private XRCrossBandBox xrCrossBandLine13;
        private XRCrossBandBox xrCrossBandLine14;
        private XRCrossBandBox xrCrossBandLine16;

        /// <summary>
        /// The initializer gives the parameterless constructor an empty DataSet. The second
        /// constructor replaces it with a copy of the caller's DataSet.
        /// </summary>
        DataSet DataSetRpt = new DataSet();

        /// <summary>
        /// These settings start as string.Empty rather than null, so string comparisons and
        /// concatenations on them do not need null checks before they are assigned.
        /// </summary>
        string modRptPath = string.Empty;
        string modCompanyLogo = string.Empty;
        string modCompanyDetails = string.Empty;
        string modRptName = string.Empty;
        string modExportPath = string.Empty;
        string omonth = string.Empty;
        string oYear = string.Empty;
        string modPeriodName = string.Empty;
        string modFormat = string.Empty;
        string modCalledFrom = string.Empty;
        string modShowSummaryFooter = string.Empty;
        string modShowSubTotal = string.Empty;
        string modShowGrandTotal = string.Empty;
        string modFromDate = string.Empty;
        string modToDate = string.Empty;
        string modReportTitle = string.Empty;
        string modDatePeriod = string.Empty;
        string modPrintTitleRow = string.Empty;
        string modPdfFileName = string.Empty;

        /// <summary>
        /// Both constructors overwrite this initial instance: one with AppUser.GetUserObj(), the
        /// other with the _modUser argument. In the second case a null argument leaves modUser
        /// null.
        /// </summary>
        Model.modUser modUser = new Model.modUser();

        /// <summary>
        /// Declared as a double and starts at zero for each new report object.
        /// </summary>
        double noOfLine = 0;


        /// <summary>
        /// Per-column amount totals kept as instance fields. Each starts at zero when a report
        /// object is created, and being doubles they hold fractional amounts subject to
        /// floating-point rounding.
        /// </summary>
        double Basic3_Total = 0;

        double HRA3_Total = 0;

        double Dearness3_Total = 0;

        double Conveyance3_Total = 0;

        double EducationAllowance3_Total = 0;

        double LunchAllowance3_Total = 0;

        double SpecialAllowance3_Total = 0;

        double Medical3_Total = 0;

        double LTA3_Total = 0;

        double BonusAllowance3_Total = 0;

        double OtherEarningsAmount3_Total = 0;

        double TotalEarnings3_Total = 0;

        double MiscellaneousDeduction3_Total = 0;

        double ProfessionTax3_Total = 0;

        double EmployeeTotalPF3_Total = 0;

        double IncomeTax3_Total = 0;

        double LoanBAMT3_Total = 0;

        double TotalDeduction3_Total = 0;

        double EmployerTotalPF3_Total = 0;

        double NetSalary3_Total = 0;

        /// <summary>
        /// E-mail, client and path settings, which also start as empty strings for each report
        /// object.
        /// </summary>
        string modClientEmailID = string.Empty;

        string modBCCEmailID1 = string.Empty;


        string modClientCode = string.Empty;

        string modTitle = string.Empty;

        string modHostingPath = string.Empty;


        /// <summary>
        /// Container for designer-created components. It stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor: it takes the user from AppUser and keeps DataSetRpt and
        /// modCompanyDetails at their initial values, an empty DataSet and an empty string.
        /// </summary>
        public SLBM_ZALVITRO_Contract()
        {
            // Must come first, because it assigns the control and band fields that the rest of the
            // class relies on.
            InitializeComponent();

            // With RequestParameters set to false, XtraReports does not show its parameter-entry
            // panel before building the document, so the parameters keep whatever values they
            // already hold.
            RequestParameters = false;
            // Replaces the modUser created by the field initializer with the user object returned
            // by AppUser.
            modUser = AppUser.GetUserObj();

            // The handler is attached as the last step, after the layout and the user are set.
            // Each constructed instance attaches it once. XtraReports raises DataSourceDemanded
            // just before it builds the document.
            DataSourceDemanded += SLBM_ZALVITRO_Contract_DataSourceDemanded;
        }
        /// <summary>
        /// Constructor for callers that already hold the data. _dataSet must not be null, because
        /// Copy is called on it; str may be null or empty, in which case no image is loaded.
        /// </summary>
        public SLBM_ZALVITRO_Contract(Model.modUser _modUser, System.Data.DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
        {
            InitializeComponent();
            // Stored exactly as passed; no check or parsing is done here.
            modCompanyDetails = loCompanyDetails;
            DataSetRpt = new System.Data.DataSet();
            // DataSet.Copy duplicates both the structure and the rows. Later changes the caller
            // makes to _dataSet therefore do not reach the report, and the report's changes do not
            // reach the caller. This assignment replaces the DataSet created on the line before
            // it.
            DataSetRpt = _dataSet.Copy();
            RequestParameters = false;
            // Unlike the parameterless constructor, the user comes from the caller and not from
            // AppUser.
            modUser = _modUser;
            // Both checks are needed. A null stream would throw on .Length, and Image.FromStream
            // throws on a stream with no image data. For example, a MemoryStream of length 0 skips
            // the block, and xrPictureBox1 keeps whatever InitializeComponent gave it.
            if (str != null && str.Length > 0)
            {
                // Image.FromStream reads from str, and GDI+ expects that stream to stay open for
                // as long as the image is in use, so the caller should not dispose str while the
                // report can still render. The stream is read from its current position, so it
                // should be positioned at the start of the image data.
                xrPictureBox1.Image = System.Drawing.Image.FromStream(str);
                // StretchImage scales the picture to fill the box exactly, ignoring the aspect
                // ratio. A logo of a different shape is therefore distorted rather than
                // letterboxed.
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // Attached after DataSetRpt holds the copied data, so the handler sees that copy
            // whenever the report asks for its data source.
            DataSourceDemanded += SLBM_ZALVITRO_Contract_DataSourceDemanded;

        }

    }
}

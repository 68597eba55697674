/*
 * Declares the fields and constructor of MCXCashContract, a DevExpress report class that derives
 * from ReportBase. Private string and double fields hold client, company, settlement, turnover,
 * brokerage, tax and charge values, and each starts as an empty string or zero. The many band,
 * table, label, parameter and calculated-field fields have no initializers, so each stays null
 * until InitializeComponent or other code assigns it. Construction runs in a fixed order: field
 * initializers first, then InitializeComponent, then the parameter prompt is switched off, the
 * current user is loaded and Report_DataSourceDemanded is attached. Because data is requested
 * through that event only when the report is generated, the value fields hold no real data right
 * after construction.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
namespace FenraTo.Web.Reports
{
    public partial class MCXCashContract : ReportBase
	{
        #region Fields
        /// <summary>
        /// Empty DataSet created with each report instance by a field initializer, so it is already
        /// non-null before InitializeComponent or any event handler runs.
        /// </summary>
        private System.Data.DataSet dataSet1 = new System.Data.DataSet();
        /// <summary>
        /// _DataTable and _DataSchema start as empty strings rather than null, so calling string
        /// methods on them before they are set works on an empty value instead of throwing.
        /// </summary>
        private string _DataTable = string.Empty;
        private string _DataSchema = string.Empty;
        /// <summary>
        /// Client name, address and PAN text, each starting as string.Empty, so an unset value is
        /// an empty string and never null.
        /// </summary>
        private string strClientCodeName = string.Empty;
        private string strClientAddress1 = string.Empty;
        private string strClientAddress2 = string.Empty;
        private string strClientAddress3 = string.Empty;
        private string strPANNo = string.Empty;
        /// <summary>
        /// Company, settlement, dealing-address and contact text, initialised the same way. These
        /// private strings are separate from the similarly named public labels further down, and
        /// assigning one of these strings does not by itself change the matching label's Text.
        /// </summary>
        private string strCompanyName = string.Empty;
        private string strSettlementNo = string.Empty;
        private string strDealingAddress1 = string.Empty;
        private string strDealingAddress2 = string.Empty;
        private string strDealingAddress3 = string.Empty;
        private string strOfficeTeleNo = string.Empty;
        private string strOfficeAddress = string.Empty;
        private string strCompanyEmailID = string.Empty;
        private string strCompanyWebSite = string.Empty;
        private string strSpecialMessage = string.Empty;
        private string strComplianceOfficer = string.Empty;
        private string strMember = string.Empty;
        private string strSEBIRegnNo = string.Empty;
        /// <summary>
        /// Money amounts are doubles that start at 0, so a figure that is never assigned reads as
        /// zero rather than as a missing value.
        /// </summary>
        private double dblChargeNetAmount = 0;
        /// <summary>
        /// Set to DateTime.Now when the instance is created, before the constructor body runs, and
        /// it includes the time of day. A report built at 23:50 and used after midnight still
        /// carries the earlier date until something reassigns the field.
        /// </summary>
        private DateTime _SettlementDate = DateTime.Now;
        private int _Order = 0;
        /// <summary>
        /// Starts as a zero-length array, not null, so its Length reads 0 and a foreach over it
        /// runs no iterations until a real array is assigned.
        /// </summary>
        private int[] marArrPrint = new int[] { };
        /// <summary>
        /// Turnover, brokerage, tax, stamp duty and charge totals are separate doubles that each
        /// start at 0. The declarations impose no relationship between the gross, total and net
        /// figures, so whatever code assigns them must keep them consistent with each other.
        /// </summary>
        private double dblTurnOverAmount = 0;
        private double dblBrokerageAmount = 0;
        private double dblNetBrokerage = 0;
        private double dblIxvatoAmount = 0;
        private double dblServiceTax = 0;
        private double dblSBCTax = 0;
        private double dblKKCTax = 0;
        private double dblStampDuty = 0;
        private double dblGrossCharges = 0;
        private double dblTotalCharges = 0;
        /// <summary>
        /// Company filter text, empty by default. It is a plain string kept apart from the
        /// paraCompanyFilter report parameter declared below, and neither is linked to the other
        /// here.
        /// </summary>
        private string _StrCompanyFilter = "";
        /// <summary>
        /// The initializer gives this field a new modUser, which the constructor replaces with the
        /// result of AppUser.GetUserObj(). Field initializers always run before the constructor
        /// body, so this first instance is visible only to code that runs before that assignment,
        /// such as InitializeComponent.
        /// </summary>
        private Model.modUser objUser = new Model.modUser();
        /// <summary>
        /// A MCXContractPage2 instance is created with every MCXCashContract at
        /// field-initialization time, before InitializeComponent runs.
        /// </summary>
        private MCXContractPage2 objMCXContractPage2 = new MCXContractPage2();
        #endregion
        #region Properties
        /// <summary>
        /// Designer-style band, parameter, calculated-field and table fields. Those without an
        /// access modifier are private, and none has an initializer, so each is null until
        /// assigned.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters. Because RequestParameters is turned off in the constructor, the
        /// preview does not ask the user for these values, so they keep whatever values are set at
        /// design time or in code.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter parameter4;
        DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// CalculatedField entries are computed columns that the report engine evaluates from an
        /// expression against the bound data. They are not columns stored in dataSet1.
        /// </summary>
        DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        /// <summary>
        /// Labels declared public can be read or changed by code outside this class, for example to
        /// set their Text before the document is created. The private controls can only be reached
        /// from within the class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        DevExpress.XtraReports.Parameters.Parameter parameter1;
        public DevExpress.XtraReports.UI.XRLabel ctxtYoursFaithfully;
        public DevExpress.XtraReports.UI.XRLabel ctxtMemberofStockExchange;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        /// <summary>
        /// A DetailReportBand is a nested report section that repeats its own Detail band for each
        /// row of the data member it is bound to, separately from the main Detail band.
        /// </summary>
        DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        DevExpress.XtraReports.UI.DetailBand Detail4;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// An XRTable holds XRTableRow objects, and each row holds XRTableCell objects, so the
        /// cells declared below take their position from the row they belong to.
        /// </summary>
        DevExpress.XtraReports.UI.XRTable Table2;
        DevExpress.XtraReports.UI.XRTableRow TableRow30;
        DevExpress.XtraReports.UI.XRTableCell TableCell71;
        DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        DevExpress.XtraReports.UI.DetailBand Detail1;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        DevExpress.XtraReports.UI.XRTableCell TableCell2;
        DevExpress.XtraReports.UI.XRTableCell TableCell8;
        DevExpress.XtraReports.UI.XRTableCell TableCell11;
        DevExpress.XtraReports.UI.XRTableCell TableCell17;
        DevExpress.XtraReports.UI.XRTableCell TableCell23;
        DevExpress.XtraReports.UI.XRTableCell TableCell26;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        DevExpress.XtraReports.Parameters.Parameter parameter5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        DevExpress.XtraReports.UI.CalculatedField calculatedField10;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyEmailID;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeTeleNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtMember;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOfficer;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeTeleFaxNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBIRegnNo;
        DevExpress.XtraReports.UI.CalculatedField calculatedField8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel78;
        public DevExpress.XtraReports.UI.XRLabel xrLabel77;
        public DevExpress.XtraReports.UI.XRLabel xrLabel76;
        public DevExpress.XtraReports.UI.XRLabel xrLabel80;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        DevExpress.XtraReports.UI.CalculatedField calculatedField9;
        DevExpress.XtraReports.UI.CalculatedField calculatedField11;
        DevExpress.XtraReports.UI.CalculatedField calculatedField12;
        DevExpress.XtraReports.UI.CalculatedField calculatedField13;
        DevExpress.XtraReports.UI.CalculatedField calculatedField14;
        DevExpress.XtraReports.UI.CalculatedField calculatedField15;
        DevExpress.XtraReports.UI.CalculatedField calculatedField16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory2;
        public DevExpress.XtraReports.UI.XRLabel ctxtSTaxRegn;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        DevExpress.XtraReports.UI.CalculatedField calculatedField17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        DevExpress.XtraReports.UI.XRTable Table3;
        DevExpress.XtraReports.UI.XRTableRow TableRow2;
        DevExpress.XtraReports.UI.XRTableCell TableCell3;
        DevExpress.XtraReports.UI.XRTableCell TableCell6;
        DevExpress.XtraReports.UI.XRTableCell TableCell16;
        DevExpress.XtraReports.UI.XRTableCell TableCell18;
        DevExpress.XtraReports.UI.XRTableCell TableCell20;
        DevExpress.XtraReports.UI.XRTableCell TableCell22;
        DevExpress.XtraReports.UI.XRTableCell TableCell41;
        DevExpress.XtraReports.UI.XRTableCell TableCell52;
        DevExpress.XtraReports.UI.XRTableCell TableCell57;
        DevExpress.XtraReports.UI.XRTableCell TableCell58;
        DevExpress.XtraReports.UI.XRTableCell TableCell62;
        DevExpress.XtraReports.UI.XRTableCell TableCell64;
        DevExpress.XtraReports.UI.XRTableCell TableCell67;
        DevExpress.XtraReports.UI.XRTableCell TableCell69;
        DevExpress.XtraReports.UI.XRTableCell TableCell70;
        DevExpress.XtraReports.UI.XRTableCell TableCell72;
        DevExpress.XtraReports.UI.XRTable Table4;
        DevExpress.XtraReports.UI.XRTableRow TableRow1;
        DevExpress.XtraReports.UI.XRTableCell TableCell4;
        DevExpress.XtraReports.UI.XRTableCell TableCell7;
        DevExpress.XtraReports.UI.XRTableCell TableCell10;
        DevExpress.XtraReports.UI.XRTableCell TableCell12;
        DevExpress.XtraReports.UI.XRTableCell TableCell13;
        DevExpress.XtraReports.UI.XRTableCell TableCell14;
        DevExpress.XtraReports.UI.XRTableCell TableCell15;
        DevExpress.XtraReports.UI.XRTableCell TableCell25;
        DevExpress.XtraReports.UI.XRTableCell TableCell42;
        DevExpress.XtraReports.UI.XRTableCell TableCell43;
        DevExpress.XtraReports.UI.XRTableCell TableCell45;
        DevExpress.XtraReports.UI.XRTableCell TableCell51;
        DevExpress.XtraReports.UI.XRTableCell TableCell55;
        DevExpress.XtraReports.UI.XRTableCell TableCell59;
        DevExpress.XtraReports.UI.XRTableCell TableCell60;
        DevExpress.XtraReports.UI.XRTableCell TableCell61;
        DevExpress.XtraReports.UI.XRTableCell TableCell63;
        DevExpress.XtraReports.UI.XRTableCell TableCell65;
        DevExpress.XtraReports.UI.XRTableCell TableCell66;
        DevExpress.XtraReports.UI.XRTableCell TableCell68;
        DevExpress.XtraReports.UI.XRTableRow TableRow31;
        DevExpress.XtraReports.UI.XRTable Table1;
        DevExpress.XtraReports.UI.XRTableRow TableRow34;
        DevExpress.XtraReports.UI.XRTableCell TableCell1;
        DevExpress.XtraReports.UI.XRTableCell TableCell5;
        DevExpress.XtraReports.UI.XRTableCell TableCell9;
        DevExpress.XtraReports.UI.XRTableCell TableCell19;
        DevExpress.XtraReports.UI.XRTableCell TableCell21;
        DevExpress.XtraReports.UI.XRTableCell TableCell24;
        DevExpress.XtraReports.UI.XRTableCell TableCell27;
        DevExpress.XtraReports.UI.XRTableCell TableCell29;
        DevExpress.XtraReports.UI.XRTableCell TableCell32;
        DevExpress.XtraReports.UI.XRTableCell TableCell33;
        DevExpress.XtraReports.UI.XRTableCell TableCell34;
        DevExpress.XtraReports.UI.XRTableCell TableCell36;
        DevExpress.XtraReports.UI.XRTableCell TableCell44;
        DevExpress.XtraReports.UI.XRTableCell TableCell46;
        DevExpress.XtraReports.UI.XRTableCell TableCell47;
        DevExpress.XtraReports.UI.XRTableCell TableCell48;
        DevExpress.XtraReports.UI.XRTableCell TableCell49;
        DevExpress.XtraReports.UI.XRTableCell TableCell50;
        DevExpress.XtraReports.UI.XRTableRow TableRow3;
        DevExpress.XtraReports.UI.XRTableCell TableCell28;
        DevExpress.XtraReports.UI.XRTableCell TableCell30;
        DevExpress.XtraReports.UI.XRTableCell TableCell31;
        DevExpress.XtraReports.UI.XRTableCell TableCell35;
        DevExpress.XtraReports.UI.XRTableCell TableCell37;
        DevExpress.XtraReports.UI.XRTableCell TableCell38;
        DevExpress.XtraReports.UI.XRTableCell TableCell39;
        DevExpress.XtraReports.UI.XRTableCell TableCell40;
        DevExpress.XtraReports.UI.XRTableCell TableCell53;
        DevExpress.XtraReports.UI.XRTableCell TableCell54;
        DevExpress.XtraReports.UI.XRTableCell TableCell56;
        DevExpress.XtraReports.UI.XRTableCell TableCell73;
        DevExpress.XtraReports.UI.XRTableCell TableCell74;
        DevExpress.XtraReports.UI.XRTableCell TableCell76;
        DevExpress.XtraReports.UI.XRTableCell TableCell77;
        DevExpress.XtraReports.UI.XRTableCell TableCell78;
        /// <summary>
        /// The settlement date and number labels are public, while _SettlementDate and
        /// strSettlementNo are private, so code outside the class can change only the labels.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel dtxtSettlementDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtSettlementNo;
        DevExpress.XtraReports.UI.XRLabel xrLabel44;
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtForCompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector5;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector4;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector2;
        /// <summary>
        /// Declared private, so only code inside this class can change this picture box's image or
        /// visibility.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox BottomComImage;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRTableCell TableCell4E624DA2450D4770BBB9794794748F34;
        private DevExpress.XtraReports.UI.XRTableCell TableCell30EB773882EF4F568CDE250BE8EDC07E;
        private DevExpress.XtraReports.UI.XRTableCell TableCell5CF8508A0C384600991467941FAC4CFD;
        /// <summary>
        /// An XRCrossBandBox draws a rectangle that starts in one band and ends in another, so each
        /// of these boxes can span several bands of the layout.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox2;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox1;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox3;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox4;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox6;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox5;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox7;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox8;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox10;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox9;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox12;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox11;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox13;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox14;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox15;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox16;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox17;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox22;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox20;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox19;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox18;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox21;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox26;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox25;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox24;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox23;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox27;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox29;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox33;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox28;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox30;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox31;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox34;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox35;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox36;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox32;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox37;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox38;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox39;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox40;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox41;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox42;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox43;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox44;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox45;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox46;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox47;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox48;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox49;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox50;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox51;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox52;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox53;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox54;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox55;
        private DevExpress.XtraReports.UI.XRCrossBandBox XrCrossBox56;
        private DevExpress.XtraReports.Parameters.Parameter Text;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        DevExpress.XtraReports.UI.XRControlStyle Title;
        DevExpress.XtraReports.Parameters.Parameter parameter4B5C5A3C56F34705BF51236E464C1FC6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// A report parameter distinct from the _StrCompanyFilter string field. Setting one does
        /// not update the other unless code copies the value across.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter paraCompanyFilter;
        /// <summary>
        /// Component container, null at construction.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
        /// <summary>
        /// Builds the report in a fixed order. InitializeComponent comes first, so the controls and
        /// parameters it sets up exist before the settings below are applied and before the data
        /// handler is attached.
        /// </summary>
        public MCXCashContract()
		{
			//
			// Required for Win Base Designer support
			//
			InitializeComponent();
			// Turns off the DevExpress parameter prompt, so previewing or exporting uses the
			// parameter values already set instead of asking the user. It is assigned after
			// InitializeComponent, so this value overrides anything set during initialization.
			this.RequestParameters = false;
            // Loads the current user through AppUser.GetUserObj, replacing the initial modUser.
            // This runs on every construction, so an instance carries the user who was current
            // when it was built, not when it is later rendered.
            objUser = AppUser.GetUserObj();
            // Attaches Report_DataSourceDemanded, which DevExpress raises when the report needs
            // its data source before the document is built, so loading data is deferred until
            // generation. The subscription is made once per instance here, so each new report gets
            // exactly one handler from this line.
            this.DataSourceDemanded += new EventHandler<System.EventArgs>(Report_DataSourceDemanded);
        }
        #endregion
    }
}

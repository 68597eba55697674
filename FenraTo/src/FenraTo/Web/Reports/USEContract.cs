/*
 * Declares a DevExpress report, derived from SolvoRa.Report.ReportBase, whose layout is held in
 * fields for bands, labels, tables, cross-band boxes, pictures and parameters. The constructor
 * takes a fixed sequence of steps. It calls InitializeComponent, turns off the parameter prompt
 * and loads the current user through AppUser.GetUserObj. It then hooks DataSourceDemanded, so data
 * work runs when DevExpress asks for the report's data rather than at construction. Field
 * initializers give each instance empty strings, zeroed doubles, an empty int array, an empty
 * DataSet and a fresh USEContractPageTwo object.
 */
using System;
using System.Data;
using System.Web;

using DevExpress.XtraReports.UI;
using FenraTo.Common;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports
{
    public partial class USEContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Has no initializer, so it holds the int default of 0 when each report instance is
        /// created.
        /// </summary>
        private int _iRowNo;
        /// <summary>
        /// DevExpress prints the Detail band once per data row, TopMargin and BottomMargin at the
        /// edges of every page, and PageHeader at the top of each page.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Because the constructor sets RequestParameters to false, DevExpress shows no prompt for
        /// these parameters, so their values come from their defaults or from code that assigns
        /// them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Labels are public, unlike the bands, so code outside this class can read or set their
        /// text and formatting directly.
        /// </summary>
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel ctxtMemberofStockExchange;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel ctxtAuthorizedSignatory;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        private GroupHeaderBand GroupHeader1;
        public XRLabel xrLabel21;
        public XRLabel xrLabel15;
        public XRLabel xrLabel67;
        public XRLabel xrLabel17;
        public XRLabel xrLabel23;
        public XRLabel xrLabel53;
        public XRLabel xrLabel2;
        public XRLabel xrLabel9;
        public XRLabel xrLabel38;
        public XRLabel xrLabel11;
        public XRLabel xrLabel55;
        public XRLabel xrLabel56;
        public XRLabel xrLabel33;
        /// <summary>
        /// A DetailReportBand starts a nested section that iterates its own data source or data
        /// member separately from the main Detail band. DetailReport1 and DetailReport2 below are
        /// further sections of the same kind, each with its own detail and group bands.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        /// <summary>
        /// A calculated field evaluates its expression for each data row at report time and can be
        /// bound like an ordinary column.
        /// </summary>
        private CalculatedField calculatedField1;
        /// <summary>
        /// Rows and cells are declared as separate fields, so each cell can be bound or formatted
        /// on its own after InitializeComponent has run.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private GroupFooterBand GroupFooter3;
        private GroupHeaderBand GroupHeader5;
        public XRLabel xrLabel8;
        public XRLabel xrLabel13;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        public XRLabel xrLabel65;
        public XRLabel xrLabel40;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        public XRLabel xrLabel61;
        public XRLabel ctxtCompanyEmailID;
        public XRLabel ctxtCompanyWebSite;
        public XRLabel ctxtOfficeTeleNo;
        public XRLabel ctxtOfficeAddress;
        public XRLabel ctxtSEBIRegnNo11;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel ctxtCorporateOfficeTeleFaxNo;
        public XRLabel ctxtCorporateOfficeAddress;
        public XRLabel ctxtSEBIRegnNo;
        public XRLabel xrLabel6;
        public XRLabel xrLabel5;
        public XRLabel xrLabel7;
        public XRLabel xrLabel68;
        public XRLabel xrLabel78;
        public XRLabel xrLabel76;
        public XRLabel xrLabel80;
        public XRLabel xrLabel18;
        public XRLabel xrLabel16;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader6;
        public XRLabel ctxtSTaxRegn;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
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
        private XRTableCell xrTableCell55;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        public XRLabel xrLabel30;
        public XRLabel xrLabel58;
        public XRLabel xrLabel32;
        public XRLabel ctxtForCompanyName;
        public XRLabel xrLabel31;
        public XRLabel xrLabel27;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress1;
        public XRLabel ctxtDealingAddress2;
        public XRLabel ctxtDirector3;
        public XRLabel ctxtDirector4;
        public XRLabel ctxtDirector5;
        public XRLabel xrLabel35;
        public XRLabel ctxtDirector1;
        public XRLabel ctxtDirector2;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtPANNo;
        private XRLabel xrLabel12;
        public XRLabel ctxtClientAddress2;
        public XRLabel ctxtClientCodeName;
        public XRLabel ctxtClientAddress1;
        public XRLabel xrLabel1;
        /// <summary>
        /// XRCrossBandBox draws one rectangle that starts in one band and ends in another, so a
        /// border can span several bands and page breaks. There are 61 of them, xrCrossBandBox1 to
        /// xrCrossBandBox61, in two declaration blocks.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox1;
        private XRCrossBandBox xrCrossBandBox2;
        private XRCrossBandBox xrCrossBandBox3;
        private XRCrossBandBox xrCrossBandBox4;
        private XRCrossBandBox xrCrossBandBox5;
        private XRCrossBandBox xrCrossBandBox6;
        private XRCrossBandBox xrCrossBandBox7;
        private XRCrossBandBox xrCrossBandBox8;
        private XRCrossBandBox xrCrossBandBox9;
        private XRCrossBandBox xrCrossBandBox10;
        private XRCrossBandBox xrCrossBandBox11;
        private XRCrossBandBox xrCrossBandBox12;
        /// <summary>
        /// Picture boxes show images. xrPictureBox2 is declared further down.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRCrossBandBox xrCrossBandBox13;
        private XRCrossBandBox xrCrossBandBox14;
        private XRCrossBandBox xrCrossBandBox15;
        private XRCrossBandBox xrCrossBandBox16;
        private XRCrossBandBox xrCrossBandBox17;
        private XRCrossBandBox xrCrossBandBox18;
        private XRCrossBandBox xrCrossBandBox19;
        private XRCrossBandBox xrCrossBandBox20;
        private XRCrossBandBox xrCrossBandBox21;
        private XRCrossBandBox xrCrossBandBox22;
        private XRCrossBandBox xrCrossBandBox23;
        private XRCrossBandBox xrCrossBandBox24;
        private XRCrossBandBox xrCrossBandBox25;
        private XRCrossBandBox xrCrossBandBox26;
        private XRCrossBandBox xrCrossBandBox27;
        private XRCrossBandBox xrCrossBandBox28;
        private XRCrossBandBox xrCrossBandBox29;
        private XRCrossBandBox xrCrossBandBox30;
        private XRCrossBandBox xrCrossBandBox31;
        private XRCrossBandBox xrCrossBandBox32;
        private XRCrossBandBox xrCrossBandBox33;
        private XRCrossBandBox xrCrossBandBox34;
        private XRCrossBandBox xrCrossBandBox35;
        private XRCrossBandBox xrCrossBandBox36;
        private XRCrossBandBox xrCrossBandBox37;
        private XRCrossBandBox xrCrossBandBox38;
        private XRCrossBandBox xrCrossBandBox39;
        private XRCrossBandBox xrCrossBandBox40;
        private XRCrossBandBox xrCrossBandBox41;
        private XRCrossBandBox xrCrossBandBox42;
        private XRCrossBandBox xrCrossBandBox43;
        private XRCrossBandBox xrCrossBandBox44;
        private XRCrossBandBox xrCrossBandBox45;
        private XRCrossBandBox xrCrossBandBox46;
        private XRCrossBandBox xrCrossBandBox47;
        private XRCrossBandBox xrCrossBandBox48;
        private XRCrossBandBox xrCrossBandBox49;
        private XRCrossBandBox xrCrossBandBox50;
        private XRCrossBandBox xrCrossBandBox51;
        private XRCrossBandBox xrCrossBandBox52;
        private XRCrossBandBox xrCrossBandBox53;
        private XRCrossBandBox xrCrossBandBox54;
        private XRCrossBandBox xrCrossBandBox55;
        private XRCrossBandBox xrCrossBandBox56;
        private XRCrossBandBox xrCrossBandBox57;
        private XRCrossBandBox xrCrossBandBox58;
        private XRCrossBandBox xrCrossBandBox59;
        private XRCrossBandBox xrCrossBandBox60;
        private XRCrossBandBox xrCrossBandBox61;
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel ctxtAuthorizedSignatory2;
        public XRLabel ctxtAuthorizedSignatory3;
        public XRLabel ctxtAuthorizedSignatory4;
        public XRLabel ctxtAmountInRs;
        public XRLabel ctxtClearingNo;
        public XRLabel xrLabel3;
        public XRLabel ctxtSpecialMessage;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        public XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        /// <summary>
        /// A control style holds shared formatting that controls can reference by name, so a change
        /// here affects every control using it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;

        /// <summary>
        /// These strings start as string.Empty rather than null, so comparisons, concatenation and
        /// instance methods on them do not throw before they are assigned.
        /// </summary>
        string _strLDCode = string.Empty;
        string _strBrokCode = string.Empty;
        string _strClaClientCodes = string.Empty;
        string _strClaBranchCodes = string.Empty;
        string _strClaRMCodes = string.Empty;
        string _strClaSBCodes = string.Empty;
        string _strClaFromDate = string.Empty;
        string _strClaToDate = string.Empty;
        string _strClaPending = string.Empty;
        string _strClaType = string.Empty;
        string _strInsertedBy = string.Empty;
        string _strFromSeriesNo = string.Empty;
        string _strToSeriesNo = string.Empty;
        string _strClaExportType = string.Empty;
        string _strClaExportToType = string.Empty;
        string _strClaSTHType = string.Empty;
        string _strClaSTHTable = string.Empty;
        string _strClaProdGroup = string.Empty;
        string _strClaCollected = string.Empty;
        string _strClaDrCode = string.Empty;
        string _strLDClientCode = string.Empty;
        string _strClaClientID = string.Empty;

        /// <summary>
        /// Each instance starts these doubles at zero, because field initializers run once when the
        /// object is constructed.
        /// </summary>
        double cdbl_AmtIntrestInNo = 0;
        /// <summary>
        /// An empty array rather than null, so Length reads 0 and a foreach over it runs zero times
        /// until it is replaced.
        /// </summary>
        int[] _iSrNo = new int[] { };
        double _totalDelTurnOverNo = 0;
        double _totalPartProTurnOverNo = 0;
        double _totalFnoFutureTurnOverNo = 0;
        double _totalFnoOptionTurnOverNo = 0;
        double _totalFnoFutureOptionTurnOverNo = 0;
        double _totalCDSTurnOverNo = 0;
        double _totalCommoCurrTurnOverNo = 0;
        double _totalIPOTurnOverNo = 0;
        double _totalMutualTurnOverNo = 0;
        double _totalGBTurnOverNo = 0;
        double _totalTurnOverNo = 0;
        double _totalTurnOverPer = 0;
        /// <summary>
        /// Starts as "", which compares equal to string.Empty, so checks using either form treat it
        /// as empty.
        /// </summary>
        string _totalSEBIRegnNo = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this new modUser() is created
        /// first and then overwritten in the constructor by the result of AppUser.GetUserObj().
        /// </summary>
        Model.modUser _UserInfo = new Model.modUser();
        /// <summary>
        /// One USEContractPageTwo report object is created for every USEContract instance, before
        /// the constructor body runs. It therefore already exists when InitializeComponent is
        /// called.
        /// </summary>
        private USEContractPageTwo _SubReport = new USEContractPageTwo();
        /// <summary>
        /// Starts as null and is assigned nowhere in the code shown.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order of steps matters: controls first, then report settings and the user, and the
        /// data-source hook last. The handler is therefore attached only after everything it might
        /// touch has been set.
        /// </summary>
        public USEContract()
        {
            // The control fields above have no initializers and stay null until assigned. This
            // call runs before anything else in the constructor that could use them.
            InitializeComponent();
            // With the DevExpress parameter prompt turned off, preview or export goes straight to
            // document creation instead of waiting for the user to enter parameter values.
            RequestParameters = false;
            // Replaces the instance from the field initializer with whatever AppUser.GetUserObj()
            // returns. If that is null, _UserInfo becomes null, and later reads of its members
            // would throw.
            _UserInfo = AppUser.GetUserObj();
            // DevExpress raises DataSourceDemanded when the report needs its data, so
            // USEContract_DataSourceDemanded runs at document creation, not during construction.
            // Subscribing in the constructor gives each instance one subscription.
            DataSourceDemanded += new EventHandler<EventArgs>(USEContract_DataSourceDemanded);
        }
        /// <summary>
        /// Although it is declared after the constructor, this initializer runs before the
        /// constructor body, like every field initializer. _dsData is therefore an empty DataSet,
        /// not null, when the constructor starts.
        /// </summary>
        private DataSet _dsData = new DataSet();
    }
}

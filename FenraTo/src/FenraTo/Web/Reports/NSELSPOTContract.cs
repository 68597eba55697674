/*
 * Declares one part of a partial DevExpress report class built on ReportBase: its bands, labels,
 * table cells, cross-band boxes, picture boxes, calculated fields and parameters, plus plain
 * string and number fields that start empty or at zero. Both constructors follow the same order.
 * They call InitializeComponent so the controls exist, turn off the parameter prompt, and store a
 * user object. The second constructor also keeps a private copy of the caller's DataSet, a string
 * in CompanyName and an optional image. Each constructor ends by subscribing to
 * DataSourceDemanded, so the data source is supplied when the report asks for it.
 */
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
	using System.Windows.Forms;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class NSELSPOTContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Per-instance counter that starts at zero for every new report object. It is not static,
        /// so two reports built at the same time never share its value.
        /// </summary>
        int ItemCount;

        /// <summary>
        /// Neither constructor body assigns the bands, parameters and controls declared from here
        /// down, so InitializeComponent, which both constructors call first, must create them. The
        /// second constructor depends on this when it sets xrPictureBox1 right after that call.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters. Both constructors set RequestParameters to false, so the viewer never
        /// prompts for these values, and any value a parameter needs has to be set from code before
        /// the document is created.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ToDate;
        private DevExpress.XtraReports.Parameters.Parameter FromDate;
        /// <summary>
        /// The report engine evaluates a calculated field's expression when it prints, not in C#
        /// code here, so a field's value can depend on the data bound at that moment.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField24;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField18;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField17;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField11;
        private DevExpress.XtraReports.UI.GroupFooterBand ReportFooter;
        /// <summary>
        /// Labels are public fields, so code outside this class can reach them and change their
        /// text or visibility. Renaming one or making it private breaks any such caller at compile
        /// time.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter CompanyCode;
        public DevExpress.XtraReports.UI.XRLabel ctxtYoursFaithfully;
        public DevExpress.XtraReports.UI.XRLabel ctxtMemberofStockExchange;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel344;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeTeleNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Tables, rows and cells are private, unlike the labels, so only code inside this partial
        /// class can reach them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField15;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.DetailReportBand Detail2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel71;
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.Parameters.Parameter ManualDocNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel ctxtInvStockExchange;
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField16;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField99;
        public DevExpress.XtraReports.UI.XRLabel ctxtSTaxRegn;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        /// <summary>
        /// A cross-band box draws one frame from a start band to an end band. Moving or removing a
        /// band that a box is anchored to changes where that frame is drawn.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox3;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox4;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox5;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox6;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox7;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox8;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox9;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox10;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox11;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox12;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox13;
        public DevExpress.XtraReports.UI.XRLabel ctxtForCompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox14;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox15;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox16;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox17;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox18;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox19;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox20;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox21;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox22;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox23;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox24;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox25;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox26;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox27;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox28;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox29;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox30;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox31;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox32;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox33;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox34;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox35;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox36;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox38;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox39;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox40;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox41;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox42;
        /// <summary>
        /// Receives the image from the second constructor's stream. If that stream is null or
        /// empty, the box keeps whatever InitializeComponent gave it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector4;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector1;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory4;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorisedSignatory3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter WeblstDocumentType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox37;
        private DevExpress.XtraReports.Parameters.Parameter CancelDocuments;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.Parameters.Parameter IsSInternalReportPresent;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter VATDocCount;

        /// <summary>
        /// Starts as an empty DataSet rather than null, so after the default constructor the field
        /// is usable but holds no tables. The second constructor replaces it with a copy of the
        /// caller's set.
        /// </summary>
        private DataSet _dataSet = new DataSet();

        #region Custom Parameters

        /// <summary>
        /// These strings start as string.Empty, so they are never null before being filled. Code
        /// that reads them cannot tell a value that was never assigned from one that was assigned
        /// an empty string.
        /// </summary>
        string EOWCode = string.Empty;
        string BillAddressLine1 = string.Empty;
        string BillAddressLine2 = string.Empty;
        string BillAddressLine3 = string.Empty;
        string BillStateName = string.Empty;
        string ClientStateCode = string.Empty;
        string ClientTINNo = string.Empty;
        string ClientCSTNo = string.Empty;
        string ClientGSTNo = string.Empty;
        string ClientPANNo = string.Empty;
        string ClientType = string.Empty;
        string ClientCategory = string.Empty;

        string CSGSTDatamanually = string.Empty;
        string CompanyStateCode = string.Empty;

        string CompanyAddressLine1 = string.Empty;
        string CompanyAddressLine2 = string.Empty;
        string CompanyAddressLine3 = string.Empty;
        string CompanyStateName = string.Empty;
        string CompanyPIN = string.Empty;
        string CompanyPANNo = string.Empty;
        string CompanyTINNo = string.Empty;
        string CompanyCSTNo = string.Empty;
        string CompanyGSTNo = string.Empty;

        //Total Bill Amt List
        double TotalBillAmt = 0.00;

        /// <summary>
        /// An empty array rather than null, so its Length is 0 and a loop over it runs zero times
        /// until the array is replaced.
        /// </summary>
        private int[] _UIN_No_Sentbyclient = new int[0];

        //SPOT Variables
        double SPOTCHLFeeinUSD = 0.00;
        /// <summary>
        /// These amounts are instance fields starting at 0.00, so every new report object begins
        /// from zero and never carries amounts over from another report.
        /// </summary>
        double SPOTTermerndtorPosition_Amt = 0.00;
        double SPOTSSTFee = 0.00;
        double SPOTPrevSTPaid = 0.00;
        double SPOTSBCess = 0.00;
        double SPOTKKCess = 0.00;
        double SPOTServiceTax = 0.00;
        double SPOTPAT_Tax = 0.00;
        double SPOTOthresAmt = 0.00;

        /// <summary>
        /// The default constructor leaves this empty, and the second constructor stores its
        /// loCompanyDetails argument here unchanged.
        /// </summary>
        string CompanyName = "";

        #endregion

        /// <summary>
        /// Both constructors replace this value: the default one with AppUser.GetUserObj(), the
        /// other with the object the caller passes. The initial instance is only what the field
        /// holds before a constructor body runs.
        /// </summary>
        private Model.modUser _modUser = new Model.modUser();

        /// <summary>
        /// Field initializers run before any constructor body, so each report instance gets its own
        /// NSELSPOTContractPage2 before InitializeComponent is even called.
        /// </summary>
        private NSELSPOTContractPage2 ContractPage2 = new NSELSPOTContractPage2();
		private IContainer components = null;

        /// <summary>
        /// Parameterless path. It builds the controls and takes the current user from AppUser,
        /// while _dataSet stays an empty DataSet and CompanyName stays an empty string.
        /// </summary>
        public NSELSPOTContract()
        {
            // Runs before the assignments below, so if initialization set RequestParameters, the
            // next line overwrites it.
            InitializeComponent();
            // With false, the viewer shows no parameter panel and does not wait for input, and the
            // document is built straight away from the parameter values already held.
            base.RequestParameters = false;
            _modUser = AppUser.GetUserObj();
            // Subscribed after the user is stored, so the handler finds _modUser already set
            // whenever the report asks for its data source. Each constructor subscribes exactly
            // once; a second subscription on the same instance would make the handler run twice
            // per request.
            this.DataSourceDemanded += NSELSPOTContract_DataSourceDemanded;
        }



        /// <summary>
        /// Path for callers that already hold the data. It takes a user object, a DataSet, a string
        /// kept in CompanyName, and an optional stream with image bytes.
        /// </summary>
        public NSELSPOTContract(Model.modUser _modUser, DataSet _dataSet,string loCompanyDetails,MemoryStream str)
        {
            InitializeComponent();

            CompanyName = loCompanyDetails;

            // The empty DataSet created here is replaced by the next line. DataSet.Copy duplicates
            // both schema and rows, so later changes to the caller's set do not reach this report,
            // and edits here do not reach the caller. A null DataSet argument throws
            // NullReferenceException on the Copy call, before the event is hooked.
            this._dataSet = new DataSet();
            this._dataSet = _dataSet.Copy();
            base.RequestParameters = false;
            // The parameter has the same name as the field, so the this. prefix is what makes the
            // assignment reach the field. Without it, the argument would be assigned to itself and
            // the field would keep its blank initial object.
            this._modUser = _modUser;
            // A null stream, or one whose Length is 0 such as a MemoryStream over an empty byte
            // array, skips the image and leaves the picture box as InitializeComponent set it.
            if (str!=null && str.Length>0)
            {
                // Image.FromStream decodes from the stream, and GDI+ needs that stream open for as
                // long as the image is used, so the caller must not dispose str while the report
                // may still render. Bytes that are not a readable image make this call throw an
                // ArgumentException.
                xrPictureBox1.Image = Image.FromStream(str);
                // StretchImage scales the picture to fill the box in both directions. For example,
                // a square image in a box twice as wide as it is tall comes out stretched
                // sideways, not cropped or padded.
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            // Hooked last, so the copied DataSet, CompanyName, user and image are all in place
            // before the report can ask for its data.
            this.DataSourceDemanded += NSELSPOTContract_DataSourceDemanded;
        }
    }
}

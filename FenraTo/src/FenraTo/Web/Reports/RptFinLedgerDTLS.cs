#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;
    using Model;
    using System.Diagnostics;
    using System.Web;
    using SolvoRa.Report;
    
    /// <summary>
    /// Summary description for RptFinLedgerDTLS
    /// </summary>
    public partial class RptFinLedgerDTLS : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Public string fields a caller can assign before the report is produced; none has an
        /// initializer, so each stays null until set.
        /// </summary>
        public string lcAAAA;

        public string lcClientCode;

        public string lcComplianceOfficer;

        public string lcComplianceEmailId;

        public string lcComplianceContact;

        public string lcCompanayPANNo;

        public string lcHeader1;

        public string lcHeader2;

        public string lcHeader3;

        public string lcLastLine1;

        public string lcLastLine2;

        public string lcLastLine3;

        public string lcLastLine4;

        public string lcLastLine5;

        /// <summary>
        /// Public data set that outside code can hand to the report; reportDataSet below is its
        /// private counterpart, and neither is assigned in the code here.
        /// </summary>
        public System.Data.DataSet moRpt;

        private System.Data.DataSet reportDataSet;

        /// <summary>
        /// The attribute hides pdfGenerated from debugger variable windows; it has no effect on how
        /// the report runs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private PDFGenerated pdfGenerated;

        /// <summary>
        /// Layout objects of the report: bands, tables, rows, cells, labels, page info, lines,
        /// pictures, subreports, parameters, calculated fields, formatting rules and styles. Those
        /// declared public or internal, such as logoReportHeader, the ctxt labels and table3, can
        /// be reached and changed by code outside the class, for example to set label text before
        /// the document is created.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand white_XRHF;
        public XRPictureBox logoReportHeader;
        private GroupHeaderBand GroupHeader1;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBand3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public XRLabel lblExchange;
        public XRLabel lblSegment;
        public XRLabel lblActivation;
        private GroupFooterBand GroupFooter1;
        internal XRTable table3;
        internal XRTableRow xrTableRow1;
        internal XRTableCell xrTableCell2;
        internal XRTable xrTable2;
        internal XRTableRow xrTableRow2;
        internal XRTableCell xrTableCell4;
        private XRLabel lblParticulars;
        private CalculatedField calculatedField3;
        private FormattingRule formattingRule1;
        private XRControlStyle controlStyle1;
        private XRTable ltblParticulars;
        private XRTableRow lrow1;
        private XRTableCell rcol0;
        private XRTableCell rcol1;
        private XRTableCell rcol2;
        private XRTableCell rcol3;
        private XRTableCell rcol4;
        private XRTableCell rcol5;
        private XRTableCell rcol6;
        private XRTableCell rcol7;
        private XRTable _tableTotalCrDr;
        private XRTableRow _rowTotalCrDr;
        private XRTableCell _cellTotalCrDr;
        private CalculatedField calculatedField2;
        private XRLine XrLine7;
        private XRTable table1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell10;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell6;
        private XRLine line1;
        private XRLine XrLine6;
        private XRTable _table_tran_total;
        private XRTableRow _rowTotal;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell24;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel xrLabel19;
        public XRLabel xrLabel20;
        public XRPageInfo xrPageInfo1;
        public XRLabel xrLabel21;
        public XRLabel xrLabel23;
        public XRPageInfo xrPageInfo3;
        public XRLabel xrLabel22;
        public XRPageInfo xrPageInfo2;
        private GroupHeaderBand GroupHeaderBand4;
        public XRLabel lblCrAmount;
        public XRLabel lblNetCrAmount;
        public XRLabel lblCumulativefigure;
        public XRLabel lblDate;
        public XRLabel lblNetDrBalance;
        public XRLabel lblEntryWiseFigure;
        public XRLabel lblMode;
        public XRLabel lblDrAmount;
        public XRLabel xrLabel2;
        public XRLabel lblDescription;
        public XRLabel xrLabel1;
        public XRLabel ctxtHeaderLine2;
        public XRLabel ctxtHeaderLine3;
        public XRLabel ctxtHeaderLine1;
        public XRLabel lblConfirmationofAccounts;
        public XRLabel lblDearSir;
        public XRLabel ctxtState;
        public XRLabel ctxtCountry;
        public XRLabel xrLabel6;
        public XRLabel xrLabel4;
        public XRLabel xrLabel5;
        public XRLabel ctxtFromToDate;
        public XRLabel ctxtPartyName;
        public XRLabel ctxtComplianceDetails;
        public XRLabel ctxtCompanyName;
        public XRLabel ctxtPartyCode2;
        public XRLabel ctxtAddress1;
        public XRLabel ctxtAddress3;
        public XRLabel ctxtCityPincode;
        public XRLabel ctxtProductDescription;
        public XRLabel ctxtAddress2;
        private GroupHeaderBand GroupHeaderBand5;
        private GroupHeaderBand GroupHeaderBand6;
        public XRLabel xrLabel55;
        public XRLabel xrLabel54;
        public XRLabel xrLabel56;
        public XRLabel xrLabel58;
        public XRLabel xrLabel57;
        private GroupHeaderBand GroupHeaderBand7;
        public XRLabel xrLabel67;
        public XRLabel xrLabel66;
        public XRLabel xrLabel65;
        public XRLabel xrLabel70;
        public XRLabel xrLabel69;
        public XRLabel xrLabel68;
        public XRLabel xrLabel61;
        public XRLabel xrLabel60;
        public XRLabel xrLabel63;
        public XRLabel xrLabel62;
        public XRLabel xrLabel35;
        public XRLabel ctxtCompanyAddress;
        private Parameter parameter7;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        private CalculatedField calculatedField7;
        private XRLine xrLine3;
        public XRLabel xrLabel34;
        private PageFooterBand PageFooter;
        private XRLine xrLine1;
        private Parameter parameter8;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell14;
        public XRLabel xrLabel42;
        public XRPageInfo xrPageInfo8;
        public XRLabel xrLabel40;
        public XRPageInfo xrPageInfo9;
        public XRLabel xrLabel50;
        public XRPageInfo xrPageInfo7;
        public XRLabel xrLabel41;
        public XRLabel xrLabel43;
        public XRLabel xrTxtFromDate;
        private Parameter parameter9;
        public XRLabel xrLabel27;
        public XRLabel xrLabel44;
        private Parameter parameter10;
        private GroupFooterBand GroupFooter3;
        private GroupFooterBand GroupFooter5;
        private XRLine xrLine8;
        private GroupFooterBand GroupFooter4;
        public XRLabel ctxtComplianceContact;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        public XRLabel ctxtComplianceEmail;
        public XRLabel xrLabel15;
        public XRLabel xrLabel14;
        public XRLabel xrLabel13;
        public XRLabel xrLabel12;
        private Parameter parameter11;
        private Parameter parameter12;
        private Parameter parameter13;
        private Parameter parameter14;
        private Parameter parameter15;
        private Parameter parameter16;
        private GroupFooterBand GroupFooter6;
        private XRSubreport xrSubreport1;
        private Parameter parameter17;
        private CalculatedField calculatedField8;
        private CalculatedField calculatedField9;
        private CalculatedField calculatedField10;
        private CalculatedField calculatedField11;
        private Parameter parameter18;
        public XRLabel ctxtFooterLine3;
        public XRLabel ctxtFooterLine1;
        public XRLabel ctxtFooterLine2;
        public XRLabel ctxtFooterLine5;
        public XRLabel ctxtFooterLine4;
        private XRLine xrLine2;
        private Parameter parameter19;
        private Parameter parameter20;
        private Parameter parameter21;
        private GroupHeaderBand GroupHeaderBand8;
        public XRLabel txtPinCode;
        public XRLabel txtAdd1;
        public XRLabel txtAdd2;
        public XRLabel txtCountry;
        public XRLabel xrLabel38;
        public XRLabel xrLabel16;
        public XRLabel txtAdd3;
        private GroupFooterBand GroupFooter7;
        public XRLabel xrLabel9;
        public XRLabel xrLabel7;
        private XRLine xrLine4;
        public XRLabel ctxtSpecialMessage;
        public XRLabel ctxtFooterLine13;
        public XRLabel ctxtFooterLine12;
        public XRLabel ctxtFooterLine11;
        public XRLabel ctxtFooterLine9;
        public XRLabel ctxtFooterLine10;
        public XRLabel ctxtFooterLine8;
        public XRLabel ctxtFooterLine7;
        public XRLabel ctxtFooterLine6;
        public XRLabel ctxtFooterLine14;
        public XRLabel ctxtFooterLine15;
        public XRLabel xrLabel17;
        public XRLabel xrLabel18;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel26;
        private XRControlStyle controlStyle2;
        private XRControlStyle XrControlStyle1;
        private XRControlStyle XrControlStyle2;
        private XRControlStyle CaptionStyle;
        private XRControlStyle DataEvenStyle;
        private XRControlStyle DataOddStyle;
        private XRControlStyle GroupNameStyle;
        private XRControlStyle HeaderTitleStyle;
        private XRControlStyle TitleStyle;
        private XRControlStyle XrControlStyle3;
        private XRPictureBox XrPictureBox1;
        private XRLabel XrLabel20;
        public XRLabel xrLabel39;
        public XRLabel xrLabel29;
        public XRLabel xrLabel33;
        public XRLabel xrLabel32;
        public XRLabel xrLabel28;
        public XRLabel xrLabel30;
        public XRLabel xrLabel31;
        public XRLabel xrLabel128;
        public XRLabel xrLabel8;
        public XRLabel xrLabel10;
        public XRLabel xrLabel11;
        public XRLabel xrLabel24;
        public XRLabel xrLabel25;
        private Parameter parameter22;
        private GroupFooterBand GroupFooter2;
        public XRLabel xrLabel46;
        public XRLabel xrLabel47;
        public XRPageInfo xrPageInfo4;
        public XRLabel xrLabel48;
        public XRPageInfo xrPageInfo5;
        public XRLabel xrLabel49;
        public XRPageInfo xrPageInfo6;
        public XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private XRTable lTblHeader;
        private XRTableRow lRowHeader;
        private XRTableCell lCell1;
        private XRTableCell lCell2;
        private XRTableCell lCell3;
        private XRTableCell lCell4;
        private XRTableCell lCell5;
        private XRTableCell lCell6;
        private XRTableCell lCell7;
        private XRTableCell lCell8;
        private XRTableCell lCell9;
        private GroupHeaderBand GroupHeaderBand9;
        private XRSubreport xrSubreport2;
        public XRLabel xrLabel127;
        public XRLabel ctxtMobileNo;
        public XRLabel ctxtEmailID;
        public XRLabel xrLabel124;
        public XRLabel xrLabel125;
        public XRLabel xrLabel126;
        public XRLabel xrLabel129;
        public XRLabel xrLabel52;
        public XRLabel xrLabel122;
        private CalculatedField calculatedField12;
        public XRLabel xrLabel79;
        public XRLabel xrLabel78;
        public XRLabel xrLabel77;
        public XRLabel xrLabel76;
        public XRLabel xrLabel75;
        public XRLabel xrLabel74;
        public XRLabel xrLabel73;
        public XRLabel xrLabel72;
        public XRLabel xrLabel71;
        private CalculatedField calculatedField13;
        private XRLine xrLine13;
        private XRLine xrLine14;
        internal XRTable table2;
        internal XRTableRow xrTableRow25;
        internal XRTableCell xrTableCell33;
        internal XRTable xrTable6;
        internal XRTableRow xrTableRow26;
        internal XRTableCell xrTableCell35;

        /// <summary>
        /// Parameterless constructor for when the current user comes from AppUser and the report
        /// runs without a parameter prompt. Its steps depend on their order: the user must be known
        /// before the logo lookup, which reads FirmNumber and FinancialYear from it.
        /// </summary>
        public RptFinLedgerDTLS() {
            // These assignments give the same values as the field initializers below; in C#
            // initializers run before any constructor body wherever the fields are declared, so
            // the starting values match either way.
            this.llShowOpening = true;
            this.lnDrAmount = 0;
            this.lnCrAmount = 0;
            this.lnDrBalance = 0;
            this.lnCrBalance = 0;
            this.lnNetDrBal = 0;
            this.lnNetCrBal = 0;
            // This modUser only holds the place until GetUserObj replaces it after
            // InitializeComponent.
            objUser = new Model.modUser();
            this.reportImages = null;
            this.headerImage = null;
            this.contractLogoStream = null;
            this.strContractLogoName = "";
            this.reportStatusList = null;
            this.statusMessage = string.Empty;
            this.components = null;
            InitializeComponent();
            // Replaces the placeholder user; every later step in this constructor reads this
            // object.
            this.objUser = AppUser.GetUserObj();
            // With RequestParameters false, DevExpress does not ask the viewer for parameter
            // values before building the document.
            this.RequestParameters = false;
            // Loads the logo only if no stream is held at this point.
            if (this.contractLogoStream == null) {
                BLL.bllContracts objContracts = new BLL.bllContracts(objUser);
                // GetContractLogo takes strContractLogoName by ref so it can write back the logo's
                // name alongside the returned MemoryStream; the bllContracts object is built with
                // the same user whose firm number and financial year are passed.
                this.contractLogoStream = objContracts.GetContractLogo(this.objUser.FirmNumber, this.objUser.FinancialYear, ref this.strContractLogoName);
            }
            // Attached as the last step; without this subscription DataSourceDemanded would be
            // raised with no handler listening, and the handler's work of supplying data would not
            // happen.
            this.DataSourceDemanded+=new System.EventHandler<System.EventArgs>(this.RptFinLedgerDTLS_DataSourceDemanded);
        }

        /// <summary>
        /// Public flag that starts true; a caller can clear it before the report runs.
        /// </summary>
        public bool llShowOpening = true;

        /// <summary>
        /// Public double amounts that all start at zero; being public, code outside the class can
        /// read or reset them between runs.
        /// </summary>
        public double lnDrAmount = 0;

        public double lnCrAmount = 0;

        public double lnDrBalance = 0;

        public double lnCrBalance = 0;

        public double lnNetDrBal = 0;

        public double lnNetCrBal = 0;

        /// <summary>
        /// User whose FirmNumber and FinancialYear drive the logo lookup; each constructor
        /// overwrites it, with AppUser.GetUserObj or with the caller's argument.
        /// </summary>
        private Model.modUser objUser = new Model.modUser();

        /// <summary>
        /// Starts null and is not filled by either constructor.
        /// </summary>
        private System.Collections.Generic.List<Model.MainReport.AdsReportImage> reportImages = null;

        /// <summary>
        /// Header image supplied only through the two-argument constructor; the parameterless one
        /// leaves it null.
        /// </summary>
        private Image headerImage = null;

        /// <summary>
        /// Logo stream filled by the parameterless constructor from GetContractLogo; the
        /// two-argument constructor leaves it null.
        /// </summary>
        private MemoryStream contractLogoStream = null;

        /// <summary>
        /// Written by GetContractLogo through its ref parameter; it stays empty if that call does
        /// not set it.
        /// </summary>
        private string strContractLogoName = "";

        /// <summary>
        /// The status list starts null and the message starts as an empty string; neither
        /// constructor writes them.
        /// </summary>
        private System.Collections.Generic.List<Model.ReportStatus> reportStatusList = null;

        private string statusMessage = string.Empty;

        /// <summary>
        /// Container field of the usual component pattern; it starts null and the constructors do
        /// not assign it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Constructor for callers that already hold the user and a header image. Unlike the
        /// parameterless constructor it does not change RequestParameters, so whatever value it
        /// already has stands, and it loads no contract logo, leaving contractLogoStream null.
        /// </summary>
        public RptFinLedgerDTLS(
                    Model.modUser CurrentUser
                    , Image img
                    ) {
            this.InitializeComponent();
            // Assigned after InitializeComponent, the same order as in the other constructor; a
            // null CurrentUser is stored as given.
            this.objUser = CurrentUser;
            this.headerImage = img;
            // Both constructors attach this handler, since it is how the report gets its data when
            // DevExpress raises DataSourceDemanded.
            this.DataSourceDemanded +=new System.EventHandler<System.EventArgs>(this.RptFinLedgerDTLS_DataSourceDemanded);
        }
    }
}

#pragma warning restore 1591

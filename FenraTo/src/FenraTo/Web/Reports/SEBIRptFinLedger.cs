/*
 * Declares the fields and constructors of a DevExpress XtraReport whose layout uses report, page
 * and group header/footer bands, two detail report bands, a subreport, parameters and calculated
 * fields. Each of the four constructors calls InitializeComponent to build that layout, picks a
 * user object, and keeps whatever inputs it receives: datasets, a logo stream, an image or an
 * AdsReportImage list. Each one then subscribes SEBIRptFinLedger_DataSourceDemanded, so data is
 * attached only when the report asks for its data source. Only the parameterless constructor turns
 * off parameter prompting and fetches the contract logo through BLL.bllContracts.
 */
using System;
using System.Collections.Generic;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for Ledger.
    /// </summary>
    public partial class SEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport
    {
        #region classlevel Variable Declare
        /// <summary>
        /// Public text fields that none of the constructors here assign, so they stay null unless
        /// code holding the report sets them.
        /// </summary>
        public string lcAAAA;
        public string lcClientCode;
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcCompanayPANNo;
        /// <summary>
        /// The three header lines and five last lines are held as separate strings, not as arrays,
        /// so each one is read and written by name.
        /// </summary>
        public string lcHeader1, lcHeader2, lcHeader3;
        public string lcLastLine1, lcLastLine2, lcLastLine3, lcLastLine4, lcLastLine5;
        /// <summary>
        /// Main report dataset. Only the third and fourth constructors set it; the first two leave
        /// it null.
        /// </summary>
        public System.Data.DataSet moRpt;
        /// <summary>
        /// Second dataset. Only the four-argument constructor sets it, so with any other
        /// constructor it stays null.
        /// </summary>
        private System.Data.DataSet moDemat;
        /// <summary>
        /// The event's delegate type is nested in SEBIRptFinLedger, so it is declared in another
        /// part of this partial class.
        /// </summary>
        public event FenraTo.Web.Reports.SEBIRptFinLedger.PDFGenerated PDFGenerates;

        /// <summary>
        /// Bands, controls, parameters and calculated fields whose objects are assigned by
        /// InitializeComponent. The public and internal ones can be reached from code outside the
        /// class; the private ones can only be changed here.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// The logo picture box is public, so outside code can set its image directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox logoReportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRLabel lblExchange;
        public DevExpress.XtraReports.UI.XRLabel lblSegment;
        public DevExpress.XtraReports.UI.XRLabel lblActivation;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// These tables, rows and cells are internal, so code elsewhere in the same assembly can
        /// reach them, but other assemblies cannot.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRTable xrTable1;
        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        internal DevExpress.XtraReports.UI.XRTable xrTable2;
        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOfficer;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        public DevExpress.XtraReports.UI.XRLabel lblCrAmount;
        public DevExpress.XtraReports.UI.XRLabel lblNetCrAmount;
        public DevExpress.XtraReports.UI.XRLabel lblCumulativefigure;
        public DevExpress.XtraReports.UI.XRLabel lblDate;
        public DevExpress.XtraReports.UI.XRLabel lblNetDrBalance;
        public DevExpress.XtraReports.UI.XRLabel lblEntryWiseFigure;
        public DevExpress.XtraReports.UI.XRLabel lblMode;
        public DevExpress.XtraReports.UI.XRLabel lblDrAmount;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel lblDescription;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine2;
        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine3;
        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine1;
        public DevExpress.XtraReports.UI.XRLabel lblConfirmationofAccounts;
        public DevExpress.XtraReports.UI.XRLabel lblDearSir;
        public DevExpress.XtraReports.UI.XRLabel ctxtState;
        public DevExpress.XtraReports.UI.XRLabel ctxtCountry;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel ctxtFromToDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPartyName;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceDetails;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;
        public DevExpress.XtraReports.UI.XRLabel ctxtPartyCode2;
        public DevExpress.XtraReports.UI.XRLabel ctxtAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtCityPincode;
        public DevExpress.XtraReports.UI.XRLabel ctxtProductDescription;
        public DevExpress.XtraReports.UI.XRLabel ctxtAddress2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel60;
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel62;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel ctxtRegOff;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel50;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceContact;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel128;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField8;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField9;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField10;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField11;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine3;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine1;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine2;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine5;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        public DevExpress.XtraReports.UI.XRLabel txtPinCode;
        public DevExpress.XtraReports.UI.XRLabel txtAdd1;
        public DevExpress.XtraReports.UI.XRLabel txtAdd2;
        public DevExpress.XtraReports.UI.XRLabel txtCountry;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel txtAdd3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine13;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine12;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine11;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine9;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine10;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine8;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine7;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine6;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine14;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorrAdd;
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        #endregion

        /// <summary>
        /// Parameterless constructor. It builds the layout, works for the signed-in user from
        /// AppUser, and loads that user's contract logo before any data is requested.
        /// </summary>
        public SEBIRptFinLedger()
        {
            // These assignments repeat the field initializers below. Because initializers run
            // before this body, the values are the same either way: opening shown, all four
            // amounts 0, and no images or logo.
            llShowOpening = true;

            lnDrAmount = 0;
            lnCrAmount = 0;
            lnDrBalance = 0;
            lnCrBalance = 0;

            // A placeholder user so moUser is never null while InitializeComponent runs. It is
            // replaced after layout creation.
            moUser = new Model.modUser();
            moAdsRptImg = null;
            moImage = null;
            moLogo = null;
            lcLogoPath = "";
            loReportStatus = null;

            // components must be null before InitializeComponent, the designer method that builds
            // the layout.
            components = null;

            InitializeComponent();
            // The user from AppUser replaces the placeholder. The logo lookup below reads
            // FirmNumber and FinancialYear from it, so this assignment must come first.
            moUser = AppUser.GetUserObj();

            // Parameter prompting is turned off only in this constructor. The other three leave
            // RequestParameters as InitializeComponent set it.
            RequestParameters = false;
            /// Logo start
            if (moLogo == null)
            {
                // moLogo was set to null a few lines above, so this lookup runs on every
                // parameterless construction. The call returns the logo as a MemoryStream and
                // writes a path into lcLogoPath through ref. For example, if it returns null,
                // moLogo stays null and lcLogoPath keeps whatever the call left in it.
                moLogo = new BLL.bllContracts(moUser).GetContractLogo(moUser.FirmNumber, moUser.FinancialYear, ref lcLogoPath);
            }
            ///Logo end 

            DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_DataSourceDemanded);
        }

        /// <summary>
        /// When true, which is the default, the opening balance is meant to be shown. It is public
        /// so callers can clear it.
        /// </summary>
        public bool llShowOpening = true;
        /// <summary>
        /// Running debit and credit amounts and balances. They start at 0 with every constructor,
        /// because the field initializers always run.
        /// </summary>
        public double lnDrAmount = 0;
        public double lnCrAmount = 0;
        public double lnDrBalance = 0;
        public double lnCrBalance = 0;
        /// <summary>
        /// The user whose firm and financial year drive the logo lookup. The second constructor
        /// takes it from its argument; the others take it from AppUser.
        /// </summary>
        private Model.modUser moUser = new Model.modUser();
        /// <summary>
        /// Set only by the second constructor. Elsewhere it keeps its null initializer.
        /// </summary>
        private List<Model.MainReport.AdsReportImage> moAdsRptImg = null;
        private System.Drawing.Image moImage = null;
        /// <summary>
        /// Logo stream. The parameterless constructor fills it from the contract lookup, the
        /// four-argument constructor takes it as an argument, and the other two leave it null.
        /// </summary>
        private System.IO.MemoryStream moLogo = null;
        /// <summary>
        /// Written only by the logo lookup in the parameterless constructor; otherwise it stays an
        /// empty string.
        /// </summary>
        private string lcLogoPath = "";
        private List<Model.ReportStatus> loReportStatus = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for callers that already hold a user, an image and an optional
        /// AdsReportImage list. It does no logo lookup and does not read AppUser.
        /// </summary>
        public SEBIRptFinLedger(Model.modUser CurrentUser, System.Drawing.Image img, List<Model.MainReport.AdsReportImage> loAdsRptImg = null)
        {
            InitializeComponent();

            // The caller's user is used as given. Nothing here replaces it or checks it for null.
            moUser = CurrentUser;

            // PMSSEBI-36 , PMSSEBI-40 .
            if (System.Configuration.ConfigurationManager.AppSettings["SEBIRptFinLedger"] != null &&
               System.Configuration.ConfigurationManager.AppSettings["SEBIRptFinLedger"] == "DPAnchorReport")
            {
                // The appSettings key must equal "DPAnchorReport" exactly, a case-sensitive
                // ordinal comparison, for xrLabel42, xrPageInfo8, xrLabel40 and xrPageInfo9 to be
                // hidden. A missing key or any other value leaves them as designed. The controls
                // are created by InitializeComponent, so this step must follow it.
                xrLabel42.Visible = xrPageInfo8.Visible = xrLabel40.Visible = xrPageInfo9.Visible = false;
            }

            // Both arguments are stored as references. If loAdsRptImg is left out, moAdsRptImg is
            // null.
            moAdsRptImg = loAdsRptImg;
            moImage = img;

            // Like every constructor here, this one hooks the same DataSourceDemanded handler.
            // Each new report object subscribes once.
            DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_DataSourceDemanded);
        }
        /// <summary>
        /// Constructor for callers that supply both datasets and a logo stream. The user comes from
        /// AppUser, and the stream is stored without a contract lookup.
        /// </summary>
        public SEBIRptFinLedger(System.Data.DataSet moRpt, System.Data.DataSet moDemat, string path, System.IO.MemoryStream logo)
        {
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            // Stores the caller's stream reference directly, so the stream object is shared with
            // the caller.
            moLogo = logo;
            this.moRpt = moRpt;
            // Parameters named like the fields shadow them, so this. is needed here. Without it,
            // each parameter would be assigned to itself and the fields would stay null.
            this.moDemat = moDemat;

            DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_DataSourceDemanded);
        }
        /// <summary>
        /// Constructor that takes only the main dataset. moDemat and moLogo stay null, and the user
        /// comes from AppUser.
        /// </summary>
        public SEBIRptFinLedger(System.Data.DataSet moRpt)
        {
            InitializeComponent();
            moUser = AppUser.GetUserObj();
            this.moRpt = moRpt;
            // The handler is attached after moRpt is stored.
            DataSourceDemanded += new EventHandler<EventArgs>(SEBIRptFinLedger_DataSourceDemanded);
        }
    }
}

/*
 * A DevExpress report class that declares its layout controls as fields and fills its
 * user-dependent parameters when it is constructed. The constructor must run in a fixed order:
 * build the components, write the report name into P_ReportName, store the user ID, then call
 * setDataSource. setDataSource reads the stored UserID to fill P_UserName, P_OfficeName and
 * P_CorporateOfficeAdress, calling BAL for the first two and GlobalSetUp for the address. The
 * UserID field is the only state the two methods share.
 */
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Model;
namespace FenraTo.Web.Reports {
    public partial class NCDXCommodities : DevExpress.XtraReports.UI.XtraReport  {
        modUser objModUser;
        /// <summary>
        /// Set once in the constructor and read by setDataSource for every user-dependent lookup.
        /// </summary>
        int UserID;
        /// <summary>
        /// Detail, TopMargin, BottomMargin and PageHeader are report bands. No method in this class
        /// body reads or writes them or any other band field declared here.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// P_UserName and P_OfficeName get their values only in setDataSource, and both lookups use
        /// the stored UserID. Any value set on them before that call is overwritten.
        /// </summary>
        private Parameter P_UserName;
        private Parameter P_OfficeName;
        /// <summary>
        /// A CalculatedField is evaluated by the reporting engine from its expression for each data
        /// row. No code in this class assigns values to these five fields or to
        /// CFPurposeDescription.
        /// </summary>
        private CalculatedField CFInstinctTradeMobileApp;
        private CalculatedField CFInstinctTradeCall;
        private CalculatedField CFInstinctTradeOnline;
        private CalculatedField CFInstinctTrade;
        private CalculatedField CFEmailID;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Labels declared public can be read or changed by code outside this class once the report
        /// is built. The private controls around them cannot.
        /// </summary>
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        /// <summary>
        /// Unlike P_ReportName, this parameter gets no value in the constructor or in
        /// setDataSource.
        /// </summary>
        private Parameter P_ReportType;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel xrLabel57;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel xrLabel48;
        public XRLabel xrLabel58;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        private GroupHeaderBand GroupHeader1;
        public XRLabel xrLabel20;
        public XRLabel xrLabel19;
        public XRLabel xrLabel21;
        public XRLabel xrLabel18;
        public XRLabel xrLabel17;
        public XRLabel xrLabel32;
        public XRLabel xrLabel23;
        public XRLabel xrLabel344;
        public XRLabel xrLabel63;
        public XRLabel ctxtMember;
        public XRLabel ctxtOfficeAddress;
        public XRLabel xrLabel53;
        public XRLabel xrLabel1;
        public XRLabel xrLabel2;
        public XRLabel xrLabel4;
        public XRLabel xrLabel9;
        public XRLabel xrLabel38;
        public XRLabel xrLabel11;
        public XRLabel ctxtCorporateOfficeAddress;
        public XRLabel xrLabel55;
        public XRLabel xrLabel35;
        public XRLabel xrLabel7;
        public XRLabel xrLabel56;
        public XRLabel xrLabel33;
        public XRLabel xrLabel30;
        /// <summary>
        /// A DetailReportBand is a nested report with its own bands and data member. Its rows print
        /// separately from the main Detail band.
        /// </summary>
        private DetailReportBand DetailReport6;
        private DetailBand Detail7;
        private GroupHeaderBand GroupHeader5;
        public XRLabel ctxtDirector1;
        public XRLabel ctxtDirector3;
        public XRLabel ctxtDirector2;
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel ctxtAuthorizedSignatory2;
        private CalculatedField CFPurposeDescription;
        private XRTable xrTable25;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell138;
        /// <summary>
        /// ConsolidatedCMR is another DetailReportBand, of the same kind as DetailReport6 and
        /// Detail1.
        /// </summary>
        private DetailReportBand ConsolidatedCMR;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell175;
        private GroupFooterBand GroupFooter3;
        private GroupHeaderBand GroupHeader8;
        public XRLabel xrLabel8;
        public XRLabel xrLabel13;
        public XRLabel xrLabel70;
        public XRLabel xrLabel12;
        private GroupFooterBand GroupFooter4;
        /// <summary>
        /// Holds the corporate office address, which setDataSource fills automatically. Code that
        /// refers to this parameter must use the name exactly as spelled here.
        /// </summary>
        private Parameter P_CorporateOfficeAdress;
        public XRLabel xrLabel16;
        public XRLabel xrLabel5;
        public XRLabel xrLabel36;
        public XRLabel xrLabel52;
        public XRLabel xrLabel39;
        public XRLabel xrLabel37;
        public XRLabel xrLabel72;
        public XRLabel xrLabel69;
        public XRLabel xrLabel68;
        public XRLabel xrLabel66;
        public XRLabel xrLabel65;
        public XRLabel xrLabel64;
        public XRLabel xrLabel61;
        public XRLabel xrLabel15;
        public XRLabel xrLabel14;
        public XRLabel xrLabel29;
        public XRLabel xrLabel27;
        public XRLabel xrLabel25;
        private XRLabel xrLabel6;
        public XRLabel ctxtPANNo;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientAddress2;
        public XRLabel xrLabel10;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientCodeName;
        public XRLabel ctxtForCompanyName;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress2;
        public XRLabel ctxtDealingAddress1;
        public XRLabel xrLabel26;
        public XRLabel xrLabel46;
        /// <summary>
        /// Cross-band boxes draw one border that spans several bands, which gives the bordered
        /// tables a frame that continues across band boundaries.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox5;

        private XRCrossBandBox xrCrossBandBox6;

        private XRCrossBandBox xrCrossBandBox7;

        private XRCrossBandBox xrCrossBandBox8;

        private XRCrossBandBox xrCrossBandBox9;

        private XRCrossBandBox xrCrossBandBox10;

        private XRCrossBandBox xrCrossBandBox11;

        private XRCrossBandBox xrCrossBandBox12;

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

        private XRCrossBandBox xrCrossBandBox62;

        private XRCrossBandBox xrCrossBandBox63;

        private XRCrossBandBox xrCrossBandBox64;

        private XRCrossBandBox xrCrossBandBox65;

        private XRCrossBandBox xrCrossBandBox66;

        private XRCrossBandBox xrCrossBandBox67;

        private XRCrossBandBox xrCrossBandBox68;

        private XRCrossBandBox xrCrossBandBox69;

        private XRCrossBandBox xrCrossBandBox70;

        private XRCrossBandBox xrCrossBandBox71;

        private XRCrossBandBox xrCrossBandBox72;

        private XRCrossBandBox xrCrossBandBox73;
        private XRPictureBox xrPictureBox1;
        public XRLabel ctxtDirector4;
        public XRLabel ctxtCompanyWebSite;
        public XRLabel ctxtCompanyEmailID;
        public XRLabel xrLabel24;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell129;
        public XRLabel ctxtAuthorizedSignatory4;
        public XRLabel ctxtAuthorizedSignatory3;
        public XRLabel ctxtDirector5;
        private GroupHeaderBand GroupHeader10;
        /// <summary>
        /// This is the only parameter whose value comes from a constructor argument rather than a
        /// lookup. The constructor writes it before setDataSource runs, although setDataSource
        /// never reads it.
        /// </summary>
        private Parameter P_ReportName;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell69;
        /// <summary>
        /// P_TrdoptCode, like P_IsHTML and parameter1 below, gets no value in the constructor or in
        /// setDataSource.
        /// </summary>
        private Parameter P_TrdoptCode;
        public XRLabel ctxtSpecialMessage;
        private Parameter P_IsHTML;
        /// <summary>
        /// An XRControlStyle is a named set of appearance settings. It affects only the controls
        /// that refer to it by name.
        /// </summary>
        private XRControlStyle defaultStyleSetter;
        private XRPictureBox xrPictureBox2;
        public XRLabel xrLabel3;
        private XRCrossBandBox xrCrossBandBox1;

        private XRCrossBandBox xrCrossBandBox2;

private XRTable xrTable1;

        private XRTableRow xrTableRow1;

private XRTableCell xrTableCell1;

private XRTableCell xrTableCell4;

private XRTableCell xrTableCell3;

private XRTableCell xrTableCell2;

private XRTableCell xrTableCell5;

private XRTableCell xrTableCell8;

private XRTableCell xrTableCell7;

private XRTableCell xrTableCell6;

private XRTableCell xrTableCell9;

private XRTableCell xrTableCell16;

private XRTableCell xrTableCell13;

private XRTableCell xrTableCell14;

private XRTableCell xrTableCell15;

private XRTableCell xrTableCell12;

private XRTableCell xrTableCell11;

private XRTableCell xrTableCell10;

private XRTableCell xrTableCell17;

private XRTableCell xrTableCell18;

        private XRTableRow xrTableRow2;

        private XRTableCell xrTableCell31;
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
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRCrossBandBox xrCrossBandBox4;
        private XRTable xrTable38;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell183;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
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
        private XRTableCell xrTableCell68;
        private XRCrossBandBox xrCrossBandBox3;
        /// <summary>
        /// Detail1 is a DetailReportBand, not a DetailBand like Detail and Detail3, even though the
        /// names look alike.
        /// </summary>
        private DetailReportBand Detail1;
        private DetailBand Detail3;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private GroupFooterBand GroupFooter5;
        /// <summary>
        /// This parameter gets no value anywhere in this class body.
        /// </summary>
        private Parameter parameter1;
        #region Constructor

        /// <summary>
        /// The argument shares its name with the P_ReportName field, so the field can only be
        /// reached through "this."; without the prefix the assignment would target the argument.
        /// </summary>
        public NCDXCommodities(int _UserID, string P_ReportName) {
            // This must come before the assignments below. They dereference the parameter fields
            // and would throw a NullReferenceException if a field were still null.
            InitializeComponent();
            // The argument is stored as the parameter's Value exactly as passed, with no check for
            // null or empty text.
            this.P_ReportName.Value = P_ReportName;
            // UserID must be stored before setDataSource runs, because every lookup there reads
            // this field. Moving this line after the call would query with the default value of 0.
            UserID = _UserID;
            // setDataSource is the last step, so every user-dependent parameter is filled before
            // the constructor returns. If a lookup throws, the exception escapes the constructor
            // and no report object is returned.
            setDataSource();
        }

        #endregion Constructor

        /// <summary>
        /// Fills the three user-dependent parameters so the user never enters them. The account
        /// name, office name and corporate office address all come from the same UserID, so they
        /// describe one user consistently.
        /// </summary>
        private void setDataSource() {                   
            // The account name shown on the report comes from the business layer, keyed only by
            // UserID.
            this.P_UserName.Value = BAL.getUserAccountName(UserID);
            // This uses the same UserID as the account name above. Both values come from BAL, so
            // they describe the same user.
            this.P_OfficeName.Value = BAL.getUserOfficeName(UserID);
            // The corporate office address is looked up separately from the office name, through
            // GlobalSetUp rather than BAL.
            this.P_CorporateOfficeAdress.Value = GlobalSetUp.GetOfficeAddressInfo(UserID);
        }
    }
}

/*
 * Declares the fields and constructors of a DevExpress XtraReport ledger report built on
 * ReportBase. Every constructor calls InitializeComponent first and then stores whichever inputs
 * it receives: the current user, a logo as an Image or a MemoryStream, a ledger DataSet, a demat
 * DataSet, or a list of report images. Three constructors always attach OnDataSourceDemanded to
 * DataSourceDemanded, so data work waits until the report asks for its data source. The fourth
 * skips that step when called with the GenXLSX option. Running totals and header, footer and
 * compliance strings are public fields that no constructor sets, so a caller can fill them before
 * the document is created.
 */
#region Using directives

using DevExpress.XtraReports.UI;
using BLL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using SolvoRa.Report;
using DevExpress.XtraReports.Parameters;
using Model;
using Model.MainReport;
#endregion

namespace FenraTo.Web.Reports {
    #region CLASS RptLedger
    /// <summary>
    /// This report generate the file Ledger
    /// </summary>
    #endregion

    public partial class RptFinLedger : ReportBase {
        #region Variable
        public string lcAAAA;
        public string lcClientCode;
        /// <summary>
        /// Starts true and no constructor changes it, so it stays true unless a caller sets it
        /// false.
        /// </summary>
        public bool llShowOpening = true;
        /// <summary>
        /// These debit, credit and balance doubles all start at zero, and no constructor writes
        /// them, so each new report instance begins with zero totals.
        /// </summary>
        public double lnDrAmount = 0;
        public double lnCrAmount = 0;
        public double lnNetDrBal = 0;
        public double lnNetCrBal = 0;
        public double lnDrBalance = 0;
        public double lnCrBalance = 0;
        /// <summary>
        /// The initializer gives the user-less constructor an object here. The default constructor
        /// replaces it with AppUser.GetUserObj(), and the two constructors that take a modUser
        /// replace it with the argument.
        /// </summary>
        private modUser loLogin = new modUser();
        /// <summary>
        /// Stays null unless the last constructor receives a list, and a null argument leaves it
        /// null.
        /// </summary>
        private List<AdsReportImage> loAdsRptImg = null;
        /// <summary>
        /// Set from the Image argument of the second and fourth constructors, and left null by the
        /// other two.
        /// </summary>
        private Image ImageReport = null;
        /// <summary>
        /// Assigned only by the constructor that takes a MemoryStream, which stores the passed
        /// reference as is.
        /// </summary>
        private MemoryStream memLogo = null;
        /// <summary>
        /// No constructor assigns the compliance strings, so they stay null until a caller sets
        /// them.
        /// </summary>
        public string lcComplianceOfficer;
        public string lcComplianceEmailId;
        public string lcComplianceContact;
        public string lcCompanayPANNo;
        private string lcSymbol = "";
        /// <summary>
        /// Three header strings and five last-line strings, public and never set by a constructor,
        /// so each stays null until assigned.
        /// </summary>
        public string lcHeader1;
        public string lcHeader2;
        public string lcHeader3;
        public string lcLastLine1;
        public string lcLastLine2;
        public string lcLastLine3;
        public string lcLastLine4;
        public string lcLastLine5;
        /// <summary>
        /// Public so callers can read or replace it. It is filled by the two constructors that take
        /// a ledger DataSet and left null by the other two.
        /// </summary>
        public DataSet moRpt;


        /// <summary>
        /// Assigned only by the constructor that also takes a MemoryStream logo, and null on every
        /// other path.
        /// </summary>
        private DataSet moDemat;
        /// <summary>
        /// Starts null, and no constructor assigns it.
        /// </summary>
        private List<ReportStatus> lstReportStatus = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public event typed by the PDFGenerated delegate. Handlers attach here, and none of the
        /// constructors attaches one.
        /// </summary>
        public event PDFGenerated PDFGenerates;

        #endregion

        #region Report Controls
        /// <summary>
        /// Band fields. Detail prints once per data row, the margin bands pad each page, and
        /// PageHeader repeats at the top of every page.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Public so code holding the report can assign the logo picture directly.
        /// </summary>
        public XRPictureBox logoReportHeader;
        /// <summary>
        /// A group header band prints before each group of rows that share its group field values.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Report parameters. Only the default constructor sets RequestParameters to false, so only
        /// that path suppresses the prompt for their values.
        /// </summary>
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        /// <summary>
        /// DetailReport and DetailReport1 are nested detail reports, each with its own detail band
        /// and group header. This lets rows of a related data member print under the outer row.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader3;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// These labels are public so code holding the report can set their text without going
        /// through the designer.
        /// </summary>
        public XRLabel lblExchange;
        public XRLabel lblSegment;
        public XRLabel lblActivation;
        /// <summary>
        /// A group footer band prints after the last row of its group.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Declared internal, so other classes in the same assembly can reach this table, unlike
        /// the private controls.
        /// </summary>
        internal XRTable xrTable1;
        internal XRTableRow xrTableRow1;
        internal XRTableCell xrTableCell1;
        internal XRTable xrTable2;
        internal XRTableRow xrTableRow2;
        internal XRTableCell xrTableCell2;
        private XRLabel xrLabel3;
        /// <summary>
        /// Calculated fields evaluate an expression for each data row and can be bound to controls
        /// like ordinary columns.
        /// </summary>
        private CalculatedField calculatedField1;
        /// <summary>
        /// A formatting rule applies its appearance to the controls that use it only while its
        /// condition is true.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// Control styles are named appearance sets that several controls can share.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell12;
        private CalculatedField calculatedField2;
        private XRLine xrLine1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell14;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel xrLabel19;
        public XRLabel xrLabel20;
        /// <summary>
        /// XRPageInfo controls print page numbers, dates or similar values on each page they
        /// appear.
        /// </summary>
        public XRPageInfo xrPageInfo1;
        public XRLabel xrLabel21;
        public XRLabel xrLabel23;
        public XRPageInfo xrPageInfo3;
        public XRLabel xrLabel22;
        public XRPageInfo xrPageInfo2;
        private GroupHeaderBand GroupHeader4;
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
        private GroupHeaderBand GroupHeader5;
        private GroupHeaderBand GroupHeader6;
        public XRLabel xrLabel55;
        public XRLabel xrLabel54;
        public XRLabel xrLabel56;
        public XRLabel xrLabel58;
        public XRLabel xrLabel57;
        private GroupHeaderBand GroupHeader7;
        public XRLabel xrLabel67;
        public XRLabel xrLabel66;
        public XRLabel xrLabel65;
        public XRLabel xrLabel70;
        public XRLabel xrLabel69;
        public XRLabel xrLabel68;
        public XRLabel xrLabel61;
        public XRLabel xrLabel60;
        public XRLabel xrLabel64;
        public XRLabel xrLabel63;
        public XRLabel xrLabel62;
        public XRLabel xrLabel35;
        public XRLabel ctxtCompanyAddress;
        private Parameter parameter7;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        private CalculatedField calculatedField7;
        private XRLine xrLine4;
        public XRLabel xrLabel34;
        /// <summary>
        /// PageFooterBand prints at the bottom of every page.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRLine xrLine5;
        private Parameter parameter8;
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
        private Parameter parameter10;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter3;
        private XRLine xrLine6;
        private GroupFooterBand GroupFooter4;
        public XRLabel ctxtComplianceContact;
        public XRLabel xrLabel36;
        public XRLabel ctxtComplianceEmail;
        public XRLabel xrLabel13;
        public XRLabel xrLabel12;
        private Parameter parameter11;
        private Parameter parameter12;
        private Parameter parameter13;
        private Parameter parameter14;
        private Parameter parameter15;
        private Parameter parameter16;
        private GroupFooterBand GroupFooter5;
        /// <summary>
        /// Embeds a separate report inside this report's layout.
        /// </summary>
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
        private XRLine xrLine7;
        private Parameter parameter19;
        private Parameter parameter20;
        private Parameter parameter21;
        private GroupHeaderBand GroupHeader8;
        public XRLabel txtPinCode;
        public XRLabel txtAdd1;
        public XRLabel txtAdd2;
        public XRLabel txtCountry;
        public XRLabel xrLabel38;
        public XRLabel xrLabel16;
        public XRLabel txtAdd3;
        private GroupFooterBand GroupFooter6;
        public XRLabel xrLabel9;
        public XRLabel xrLabel7;
        private XRLine xrLine8;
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
        /// <summary>
        /// Private picture boxes, reachable only from inside this class, unlike the public
        /// logoReportHeader.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel14;
        private XRLabel xrLabel26;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel37;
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
        private GroupFooterBand GroupFooter7;
        public XRLabel xrLabel46;
        public XRLabel xrLabel47;
        public XRPageInfo xrPageInfo4;
        public XRLabel xrLabel48;
        public XRPageInfo xrPageInfo5;
        public XRLabel xrLabel49;
        public XRPageInfo xrPageInfo6;
        public XRLabel xrLabel51;
        public XRLabel xrLabel59;
        public XRLabel xrLabel53;
        public XRLabel xrLabel52;
        public XRLabel xrLabel15;
        private XRLabel xrLabel45;
        private XRLabel xrLabel80;
        public XRLabel xrLabel27;
        public XRLabel xrLabel122;
        public XRLabel xrLabel44;
        public XRLabel xrLabel129;
        public XRLabel xrLabel126;
        public XRLabel xrLabel125;
        public XRLabel xrLabel124;
        public XRLabel ctxtEmailID;
        public XRLabel ctxtMobileNo;
        public XRLabel xrLabel127;
        public XRLabel xrLabel71;
        public XRLabel xrLabel72;
        public XRLabel xrLabel73;
        public XRLabel xrLabel74;
        public XRLabel xrLabel75;
        public XRLabel xrLabel76;
        public XRLabel xrLabel77;
        public XRLabel xrLabel78;
        public XRLabel xrLabel79;
        private CalculatedField calculatedField12;
        private XRLine xrLine9;
        private XRLine xrLine10;
        internal XRTable xrTable8;
        internal XRTableRow xrTableRow8;
        internal XRTableCell xrTableCell18;
        internal XRTable xrTable9;
        internal XRTableRow xrTableRow9;
        internal XRTableCell xrTableCell19;
        private Parameter parameter23;
        private Parameter parameter24;
        private Parameter parameter25;
        private XRTable xrTable10;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell20;
        private XRPictureBox xrPictureBox3;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// 
        public RptFinLedger() {
            // Every constructor makes this call before its own assignments.
            InitializeComponent();
            // Replaces the fresh modUser from the field initializer with the user AppUser returns.
            loLogin = AppUser.GetUserObj();
            // Only this constructor turns off the parameter request, so viewers showing a report
            // built this way do not prompt for parameter values.
            base.RequestParameters = false;
            // DataSourceDemanded fires when the report needs its data source. Attaching the
            // handler here defers that work from construction to document creation.
            DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);

        }
        /// <summary>
        /// Regular Constructor
        /// </summary>
        /// <param name="CurrentUser"></param>
        public RptFinLedger(modUser CurrentUser,Image img) {
            InitializeComponent();
            // The passed user replaces the initializer's instance; a null argument makes the field
            // null.
            loLogin = CurrentUser;
            // On this path the logo arrives as an Image, so memLogo stays null.
            ImageReport = img;
            DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);
        }

        /// <summary>
        /// Takes the logo as a MemoryStream plus a second, demat DataSet. loLogin keeps the
        /// initializer's fresh modUser, and ImageReport stays null.
        /// </summary>
        public RptFinLedger(DataSet moRpt, DataSet moDemat, string path, MemoryStream logo) {
            InitializeComponent();
            memLogo = logo;
            // The this qualifier is needed because the parameters share the field names; without
            // it the parameter would be assigned to itself.
            this.moRpt = moRpt;
            this.moDemat = moDemat;
            DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);
        }

        /// <summary>
        /// constructor which copies ClientLedger data from datatable
        /// </summary>
        /// <param name="moRpt"></param>
        /// <param name="CurrentUser"></param>
        /// <param name="mLogo"></param>
        /// <param name="OptType"></param>
        /// <param name="loAdsRptImg"></param>
        public RptFinLedger(DataSet moRpt, modUser CurrentUser, Image mLogo, String OptType = "", List<AdsReportImage> loAdsRptImg = null) {
            // OptType and loAdsRptImg are optional. A call with just a DataSet, user and logo
            // attaches the data handler and leaves loAdsRptImg null.
            InitializeComponent();
            ImageReport = mLogo;
            loLogin = CurrentUser;
            this.moRpt = moRpt;
            // A null argument leaves the field null, the same as when the argument is omitted.
            this.loAdsRptImg = loAdsRptImg;
            // The comparison is ordinal and case-sensitive. With OptType "GenXLSX" this report's
            // handler is not attached, while any other value, such as the default or "genxlsx",
            // attaches it.
            if ((OptType != "GenXLSX"))
                DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);
        }


        #endregion
    }
}

/*
 * Declares the fields of a banded report: the page header, margins, group headers and footers, two
 * detail report bands, and the labels, tables, cross-band boxes, pictures, parameters and style
 * placed in them. The constructor turns off the parameter prompt, stores the current user and
 * subscribes to DataSourceDemanded, so data loading waits for that event rather than happening at
 * construction. The private string, double, int-array and DataSet fields keep state for the life
 * of one report instance, starting empty or zero each time a new report is created.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;
using AldeRia;

using System.IO.Compression;
using DevExpress.XtraPrinting;


namespace FenraTo.Web.Reports
{
 public partial class MCXDerivativesContract : 
    ReportBase
  {

    /// <summary>
    /// Private string slots start as empty strings rather than null, so string methods called on
    /// them before any assignment do not throw, and only members of this partial class can change
    /// them.
    /// </summary>
    private string strValue = "";
    /// <summary>
    /// Starts with no tables, so reading Tables[0] before something fills it throws instead of
    /// returning an empty table.
    /// </summary>
    private DataSet dsReport = new DataSet();
    private string strValue1 = string.Empty;
    private string strValue2 = string.Empty;
    private string strValue3 = string.Empty;
    private string strValue4 = string.Empty;
    private string strValue5 = string.Empty;
    private string strValue6 = string.Empty;
    private string strValue7 = string.Empty;
    private string strValue8 = string.Empty;
    private string strValue9 = string.Empty;
    private string strValue10 = string.Empty;
    private string strValue11 = string.Empty;
    private string strValue12 = string.Empty;
    private string strValue13 = string.Empty;
    private string strValue14 = string.Empty;
    private string strValue15 = string.Empty;
    private string strValue16 = string.Empty;
    private string strValue17 = string.Empty;
    private string strValue18 = string.Empty;
    private string strValue19 = string.Empty;
    private string strValue20 = string.Empty;
    private string strValue21 = string.Empty;
    private string strValue22 = string.Empty;
    private string strValue23 = string.Empty;
    private string strValue24 = string.Empty;
    /// <summary>
    /// Each double starts at zero, so adding to one before any assignment gives just the added
    /// amount, for example 0 + 125.5 = 125.5.
    /// </summary>
    private double dblValue1 = 0d;
    private double dblValue2 = 0d;
    private double dblValue3 = 0d;
    private double dblValue4 = 0d;
    private double dblValue5 = 0d;
    private double dblValue6 = 0d;
    private double dblValue7 = 0d;
    private double dblValue8 = 0d;
    private double dblValue9 = 0d;
    private double dblValue10 = 0d;
    private double dblValue11 = 0d;
    /// <summary>
    /// A zero-length array rather than null, so Length reads as 0 and a foreach over it runs no
    /// iterations without needing a null check.
    /// </summary>
    private int[] intValues = new int[0];

    /// <summary>
    /// Field initializers run before the constructor body, so this fresh object is replaced by the
    /// result of AppUser.GetUserObj once the constructor runs.
    /// </summary>
    Model.modUser objUser = new Model.modUser();
    /// <summary>
    /// Created once per report instance when the field initializers run, so it already exists
    /// before InitializeComponent is called.
    /// </summary>
    MCXDerivativesContractPageTwo pageTwoReport=new MCXDerivativesContractPageTwo();

        /// <summary>
        /// InitializeComponent must come first so the bands and controls exist before anything else
        /// on this instance touches them; the event subscription comes last and is attached once
        /// per instance.
        /// </summary>
        public MCXDerivativesContract ()
    	{
    		InitializeComponent();
		// With RequestParameters false the viewer does not prompt for parameter values, so
		// parameter1 to parameter8 hold only what code assigns to them.
		base.RequestParameters = false;
		// The user is taken once here and kept for this instance, so a change of user after
		// construction is not seen by this report.
		objUser=AppUser.GetUserObj();

		// The report raises DataSourceDemanded before it reads its data source while building the
		// document, which lets the handler fill data just in time instead of in the constructor.
		this.DataSourceDemanded += new EventHandler<EventArgs>(MCXDerivativesContract_DataSourceDemanded);
		}
		
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Starts at zero by default, since no initializer is given.
		/// </summary>
		private int intCounter;
		
		/// <summary>
		/// The main detail band prints once for each row of the report's data source.
		/// </summary>
		private DetailBand Detail;
		
		private TopMarginBand TopMargin;
		
		private BottomMarginBand BottomMargin;
		
		/// <summary>
		/// The page header band prints at the top of every page of the document.
		/// </summary>
		private PageHeaderBand PageHeader;
		
		/// <summary>
		/// Parameters hold values that the report's expressions and code can read; the prompt is
		/// disabled, so these are set from code.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter1;
		
		private DevExpress.XtraReports.Parameters.Parameter parameter2;
		
		/// <summary>
		/// Group footer bands print after each group of rows and group header bands before it, so
		/// their labels repeat once per group rather than once per row.
		/// </summary>
		private GroupFooterBand GroupFooter1;
		
		/// <summary>
		/// These labels are public, unlike most tables, cells and bands, so code outside this class
		/// can read or set their properties directly.
		/// </summary>
		public XRLabel xrLabel43;
		
		public XRLabel xrLabel42;
		
		private DevExpress.XtraReports.Parameters.Parameter parameter3;
		
		/// <summary>
		/// Labels with this prefix are public fields, so other classes can assign their text before
		/// the document is built.
		/// </summary>
		public XRLabel ctxtForCompanyName;
		
		public XRLabel ctxtYoursFaithfully;
		
		public XRLabel ctxtMemberofStockExchange;
		
		public XRLabel ctxtCompanyPANnumber;
		
		public XRLabel xrLabel48;
		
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
		
		public XRLabel xrLabel35;
		
		public XRLabel xrLabel56;
		
		public XRLabel xrLabel33;
		
		/// <summary>
		/// A detail report band prints its own detail band once per row of the data it is bound to,
		/// separately from the main Detail band.
		/// </summary>
		private DetailReportBand DetailReport;
		
		private DetailBand Detail1;
		
		private GroupHeaderBand GroupHeader2;
		
		/// <summary>
		/// A calculated field evaluates its expression for each row, so controls can bind to a
		/// derived value as if it were a column.
		/// </summary>
		private CalculatedField calculatedField1;
		
		/// <summary>
		/// Each table holds rows, and each row holds cells laid out side by side across the table's
		/// width.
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
		
		public XRLabel ctxtDealingAddress3;
		
		public XRLabel ctxtDealingAddress2;
		
		public XRLabel ctxtDealingAddress1;
		
		public XRLabel xrLabel61;
		
		public XRLabel ctxtCompanyEmailID;
		
		public XRLabel ctxtCompanyWebSite;
		
		public XRLabel ctxtOfficeTeleNo;
		
		public XRLabel ctxtOfficeAddress;
		
		public XRLabel ctxtSEBIRegnNo;
		
		public XRLabel ctxtComplianceOfficer;
		
		public XRLabel ctxtCorporateOfficeTeleFaxNo;
		
		public XRLabel ctxtCorporateOfficeAddress;
		
		public XRLabel ctxtClearingNo;
		
		public XRLabel xrLabel6;
		
		public XRLabel xrLabel5;
		
		public XRLabel xrLabel7;
		
		public XRLabel xrLabel68;
		
		public XRLabel xrLabel79;
		
		public XRLabel xrLabel78;
		
		public XRLabel xrLabel77;
		
		public XRLabel xrLabel76;
		
		public XRLabel xrLabel80;
		
		public XRLabel xrLabel14;

        public XRLabel ctxtDirector2;
		
		public XRLabel ctxtDirector1;
		
		public XRLabel xrLabel16;
		
		public XRLabel xrLabel30;
		
		public XRLabel xrLabel18;
		
		private XRLabel xrLabel24;
		
		public XRLabel ctxtPANNo;
		
		public XRLabel ctxtClientAddress3;
		
		public XRLabel ctxtClientAddress2;
		
		public XRLabel xrLabel10;
		
		public XRLabel ctxtClientAddress1;
		
		public XRLabel ctxtClientCodeName;
		
		public XRLabel ctxtDirector5;
		
		public XRLabel ctxtDirector4;
		
		public XRLabel ctxtDirector3;
		
		public XRLabel ctxtSTAXRegistrationNo;
		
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
		
		private XRTableCell xrTableCell20;
		
		private XRTableCell xrTableCell21;
		
		/// <summary>
		/// Three rows, xrTableRow3 to xrTableRow5, each with fourteen cells, are declared for this
		/// table.
		/// </summary>
		private XRTable xrTable3;
		
		private XRTableRow xrTableRow3;
		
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
		
		private XRTableCell xrTableCell32;
		
		private XRTableCell xrTableCell33;
		
		private XRTableCell xrTableCell34;
		
		private XRTableCell xrTableCell35;
		
		private XRTableRow xrTableRow4;
		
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
		
		private XRTableCell xrTableCell49;
		
		private XRTableRow xrTableRow5;
		
		private XRTableCell xrTableCell50;
		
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
		
		private XRTable xrTable4;
		
		private XRTableRow xrTableRow6;
		
		private XRTableCell xrTableCell64;
		
		private XRTableCell xrTableCell65;
		
		private XRTableCell xrTableCell66;
		
		private XRTableCell xrTableCell67;
		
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

		public XRLabel ctxtAuthorisedSignatory2;
		
		public XRLabel ctxtAuthorisedSignatory1;
		
		/// <summary>
		/// A cross-band box draws one frame from a start band to an end band, so the frame
		/// stretches with bands of varying height; fifty-six are declared here and further down.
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
		
		private XRCrossBandBox xrCrossBandBox13;
		
		private XRCrossBandBox xrCrossBandBox14;
		
		public XRLabel xrLabel46;
		
		public XRLabel xrLabel19;
		
		/// <summary>
		/// A formatting rule changes the look of the controls that reference it, but only when its
		/// condition is true.
		/// </summary>
		private FormattingRule formattingRule1;
		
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
		
		/// <summary>
		/// Picture boxes display an image inside the band that holds them.
		/// </summary>
		private XRPictureBox xrPictureBox1;
		
		private GroupHeaderBand GroupHeader6;
		
		/// <summary>
		/// Like the other parameters, it is not prompted for, so its value comes only from code.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter5;
		
		private XRTableCell xrTableCell78;
		
		private XRTableCell xrTableCell79;
		
		private XRTableCell xrTableCell80;
		
		public XRLabel xrLabel22;
		
		/// <summary>
		/// Public like the other labels, so its text can be assigned from outside the class.
		/// </summary>
		public XRLabel dtxtSettlementDate;
		
		public XRLabel xrLabel1;
		
		public XRLabel xrLabel20;
		
		public XRLabel xrLabel4;
		
		public XRLabel xrLabel26;
		
		public XRLabel ctxtSettlementNo;
		
		public XRLabel xrLabel3;
		
		public XRLabel ctxtAmountInRs;
		
		public XRLabel ctxtComplianceText;
		
		public XRLabel ctxtGrievance;
		
		private DevExpress.XtraReports.Parameters.Parameter parameter6;
		
		public XRLabel ctxtSpecialMessage;
		
		public XRLabel xrLabel12;
		
		private DevExpress.XtraReports.Parameters.Parameter parameter7;
		
		/// <summary>
		/// A named style that controls can reference to share one set of appearance settings.
		/// </summary>
		private XRControlStyle xrControlStyle1;
		
		private XRPictureBox xrPictureBox2;
		
		/// <summary>
		/// The last of the eight parameters, which like the others gets its value only from code
		/// because the prompt is off.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter parameter8;

		
	}
	
}

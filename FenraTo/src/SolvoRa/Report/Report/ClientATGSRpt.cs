/*
 * Defines a DevExpress report class built on ReportBase. The designer fields hold its bands,
 * tables, labels, page-info boxes, styles and parameters, and the remaining fields hold totals,
 * per-page text arrays and filter text. Either constructor first builds the designer layout, then
 * sets CurrentUser and subscribes ClientATGSRpt_DataSourceDemanded, so the handler is in place
 * before the report asks for data. The first constructor can fall back to the signed-in web user
 * and also calls SetupGridLayout. The second takes a prepared list of ClientAGTSReportSC rows and
 * a logo stream from the caller.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report
{
    public partial class ClientATGSRpt : ReportBase
    {

        /// <summary>
        /// Eleven double accumulators, total1 to total11, that start at 0 as class fields and keep
        /// their values for the life of this report instance.
        /// </summary>
        private double total1;
        private double total2;
        private double total3;
        private double total4;
        private double total5;
        private double total6;
        private double total7;
        private double total8;
        private double total9;
        private double total10;
        private double total11;

        #region Controls

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Public so code outside the report can set the file name, company name, date range and
        /// financial year values before the document is created.
        /// </summary>
        public Parameter lcFileName;
        public Parameter tcCompanyName;
        private PageHeaderBand PageHeader;
        private XRLabel label1;
        internal XRPageInfo pageInfoCurrent;
        private XRLabel label2;
        internal XRPageInfo pageInfoTotal;
        private XRControlStyle xrControlStyle1;
        private PageFooterBand PageFooter;
        private CalculatedField calculatedField1;
        public Parameter ldTransDateFrom;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        public XRLabel xrLabel36;
        private XRLabel label3;
        public XRLabel xrLabel38;
        private XRLabel label4;
        public XRLabel xrLabel8;
        public XRLabel xrLabel6;
        public XRLabel xrLabel4;
        private XRLabel label5;
        private XRLabel label6;
        private XRLabel label7;
        public XRLabel xrLabel11;
        private XRLabel label8;
        private XRLabel label9;
        private XRLabel label10;
        private XRLabel label11;
        private XRLabel label12;
        private XRLabel label13;
        public XRLabel xrLabel17;
        private XRLabel label14;
        private XRLabel label15;
        private XRLabel label16;
        private XRLabel label17;
        public Parameter ldTransDateTo;
        public Parameter tcFinYear;
        internal XRPageInfo pageInfo3;
        private XRLabel label18;
        private XRLine line1;
        public XRLabel ctxtCompanyName;
        private GroupHeaderBand GroupHeader3;
        private XRLabel label19;
        private XRLabel label20;
        private XRLabel label21;
        private XRLabel label22;
        private XRLabel label23;
        private GroupHeaderBand GroupHeader4;
        public XRLabel xrLabel113;
        public XRLabel xrLabel114;
        public XRLabel xrLabel115;
        public XRLabel xrLabel116;
        public XRLabel xrLabel117;
        private GroupHeaderBand GroupHeader5;
        private XRCrossBandBox crossBandBox1;
        private XRCrossBandBox crossBandBox2;
        private XRCrossBandBox crossBandBox3;
        private XRCrossBandBox crossBandBox4;
        private XRCrossBandBox crossBandBox5;
        public XRLabel xrLabel25;
        private XRLabel label24;
        private XRLabel label25;
        private XRLabel label26;
        private GroupHeaderBand GroupHeader6;
        private XRPageInfo pageInfo4;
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
        internal XRPictureBox pictureBox1;
        public XRLabel xrF_F1;
        public XRLabel xrF_F3;
        public XRLabel xrF_F5;
        public XRPageInfo xrF_F6;
        public XRPageInfo xrF_F4;
        public XRPageInfo xrF_F2;
        private XRLine line2;
        private GroupHeaderBand GroupHeader7;
        private XRLabel label27;
        private XRLabel label28;
        private XRLabel label29;
        private XRLabel label30;
        private XRLabel label31;
        private XRLabel label32;
        private XRLabel label33;
        private XRLabel label34;
        private XRLabel label35;
        private XRLabel label36;
        private XRLabel label37;
        private XRLabel label38;
        private XRLabel label39;
        private XRLabel label40;
        private XRLabel label41;
        private XRLabel label42;
        private XRLabel label43;
        private XRPictureBox pictureBox2;
        public XRLabel ctxtReportHeading;
        private XRLine line3;
        public XRLabel ctxtCompanyName2;
        public XRLabel txtCompanyAddress;
        private XRPictureBox pictureBox3;
        public XRLabel xrLabel30;
        public XRLabel xrLabel35;
        public XRLabel xrLabel40;
        public XRLabel xrLabel44;
        public XRLabel xrLabel47;
        internal XRPictureBox pictureBox4;
        private Parameter parameter1;
        private Parameter parameter2;
        internal XRPageInfo pageInfo5;
        private XRLabel label44;
        private XRLabel label45;
        private XRLabel label46;

        #endregion

        /// <summary>
        /// Logo image stream passed in by the second constructor; the first constructor leaves it
        /// null.
        /// </summary>
        private MemoryStream _mslogo = null;

        //Current report page no.
        private string pageNo = "";

        /// <summary>
        /// Starts at 0; the page count is not known until pages have been laid out.
        /// </summary>
        private int TotalPage = 0;

        /// <summary>
        /// Starts as an empty list, so reading it is never a null access; the second constructor
        /// replaces it with the caller's list.
        /// </summary>
        private List<Model.ClientAGTSReportSC> _listClientpledge = new List<Model.ClientAGTSReportSC>();

        /// <summary>
        /// Filter text for the date range; both strings start empty rather than null.
        /// </summary>
        private string _filterTextFromDate = string.Empty;

        private string _filterTextToDate = string.Empty;

        /// <summary>
        /// Starts null, unlike the client list, so it must be assigned before it is enumerated.
        /// </summary>
        private List<Model.ReportStatus> _ReportStatus = null;

        #region Invoice paging variables

        /// <summary>
        /// Height and visible-row counters for invoice paging; both start at 0.
        /// </summary>
        private double nBalProformaInvNetOrderHeight = 0;

        private int invoiceRowVisibleAd = 0;

        #endregion
        // 0010-Handled to print 18 items per page
        private string[] casePrice = new string[18];

        /// <summary>
        /// Same length of 18 as casePrice, so all five arrays can share one index from 0 to 17;
        /// each entry is null until assigned.
        /// </summary>
        private string[] escPercent = new string[18];

        private string[] escAmount = new string[18];

        private string[] processCCAmount = new string[18];

        private string[] payableAmount = new string[18];

        /// <summary>
        /// Company address, phone, fax and logo path start empty, so string joins on them give no
        /// "null" text.
        /// </summary>
        private string tcCompAddress = string.Empty;

        private string tcPhone = string.Empty;

        private string tcFax = string.Empty;

        private string tcLogoPath = string.Empty;

        /// <summary>
        /// Designer container for components; null until something assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Each XRSummary is its own instance created when the object is built, so the three
        /// summaries do not share state.
        /// </summary>
        private XRSummary summary1 = new XRSummary();

        private XRSummary summary2 = new XRSummary();

        private XRSummary summary3 = new XRSummary();

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientATGSRpt(Model.modUser CurrentUser = null)
        {
            // InitializeComponent runs first so the designer-built bands and controls exist before
            // any later step in the constructor.
            this.InitializeComponent();
            // A passed user takes precedence; with no argument the report uses the user returned
            // by AppUser.GetUserObj().
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            // DevExpress raises DataSourceDemanded before it builds the document, so subscribing
            // here means the handler runs on each document creation.
            this.DataSourceDemanded += ClientATGSRpt_DataSourceDemanded;
            // Only this constructor calls SetupGridLayout; the list-based constructor skips it.
            SetupGridLayout();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientATGSRpt(List<Model.ClientAGTSReportSC> _listClientpledge, MemoryStream logo, Model.modUser CurrentUser)
        {
            // InitializeComponent comes first here too, so the stored list and logo are set on an
            // object whose controls already exist.
            this.InitializeComponent();
            // Unlike the first constructor, this one has no fallback, so a null CurrentUser
            // argument is stored as null.
            this.CurrentUser = CurrentUser;
            this._mslogo = logo;
            // The caller's list reference is stored directly; a null argument replaces the default
            // empty list with null.
            this._listClientpledge = _listClientpledge;
            // The same DataSourceDemanded handler is attached as in the first constructor, so both
            // build paths feed data through one method.
            this.DataSourceDemanded += ClientATGSRpt_DataSourceDemanded;
        }

        /// <summary>
        /// Public event of delegate type PDFGenerated that outside code can subscribe to.
        /// </summary>
        public event PDFGenerated PDFGenerates;

        #region Datasourec

        /// <summary>
        /// Public DataTable field that code outside the report can read or assign directly.
        /// </summary>
        public DataTable moRpt;

        #endregion

    }
}

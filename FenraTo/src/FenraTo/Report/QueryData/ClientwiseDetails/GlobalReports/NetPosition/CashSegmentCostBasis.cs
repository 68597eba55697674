/*
 * Declares a DevExpress report, derived from ReportBase, whose fields hold the parameters, bands,
 * labels, tables and styles that InitializeComponent builds. Each constructor first runs
 * InitializeComponent, then settles which user object the report acts for: either the one passed
 * in or the one from FenraTo.Web.AppUser.GetUserObj. Three of the four constructors then call
 * SetPrintRunDateTime, which reads that user's run-date and run-time flags to show or hide the
 * printed date and time controls, so the user must be set before that call. Every constructor
 * subscribes CashSegmentCostBasis_DataSourceDemanded, so the report's data is supplied when the
 * report asks for it, not while it is being constructed.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.IO;
using System.Web;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    /// <summary>
    /// Data Source Class
    /// </summary>
    public partial class CashSegmentCostBasis : ReportBase
    {

        #region Designer variables

        /// <summary>
        /// These auxiliary parameters are private, so only code inside this class can read or
        /// assign them.
        /// </summary>
        private Parameter auxiliaryParameter1;
        private Parameter auxiliaryParameter2;
        private Parameter auxiliaryParameter3;
        private Parameter auxiliaryParameter4;
        private Parameter auxiliaryParameter5;
        /// <summary>
        /// Public parameters like this one and the company, file, year, date, exchange, book type
        /// and report type ones can be assigned by code outside the class once the report object
        /// exists.
        /// </summary>
        public Parameter CustomeParameter;
        private Parameter auxiliaryParameter6;
        private Parameter auxiliaryParameter7;
        private Parameter auxiliaryParameter8;
        public Parameter CompanyAdd1;
        public Parameter CompanyAdd2;
        public Parameter tcFileName;
        public Parameter tcFileExt;
        public Parameter pcCompanyName;
        public Parameter lcFinancialYear;
        public Parameter tcOptionType;
        public Parameter tdFromdate;
        public Parameter tdTodate;
        public Parameter tcExchange;
        public Parameter tcBookType;
        /// <summary>
        /// Each band holds its own controls; the labels and page-info controls marked internal can
        /// be reached from other code in the same assembly, while the private ones only from this
        /// class.
        /// </summary>
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private PageHeaderBand pageHeaderBand;
        private GroupHeaderBand groupHeaderBand1;
        private GroupHeaderBand groupHeaderBand2;
        private GroupFooterBand groupFooterBand1;
        internal XRPageInfo ShowPrintedDate;
        internal XRLabel lblPrintedDate;
        internal XRLabel lblPrintedTime;
        internal XRPageInfo ShowPrintedTime;
        private XRLabel headerLabel1;
        private XRLabel headerLabel2;
        private XRLabel headerLabel3;
        private XRPictureBox logoPictureBox;
        internal XRPageInfo pageNumberInfo;
        internal XRLabel captionLabel1;
        internal XRLabel captionLabel2;
        internal XRLabel captionLabel3;
        internal XRLabel captionLabel4;
        internal XRLabel captionLabel5;
        internal XRLabel captionLabel6;
        internal XRLabel captionLabel7;
        internal XRLabel captionLabel8;
        internal XRLabel captionLabel9;
        internal XRLabel captionLabel10;
        internal XRLabel captionLabel11;
        internal XRLabel captionLabel12;
        internal XRLabel captionLabel13;
        internal XRLabel captionLabel14;
        internal XRLabel captionLabel15;
        private XRTable headerTable;
        private XRTableRow headerTableRow;
        private XRTableCell headerTableCell;
        private XRLabel titleLabel;
        private XRLabel subTitleLabel;
        internal XRLabel detailLabel1;
        internal XRLabel detailLabel2;
        internal XRLabel detailLabel3;
        internal XRLabel detailLabel4;
        internal XRLabel detailLabel5;
        internal XRLabel detailLabel6;
        internal XRLabel detailLabel7;
        internal XRLabel detailLabel8;
        internal XRLabel detailLabel9;
        internal XRLabel detailLabel10;
        internal XRLabel detailLabel11;
        internal XRLabel detailLabel12;
        internal XRLabel detailLabel13;
        internal XRLabel detailLabel14;
        internal XRLabel detailLabel15;
        internal XRLabel detailLabel16;
        internal XRLabel detailLabel17;
        private XRPanel headerPanel;
        internal XRLabel groupLabel;
        private XRLine topLine;
        private XRLine bottomLine;
        internal XRLabel totalLabel1;
        internal XRLabel totalLabel2;
        internal XRLabel totalLabel3;
        internal XRLabel totalLabel4;
        internal XRLabel totalLabel5;
        internal XRLabel totalLabel6;
        internal XRLabel totalLabel7;
        internal XRLabel totalLabel8;
        internal XRLabel totalLabel9;
        internal XRLabel totalLabel10;
        internal XRLabel totalLabel11;
        internal XRLabel totalLabel12;
        internal XRLabel totalLabel13;
        internal XRLabel totalLabel14;
        /// <summary>
        /// A third group header band, with its own labels, sits alongside the two declared above.
        /// </summary>
        private GroupHeaderBand groupHeaderBand3;
        private XRLabel groupHeaderLabel1;
        private XRLabel groupHeaderLabel2;
        private XRLabel groupHeaderLabel3;
        private XRLabel groupHeaderLabel4;
        private XRLabel groupHeaderLabel5;
        private XRLabel groupHeaderLabel6;
        private XRLabel groupHeaderLabel7;
        private XRLabel groupHeaderLabel8;
        private PageFooterBand pageFooterBand;
        private XRTable footerTable;
        private XRTableRow footerTableRow;
        private XRTableCell footerCell1;
        private XRTableCell footerCell2;
        private XRTableCell footerCell3;
        private XRTableCell footerCell4;
        public Parameter tcReportType;
        /// <summary>
        /// Styles that the designer code can attach to the report's controls.
        /// </summary>
        private XRControlStyle reportStyle1;
        private XRControlStyle reportStyle2;
        private XRControlStyle reportStyle3;
        private XRControlStyle reportStyle4;
        private XRControlStyle reportStyle5;
        private XRControlStyle reportStyle6;
        private XRControlStyle reportStyle7;
        private XRControlStyle reportStyle8;
        private XRControlStyle reportStyle9;
        private XRControlStyle reportStyle10;
        private XRLabel footerLabel;

        #endregion Designer variables

        #region private variable

        /// <summary>
        /// Company details shown on the report
        /// </summary>
        private string _companyDetails = "";

        /// <summary>
        /// Gets and sets the Current Group
        /// </summary>
        private int _currentGroup = 0;

        /// <summary>
        /// This is main System User object.
        /// </summary>
        private Model.modUser _currentUser = new Model.modUser();

        #endregion Private Variable 

        #region Private Properties
        /// <summary>
        /// Store the Container
        /// </summary>
        private IContainer components = null;
        #endregion

        #region constructor
        /// <summary>
        /// This is the default Contructor for the Class when accessed Using the Derived class
        /// </summary>
        public CashSegmentCostBasis()
        {
            // InitializeComponent must run first because it creates the controls that
            // SetPrintRunDateTime changes; calling that method earlier would reach fields that are
            // still null.
            InitializeComponent();
            // Replaces the empty modUser set by the field initializer with the web application's
            // current user.
            _currentUser = FenraTo.Web.AppUser.GetUserObj();

            // Subscribing here means the handler runs when the report requests its data source,
            // not during construction.
            DataSourceDemanded += CashSegmentCostBasis_DataSourceDemanded;
            SetPrintRunDateTime();
        }

        /// <summary>
        /// designer Data Source Class
        /// </summary>
        /// <param name="CurrentUser">User Object</param>
        public CashSegmentCostBasis(Model.modUser CurrentUser = null)
        {
            // Because a parameterless constructor also exists, new CashSegmentCostBasis() binds to
            // that one, so this constructor runs only when an argument is passed, and a null
            // argument still falls back to the web application's user.
            InitializeComponent();
            if (CurrentUser != null)
                _currentUser = CurrentUser;
            else
                _currentUser = FenraTo.Web.AppUser.GetUserObj();

            DataSourceDemanded += CashSegmentCostBasis_DataSourceDemanded;
            SetPrintRunDateTime();
        }

        /// <summary>
        /// This Constructor is used to Generate the PDF Document for the Report.
        /// </summary>
        /// <param name="mLogo">Logo as Memory Object.</param>
        /// <param name="loCurrentUser">User Object</param>
        public CashSegmentCostBasis(MemoryStream mLogo, Model.modUser loCurrentUser)
        {
            // The given user is stored as is, with no fallback to the web application's user.
            InitializeComponent();
            _currentUser = loCurrentUser;
            // Setting RequestParameters to false stops the DevExpress viewer from prompting for
            // parameter values, so callers must assign them in code.
            RequestParameters = false;
            // SetPrintRunDateTime is not called here, so the printed date and time controls keep
            // the visibility InitializeComponent gave them.
            DataSourceDemanded += CashSegmentCostBasis_DataSourceDemanded;
        }

        /// <summary>
        /// This Constructor is used to Generate the PDF Document for the Report.
        /// </summary>
        /// <param name="objPrint">Print Object</param>
        /// <param name="logo">Logo as memory Object</param>
        /// <param name="loCompanyDetails">Company Details</param>
        public CashSegmentCostBasis(Model.PrintRunDateTime objPrint, MemoryStream logo, string loCompanyDetails)
        {
            InitializeComponent();
            // This constructor always takes the web application's current user; it has no user
            // argument.
            _currentUser = FenraTo.Web.AppUser.GetUserObj();

            // Runs after the user is set, because SetPrintRunDateTime reads that user's flags.
            SetPrintRunDateTime();
            // Stores the passed company details in _companyDetails, replacing the empty string it
            // starts with.
            _companyDetails = loCompanyDetails;
            DataSourceDemanded += CashSegmentCostBasis_DataSourceDemanded;
        }
        private void SetPrintRunDateTime()
        {
            // The chained assignment gives the page-info value and its caption label the same
            // visibility; for example, with ShowRunDate true and ShowRunTime false, the date label
            // and value print and both time controls are hidden.
            ShowPrintedDate.Visible = lblPrintedDate.Visible = _currentUser.ShowRunDate;
            ShowPrintedTime.Visible = lblPrintedTime.Visible = _currentUser.ShowRunTime;
        }
        #endregion constructor
    }
}

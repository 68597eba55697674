/*
 * Declares the controls, working state and constructors of a multi-band DevExpress report built on
 * SolvoRa.Report.ReportBase. The fields name bands, labels, tables, cross-band boxes, parameters
 * and calculated fields that InitializeComponent builds. Both constructors run InitializeComponent
 * first, turn off the parameter prompt, set the user object and then hook
 * Report_DataSourceDemanded, so data binding waits until the report is built. The second
 * constructor also takes a private copy of the caller's DataSet and its company details text, and
 * may swap in a logo read from a stream.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using Model;
    using System.Web;
    using System.Drawing;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.IO;

    /// <summary>
    /// Summary description for IXTAVELContract.
    /// </summary>
    public partial class IXTAVELContract : SolvoRa.Report.ReportBase {
        /// <summary>
        /// _counter has no initializer, so it starts at 0 for each new report instance.
        /// </summary>
        private int _counter;
        /// <summary>
        /// Detail repeats once per row of the report's data source, the margin and page-header
        /// bands print on every page, and the group header and footer bands wrap each group.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Both constructors set RequestParameters to false, so these parameters are never prompted
        /// for in the preview and must be set in code or keep their defaults.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// Calculated fields evaluate an expression against the current data row while the report
        /// renders, rather than storing a value of their own.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// The labels declared public can be read or changed from outside the class after
        /// construction; the private controls can be reached only from inside it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        public DevExpress.XtraReports.UI.XRLabel ctxtYoursFaithfully;
        public DevExpress.XtraReports.UI.XRLabel ctxtMemberofStockExchange;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyPANNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel48;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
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
        public DevExpress.XtraReports.UI.XRLabel xrLabel344;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeTeleNo;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        /// <summary>
        /// A DetailReportBand nests a sub-report inside the main one, printing its own detail band
        /// once per row of the data member it is bound to.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector1;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector2;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        /// <summary>
        /// Each XRTable holds rows and each row holds cells, so a cell's place on the page comes
        /// from its row and table, not from a location of its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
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
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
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
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        /// <summary>
        /// Unlike most labels here, this one is private and cannot be reached from outside the
        /// class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtForCompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress1;
        /// <summary>
        /// A cross-band box draws one rectangle from a start band to an end band, so a border can
        /// run across bands such as a group header and its footer.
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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox37;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox38;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox39;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox40;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox41;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox42;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox43;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox44;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox45;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox46;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox47;
        /// <summary>
        /// CompanyLogo keeps the image InitializeComponent gives it unless the second constructor
        /// receives a non-empty logo stream.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox CompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector5;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector4;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory4;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        /// <summary>
        /// A named style that several controls can share, so changing it restyles every control
        /// that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyEmailID;
        /// <summary>
        /// Neither constructor touches this picture box, so it shows only what InitializeComponent
        /// gives it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;

        /// <summary>
        /// dataSet starts as an empty DataSet; only the second constructor replaces it, so a report
        /// made with the parameterless constructor keeps this empty one.
        /// </summary>
        DataSet dataSet = new DataSet();

        /// <summary>
        /// These strings start as string.Empty rather than null, so reading one before it is filled
        /// returns an empty string instead of throwing a NullReferenceException.
        /// </summary>
        string _ReportType = string.Empty;
        string _CompanyName = string.Empty;
        string _Director1 = string.Empty;
        string _Director2 = string.Empty;
        string _Director3 = string.Empty;
        string _Director4 = string.Empty;
        string _Director5 = string.Empty;
        string _HOAddress = string.Empty;
        string _HOTeleFax = string.Empty;
        string _CustomerCode = string.Empty;
        string _CustomerName = string.Empty;
        string _ClientAddress1 = string.Empty;
        string _ClientAddress2 = string.Empty;
        string _ClientAddress3 = string.Empty;
        string _PANNumber = string.Empty;
        string _BankNameBranch = string.Empty;
        string _BankAccNo = string.Empty;
        string _BankRTGSNEFTIFSCCode = string.Empty;
        string _FromDate = string.Empty;
        string _ToDate = string.Empty;
        string _symbol = string.Empty;
        string _Quantity = string.Empty;
        private double _Find = 0;

        /// <summary>
        /// Only the second constructor sets _CompanyDetails; the parameterless one leaves it as "".
        /// </summary>
        string _CompanyDetails = "";

        string HourTimeFrom = string.Empty;

        /// <summary>
        /// Both constructors replace this default instance, either with AppUser.GetUserObj() or
        /// with the caller's object.
        /// </summary>
        modUser _modUser = new modUser();


        /// <summary>
        /// A zero-length array, so code that reads _started before it is replaced sees no elements
        /// rather than null.
        /// </summary>
        int[] _started = new int[0];
        /// <summary>
        /// Every report instance creates its own IXTAVELContractPage2 as a field initializer, which
        /// runs before either constructor body.
        /// </summary>
        IXTAVELContractPage2 _childReport1 = new IXTAVELContractPage2();


        /// <summary>
        /// These running amounts start at zero for each new report instance; neither constructor
        /// changes them.
        /// </summary>
        double tmpAmount = 0;
        double tmpamt_credit = 0;
        double tmpamt_debit = 0;
        double tmpamt_purchase = 0;
        double tmpamt_buy = 0;
        double tmpamt_sell = 0;
        double tmpamt_rate = 0;
        double tmpamt_netrate = 0;
        double tmpamt_sell_amt = 0;

        /// <summary>
        /// Holds disposable parts owned by the report and stays null unless component code creates
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Gets the user from AppUser.GetUserObj() and leaves dataSet, _CompanyDetails and the logo
        /// at their defaults.
        /// </summary>
        public IXTAVELContract() {
            // This must run first: the control fields have no initializers, so they stay null
            // until InitializeComponent builds them.
            InitializeComponent();

            // Turns off the DevExpress parameter prompt, so a preview starts generating at once
            // with the current parameter values.
            RequestParameters = false;
            _modUser = AppUser.GetUserObj();



            // DataSourceDemanded is raised when the report starts building its document, not
            // during construction, so subscribing last still catches it and the handler sees the
            // fields set above.
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }

        /// <summary>
        /// Builds the report from a caller-supplied user, DataSet, company details text and an
        /// optional logo stream; a null _dataSet throws a NullReferenceException at the Copy call.
        /// </summary>
        public IXTAVELContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str) {
            // The same ordering rule applies here: CompanyLogo is usable further down only because
            // this call has built it.
            InitializeComponent();

            _CompanyDetails = loCompanyDetails;

            dataSet = new DataSet();
            // DataSet.Copy duplicates both schema and rows, so the report works on its own copy
            // and later edits on either side leave the other unchanged.
            dataSet = _dataSet.Copy();

            RequestParameters = false;
            // The parameter _modUser hides the field of the same name, so the this. prefix is
            // needed; without it the parameter would be assigned to itself and the field would
            // keep its default modUser.
            this._modUser = _modUser;

            // The logo is replaced only for a non-null stream of at least one byte; a null or
            // empty stream leaves CompanyLogo's image as InitializeComponent set it.
            if (str != null && str.Length > 0) {
                // GDI+ needs the stream to stay open for the life of an Image made by FromStream,
                // so the caller must not dispose str while the report may still render the logo.
                CompanyLogo.Image = Image.FromStream(str);
                // StretchImage scales the picture to fill the box exactly, ignoring the picture's
                // own aspect ratio.
                CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            // This is the same deferred data-source hookup as in the parameterless constructor,
            // done after dataSet, _CompanyDetails and _modUser are set.
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }
    }
}

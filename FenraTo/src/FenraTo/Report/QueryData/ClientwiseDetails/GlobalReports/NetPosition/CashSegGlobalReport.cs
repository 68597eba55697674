/*
 * Defines a DevExpress report class derived from SolvoRa.Report.ReportBase, declaring its bands,
 * labels, tables, styles and parameters as fields. Each of the three constructors first calls
 * InitializeComponent, then stores the user whose settings drive the report. Each constructor also
 * subscribes one handler to DataSourceDemanded, which the report engine raises when it needs data,
 * so data is loaded at that point rather than at construction. Two constructors then call
 * xlblShowRunDt, which shows or hides the run-date and run-time controls from that user's flags.
 * The constructor that takes a DataSet keeps it in moRpt and does not apply those flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using System.IO;
using Model;
using SystemReflection = System.Reflection;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegGlobalReport : SolvoRa.Report.ReportBase
    {
        #region Controls
        /// <summary>
        /// Public, and assigned only by the five-argument constructor; the other two constructors
        /// leave it null.
        /// </summary>
        public DataSet moRpt;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        public Parameter CustomeParameter;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        public Parameter CompanyAdd1;
        public Parameter CompanyAdd2;
        public Parameter lcFileName;
        public Parameter pcCompanyName;
        public Parameter lcFinancialYear;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        /// <summary>
        /// This label and the three controls typed XRLabel/XRPageInfo at xlblRunDate,
        /// xlblShowRunTimeDate and xlblShowRunTime are the ones whose Visible flag xlblShowRunDt
        /// sets from the current user.
        /// </summary>
        internal XRLabel xlblRunTimeDate;
        internal XRLabel xrLabel4;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xlblRunDate;
        internal XRPageInfo xlblShowRunTimeDate;
        internal XRPageInfo xlblShowRunTime;
        private GroupHeaderBand GroupHeader1;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel31;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel33;
        internal XRLabel xrLabel34;
        internal XRLabel xrLabel35;
        internal XRLabel xrLabel36;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel37;
        internal XRLabel xrLabel38;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel40;
        internal XRLabel xrLabel41;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel43;
        internal XRLabel xrLabel44;
        internal XRLabel xrLabel45;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel48;
        internal XRLabel xrLabel49;
        private XRLine xrLine1;
        internal XRLabel xrLabel50;
        private XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel51;
        internal XRLabel xrLabel52;
        internal XRLabel xrLabel53;
        internal XRLabel xrLabel54;
        internal XRLabel xrLabel55;
        internal XRLabel xrLabel56;
        private PageFooterBand PageFooter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private GroupHeaderBand GroupHeader3;
        internal XRLabel xrLabel57;
        internal XRLabel xrLabel58;
        internal XRLabel xrLabel59;
        internal XRLabel xrLabel60;
        internal XRLabel xrLabel61;
        internal XRLabel xrLabel62;
        internal XRLabel xrLabel63;
        internal XRLabel xrLabel64;
        internal XRLabel xrLabel65;
        internal XRLabel xrLabel66;
        internal XRLabel xrLabel67;
        internal XRLabel xrLabel68;
        internal XRLabel xrLabel69;
        internal XRLabel xrLabel70;
        internal XRLabel xrLabel71;
        internal XRLabel xrLabel72;
        internal XRLabel xrLabel73;
        internal XRLabel xrLabel74;
        internal XRLabel xrLabel75;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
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
        private XRTable xrTable3;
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
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        private XRLabel xrLabel78;
        private XRLabel xrLabel79;
        private Parameter parameter9;
        internal XRLabel xrLabel80;
        private XRLabel xrLabel81;
        private XRLabel xrLabel82;
        private XRLabel xrLabel83;
        private XRLabel xrLabel84;
        private XRLabel xrLabel85;
        public Parameter hdFromDate;
        public Parameter hdToDate;
        internal XRLabel xrLabel86;
        internal XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRLabel xrLabel89;
        private XRLabel xrLabel90;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel91;
        private XRLabel xrLabel92;
        private Parameter parameter10;
        private XRLine xrLine2;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private Parameter parameter11;
        private XRLabel xrLabel93;
        #endregion
        #region Rpt Demanded
        /// <summary>
        /// Starts as an empty DataSet and is distinct from the public moRpt field.
        /// </summary>
        DataSet moRptData = new DataSet();
        String mlrpt = String.Empty;
        String lcFinYear = "";
        /// <summary>
        /// Counter that starts at zero for every new instance of the report.
        /// </summary>
        int lnSrNo = 0;
        /// <summary>
        /// The default object here is replaced in every constructor, so xlblShowRunDt always reads
        /// the user the constructor was given or fetched.
        /// </summary>
        Model.modUser moCurrentUser = new Model.modUser();
        /// <summary>
        /// Container for designer components; it stays null unless the initialization code assigns
        /// it.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region Initialize
        /// <summary>
        /// Parameterless constructor: the user comes from the web layer rather than from the
        /// caller.
        /// </summary>
        public CashSegGlobalReport()
        {
            InitializeComponent();
            // Must run after InitializeComponent and before xlblShowRunDt, because xlblShowRunDt
            // reads ShowRunDate and ShowRunTime from this object.
            moCurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // The handler is attached before the report is shown, so DataSourceDemanded finds it
            // when the engine starts building.
            this.DataSourceDemanded += new EventHandler<EventArgs>(CashSegClientQryData_DataSourceDemanded);
            // Called only after InitializeComponent so the label and page-info controls it touches
            // already exist.
            xlblShowRunDt();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, but the caller supplies the user, so no
        /// lookup through the web layer happens.
        /// </summary>
        public CashSegGlobalReport(Model.modUser _modUser)
        {
            InitializeComponent();
            moCurrentUser = _modUser;
            // Here visibility is applied before the handler is attached; the order does not matter
            // because DataSourceDemanded is only raised later, when the report is built.
            xlblShowRunDt();
            this.DataSourceDemanded += new EventHandler<EventArgs>(CashSegClientQryData_DataSourceDemanded);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Keeps only the user and the DataSet; it never calls xlblShowRunDt, so the run date/time
        /// controls keep whatever Visible values InitializeComponent gave them.
        /// </summary>
        public CashSegGlobalReport(DataSet moRpt, string path, MemoryStream logo, string tcFinYear, Model.modUser loCurrentUser)
        {
            InitializeComponent();
            moCurrentUser = loCurrentUser;
            // this. is needed because the parameter has the same name as the field and would
            // otherwise shadow it.
            this.moRpt = moRpt;
            this.DataSourceDemanded += new EventHandler<EventArgs>(CashSegClientQryData_DataSourceDemanded);
        }
        #endregion
        #region xlblShowRunDt
        /// <summary>
        /// Each chained assignment sets two controls from one user flag, so each label and its
        /// matching page-info control are always shown or hidden together.
        /// </summary>
        private void xlblShowRunDt()
        {
            // ShowRunDate drives xlblRunDate and xlblShowRunTimeDate; for example, ShowRunDate
            // true with ShowRunTime false shows these two and hides the pair on the next line.
            xlblRunDate.Visible            = xlblShowRunTimeDate.Visible            = moCurrentUser.ShowRunDate;
            // ShowRunTime drives xlblRunTimeDate and xlblShowRunTime, independently of the date
            // pair above.
            xlblRunTimeDate.Visible        = xlblShowRunTime.Visible                = moCurrentUser.ShowRunTime;
        }
        #endregion
    }
}

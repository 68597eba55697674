/*
 * Lays out a DevExpress XtraReports report that extends ReportBase; judging by the cell and band
 * fields, it prints one contract per client. The fields declare every band, table, cell, label,
 * cross-band box, parameter and picture box the layout uses, plus text, flag, counter and numeric
 * fields that start empty or zero. The constructor runs InitializeComponent first, turns off the
 * parameter prompt, loads the current user through AppUser, and then subscribes gvBindReport to
 * DataSourceDemanded. Data binding therefore waits until DevExpress raises that event, rather than
 * happening while the report is being built.
 */
using SolvoRa.Report;
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Web;
using System.Windows.Forms;
using Model;
using System.ComponentModel;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class NSEFutureContract : ReportBase
    {
        #region Report Controls

        /// <summary>
        /// Plain int counter that starts at 0; nothing in this part of the class changes it, so any
        /// counting happens in the event handlers.
        /// </summary>
        int _pCounter;
        /// <summary>
        /// Band and control fields are declared without initializers, so each holds null until
        /// something assigns it; code that touches them before InitializeComponent has run would
        /// fail.
        /// </summary>
        DetailBand Detail;
        TopMarginBand TopMargin;
        BottomMarginBand BottomMargin;
        PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters; with RequestParameters set to false in the constructor, DevExpress
        /// does not ask the user for these, so they keep whatever values are set on them in code.
        /// </summary>
        Parameter parameter1;
        Parameter parameter2;
        GroupFooterBand GroupFooter1;
        Parameter parameter3;
        GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Labels marked public can be reached and filled in from outside this class, unlike the
        /// private bands and tables around them.
        /// </summary>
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
        /// A DetailReportBand prints its own Detail band once for each row of a related data
        /// member, so Detail1 and Detail2 repeat inside the outer report rather than once per main
        /// record.
        /// </summary>
        DetailReportBand DetailReport;
        DetailBand Detail1;
        /// <summary>
        /// A calculated field works out its value from an expression over the bound data each time
        /// a row is printed, instead of being read directly from a column.
        /// </summary>
        CalculatedField calculatedField1;
        XRTable xrTable1;
        XRTableRow xrTableRow1;
        XRTableCell xrTableCell1;
        DetailReportBand DetailReport1;
        DetailBand Detail2;
        GroupHeaderBand GroupHeader2;
        GroupHeaderBand GroupHeader3;
        GroupFooterBand GroupFooter2;
        XRTableCell xrTableCell2;
        XRTableCell xrTableCell3;
        XRTableCell xrTableCell4;
        XRTableCell xrTableCell5;
        XRTableCell xrTableCell6;
        XRTableCell xrTableCell7;
        GroupFooterBand GroupFooter3;
        GroupHeaderBand GroupHeader4;
        public XRLabel xrLabel8;
        public XRLabel xrLabel13;
        Parameter parameter4;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress1;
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
        public XRLabel ctxtDirector2;
        public XRLabel ctxtDirector1;
        public XRLabel xrLabel16;
        public XRLabel xrLabel30;
        public XRLabel xrLabel18;
        XRLabel xrLabel4;
        public XRLabel ctxtPANNo;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientAddress2;
        public XRLabel xrLabel10;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientCodeName;
        public XRLabel ctxtDirector5;
        public XRLabel ctxtDirector4;
        public XRLabel ctxtDirector3;
        /// <summary>
        /// Each XRTable here holds one or more rows of fixed cells; xrTable3 has two rows,
        /// xrTableRow3 and xrTableRow4, each with fourteen cells, and the other tables have one row
        /// each.
        /// </summary>
        XRTable xrTable2;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell8;
        XRTableCell xrTableCell9;
        XRTableCell xrTableCell10;
        XRTableCell xrTableCell11;
        XRTableCell xrTableCell12;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell14;
        XRTableCell xrTableCell15;
        XRTableCell xrTableCell16;
        XRTableCell xrTableCell17;
        XRTableCell xrTableCell18;
        XRTableCell xrTableCell19;
        XRTableCell xrTableCell20;
        XRTableCell xrTableCell21;
        XRTable xrTable3;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell22;
        XRTableCell xrTableCell23;
        XRTableCell xrTableCell24;
        XRTableCell xrTableCell25;
        XRTableCell xrTableCell26;
        XRTableCell xrTableCell27;
        XRTableCell xrTableCell28;
        XRTableCell xrTableCell29;
        XRTableCell xrTableCell30;
        XRTableCell xrTableCell31;
        XRTableCell xrTableCell32;
        XRTableCell xrTableCell33;
        XRTableCell xrTableCell34;
        XRTableCell xrTableCell35;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell36;
        XRTableCell xrTableCell37;
        XRTableCell xrTableCell38;
        XRTableCell xrTableCell39;
        XRTableCell xrTableCell40;
        XRTableCell xrTableCell41;
        XRTableCell xrTableCell42;
        XRTableCell xrTableCell43;
        XRTableCell xrTableCell44;
        XRTableCell xrTableCell45;
        XRTableCell xrTableCell46;
        XRTableCell xrTableCell47;
        XRTableCell xrTableCell48;
        XRTableCell xrTableCell49;
        XRTable xrTable4;
        XRTableRow xrTableRow5;
        XRTableCell xrTableCell50;
        XRTableCell xrTableCell51;
        XRTableCell xrTableCell52;
        XRTableCell xrTableCell53;
        XRTableCell xrTableCell54;
        XRTableCell xrTableCell55;
        XRTableCell xrTableCell56;
        XRTableCell xrTableCell57;
        XRTableCell xrTableCell58;
        XRTableCell xrTableCell59;
        XRTableCell xrTableCell60;
        XRTableCell xrTableCell61;
        XRTableCell xrTableCell62;
        XRTableCell xrTableCell63;
        /// <summary>
        /// XRCrossBandBox draws one rectangle whose edges can run from one band to another, which
        /// lets column borders continue across header, detail and footer bands.
        /// </summary>
        XRCrossBandBox xrCrossBandBox1;
        XRCrossBandBox xrCrossBandBox2;
        XRCrossBandBox xrCrossBandBox3;
        XRCrossBandBox xrCrossBandBox4;
        XRCrossBandBox xrCrossBandBox5;
        XRCrossBandBox xrCrossBandBox6;
        XRCrossBandBox xrCrossBandBox7;
        XRCrossBandBox xrCrossBandBox8;
        XRCrossBandBox xrCrossBandBox9;
        XRCrossBandBox xrCrossBandBox10;
        XRCrossBandBox xrCrossBandBox11;
        XRCrossBandBox xrCrossBandBox12;
        XRCrossBandBox xrCrossBandBox13;
        XRCrossBandBox xrCrossBandBox14;
        public XRLabel xrLabel46;
        public XRLabel xrLabel19;
        /// <summary>
        /// A formatting rule holds a condition and the look to apply when it is true; controls that
        /// reference it change style while the report prints.
        /// </summary>
        FormattingRule formattingRule1;
        XRCrossBandBox xrCrossBandBox15;
        XRCrossBandBox xrCrossBandBox16;
        XRCrossBandBox xrCrossBandBox17;
        XRCrossBandBox xrCrossBandBox18;
        XRCrossBandBox xrCrossBandBox19;
        XRCrossBandBox xrCrossBandBox20;
        XRCrossBandBox xrCrossBandBox21;
        XRCrossBandBox xrCrossBandBox22;
        XRCrossBandBox xrCrossBandBox23;
        XRCrossBandBox xrCrossBandBox24;
        XRCrossBandBox xrCrossBandBox25;
        XRCrossBandBox xrCrossBandBox26;
        XRCrossBandBox xrCrossBandBox27;
        XRCrossBandBox xrCrossBandBox28;
        XRCrossBandBox xrCrossBandBox29;
        XRCrossBandBox xrCrossBandBox30;
        XRCrossBandBox xrCrossBandBox31;
        XRCrossBandBox xrCrossBandBox32;
        XRCrossBandBox xrCrossBandBox33;
        XRCrossBandBox xrCrossBandBox34;
        XRCrossBandBox xrCrossBandBox35;
        XRCrossBandBox xrCrossBandBox36;
        XRCrossBandBox xrCrossBandBox37;
        XRCrossBandBox xrCrossBandBox38;
        XRCrossBandBox xrCrossBandBox39;
        XRCrossBandBox xrCrossBandBox40;
        XRCrossBandBox xrCrossBandBox41;
        XRCrossBandBox xrCrossBandBox42;
        XRCrossBandBox xrCrossBandBox43;
        XRCrossBandBox xrCrossBandBox44;
        XRCrossBandBox xrCrossBandBox45;
        XRCrossBandBox xrCrossBandBox46;
        XRCrossBandBox xrCrossBandBox47;
        XRCrossBandBox xrCrossBandBox48;
        XRCrossBandBox xrCrossBandBox49;
        XRCrossBandBox xrCrossBandBox50;
        XRCrossBandBox xrCrossBandBox51;
        XRCrossBandBox xrCrossBandBox52;
        XRCrossBandBox xrCrossBandBox53;
        XRCrossBandBox xrCrossBandBox54;
        XRCrossBandBox xrCrossBandBox55;
        XRCrossBandBox xrCrossBandBox56;
        XRPictureBox xrPictureBox1;
        GroupHeaderBand GroupHeader5;
        Parameter parameter5;
        XRTableCell xrTableCell64;
        XRTableCell xrTableCell65;
        XRTableCell xrTableCell66;
        XRTableCell xrTableCell67;
        XRTableCell xrTableCell68;
        XRTableCell xrTableCell69;
        XRTableCell xrTableCell70;
        XRTableCell xrTableCell71;
        GroupHeaderBand GroupHeader6;
        public XRLabel ctxtForCompanyName;
        public XRLabel xrLabel65;
        public XRLabel xrLabel14;
        public XRLabel xrLabel1;
        public XRLabel xrLabel36;
        public XRLabel xrLabel27;
        public XRLabel ctxtAmountInRs;
        public XRLabel ctxtAuthorisedSignatory2;
        public XRLabel xrLabel37;
        public XRLabel ctxtAuthorisedSignatory1;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        public XRLabel ctxtCompanyPANnumber;
        public XRLabel xrLabel48;
        public XRLabel xrLabel42;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel xrLabel43;
        public XRLabel ctxtSTAXRegistrationNo;
        public XRLabel xrLabel40;
        public XRLabel ctxtSpecialMessage;
        Parameter parameter6;
        public XRLabel xrLabel3;
        Parameter parameter7;
        /// <summary>
        /// Named style that controls can share, so that changing it in one place changes every
        /// control using it.
        /// </summary>
        XRControlStyle xrControlStyle1;
        XRPictureBox xrPictureBox2;
        public XRLabel ctxtDealingAddress2;
        GroupFooterBand GroupFooter4;
        XRTableRow xrTableRow6;
        XRTableCell xrTableCell72;
        XRTableCell xrTableCell73;
        XRTableCell xrTableCell74;
        XRTableCell xrTableCell75;
        XRTableCell xrTableCell76;
        XRTableCell xrTableCell77;
        XRTableCell xrTableCell78;
        XRTableCell xrTableCell79;
        XRTableCell xrTableCell80;
        XRTableCell xrTableCell81;
        XRTableCell xrTableCell82;
        XRTableCell xrTableCell83;
        XRTableCell xrTableCell84;
        XRTableCell xrTableCell85;
        XRTableCell xrTableCell86;
        Parameter parameter8;

        #endregion
        #region Variable Declaration

        /// <summary>
        /// The _pText strings start as string.Empty rather than null, so they can be concatenated
        /// or assigned to a label's Text before any value is stored, and this never throws.
        /// </summary>
        string _pText01 = string.Empty;
        string _pText02 = string.Empty;
        string _pText03 = string.Empty;
        string _pText04 = string.Empty;
        string _pText05 = string.Empty;
        string _pText06 = string.Empty;
        string _pText07 = string.Empty;
        string _pText08 = string.Empty;
        string _pText09 = string.Empty;
        string _pText10 = string.Empty;
        string _pText11 = string.Empty;
        string _pText12 = string.Empty;
        string _pText13 = string.Empty;
        string _pText14 = string.Empty;
        string _pText15 = string.Empty;
        string _pText16 = string.Empty;
        string _pText17 = string.Empty;
        string _pText18 = string.Empty;
        string _pText19 = string.Empty;
        string _pText20 = string.Empty;
        string _pText21 = string.Empty;
        string _pText22 = string.Empty;
        string _pText23 = string.Empty;
        string _pText24 = string.Empty;
        /// <summary>
        /// Boolean switch that starts false; nothing in this part of the class sets it.
        /// </summary>
        bool _pFlag = false;
        string _pText25 = string.Empty;
        string _pText26 = string.Empty;
        string _pText27 = string.Empty;
        /// <summary>
        /// Line counter for header rows, starting at 0.
        /// </summary>
        Int32 _pHeaderLineNo = 0;
        /// <summary>
        /// The double fields below all start at 0, so a sum added into them begins from zero on a
        /// new report instance; if the same instance is printed twice without being reset, the
        /// second run would add onto the first run's totals.
        /// </summary>
        double _pCnsTrn = 0;
        double _pCnsChrgTrn = 0;
        double _pTotNVOIWOsTax_Line = 0;
        double _pOptionPremium = 0;
        double _pFutureNV = 0;
        double _pNotionalValue = 0;
        double _pOutWardStax_Line = 0;
        double _pInWardStax_Line = 0;
        double _pExchangeDel_Line = 0;
        double _pTurnOverCharges_Line = 0;
        double _pPayInOutObliAmount = 0;
        double _pSebiCharges_Line = 0;
        double _pStampDutyChrg_Line = 0;
        double _pExecutionBrokerage_Line = 0;
        string _pInstalledBy = "";
        string _pClientFirstName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);
        string _pClientMiddleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);
        /// <summary>
        /// Empty array rather than null, so its Length is 0 and a foreach over it runs zero times
        /// without a null check.
        /// </summary>
        int[] _pClientCodeArray = new int[] { };
        /// <summary>
        /// A DataSet is created up front so the field is never null, even before any tables are
        /// filled into it.
        /// </summary>
        DataSet _pDataSet = new DataSet();

        /// <summary>
        /// The default modUser made here is replaced in the constructor by the value that
        /// AppUser.GetUserObj returns.
        /// </summary>
        modUser _pUserObj = new modUser();
        /// <summary>
        /// Standard container for disposable components; it stays null unless something assigns it.
        /// </summary>
        IContainer components = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Order matters in this constructor: the layout is built first, then the report's own
        /// settings are changed, and only after that is the data event hooked, so the handler is
        /// never attached to a report whose controls have not been set up.
        /// </summary>
        public NSEFutureContract()
        {
            InitializeComponent();

            // Without this line, the DevExpress viewer would show a parameter panel and wait for
            // input before producing the document.
            this.RequestParameters = false;

            // Reads the signed-in user once, when the report is constructed; a report instance
            // kept alive later still holds this same user object.
            _pUserObj = AppUser.GetUserObj();
            // DevExpress raises DataSourceDemanded before it builds the document, so gvBindReport
            // can supply data only when the report is actually printed or previewed. The handler
            // is attached once per instance, so creating the document a second time raises the
            // event again and calls the same handler again.
            this.DataSourceDemanded += new EventHandler<EventArgs>(gvBindReport);
        }
        #endregion
    }
}

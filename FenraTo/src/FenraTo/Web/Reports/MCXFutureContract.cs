/*
 * A DevExpress report class, derived from ReportBase, that lays out a printed contract document
 * from bands, tables, labels, cross-band boxes, pictures, parameters and calculated fields. The
 * constructor builds the layout, turns off the parameter prompt, takes the current user from
 * AppUser, and attaches ContractNote_DataSourceDemanded to DataSourceDemanded so data loads when
 * the report asks for it rather than at construction. The string, double, index and filter fields
 * all start empty or zero. They are instance state, so whatever the code puts in them lasts for
 * the life of one report object and is shared by every row and band that reads them.
 */
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report;
using System;
using System.Data;
using System.Web;

using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class MCXFutureContract : ReportBase
    {
        /// <summary>
        /// Has no initializer, so it starts at zero under C# rules for fields.
        /// </summary>
        private int intCounter;
        /// <summary>
        /// Standard DevExpress bands: Detail prints once for each row of the bound data, the margin
        /// bands fill the top and bottom page margins, and PageHeader repeats at the top of every
        /// page.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters. Because the constructor sets RequestParameters to false, the viewer
        /// does not prompt for them, so their values are the ones present when the document is
        /// built.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// Calculated fields evaluate an expression against the current data row each time they are
        /// read, so their values change from row to row.
        /// </summary>
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        /// <summary>
        /// A group footer prints once after the rows of each group its matching group header
        /// defines.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Many labels are public rather than private, so code outside this class can reach them
        /// directly, for example to set their text.
        /// </summary>
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel ctxtMemberofStockExchange;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel ctxtAuthorizedSignaotry;
        public XRLabel xrLabel58;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        /// <summary>
        /// A group header prints once at the start of each group, before that group's detail rows.
        /// </summary>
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
        /// A DetailReportBand is a nested report with its own Detail1 band. It repeats Detail1 for
        /// each row of the data it is bound to, inside the main report's layout.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private CalculatedField calculatedField6;
        /// <summary>
        /// An XRTable is made of XRTableRow objects, each holding XRTableCell objects. Cells in one
        /// row share the row's height and split its width.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// A second nested report with its own detail band and its own group header and footer
        /// bands, so it groups its rows separately from DetailReport.
        /// </summary>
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
        public XRLabel xrLabel61;
        private CalculatedField calculatedField7;
        private CalculatedField calculatedField8;
        private CalculatedField calculatedField9;
        public XRLabel ctxtCompanyEmailID;
        public XRLabel ctxtCompanyWebSite;
        public XRLabel ctxtOfficeTeleNo;
        public XRLabel ctxtOfficeAddress;
        public XRLabel ctxtSEBIRegnNo;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel ctxtCorporateOfficeTeleFaxNo;
        public XRLabel ctxtCorporateOfficeAddress;
        public XRLabel ctxtClearingNo;
        private CalculatedField calculatedField10;
        public XRLabel xrLabel6;
        public XRLabel xrLabel5;
        public XRLabel xrLabel7;
        public XRLabel xrLabel68;
        public XRLabel xrLabel79;
        public XRLabel xrLabel78;
        public XRLabel xrLabel77;
        public XRLabel xrLabel76;
        public XRLabel xrLabel80;
        /// <summary>
        /// Three more tables. The xrTableRow fields and the numbered xrTableCell fields declared
        /// after each table are its building blocks.
        /// </summary>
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
        public XRLabel xrLabel14;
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
        private XRTable xrTable4;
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
        public XRLabel ctxtDirector2;
        public XRLabel ctxtDirector1;
        public XRLabel xrLabel1;
        public XRLabel ctxtAuthorizedSignatory2;
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel xrLabel16;
        public XRLabel xrLabel30;
        public XRLabel xrLabel18;
        private XRLabel xrLabel3;
        public XRLabel ctxtPANNo;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientAddress2;
        public XRLabel xrLabel10;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientCodeName;
        public XRLabel ctxtDirector5;
        public XRLabel ctxtDirector4;
        public XRLabel ctxtDirector3;
        public XRLabel ctxtForCompanyName;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress2;
        public XRLabel ctxtDealingAddress1;
        public XRLabel xrLabel20;
        public XRLabel xrLabel19;
        /// <summary>
        /// A cross-band box draws one rectangle that starts in one band and ends in another. This
        /// lets a border enclose content spread over several bands, such as a header, the detail
        /// rows and a footer.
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
        /// <summary>
        /// A picture box renders an image at a fixed place in its band.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        public XRLabel ctxtAuthorizedSignatory4;
        public XRLabel ctxtAuthorizedSignatory3;
        private GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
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
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        public XRLabel ctxtSpecialMessage;
        public XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        /// <summary>
        /// A control style holds formatting that controls can share, so changing it changes every
        /// control that uses it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        /// <summary>
        /// Created here, so it is a valid empty DataSet rather than null before any data is put
        /// into it.
        /// </summary>
        private DataSet dsContract = new DataSet();
        /// <summary>
        /// These start as empty strings rather than null, so reading, comparing or joining them
        /// before they are assigned does not throw.
        /// </summary>
        private string strText1 = string.Empty;
        private string strText2 = string.Empty;
        private string strText3 = string.Empty;
        private string strText4 = string.Empty;
        private string strText5 = string.Empty;
        private string strText6 = string.Empty;
        private string strText7 = string.Empty;
        private string strText8 = string.Empty;
        private string strText9 = string.Empty;
        private string strText10 = string.Empty;
        private string strText11 = string.Empty;
        private string strText12 = string.Empty;
        private string strText13 = string.Empty;
        private string strText14 = string.Empty;
        private string strText15 = string.Empty;
        private string strText16 = string.Empty;
        private string strText17 = string.Empty;
        private string strText18 = string.Empty;
        private string strText19 = string.Empty;
        private string strText20 = string.Empty;
        private string strText21 = string.Empty;
        private string strText22 = string.Empty;
        private string strText23 = string.Empty;
        private string strText24 = string.Empty;
        /// <summary>
        /// Starts at zero, so using it before any assignment gives 0 rather than an error.
        /// </summary>
        private double dblValue = 0d;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string strFilter = "";
        /// <summary>
        /// A zero-length array, not null, so Length is 0 and a loop over it runs no times until a
        /// real array is assigned.
        /// </summary>
        private int[] arrIndexes = new int[0];
        /// <summary>
        /// Ten totals, each starting at 0. As instance fields they keep their values between rows
        /// and bands, so any sum built in them carries over until the code resets it.
        /// </summary>
        private double dblTotal1 = 0d;
        private double dblTotal2 = 0d;
        private double dblTotal3 = 0d;
        private double dblTotal4 = 0d;
        private double dblTotal5 = 0d;
        private double dblTotal6 = 0d;
        private double dblTotal7 = 0d;
        private double dblTotal8 = 0d;
        private double dblTotal9 = 0d;
        private double dblTotal10 = 0d;
        /// <summary>
        /// This first instance is only a placeholder, since the constructor replaces it with the
        /// object AppUser.GetUserObj returns.
        /// </summary>
        Model.modUser mdlUser = new Model.modUser();
        /// <summary>
        /// Each MCXFutureContract creates its own MCXContractPage2 report object when it is
        /// constructed, whether or not that page is ever used.
        /// </summary>
        private MCXContractPage2 page2 = new MCXContractPage2();
        /// <summary>
        /// Container for components that need disposal. It starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets up the report in a fixed order: layout first, then report settings, then the user,
        /// then the data hook.
        /// </summary>
        public MCXFutureContract()
        {
            // Creates and places every band and control. It must run first, because the later
            // steps and the event handler all work on objects it creates.
            InitializeComponent();
            // With RequestParameters false, DevExpress shows no parameter panel before building
            // the document. The report then renders straight away with whatever parameter values
            // are set.
            RequestParameters = false;
            // Stores the current user for later use, replacing the placeholder made in the field
            // initializer.
            mdlUser = AppUser.GetUserObj();
            // DevExpress raises DataSourceDemanded when the report needs its data, before it
            // builds the document. Data loading therefore happens at preview or export time, not
            // here, and it happens again whenever the document is rebuilt.
            DataSourceDemanded += new EventHandler<EventArgs>(ContractNote_DataSourceDemanded);
        }
    }
}

/*
 * Defines a DevExpress XtraReports report, derived from ReportBase, with its bands, labels,
 * tables, parameters, calculated fields and cross-band boxes held as fields next to plain fields
 * for company text, amounts and a copy of the report data. The parameterless and the four-argument
 * constructor both run InitializeComponent first, switch off the parameter prompt and set modUser.
 * Each then attaches TORNELIXContract_DataSourceDemanded last, so that handler works with whatever
 * state the constructor stored. The four-argument constructor also takes its own copy of the
 * caller's DataSet, keeps the company string, and loads a non-empty stream as the image of
 * xrPictureBox4. Every report object also creates its own TORNELIXContractPage2 instance through a
 * field initializer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Windows.Forms;
using SolvoRa_New;
using Model;
using SolvoRa.Report;
using SolvoRa.Validation;

namespace FenraTo.Web.Reports
{
    public partial class TORNELIXContract : ReportBase
    {
        /// <summary>
        /// Starts at 0 for each new report object, because int fields default to zero.
        /// </summary>
        private int loRowIndex;
        /// <summary>
        /// Band and control fields have no initializer, so each is null until assigned;
        /// InitializeComponent is the first call in both constructors, before any of them is read.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Both constructors set RequestParameters to false, so the viewer does not ask the user
        /// for these parameter values. They keep whatever values are assigned to them in code.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// A calculated field gets its value from an expression that the report engine evaluates
        /// for each data row, instead of reading it from a data column.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Public label fields can be read or changed by code outside this class, while the private
        /// fields are reachable only from inside it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        public DevExpress.XtraReports.UI.XRLabel ctxtYoursFaithfully;
        public DevExpress.XtraReports.UI.XRLabel ctxtMemberofStockExchange;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtAuthorizedSignatory;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        /// <summary>
        /// Group header and footer bands print before and after each group of rows that share their
        /// grouping value. They do not print once per row like the Detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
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
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel344;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        /// <summary>
        /// A DetailReportBand repeats its own inner Detail band once for each row of the data
        /// member it is bound to. This runs separately from the main Detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// An XRTable lays out cells in rows; the cells declared below belong to the tables and
        /// rows set up with them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector2;
        public DevExpress.XtraReports.UI.XRLabel ctxtAutorisedSignatory1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAutorisedSignatory2;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// A second nested detail report with its own Detail band and table. It repeats for the
        /// rows of its own data member, independent of DetailReport.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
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
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel71;
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtForCompanyName;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress3;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtDealingAddress1;
        /// <summary>
        /// There are fifty-six cross-band boxes, xrCrossBandBox1 through xrCrossBandBox56. Each
        /// XRCrossBandBox draws a single rectangle that starts in one band and ends in another, so
        /// the frame stays continuous across band boundaries.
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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox48;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox49;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox50;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox51;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox52;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox53;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox54;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox55;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox56;
        /// <summary>
        /// This is the one control the four-argument constructor changes directly: its Image and
        /// Sizing are set from the stream argument when the stream is non-empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyEmailID;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeTeleFaxNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;
        public DevExpress.XtraReports.UI.XRLabel ctxtOfficeTeleNo;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorporateOfficeAddress;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector5;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector4;
        public DevExpress.XtraReports.UI.XRLabel ctxtDirector1;
        public DevExpress.XtraReports.UI.XRLabel ctxtAutorisedSignatory4;
        public DevExpress.XtraReports.UI.XRLabel ctxtAutorisedSignatory3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// An XRControlStyle groups appearance settings (font, colours, borders) that controls can
        /// share by style name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;

        /// <summary>
        /// Starts as an empty DataSet, so with the parameterless constructor it is empty rather
        /// than null. The four-argument constructor replaces it with a copy of the caller's
        /// DataSet.
        /// </summary>
        DataSet dataSet1 = new DataSet();
        /// <summary>
        /// These text fields start as string.Empty rather than null, so calling string members on
        /// them or concatenating them does not throw before they are filled.
        /// </summary>
        string loUserID = string.Empty;
        string loLoginID = string.Empty;
        string loClientName = string.Empty;
        string loClientCode = string.Empty;
        string loCompanyName = string.Empty;
        string loCorporateOfficeAddress = string.Empty;
        string loOfficeAddress = string.Empty;
        string loOfficeTeleNo = string.Empty;
        string loCorporateOfficeTeleFaxNo = string.Empty;
        string loCompanyWebSite = string.Empty;
        string loCompanyEmailID = string.Empty;
        string loCompanyPANNo = string.Empty;
        string loAuthorizedSignatory = string.Empty;
        string loDirector1 = string.Empty;
        string loDirector2 = string.Empty;
        string loDirector3 = string.Empty;
        string loDirector4 = string.Empty;
        string loDirector5 = string.Empty;
        string loAuthorisedSignatory1 = string.Empty;
        string loAuthorisedSignatory2 = string.Empty;
        string loAuthorisedSignatory3 = string.Empty;
        string loAuthorisedSignatory4 = string.Empty;
        string loMemberofStockExchange = string.Empty;

        /// <summary>
        /// A zero-length array rather than null, so reading Length (0) or looping over it works
        /// before anything fills it.
        /// </summary>
        int[] loTotalTransSummaryID = new int[0];
        /// <summary>
        /// Holds the loCompanyDetails argument of the four-argument constructor and stays
        /// string.Empty with the parameterless one.
        /// </summary>
        string loCompanyLogoFile = string.Empty;
        /// <summary>
        /// These amounts are doubles starting at 0.00. Being binary fractions, sums such as 0.1 +
        /// 0.2 come out as 0.30000000000000004, so comparing these values for equality needs a
        /// tolerance or rounding.
        /// </summary>
        double FinalTotalValue = 0.00;
        double FinalBrokerage = 0.00;
        double FinalOtherTotalAmt = 0.00;
        double FinalNetTotalAmount = 0.00;

        /// <summary>
        /// A second set of double amounts, also starting at zero for each new report object.
        /// </summary>
        double FinalTradedValue = 0.00;
        double FinalAuctionAmount = 0.00;
        double FinalIXVATO = 0.00;
        double FinalClearingCharges = 0.00;
        double FinalExchangeTransactionCharges = 0.00;
        double FinalGST = 0.00;

        /// <summary>
        /// Field initializers run before any constructor body, so this new modUser always exists
        /// first and is then replaced. The parameterless constructor replaces it with the result of
        /// AppUser.GetUserObj(); the other constructor uses its _modUser argument.
        /// </summary>
        Model.modUser modUser = new modUser();
        /// <summary>
        /// Created once per report object during field initialization, which happens before the
        /// constructor calls InitializeComponent.
        /// </summary>
        TORNELIXContractPage2 xrSubreport3 = new TORNELIXContractPage2();
        /// <summary>
        /// Stays null unless something assigns a container to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Leaves dataSet1 as the empty DataSet from its initializer and loCompanyLogoFile as
        /// string.Empty. It does not touch xrPictureBox4 beyond what InitializeComponent does, so
        /// any data has to come from the DataSourceDemanded handler.
        /// </summary>
        public TORNELIXContract()
        {
            // This must come before anything that reads the control fields, since they have no
            // initializers of their own.
            InitializeComponent();
            // With RequestParameters false, the preview builds the document straight away using
            // the current parameter values instead of first showing a parameter panel.
            RequestParameters = false;

            // Overwrites the modUser created by the field initializer with the object
            // AppUser.GetUserObj() returns.
            modUser = AppUser.GetUserObj();
            // DataSourceDemanded is raised when the report needs its data source, before the
            // document is created. Subscribing here, after the other setup, means the handler sees
            // the fields this constructor set.
            DataSourceDemanded += TORNELIXContract_DataSourceDemanded;
        }
        /// <summary>
        /// Builds the report from caller-supplied data. If _dataSet is null, the Copy call throws a
        /// NullReferenceException after loCompanyLogoFile is already set. A null or empty str just
        /// leaves the picture box unchanged.
        /// </summary>
        public TORNELIXContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
        {
            // Runs first so that xrPictureBox4, which has no initializer, is assigned before the
            // image lines below use it.
            InitializeComponent();  
            // The string passed as loCompanyDetails is stored under the name loCompanyLogoFile,
            // and later code reads it through that field.
            loCompanyLogoFile = loCompanyDetails;
            dataSet1 = new DataSet();
            // DataSet.Copy duplicates both schema and rows. After this, changes the caller makes
            // to _dataSet do not reach the report, and changes the report makes do not reach the
            // caller. The empty DataSet created on the line above is simply replaced.
            dataSet1 = _dataSet.Copy();
            RequestParameters = false;
            modUser = _modUser;
            // The && short-circuits, so Length is never read on a null stream. A stream with
            // Length 0 is skipped, which keeps Image.FromStream from being asked to read an image
            // out of zero bytes.
            if (str!= null && str.Length > 0)
            {
                
                // Image.FromStream throws an ArgumentException when the bytes are not a valid
                // image format. GDI+ also needs the stream to stay open for as long as the Image
                // is in use, so the caller must not dispose str while the report can still render.
                this.xrPictureBox4.Image =Image.FromStream(str);
                // StretchImage scales the image to fill the picture box bounds in both directions
                // without keeping its aspect ratio. For example, a 200×100 logo in a 100×100 box
                // is squeezed to half its width.
                this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // Attached last, as in the parameterless constructor, so the handler sees the copied
            // dataSet1, the stored company string and the user object set above.
            DataSourceDemanded += TORNELIXContract_DataSourceDemanded;
        }
    }
}

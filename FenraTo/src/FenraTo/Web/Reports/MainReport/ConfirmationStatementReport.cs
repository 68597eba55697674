/*
 * Declares a DevExpress XtraReports report class, derived from ReportBase, as a set of fields
 * holding its layout and per-instance state. The layout is a page header and margin bands, a main
 * detail band, and three DetailReportBand sections (tblHoldings, tblTransaction and
 * DetailReport1), with group header and footer bands and XRTable rows and cells. Public Parameter
 * fields carry caller-supplied values. Formatting rules, control styles and a calculated field
 * shape how rows render. A group of double page counters sits beside the controls as mutable state
 * that lasts as long as the report instance.
 */
#region Using Directives
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using BLL;
using SolvoRa.Report;
using Model;
#endregion

namespace FenraTo.Web.Reports.MainReport {
    public partial class ConfirmationStatementReport : SolvoRa.Report.ReportBase {
        /// <summary>
        /// The counters are doubles rather than integers, so any page comparison goes through
        /// floating point. Doubles hold whole numbers exactly up to 2^53, so counting pages by
        /// adding 1 stays exact. With no initializers here, each counter starts at 0.0 for a new
        /// instance and keeps whatever value it last reached if the same instance is run again.
        /// </summary>
        private double decPageCounter;
        /// <summary>
        /// The holding and transaction counters each have a Max counterpart, but the fields impose
        /// no relation between them. Any code that treats one as a bound for the other must keep
        /// the running value within it itself; for example, a running value of 3.0 against a
        /// maximum of 2.0 is not prevented here.
        /// </summary>
        private double decMaxHoldingPageCounter;
        private double decMaxTransactionPageCounter;
        private double decHoldingPageCounter;
        private double decTransactionPageCounter;
        /// <summary>
        /// A DetailBand prints once per row of the data source it belongs to. This one belongs to
        /// the report itself, while DetailBand1, DetailBand4 and Detail1 repeat per row of their
        /// DetailReportBand's own data member.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Margin bands sit inside the page margins and are rendered on every page, so controls
        /// placed in them repeat page after page regardless of data.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// The page header band prints at the top of each page, below the top margin band, so
        /// headings placed here repeat when holdings or transactions run across several pages.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRLabel txtQuaterNo;
        /// <summary>
        /// An XRPageInfo renders a page number, a page count, or the system date and time,
        /// depending on its PageInfo setting, with no data binding needed.
        /// </summary>
        private XRPageInfo xrPageInfo3;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRPageInfo xrPageInfo4;
        private XRLine xrLine1;
        private XRLabel xrLabel31;
        private XRLabel xrLabel30;
        private XRLabel xrLabel27;
        /// <summary>
        /// An XRTable holds XRTableRow objects, which hold XRTableCell objects. The cell fields
        /// that follow a table and row field belong to that table, and their order in the row sets
        /// their left-to-right position.
        /// </summary>
        private XRTable tblHoldingHeader;
        private XRTableRow xrTableRow19;
        private XRTableCell txtFolioNoHeading;
        private XRTableCell txtClientHeding;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// This cell is public while nearly all other cells are private, so code outside the class
        /// can set its text, bindings or visibility directly on an instance of the report.
        /// </summary>
        public XRTableCell txtTransactionDate;
        private XRTable xrTable19;
        private XRTableRow xrTableRow39;
        private XRTableCell txtTransactionRptDPclientID;
        private XRTableCell txtTransactionRptFolioNo;
        private XRTableCell txtTransactionRptApplicationNo;
        private XRTableCell txtTransactionRptDate;
        private XRTableCell txtTransactionRptReceiptNo;
        private XRTableCell xrTableCell158;
        private XRTableCell txtTransactionRptTransactionType;
        private XRTableCell txtTransactionRptForVolume;
        private XRTableCell xrTableCell161;
        private XRTableCell txtRptTransactionCertNo;
        private XRTable xrTable27;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell177;
        private XRTableCell txtTransactionRptFolioNoSummary;
        private XRTableCell txtTransactionRptReceiptNoSummary;
        private XRTableCell txtTransactionRptActDateSummary;
        private XRTableCell txtTransactionRptVolSummary;
        private XRTableCell xrTableCell173;
        private XRTableCell txtTransactionRptBalanceSummary;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTable xrTable15;
        private XRTableRow xrTableRow31;
        private XRTableCell txtRptBalanceNetBalance;
        private XRTableCell txtRptBalanceLockedBalance;
        private XRTableCell txtRptBalancePledgeBalance;
        private XRTableCell txtRptBalanceLockInBalance;
        private XRTableCell txtRptBalanceFreezeBalance;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell txtRptBalanceIDNo;
        private XRTableCell txtRptBalanceShareType;
        private XRTableCell txtRptBalanceTotalSummary;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        /// <summary>
        /// Despite its prefix, tblHoldings is a DetailReportBand, a nested report section with its
        /// own data member and band set, not an XRTable. Setting table properties on it does not
        /// apply.
        /// </summary>
        private DetailReportBand tblHoldings;
        private DetailBand DetailBand1;
        /// <summary>
        /// When several group header bands share one parent band, their Level values set the
        /// nesting order. Each group's header prints when its group field value changes, and a
        /// matching footer prints when the group ends.
        /// </summary>
        private GroupHeaderBand GroupHeader5;
        private GroupHeaderBand GroupHeader6;
        private GroupHeaderBand GroupHeader7;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter3;
        /// <summary>
        /// tblTransaction is also a DetailReportBand, not a table. Its detail and group bands
        /// repeat over its own data member independently of tblHoldings, so each section paginates
        /// and groups on its own.
        /// </summary>
        private DetailReportBand tblTransaction;
        private DetailBand DetailBand4;
        private GroupHeaderBand GroupHeader4;
        private GroupHeaderBand GroupHeader8;
        private XRTable tblTransactionHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell txtTransactionRptDPclientIDHeading;
        private XRTableCell txtTransactionRptFolioNoHeading;
        private XRTableCell txtTransactionRptApplicationNoHeading;
        private XRTableCell txtTransactionRptDateHeading;
        private XRTableCell txtTransactionRptReceiptNoHeading;
        private XRTableCell xrTableCell17;
        private XRTableCell txtTransactionRptTransactionType_Heading;
        private XRTableCell txtTransactionRptForVolumeHeading;
        private XRTableCell xrTableCell20;
        private XRTableCell txtRptTransactionCertNo_Heading;
        private XRTableCell txtTransactionRptNoOfSharesHeading;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTable xrTable28;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell36;
        private XRTableCell txtTransactionRptFolioNoSummaryHeading;
        private XRTableCell txtTransactionRptReceiptNoSummaryHeading;
        private XRTableCell txtTransactionRptActDateSummaryHeading;
        private XRTableCell txtTransactionRptVolSummaryHeading;
        private XRTableCell xrTableCell42;
        private XRTableCell txtTransactionRptBalanceSummaryHeading;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTable xrTable16;
        private XRTableRow xrTableRow32;
        private XRTableCell txtRptBalanceNetBalanceHeading;
        private XRTableCell txtRptBalanceLockedBalanceHeading;
        private XRTableCell txtRptBalancePledgeBalanceHeading;
        private XRTableCell txtRptBalanceLockInBalanceHeading;
        private XRTableCell txtRptBalanceFreezeBalanceHeading;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell52;
        private XRTableCell txtRptBalanceIDNoHeading;
        private XRTableCell txtRptBalanceShareTypeHeading;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter4;
        /// <summary>
        /// Public Parameter fields let calling code assign values before the document is created.
        /// Bindings or expressions that reference a parameter read its value when the report
        /// renders, so a change after rendering needs a new document build to show.
        /// </summary>
        public Parameter Address1;
        public Parameter Address2;
        public Parameter CompanyName;
        public Parameter FinYear;
        public Parameter TxnDate;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter5;
        /// <summary>
        /// The Cp_ cells are XRTableCell fields whose text can come from bindings, expressions or
        /// direct assignment. They are accessed only through these private references within the
        /// class.
        /// </summary>
        private XRTableCell Cp_ClientName;
        private XRTableCell Cp_SerialNumber;
        private XRTableCell Cp_FolioClient;
        private XRTableCell Cp_BOType;
        private XRTableCell Cp_BOStatus;
        private XRTableCell Cp_PartyType;
        private XRTableCell Cp_SPtype;
        private XRTableCell Cp_SPSubType;
        private XRTableCell Cp_Current;
        private XRTableCell Cp_PostNRM;
        private XRTableCell Cp_Mature;
        private XRTableCell Cp_PostMature;
        private XRTable xrTable6;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell33332;
        private GroupHeaderBand GroupHeader3;
        /// <summary>
        /// A FormattingRule applies its formatting, such as visibility or colour changes, to the
        /// controls it is attached to whenever its condition evaluates to true for the current data
        /// row. Rules attached to a control are evaluated in their listed order.
        /// </summary>
        private FormattingRule formattingRule1;
        private FormattingRule formattingRule2;
        private FormattingRule formattingRule3;
        private FormattingRule formattingRule4;
        /// <summary>
        /// A private modifier only limits access from C# code. Whether a Parameter is shown to
        /// users depends on its own Visible property and on whether it belongs to the report's
        /// Parameters collection.
        /// </summary>
        private Parameter parameter1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel7;
        private XRLabel txtTModeCD;
        private XRTable tblSingleDPClientHeading;
        private XRTableRow xrTableRow10;
        private XRTableCell txtDPClientIDSingleHeadingList;
        private XRTableCell txtFolioNoSingleHeadingList;
        private XRTableCell txtClientNameSingleHeadingList;
        private XRTableCell txtDPTypeSingleHeadingList;
        private XRTable tblDPClientDataSingle;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell29;
        private XRTableCell txtClientID;
        private XRTableCell txtClientName;
        private XRTableCell txtTModeCM;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell206;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell218;
        private XRTable xrTable9;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        private XRTableCell xrTableCell224;
        private XRTableCell xrTableCell225;
        private XRTableCell xrTableCell226;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableCell xrTableCell229;
        private XRTableCell xrTableCell230;
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableCell xrTableCell233;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell235;
        private XRTableCell xrTableCell236;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRTableCell xrTableCell240;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTable xrTable10;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell244;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell246;
        private XRTableCell xrTableCell247;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableCell xrTableCell253;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell257;
        private XRTableCell xrTableCell258;
        private XRTableCell xrTableCell259;
        private XRTableCell xrTableCell260;
        private XRTableCell xrTableCell261;
        private XRTableCell xrTableCell262;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell264;
        /// <summary>
        /// A Parameter's value is typed by its Type property. A value of the wrong type assigned in
        /// code is not converted here, so conditions or rules that read ShowOSDetails depend on the
        /// caller supplying a matching type.
        /// </summary>
        public Parameter ShowOSDetails;
        /// <summary>
        /// This heading label is public, so callers can replace its text before rendering; a value
        /// set in code takes effect unless a binding on the label overrides it.
        /// </summary>
        public XRLabel ctxtReportHeading;
        /// <summary>
        /// A CalculatedField evaluates its expression once per data row and can be bound or grouped
        /// like an ordinary data column. If its expression references a missing field, it yields an
        /// error at render time rather than at construction.
        /// </summary>
        private CalculatedField calculatedField1;
        public XRLabel xrLabel8;
        /// <summary>
        /// An XRPictureBox renders an image from its ImageSource or a binding. Its Sizing setting
        /// decides whether the image is clipped, stretched or scaled to fit the control's bounds.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private GroupHeaderBand GroupHeader10;
        private XRTable xrTable4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell265;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell267;
        private XRTableCell xrTableCell268;
        private XRTableCell xrTableCell269;
        private XRTableCell xrTableCell270;
        private XRTableCell xrTableCell271;
        private XRTableCell xrTableCell272;
        private XRTableCell xrTableCell273;
        private XRTableCell xrTableCell274;
        private XRTableCell xrTableCell275;
        private XRTableCell xrTableCell276;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell278;
        private XRTableCell xrTableCell279;
        private XRTableCell xrTableCell280;
        private XRTableCell xrTableCell281;
        private XRTableCell xrTableCell282;
        private XRLabel xrLabel1;
        private XRTable xrTable11;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell283;
        private XRTableCell xrTableCell284;
        private XRTableCell xrTableCell285;
        private XRTableCell xrTableCell286;
        private XRTableCell xrTableCell287;
        private XRTableCell xrTableCell288;
        private XRTableCell xrTableCell289;
        private XRTableCell xrTableCell290;
        private XRTableCell xrTableCell291;
        private XRTableCell xrTableCell292;
        private XRTableCell xrTableCell293;
        private XRTableCell xrTableCell294;
        private XRTableCell xrTableCell295;
        private XRTable xrTable12;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell296;
        private XRTableCell xrTableCell297;
        private XRTableCell xrTableCell298;
        private XRTableCell xrTableCell299;
        private XRTableCell xrTableCell300;
        private XRTableCell xrTableCell301;
        private XRTableCell xrTableCell302;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell303;
        private XRTableCell xrTableCell304;
        private Parameter parameter2;
        /// <summary>
        /// Like the other public parameters, ScripWiseBreakUp can be set by calling code before the
        /// document is created, and expressions or rules referencing it see that value at render
        /// time.
        /// </summary>
        public Parameter ScripWiseBreakUp;
        /// <summary>
        /// DetailReport1 is a third nested report section with its own data member. A
        /// DetailReportBand with no matching rows prints nothing for that section, including its
        /// group headers.
        /// </summary>
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader11;
        private XRTable xrTable13;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell305;
        private XRTableCell xrTableCell306;
        private XRTableCell xrTableCell307;
        private XRTableCell xrTableCell308;
        private XRTableCell xrTableCell309;
        private XRTableCell xrTableCell310;
        private XRTableCell xrTableCell311;
        private XRTableCell xrTableCell312;
        private XRTable xrTable14;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell313;
        private XRTableCell xrTableCell314;
        private XRTableCell xrTableCell315;
        private XRTableCell xrTableCell316;
        private XRTable xrTable17;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell317;
        private XRTableCell xrTableCell318;
        private XRTableCell xrTableCell319;
        private XRTableCell xrTableCell320;
        private XRTableCell xrTableCell321;
        private XRTableCell xrTableCell322;
        private XRTable xrTable20;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell323;
        private XRTableCell xrTableCell324;
        private XRTableCell xrTableCell325;
        private XRTableCell xrTableCell326;
        private XRTableCell xrTableCell327;
        private XRTableCell xrTableCell328;
        private XRTableCell xrTableCell329;
        private XRTableCell xrTableCell330;
        private XRTableCell xrTableCell331;
        private XRTableCell xrTableCell332;
        private XRTable xrTable21;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell333;
        private XRTableCell xrTableCell334;
        private XRTableCell xrTableCell335;
        private XRTableCell xrTableCell336;
        private XRTableCell xrTableCell337;
        /// <summary>
        /// An XRControlStyle is a named appearance set. Controls that reference one take its font,
        /// colours and borders unless their own properties override them, and an odd/even style
        /// pair alternates row by row.
        /// </summary>
        private XRControlStyle Detail_1;
        private XRControlStyle Detail_3;
        private XRControlStyle Detail_2;
        private XRControlStyle Detail_4;
        private XRControlStyle Detail_3_5;
        private XRControlStyle Detail_1_5;
        private XRControlStyle Detail_2_5;
        private XRControlStyle Detail_4_5;
        private XRControlStyle Detail_5;
        private XRControlStyle Detail_7;
        /// <summary>
        /// A second XRLine draws a straight line within its own bounds. Its direction and width
        /// come from its properties rather than from data.
        /// </summary>
        private XRLine xrLine2;
        /// <summary>
        /// Like parameter1, this field is private to C# code but can still be exposed to users
        /// through the report's Parameters collection.
        /// </summary>
        private Parameter parameter3;
    }
}

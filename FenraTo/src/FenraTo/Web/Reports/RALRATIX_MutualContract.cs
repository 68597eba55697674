/*
 * Declares the bands, parameters, labels, table cells, cross-band boxes, picture boxes, style and
 * calculated fields that make up this report's layout. This part only declares them and assigns
 * none of them. The data-loading handler in the other part of the class reaches many of these
 * fields directly, writing label text, visibility and images once data is demanded. It reads
 * report parameters by name through Parameters instead of through the Parameter fields declared
 * here. Renaming a field that the handler writes to breaks that part of the class.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.Web;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraPrinting;
    using System.Data.SqlClient;
    using DevExpress.XtraCharts;
    using System.Windows.Forms;
    using SolvoRa.Report;
    
    public partial class RALRATIX_MutualContract : ReportBase {
        
        private System.DateTime date;
        
        private int year;
        
        /// <summary>
        /// Each band prints at its own point: the detail band once per data row, and the margin
        /// bands inside the page margins on every page.
        /// </summary>
        private DetailBand Detail;
        
        private TopMarginBand TopMargin;
        
        private BottomMarginBand BottomMargin;
        
        /// <summary>
        /// A page header prints at the top of every page, just below the top margin band.
        /// </summary>
        private PageHeaderBand PageHeader;
        
        /// <summary>
        /// Report parameters hold values given before the report is generated. Filters and
        /// expressions can read them, so renaming one breaks every expression that names it.
        /// </summary>
        private Parameter ClientID;

        /// <summary>
        /// The data-loading handler reads values such as ClientSortingOrder, FilterString,
        /// ForUserName and SpecialMessage through Parameters[name]. Those lookups depend on each
        /// parameter's Name, not on the name of a field like this one.
        /// </summary>
        private Parameter ClientType;

        private GroupFooterBand GroupFooter1;

        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Public labels can be set from code outside the class; the private controls can only be
        /// reached from inside it. Narrowing any of these to private breaks any outside code that
        /// writes to it.
        /// </summary>
        public XRLabel xrLabel67;
        public XRLabel ctxtCompanyName;
        public XRLabel xrLabel2;
        public XRLabel xrLabel9;
        public XRLabel xrLabel11;
        /// <summary>
        /// A DetailReportBand prints its own detail band once for each row of its data member,
        /// repeated for each parent row. Its group headers and footers wrap those nested rows.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail6;
        private GroupHeaderBand GroupHeader;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell ExchangeCode;
        private DetailReportBand DetailReport1;
        private DetailBand Detail4;
        private GroupHeaderBand GroupHeader2;
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private GroupFooterBand GroupFooter3;
        private GroupHeaderBand GroupHeader1002;
        public XRLabel xrLabel8;
        private Parameter ClientSetting;

        /// <summary>
        /// Filled from the COEmail column of the first MemSettingData row with the prefix "Email ID
        /// : ", so a stored value abc prints as "Email ID : abc". When that table has no rows, the
        /// label keeps its designer text.
        /// </summary>
        public XRLabel ctxtCompanyEmailID;

        /// <summary>
        /// Gets the COWebsite column of the first MemSettingData row unchanged, with no prefix and
        /// no trimming.
        /// </summary>
        public XRLabel ctxtCompanyWebSite;

        /// <summary>
        /// Gets the COOffAddress column of the first settings row. Like the other settings labels,
        /// it is written before the branch-row check, so it is filled even when the handler returns
        /// early.
        /// </summary>
        public XRLabel ctxtOfficeAddress;

        public XRLabel ctxtMember;

        /// <summary>
        /// Gets COComplianceOfficer from the first settings row. It stays at its designer text when
        /// MemSettingData is empty.
        /// </summary>
        public XRLabel ctxtComplianceOfficer;

        /// <summary>
        /// Gets COCorpOffAddress from the first settings row, in the same block as the office
        /// address, website and email labels.
        /// </summary>
        public XRLabel ctxtCorporateOfficeAddress;

        /// <summary>
        /// Built only after the three relations are added and RangeValue is converted, so a
        /// relation that fails its constraints, or a RangeValue that does not parse as a number,
        /// throws before this label is set. With no branch rows it also keeps its designer text,
        /// because the handler returns before reaching it.
        /// </summary>
        public XRLabel ctxtTradingMemberID;
        /// <summary>
        /// Calculated fields are worked out from an expression over the data source row. Controls
        /// bind to them like ordinary columns, so the expression must stay valid for every row.
        /// </summary>
        private CalculatedField RefNoFormat;
        private CalculatedField NationalExchange;
        public XRLabel xrLabel3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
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
        private XRTableCell xrTableCell22;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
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
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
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
        private XRLabel xrLabel61;
        public XRLabel ctxtPANNo;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientAddress2;
        public XRLabel xrLabel10;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientCodeName;
        private Parameter _client1;
        /// <summary>
        /// A group header prints once per distinct value of its group field, ahead of that group's
        /// rows. Moving the grouping changes where each contract's heading repeats.
        /// </summary>
        private GroupHeaderBand ContractGroupHeader;
        private Parameter ID;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        public XRLabel xrLabel42;
        public XRLabel dtxtInstalledDate;
        public XRLabel xrLabel14;
        public XRLabel ctxtSTaxRegn;
        /// <summary>
        /// Filled from the ReportSign column of the first MarginRangeData row, trimmed.
        /// ctxtAuthorizedSignatory2 takes ReportSign2 the same way, so the two signatory lines come
        /// from separate columns of one row.
        /// </summary>
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel ctxtAuthorizedSignatory2;
        public XRLabel xrLabel40;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        /// <summary>
        /// Gets the trimmed PlaceInstalled column of the first MarginRangeData row. Like every
        /// other MarginRangeData field, it is written only when Mem_BranchProdData has rows.
        /// </summary>
        public XRLabel ctxtPlaceInstalled;
        /// <summary>
        /// Shows "PAN No : " followed by the trimmed MembershipPAN column, so a stored value " ABC
        /// " prints as "PAN No : ABC".
        /// </summary>
        public XRLabel ctxtCompanyPANNo;
        public XRLabel xrLabel48;
        /// <summary>
        /// Shows "For " plus the trimmed ForUserName parameter. Convert.ToString turns a null
        /// parameter value into an empty string, so a missing value prints just "For ".
        /// </summary>
        public XRLabel ctxtForCompanyName;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel xrLabel43;
        public XRLabel ctxtAmountInRs;
        private Parameter ExchangeType;
        /// <summary>
        /// Gets the trimmed SpecialMessage parameter. A null value becomes an empty string, so the
        /// label prints blank rather than throwing.
        /// </summary>
        public XRLabel ctxtSpecialMessage;
        /// <summary>
        /// A named style is shared by every control that refers to it, so editing it restyles all
        /// of them at once.
        /// </summary>
        private XRControlStyle Title;
        private Parameter AgreementRefNo;
        public XRLabel xrLabel22;
        public XRLabel xrLabel16;
        public XRLabel xrLabel13;
        /// <summary>
        /// Changed to "(Digitally Signed)" only when createdSignatureForPrint converts to 1.
        /// Convert.ToInt64 turns a null value into 0, so a missing parameter leaves the designer
        /// text in place.
        /// </summary>
        public XRLabel xrLabel41;
        public XRLabel xrLabel39;
        public XRLabel xrLabel35;
        public XRLabel xrLabel34;
        public XRLabel xrLabel30;
        public XRLabel xrLabel44;
        public XRLabel xrLabel45;
        public XRLabel xrLabel46;
        public XRLabel xrLabel47;
        public XRLabel xrLabel49;
        /// <summary>
        /// Switched together with xrLabel41 by the same createdSignatureForPrint check, so the two
        /// signature captions always change as a pair.
        /// </summary>
        public XRLabel xrLabel50;
        public XRLabel xrLabel51;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        public XRLabel xrLabel1;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell00;
        private XRTableCell xrTableCell122_copy;
        private XRTableCell xrTableCell70_copy;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        /// <summary>
        /// A cross-band box draws one frame from a start band to an end band. If either band is
        /// removed or reordered, the frame no longer closes around the intended section.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox133;
        private XRCrossBandBox xrCrossBandBox125;
        private XRCrossBandBox xrCrossBandBox117;
        private XRCrossBandBox xrCrossBandBox136;
        private XRCrossBandBox xrCrossBandBox134;
        private XRCrossBandBox xrCrossBandBox129;
        private XRCrossBandBox xrCrossBandBox157;
        private XRCrossBandBox xrCrossBandBox169;
        private XRCrossBandBox xrCrossBandBox173;
        private XRCrossBandBox xrCrossBandBox102;
        private XRCrossBandBox xrCrossBandBox167;
        private XRCrossBandBox xrCrossBandBox90;
        private XRCrossBandBox xrCrossBandBox88;
        private XRCrossBandBox xrCrossBandBox109;
        private XRCrossBandBox xrCrossBandBox113;
        private XRCrossBandBox xrCrossBandBox104;
        private XRCrossBandBox xrCrossBandBox114;

        private XRCrossBandBox xrCrossBandBox92;
        private XRCrossBandBox xrCrossBandBox146;
        private XRCrossBandBox xrCrossBandBox150;
        private XRCrossBandBox xrCrossBandBox160;
        private XRCrossBandBox xrCrossBandBox149;
        private XRCrossBandBox xrCrossBandBox179;
        private XRCrossBandBox xrCrossBandBox171;
        private XRCrossBandBox xrCrossBandBox165;
        private XRCrossBandBox xrCrossBandBox177;
        private XRCrossBandBox xrCrossBandBox163;
        private XRCrossBandBox xrCrossBandBox1;
        private XRCrossBandBox xrCrossBandBox2;
        private XRCrossBandBox xrCrossBandBox3;
        private XRCrossBandBox xrCrossBandBox4;
        private XRCrossBandBox xrCrossBandBox5;
        private XRCrossBandBox xrCrossBandBox6;
        private XRCrossBandBox xrCrossBandBox112;
        private XRCrossBandBox xrCrossBandBox175;
        private XRCrossBandBox xrCrossBandBox161;
        private XRCrossBandBox xrCrossBandBox168;
        private XRCrossBandBox xrCrossBandBox155;
        private XRCrossBandBox xrCrossBandBox166;
        private XRCrossBandBox xrCrossBandBox152;
        private XRCrossBandBox xrCrossBandBox107;
        private XRCrossBandBox xrCrossBandBox108;
        private XRCrossBandBox xrCrossBandBox118;
        private XRCrossBandBox xrCrossBandBox110;
        private XRCrossBandBox xrCrossBandBox137;
        private XRCrossBandBox xrCrossBandBox141;
        private XRCrossBandBox xrCrossBandBox103;
        private XRCrossBandBox xrCrossBandBox94;
        private XRCrossBandBox xrCrossBandBox98;
        private XRCrossBandBox xrCrossBandBox97;
        private XRCrossBandBox xrCrossBandBox172;
        private XRCrossBandBox xrCrossBandBox126;
        private XRCrossBandBox xrCrossBandBox101;
        private XRCrossBandBox xrCrossBandBox131;
        private XRCrossBandBox xrCrossBandBox115;
        private XRCrossBandBox xrCrossBandBox153;
        private XRCrossBandBox xrCrossBandBox147;
        private XRCrossBandBox xrCrossBandBox132;
        private XRCrossBandBox xrCrossBandBox135;
        private XRCrossBandBox xrCrossBandBox99;
        private XRCrossBandBox xrCrossBandBox95;
        private XRCrossBandBox xrCrossBandBox130;
        private XRCrossBandBox xrCrossBandBox124;
        public XRLabel xrLabel4;
        public XRLabel xrLabel5;
        public XRLabel xrLabel7;
        public XRLabel xrLabel6;
        public XRLabel xrLabel12;
        private XRCrossBandBox xrCrossBandBox71;
        private XRCrossBandBox xrCrossBandBox72;
        private XRCrossBandBox xrCrossBandBox73;
        private XRCrossBandBox xrCrossBandBox74;
        private XRCrossBandBox xrCrossBandBox75;
        private XRCrossBandBox xrCrossBandBox78;
        public XRLabel xrLabel18;
        public XRLabel xrLabel17;
        public XRLabel xrLabel15;
        private XRTableCell cellClientName;
        /// <summary>
        /// Picture boxes for the logo and the stamp, so the note can carry both images.
        /// </summary>
        private XRPictureBox xrLogo;
        private XRCrossBandBox xrCrossBandBox70;
        private XRPictureBox xrStamp;
        public XRLabel txtClientCode; 
        public XRLabel txtInvoiceNo;
        private Parameter invdate;
        private XRLabel xrLabel71;
        private XRLabel xrLabel13ToDate;
        /// <summary>
        /// xrLabel20, xrLabel19 and xrLabel21 are made visible by the same check that rewrites the
        /// signature captions. The handler never hides them, so in every other case their designer
        /// Visible setting holds.
        /// </summary>
        public XRLabel xrLabel20;
        public XRLabel xrLabel19;
        public XRLabel xrLabel21;

        /// <summary>
        /// The handler writes the SpecialMessage parameter only into ctxtSpecialMessage, never into
        /// this label.
        /// </summary>
        public XRLabel ctxtSplMsg;

    }
}

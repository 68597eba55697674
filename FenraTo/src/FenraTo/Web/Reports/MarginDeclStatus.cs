/*
 * Declares the fields of the report class: bands, tables with their rows and cells, labels, lines,
 * picture boxes, cross-band boxes, named styles, parameters and calculated fields, plus an int
 * counter and 26 double running totals. Only declarations live here, so every reference-type field
 * stays null until it is assigned. A control only prints once it is also added to a band's
 * Controls, so a new field alone changes nothing on the page. The BeforePrint handlers in the
 * other part of MarginDeclStatus run on this same object. They read cell text and parameter values
 * and write formatted Cr and Dr amounts back into cells.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Web;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Starts at 0 on every new report object. It is an int in unchecked arithmetic unless
        /// checked mode is enabled, so incrementing past int.MaxValue (2,147,483,647) wraps to
        /// int.MinValue instead of throwing.
        /// </summary>
        private int counter;
        /// <summary>
        /// Running totals. Each one is 0.0 on a new report object, and a later generation on the
        /// same object starts from whatever the previous one left unless they are set back to 0
        /// first. They are double, so decimal amounts are summed in binary. Adding 0.1 ten times
        /// gives 0.9999999999999999, not 1.0, so a printed total needs rounding to the displayed
        /// precision to agree with the sum of the printed rows.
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
        private double total12;
        private double total13;
        private double total14;
        private double total15;
        private double total16;
        private double total17;
        private double total18;
        private double total19;
        private double total20;
        private double total21;
        private double total22;
        private double total23;
        private double total24;
        private double total25;
        private double total26;
        /// <summary>
        /// A DetailBand prints once for each data row of the report or detail report band it is
        /// added to. With zero rows it does not print.
        /// </summary>
        private DetailBand detailBand1;
        /// <summary>
        /// Margin bands print on every page inside the page margins. Their content repeats per
        /// page, not per report.
        /// </summary>
        private TopMarginBand topMarginBand1;
        /// <summary>
        /// A report holds at most one top margin band and one bottom margin band. Their heights are
        /// tied to the report's top and bottom margins, so resizing either band moves the printable
        /// area of every page.
        /// </summary>
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// A group header repeats whenever the value of its group field changes. With no group
        /// fields it prints once, at the start of the report or detail report band that owns it.
        /// </summary>
        private GroupHeaderBand groupHeaderBand1;
        /// <summary>
        /// Each DetailReportBand binds to its own data member and repeats its DetailBand for each
        /// row of that member. Its row count is therefore independent of the outer report's rows.
        /// </summary>
        private DetailReportBand detailReportBand1;
        /// <summary>
        /// A report, and each detail report band, can hold only one DetailBand, so every detail
        /// report band declared below needs its own. There are ten DetailBand fields and nine
        /// DetailReportBand fields in all.
        /// </summary>
        private DetailBand detailBand2;
        /// <summary>
        /// Printed at the top of every page, so anything placed here appears once per page rather
        /// than once per report.
        /// </summary>
        private PageHeaderBand pageHeaderBand1;
        private XRLabel label1;
        /// <summary>
        /// Internal rather than private, so any class in the same assembly can reach these page
        /// info controls. Renaming them or narrowing their access affects those uses.
        /// </summary>
        internal XRPageInfo pageInfo1;
        private XRLabel label2;
        /// <summary>
        /// An XRPageInfo fills in its text at print time from its PageInfo setting, such as the
        /// page number, the total pages or the current date. Its Format string shapes the result,
        /// so "Page {0} of {1}" with the number and total on page 2 of 5 prints "Page 2 of 5".
        /// </summary>
        internal XRPageInfo pageInfo2;
        private XRLabel label3;
        internal XRPageInfo pageInfo3;
        /// <summary>
        /// Public, so code outside this class can set its text. Renaming it or narrowing its access
        /// breaks every such caller, and the same holds for each public label declared below.
        /// </summary>
        public XRLabel ctxtCompanyName;
        /// <summary>
        /// Report expressions and bindings refer to a parameter by its Name property. That value,
        /// not only this field, has to stay in step with every expression that uses it.
        /// </summary>
        private Parameter parameter1;
        /// <summary>
        /// The handlers in the other part read parameters as
        /// this.Parameters[name].Value.ToString().Trim(). A missing name or a null Value therefore
        /// throws NullReferenceException there. Their empty catch blocks swallow it, and the rest
        /// of that handler's work for the row is skipped.
        /// </summary>
        private Parameter parameter2;
        private Parameter parameter3;
        private XRLabel label4;
        private XRLabel label5;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientCodeName;
        /// <summary>
        /// The reporting engine evaluates calculated fields from their expression for each data
        /// row. Controls bound to them show the computed result, not a stored column.
        /// </summary>
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        /// <summary>
        /// An XRLabel grows taller to fit wrapped text only while CanGrow is true, which is its
        /// default. The generated cells in the other part turn CanGrow off, so their rows keep a
        /// fixed height while these labels may not.
        /// </summary>
        public XRLabel xrLabel13;
        public XRLabel xrLabel12;
        public XRLabel xrLabel11;
        public XRLabel xrLabel18;
        public XRLabel xrLabel17;
        public XRLabel xrLabel16;
        public XRLabel xrLabel9;
        public XRLabel xrLabel14;
        public XRLabel xrLabel15;
        public XRLabel xrLabel1;
        public XRLabel xrLabel67;
        public XRLabel xrLabel8;
        public XRLabel xrLabel6;
        private XRTable table1;
        private XRTableRow tableRow1;
        /// <summary>
        /// Declaration order does not decide which row a cell sits in or where. That is fixed by
        /// the order in which cells are added to a row's Cells collection. Cells print left to
        /// right in that order, the same rule RowinsertSubTot in the other part relies on when it
        /// builds its six-cell rows.
        /// </summary>
        private XRTableCell tableCell1;
        private XRTableCell tableCell2;
        private XRTableCell tableCell3;
        private XRTableCell tableCell4;
        private XRTableCell tableCell5;
        private XRTableCell tableCell6;
        private XRTableCell tableCell7;
        private XRTableCell tableCell8;
        private XRTableCell tableCell9;
        private XRTableCell tableCell10;
        private XRTableCell tableCell11;
        private XRTableCell tableCell12;
        private XRTableCell tableCell13;
        public XRLabel xrLabel2;
        public XRLabel xrLabel3;
        public XRLabel xrLabel29;
        public XRLabel xrLabel28;
        public XRLabel xrLabel27;
        public XRLabel xrLabel26;
        public XRLabel xrLabel25;
        public XRLabel xrLabel24;
        public XRLabel xrLabel23;
        public XRLabel xrLabel22;
        public XRLabel xrLabel21;
        public XRLabel xrLabel20;
        public XRLabel xrLabel19;
        /// <summary>
        /// A group footer prints after the last row of its group, or of the report or detail report
        /// band that owns it. Anything shown here therefore follows every row it summarises.
        /// </summary>
        private GroupFooterBand groupFooterBand1;
        private XRTable table2;
        private XRTableRow tableRow2;
        private XRTableCell tableCell14;
        private XRTableCell tableCell15;
        private XRTableCell tableCell16;
        private XRTableCell tableCell17;
        private XRTableCell tableCell18;
        private XRTableCell tableCell19;
        private XRTableCell tableCell20;
        private XRTableCell tableCell21;
        private XRTableCell tableCell22;
        private XRTableCell tableCell23;
        private XRTableCell tableCell24;
        private XRTableCell tableCell25;
        private XRTableCell tableCell26;
        /// <summary>
        /// Printed at the bottom of every page.
        /// </summary>
        private PageFooterBand pageFooterBand1;
        /// <summary>
        /// When a report holds several detail report bands side by side, their Level values set the
        /// order in which they print, each finishing all its rows before the next starts. Changing
        /// a Level reorders whole sections of the document, not single rows.
        /// </summary>
        private DetailReportBand detailReportBand2;
        private DetailBand detailBand3;
        public XRLabel xrLabel31;
        public XRLabel xrLabel35;
        public XRLabel xrLabel34;
        public XRLabel xrLabel33;
        public XRLabel xrLabel32;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        private XRTable table3;
        private XRTableRow tableRow3;
        private XRTableCell tableCell27;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTableCell tableCell30;
        private XRTableCell tableCell31;
        private XRTableCell tableCell32;
        private GroupFooterBand groupFooterBand2;
        /// <summary>
        /// When one band owns several group headers, they nest by Level. The header with the
        /// highest Level is the outermost group and Level 0 sits next to the detail band. Swapping
        /// two Levels swaps which grouping encloses the other.
        /// </summary>
        private GroupHeaderBand groupHeaderBand2;
        private DetailReportBand detailReportBand3;
        private DetailBand detailBand4;
        private GroupHeaderBand groupHeaderBand3;
        public XRLabel xrLabel38;
        public XRLabel xrLabel40;
        public XRLabel xrLabel41;
        public XRLabel xrLabel39;
        public XRLabel xrLabel42;
        public XRLabel xrLabel43;
        public XRLabel xrLabel47;
        public XRLabel xrLabel46;
        public XRLabel xrLabel45;
        public XRLabel xrLabel44;
        public XRLabel xrLabel49;
        public XRLabel xrLabel48;
        public XRLabel xrLabel51;
        public XRLabel xrLabel50;
        private XRTable table4;
        private XRTableRow tableRow4;
        private XRTableCell tableCell33;
        private XRTableCell tableCell34;
        private XRTableCell tableCell35;
        private XRTableCell tableCell36;
        private XRTableCell tableCell37;
        private XRTableCell tableCell38;
        private XRTableCell tableCell39;
        private XRTableCell tableCell40;
        private XRTableCell tableCell41;
        private XRTableCell tableCell42;
        private XRTableCell tableCell43;
        private XRTableCell tableCell44;
        private DetailReportBand detailReportBand4;
        private DetailBand detailBand5;
        private GroupHeaderBand groupHeaderBand4;
        public XRLabel xrLabel61;
        public XRLabel xrLabel60;
        public XRLabel xrLabel59;
        public XRLabel xrLabel58;
        public XRLabel xrLabel57;
        public XRLabel xrLabel56;
        public XRLabel xrLabel55;
        public XRLabel xrLabel54;
        public XRLabel xrLabel53;
        public XRLabel xrLabel52;
        private XRTable table5;
        private XRTableRow tableRow5;
        private XRTableCell tableCell45;
        private XRTableCell tableCell46;
        private XRTableCell tableCell47;
        private XRTableCell tableCell48;
        private XRTableCell tableCell49;
        private XRTableCell tableCell50;
        private XRTableCell tableCell51;
        private XRTableCell tableCell52;
        private XRTableCell tableCell53;
        private XRTable table6;
        private XRTableRow tableRow6;
        private XRTableCell tableCell54;
        private XRTableCell tableCell55;
        private XRTableCell tableCell56;
        private XRTableCell tableCell57;
        private XRTableCell tableCell58;
        private XRTableCell tableCell59;
        private XRTableCell tableCell60;
        private XRTableCell tableCell61;
        private XRTableCell tableCell62;
        private XRTable table7;
        private XRTableRow tableRow7;
        private XRTableCell tableCell63;
        private XRTableCell tableCell64;
        private XRTableCell tableCell65;
        private XRTableCell tableCell66;
        private XRTableCell tableCell67;
        private XRTableCell tableCell68;
        private XRTableCell tableCell69;
        private XRTableCell tableCell70;
        private XRTableCell tableCell71;
        private XRTableCell tableCell72;
        private XRTableCell tableCell73;
        private XRTableCell tableCell74;
        private XRTableCell tableCell75;
        private DetailReportBand detailReportBand5;
        private DetailBand detailBand6;
        private GroupHeaderBand groupHeaderBand5;
        public XRLabel xrLabel72;
        public XRLabel xrLabel71;
        public XRLabel xrLabel70;
        public XRLabel xrLabel73;
        public XRLabel xrLabel76;
        public XRLabel xrLabel75;
        public XRLabel xrLabel74;
        public XRLabel xrLabel64;
        public XRLabel xrLabel62;
        public XRLabel xrLabel65;
        public XRLabel xrLabel68;
        public XRLabel xrLabel66;
        private XRTableCell tableCell76;
        private XRTable table8;
        private XRTableRow tableRow8;
        private XRTableCell tableCell77;
        private XRTableCell tableCell78;
        private XRTableCell tableCell79;
        private XRTableCell tableCell80;
        private XRTableCell tableCell81;
        private XRTableCell tableCell82;
        private XRTableCell tableCell83;
        private XRTableCell tableCell84;
        private XRTableCell tableCell85;
        private XRTableCell tableCell86;
        private XRTableCell tableCell87;
        private GroupFooterBand groupFooterBand3;
        private DetailReportBand detailReportBand6;
        private DetailBand detailBand7;
        private XRTable table9;
        private XRTableRow tableRow9;
        private XRTableCell tableCell88;
        private XRTableCell tableCell89;
        private XRTableCell tableCell90;
        private XRTableCell tableCell91;
        private XRTableCell tableCell92;
        private XRTableCell tableCell93;
        private XRTableCell tableCell94;
        private XRTableCell tableCell95;
        private XRTableCell tableCell96;
        private XRTableCell tableCell97;
        private XRTableCell tableCell98;
        public XRLabel xrLabel84;
        public XRLabel xrLabel83;
        public XRLabel xrLabel82;
        public XRLabel xrLabel85;
        public XRLabel xrLabel88;
        public XRLabel xrLabel87;
        public XRLabel xrLabel86;
        public XRLabel xrLabel69;
        public XRLabel xrLabel63;
        public XRLabel xrLabel78;
        public XRLabel xrLabel80;
        public XRLabel xrLabel79;
        private GroupHeaderBand groupHeaderBand6;
        private XRTable table10;
        private XRTableRow tableRow10;
        private XRTableCell tableCell99;
        private XRTableCell tableCell100;
        private XRTableCell tableCell101;
        private XRTableCell tableCell102;
        private XRTableCell tableCell103;
        private XRTableCell tableCell104;
        private XRTableCell tableCell105;
        private XRTableCell tableCell106;
        private XRTableCell tableCell107;
        private XRTableCell tableCell108;
        private XRTableCell tableCell109;
        private DetailReportBand detailReportBand7;
        private DetailBand detailBand8;
        private GroupHeaderBand groupHeaderBand7;
        public XRLabel xrLabel101;
        public XRLabel xrLabel100;
        public XRLabel xrLabel99;
        public XRLabel xrLabel98;
        public XRLabel xrLabel97;
        public XRLabel xrLabel96;
        public XRLabel xrLabel95;
        public XRLabel xrLabel94;
        public XRLabel xrLabel93;
        public XRLabel xrLabel92;
        public XRLabel xrLabel91;
        public XRLabel xrLabel81;
        private XRTable table11;
        private XRTableRow tableRow11;
        private XRTableCell tableCell110;
        private XRTableCell tableCell111;
        private XRTableCell tableCell112;
        private GroupFooterBand groupFooterBand4;
        private XRTableCell tableCell113;
        private XRTableCell tableCell114;
        private XRTableCell tableCell115;
        private XRTableCell tableCell116;
        private XRTableCell tableCell117;
        private XRTable table12;
        private XRTableRow tableRow12;
        private XRTableCell tableCell118;
        private XRTableCell tableCell119;
        private XRTableCell tableCell120;
        private XRTableCell tableCell121;
        private XRTableCell tableCell122;
        private XRTableCell tableCell123;
        private XRTableCell tableCell124;
        private XRTableCell tableCell125;
        /// <summary>
        /// How the image fills the box depends on its Sizing setting. Some modes stretch or zoom it
        /// to the box's bounds, while others draw it at its own size, where a larger image is cut
        /// off at the box's edges.
        /// </summary>
        private XRPictureBox pictureBox1;
        private GroupHeaderBand groupHeaderBand8;
        /// <summary>
        /// An XRLine draws inside its own bounds in the direction set by LineDirection, and
        /// LineWidth sets the stroke thickness. Resizing the control therefore changes where and
        /// how long the drawn line is.
        /// </summary>
        private XRLine line1;
        public XRLabel ctxtReportHeading;
        private DetailReportBand detailReportBand8;
        private DetailBand detailBand9;
        private GroupHeaderBand groupHeaderBand9;
        public XRLabel xrLabel109;
        public XRLabel xrLabel108;
        public XRLabel xrLabel107;
        public XRLabel xrLabel112;
        public XRLabel xrLabel111;
        public XRLabel xrLabel110;
        public XRLabel xrLabel103;
        public XRLabel xrLabel102;
        public XRLabel xrLabel4;
        public XRLabel xrLabel106;
        public XRLabel xrLabel105;
        public XRLabel xrLabel104;
        private XRTable table13;
        private XRTableRow tableRow13;
        private XRTableCell tableCell126;
        private XRTableCell tableCell127;
        private XRTableCell tableCell128;
        private XRTableCell tableCell129;
        private XRTableCell tableCell130;
        private XRTableCell tableCell131;
        private XRTableCell tableCell132;
        private XRTableCell tableCell133;
        private XRTableCell tableCell134;
        private XRTableCell tableCell135;
        private XRTableCell tableCell136;
        private XRTable table14;
        private XRTableRow tableRow14;
        private XRTableCell tableCell137;
        private XRTableCell tableCell138;
        private XRTableCell tableCell139;
        private XRTableCell tableCell140;
        private XRTableCell tableCell141;
        private XRTableCell tableCell142;
        private XRTableCell tableCell143;
        private XRTableCell tableCell144;
        private XRTableCell tableCell145;
        private XRTableCell tableCell146;
        private XRTableCell tableCell147;
        private XRLine line2;
        private XRLabel label6;
        private XRLabel label7;
        private XRLabel label8;
        /// <summary>
        /// A parameter's Type fixes what kind of value Value holds. The handlers in the other part
        /// compare Value.ToString().Trim() with "Y" exactly. So a value of "y", "Yes" or "True"
        /// takes the same path as "N", and only "Y" with optional spaces around it counts as on.
        /// </summary>
        private Parameter parameter4;
        public XRLabel xrLabel117;
        public XRLabel xrLabel116;
        public XRLabel xrLabel115;
        public XRLabel xrLabel114;
        public XRLabel xrLabel113;
        private GroupHeaderBand groupHeaderBand10;
        private GroupHeaderBand groupHeaderBand11;
        /// <summary>
        /// A cross-band box draws one frame from a start band to an end band and spans every band
        /// in between. Moving, removing or reordering either band changes what the frame encloses.
        /// </summary>
        private XRCrossBandBox crossBandBox1;
        /// <summary>
        /// Unlike other controls, a cross-band box belongs to the report rather than to a band.
        /// StartBand with StartPointF and EndBand with EndPointF fix its two corners. If the bands
        /// between them run over more than one page, the frame is drawn in pieces across those
        /// pages.
        /// </summary>
        private XRCrossBandBox crossBandBox2;
        private XRCrossBandBox crossBandBox3;
        private XRCrossBandBox crossBandBox4;
        private XRCrossBandBox crossBandBox5;
        private GroupHeaderBand groupHeaderBand12;
        private Parameter parameter5;
        /// <summary>
        /// Group headers and footers alternate here, five pairs from groupHeaderBand13 with
        /// groupFooterBand5 through groupHeaderBand17 with groupFooterBand9. Which header a footer
        /// closes comes from the Level they share inside the band that owns them, not from this
        /// declaration order.
        /// </summary>
        private GroupHeaderBand groupHeaderBand13;
        private GroupFooterBand groupFooterBand5;
        private GroupHeaderBand groupHeaderBand14;
        private GroupFooterBand groupFooterBand6;
        private GroupHeaderBand groupHeaderBand15;
        private GroupFooterBand groupFooterBand7;
        private GroupHeaderBand groupHeaderBand16;
        private GroupFooterBand groupFooterBand8;
        private GroupHeaderBand groupHeaderBand17;
        private GroupFooterBand groupFooterBand9;
        private GroupHeaderBand groupHeaderBand18;
        private GroupHeaderBand groupHeaderBand19;
        private GroupHeaderBand groupHeaderBand20;
        private XRTable table15;
        private XRTableRow tableRow15;
        private XRTableCell tableCell148;
        private XRTableCell tableCell149;
        private XRTableCell tableCell150;
        private XRTableCell tableCell151;
        private XRTableCell tableCell152;
        private XRTableCell tableCell153;
        private XRTableCell tableCell154;
        private XRTableCell tableCell155;
        private XRTableCell tableCell156;
        private XRTableCell tableCell157;
        private XRTableCell tableCell158;
        private XRTableCell tableCell159;
        private XRTableCell tableCell160;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private XRTableCell tableCell161;
        private XRLabel label9;
        private Parameter parameter9;
        private XRLabel label10;
        private XRTable table16;
        private XRTableRow tableRow16;
        private XRTableCell tableCell162;
        private XRTableCell tableCell163;
        private XRTableCell tableCell164;
        private XRTableCell tableCell165;
        private XRTableCell tableCell166;
        private XRTableCell tableCell167;
        private XRTableCell tableCell168;
        private XRTableCell tableCell169;
        private XRTableCell tableCell170;
        private XRTableCell tableCell171;
        private XRTableCell tableCell172;
        private XRTableCell tableCell173;
        private XRTableCell tableCell174;
        private XRTableCell tableCell175;
        private Parameter parameter10;
        /// <summary>
        /// A named style applies to every control that references it, so editing one style here
        /// restyles all of those controls together.
        /// </summary>
        private XRControlStyle controlStyle1;
        private Parameter parameter11;
        private XRTable table17;
        private XRTableRow tableRow17;
        private XRTableCell tableCell176;
        private XRTableCell tableCell177;
        private XRTableCell tableCell178;
        private XRTableCell tableCell179;
        private XRTableCell tableCell180;
        private XRTableCell tableCell181;
        private XRTableCell tableCell182;
        private XRTableCell tableCell183;
        private XRTableCell tableCell184;
        private XRTableCell tableCell185;
        private XRTableCell tableCell186;
        private XRTableCell tableCell187;
        private XRTableCell tableCell188;
        private XRTableCell tableCell189;
        private Parameter parameter12;
        /// <summary>
        /// Seven groups follow, each made of a private label, a public label whose name ends in "a"
        /// and a line, running from label11 with xrLabel22a and line3 to label17 with xrLabel77a
        /// and line9. One more private label, label18, comes after them. Their places on the page
        /// come from their bounds, not from this order.
        /// </summary>
        private XRLabel label11;
        public XRLabel xrLabel22a;
        private XRLine line3;
        private XRLabel label12;
        public XRLabel xrLabel33a;
        private XRLine line4;
        private XRLabel label13;
        public XRLabel xrLabel55a;
        private XRLine line5;
        private XRLabel label14;
        public XRLabel xrLabel66a;
        private XRLine line6;
        private XRLabel label15;
        public XRLabel xrLabel11a;
        private XRLine line7;
        private XRLabel label16;
        public XRLabel xrLabel44a;
        private XRLine line8;
        private XRLabel label17;
        public XRLabel xrLabel77a;
        private XRLine line9;
        private XRLabel label18;
        private Parameter parameter13;
        public XRLabel ctxtEmailID;
        public XRLabel xrLabel122;
        public XRLabel ctxtMobileNo;
        public XRLabel xrLabel127;
        public XRLabel xrLabel128;
        public XRLabel xrLabel129;
        public XRLabel xrLabel126;
        public XRLabel xrLabel125;
        public XRLabel xrLabel124;
        /// <summary>
        /// A calculated field's expression names data fields in square brackets and parameters with
        /// a leading question mark, as in [Field] or ?Name. Renaming either a data column or a
        /// parameter's Name breaks the expression when the report is built, not when the code
        /// compiles.
        /// </summary>
        private CalculatedField calculatedField3;
        private XRTable table18;
        private XRTableRow tableRow18;
        private XRTableCell tableCell190;
        private XRTableCell tableCell191;
        private XRTableCell tableCell192;
        private XRTableCell tableCell193;
        private XRTableCell tableCell194;
        private XRTableCell tableCell195;
        private XRTableCell tableCell196;
        private XRTableCell tableCell197;
        private XRTableCell tableCell198;
        private XRTableCell tableCell199;
        private XRTableCell tableCell200;
        private Parameter parameter14;
        public XRLabel xrLabel121;
        private XRTableCell tableCell201;
        public XRLabel xrLabel123;
        private XRTableCell tableCell202;
        public XRLabel xrLabel130;
        private XRTableCell tableCell203;
        private XRTableCell tableCell204;
        public XRLabel xrLabel131;
        public XRLabel xrLabel132;
        private XRTableCell tableCell205;
        public XRLabel ctxtRegOff;
        public XRLabel xrLabel133;
        public XRLabel xrLabel134;
        public XRLabel xrLabel135;
        public XRLabel xrLabel136;
        public XRLabel ctxtCorrAdd;
        public XRLabel ctxtCompEmail;
        public XRLabel ctxtCompWebSite;
        public XRLabel ctxtCompCIN;
        public XRLabel xrLabel120;
        private XRTableCell tableCell206;
        /// <summary>
        /// Each detail report band reads its own data member, so a member with zero rows prints
        /// nothing for that band. The other bands still print normally around it.
        /// </summary>
        private DetailReportBand detailReportBand9;
        private DetailBand detailBand10;
        private GroupHeaderBand groupHeaderBand21;
        public XRLabel xrLabel137;
        public XRLabel xrLabel138;
        public XRLabel xrLabel139;
        public XRLabel xrLabel140;
        public XRLabel xrLabel141;
        public XRLabel xrLabel143;
        private XRTable table19;
        private XRTableRow tableRow19;
        private XRTableCell tableCell207;
        private XRTableCell tableCell208;
        private XRTableCell tableCell209;
        private XRTableCell tableCell210;
        private XRTableCell tableCell211;
        /// <summary>
        /// A group footer normally follows the last row of its group directly. With PrintAtBottom
        /// set, it is pushed to the bottom of the page instead, which leaves a gap between the rows
        /// and the footer.
        /// </summary>
        private GroupFooterBand groupFooterBand10;
        private XRTable table20;
        private XRTableRow tableRow20;
        private XRTableCell tableCell212;
        private XRTableCell tableCell213;
        private XRTableCell tableCell214;
        private XRTableCell tableCell215;
        private XRTableCell tableCell216;
        private XRLabel label19;
        private XRLine line10;
        public XRLabel xrLabel88a;
        public XRLabel ctxtMobileNo2B;
        private XRLabel label20;
        private XRLabel label21;
        /// <summary>
        /// With RequestParameters on, the report asks for its visible parameters before it builds
        /// the document. A parameter whose Visible setting is false is never asked for, and it
        /// keeps whatever Value the code assigned to it.
        /// </summary>
        private Parameter parameter15;
        private XRLabel label22;
        private XRLabel label23;
        private XRLabel label24;
        private XRLabel label25;
        private XRLabel label26;
        private XRLabel label27;
        private XRLabel label28;
        public XRLabel ctxtCOPANNo;
        public XRLabel ctxtSplMsg;
        private Parameter parameter16;
        public XRLabel xrLabel157;
        public XRLabel xrLabel156;
        public XRLabel xrLabel155;
        public XRLabel xrLabel154;
        private XRTableCell tableCell217;
        private XRTableCell tableCell218;
        private XRTableCell tableCell219;
        private XRTableCell tableCell220;
        private XRTableCell tableCell221;
        public XRLabel xrLabel7;
        /// <summary>
        /// Ten more named styles follow, controlStyle2 to controlStyle11. Besides its main style, a
        /// control can name one style for even rows and one for odd rows. These two alternate as
        /// detail rows print, so the first, third and fifth rows look alike.
        /// </summary>
        private XRControlStyle controlStyle2;
        private XRControlStyle controlStyle3;
        private XRControlStyle controlStyle4;
        private XRControlStyle controlStyle5;
        private XRControlStyle controlStyle6;
        private XRControlStyle controlStyle7;
        private XRControlStyle controlStyle8;
        private XRControlStyle controlStyle9;
        private XRControlStyle controlStyle10;
        private XRControlStyle controlStyle11;
        private Parameter parameter17;
        /// <summary>
        /// A second picture box, separate from pictureBox1. Each box keeps its own image and Sizing
        /// setting, so changing one leaves the other as it is.
        /// </summary>
        private XRPictureBox pictureBox2;
        /// <summary>
        /// Eight private labels, label29 to label36, close the declarations. Because they are
        /// private, only this class can reach them, unlike the public xrLabel and ctxt labels above
        /// that callers outside it can set.
        /// </summary>
        private XRLabel label29;
        private XRLabel label30;
        private XRLabel label31;
        private XRLabel label32;
        private XRLabel label33;
        private XRLabel label34;
        private XRLabel label35;
        private XRLabel label36;
    }
}

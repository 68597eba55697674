/*
 * Declares the layout members of a DevExpress XtraReports report derived from ReportBase. It holds
 * margin, page header, detail and page footer bands, five group headers and two group footers. It
 * also holds labels, page-info controls, one picture box, two lines, twelve tables with one row
 * field each, four parameters and ten control styles. The class is partial and has no constructor
 * or methods in this body. None of the fields has an initializer, so each stays null until
 * assigned, and nothing shown here links a control to a band.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports {
    public partial class SpanMarginClientRpt : ReportBase {
        /// <summary>
        /// Holds the band that XtraReports prints inside the bottom page margin on every page.
        /// </summary>
        private BottomMarginBand bottomMarginBand;
        /// <summary>
        /// Holds the band printed inside the top page margin, the counterpart of bottomMarginBand.
        /// </summary>
        private TopMarginBand topMarginBand;
        /// <summary>
        /// In XtraReports a detail band is repeated once for each record of the report's data
        /// source, so controls placed in it render per record rather than once per page.
        /// </summary>
        private DetailBand detailBand;
        /// <summary>
        /// Holds the band printed at the top of each page, just below the top margin.
        /// </summary>
        private PageHeaderBand pageHeaderBand;
        private XRLabel label1;
        /// <summary>
        /// XRPageInfo controls get their text from the report engine at print time, such as a page
        /// number or the current date, rather than from a data field.
        /// </summary>
        private XRPageInfo pageInfo1;
        private XRLabel label2;
        private XRPageInfo pageInfo2;
        private XRLabel label3;
        private XRPageInfo pageInfo3;
        /// <summary>
        /// Declared internal rather than private, so code in the same assembly can reach this
        /// picture box directly, while every other control here is reachable only inside the class.
        /// </summary>
        internal XRPictureBox pictureBox1;
        private XRLabel label4;
        private XRLabel label5;
        private XRLabel label6;
        /// <summary>
        /// First of five GroupHeaderBand fields. A group header prints before each group of
        /// records, and when several exist their nesting follows each band's Level, which these
        /// declarations do not set.
        /// </summary>
        private GroupHeaderBand groupHeader1;
        /// <summary>
        /// Tables, rows and cells are declared as a table, then one row, then a run of cells.
        /// Declaration order alone puts no cell in a row; that comes from each row's Cells
        /// collection and each table's Rows collection.
        /// </summary>
        private XRTable table1;
        private XRTableRow tableRow1;
        /// <summary>
        /// Eighteen cell fields, tableCell1 to tableCell18, follow tableRow1.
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
        private XRTableCell tableCell14;
        private XRTableCell tableCell15;
        private XRTableCell tableCell16;
        private XRTableCell tableCell17;
        private XRTableCell tableCell18;
        /// <summary>
        /// The cells after table2 continue the numbering as tableCell19 to tableCell36 instead of
        /// restarting, so a cell's number says nothing about its column position.
        /// </summary>
        private XRTable table2;
        private XRTableRow tableRow2;
        private XRTableCell tableCell19;
        private XRTableCell tableCell20;
        private XRTableCell tableCell21;
        private XRTableCell tableCell22;
        private XRTableCell tableCell23;
        private XRTableCell tableCell24;
        private XRTableCell tableCell25;
        private XRTableCell tableCell26;
        private XRTableCell tableCell27;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTableCell tableCell30;
        private XRTableCell tableCell31;
        private XRTableCell tableCell32;
        private XRTableCell tableCell33;
        private XRTableCell tableCell34;
        private XRTableCell tableCell35;
        private XRTableCell tableCell36;
        /// <summary>
        /// First of two GroupFooterBand fields. A group footer prints after the last record of its
        /// group.
        /// </summary>
        private GroupFooterBand groupFooter1;
        /// <summary>
        /// Only ten cells, tableCell37 to tableCell46, follow table3, compared with eighteen or
        /// nineteen after every other table.
        /// </summary>
        private XRTable table3;
        private XRTableRow tableRow3;
        private XRTableCell tableCell37;
        private XRTableCell tableCell38;
        private XRTableCell tableCell39;
        private XRTableCell tableCell40;
        private XRTableCell tableCell41;
        private XRTableCell tableCell42;
        private XRTableCell tableCell43;
        private XRTableCell tableCell44;
        private XRTableCell tableCell45;
        private XRTableCell tableCell46;
        private XRLabel label7;
        private XRLabel label8;
        private XRLabel label9;
        private XRLabel label10;
        /// <summary>
        /// Written with the full namespace because only DevExpress.XtraReports.UI is imported. A
        /// report parameter's value can be set from code or requested before the document is built,
        /// and expressions and filters in the report can read it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        /// <summary>
        /// Ten named styles. An XRControlStyle groups font, colors, borders and padding, so
        /// changing one style object changes every control that refers to it by name.
        /// </summary>
        private XRControlStyle controlStyle1;
        private XRControlStyle controlStyle2;
        private XRControlStyle controlStyle3;
        private XRControlStyle controlStyle4;
        private XRControlStyle controlStyle5;
        private XRControlStyle controlStyle6;
        private XRControlStyle controlStyle7;
        private XRControlStyle controlStyle8;
        private XRControlStyle controlStyle9;
        private XRControlStyle controlStyle10;
        /// <summary>
        /// Holds the band printed at the bottom of each page, just above the bottom margin.
        /// </summary>
        private PageFooterBand pageFooterBand;
        /// <summary>
        /// XRLine draws a single straight line between its bounds.
        /// </summary>
        private XRLine line1;
        /// <summary>
        /// Second group header, declared just before table4 and the eighteen cells tableCell47 to
        /// tableCell64.
        /// </summary>
        private GroupHeaderBand groupHeader2;
        private XRTable table4;
        private XRTableRow tableRow4;
        private XRTableCell tableCell47;
        private XRTableCell tableCell48;
        private XRTableCell tableCell49;
        private XRTableCell tableCell50;
        private XRTableCell tableCell51;
        private XRTableCell tableCell52;
        private XRTableCell tableCell53;
        private XRTableCell tableCell54;
        private XRTableCell tableCell55;
        private XRTableCell tableCell56;
        private XRTableCell tableCell57;
        private XRTableCell tableCell58;
        private XRTableCell tableCell59;
        private XRTableCell tableCell60;
        private XRTableCell tableCell61;
        private XRTableCell tableCell62;
        private XRTableCell tableCell63;
        private XRTableCell tableCell64;
        /// <summary>
        /// The cells after table5 and tableRow5 are tableCell65 to tableCell82, again eighteen.
        /// </summary>
        private XRTable table5;
        private XRTableRow tableRow5;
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
        private XRTableCell tableCell76;
        private XRTableCell tableCell77;
        private XRTableCell tableCell78;
        private XRTableCell tableCell79;
        private XRTableCell tableCell80;
        private XRTableCell tableCell81;
        private XRTableCell tableCell82;
        /// <summary>
        /// Third group header, declared just before label11 to label14 and line2 rather than a
        /// table.
        /// </summary>
        private GroupHeaderBand groupHeader3;
        private XRLabel label11;
        private XRLabel label12;
        private XRLabel label13;
        private XRLabel label14;
        private XRLine line2;
        /// <summary>
        /// parameter4 is declared apart from parameter1 to parameter3 but has the same type, so it
        /// behaves the same way once configured.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        /// <summary>
        /// Second and last group footer field, followed by table6 and the eighteen cells
        /// tableCell83 to tableCell100.
        /// </summary>
        private GroupFooterBand groupFooter2;
        private XRTable table6;
        private XRTableRow tableRow6;
        private XRTableCell tableCell83;
        private XRTableCell tableCell84;
        private XRTableCell tableCell85;
        private XRTableCell tableCell86;
        private XRTableCell tableCell87;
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
        private XRTableCell tableCell99;
        private XRTableCell tableCell100;
        /// <summary>
        /// Fourth group header, declared before three tables in a row, table7, table8 and table9.
        /// </summary>
        private GroupHeaderBand groupHeader4;
        private XRTable table7;
        private XRTableRow tableRow7;
        /// <summary>
        /// Nineteen cells, tableCell101 to tableCell119, follow tableRow7, one more than most
        /// tables.
        /// </summary>
        private XRTableCell tableCell101;
        private XRTableCell tableCell102;
        private XRTableCell tableCell103;
        private XRTableCell tableCell104;
        private XRTableCell tableCell105;
        private XRTableCell tableCell106;
        private XRTableCell tableCell107;
        private XRTableCell tableCell108;
        private XRTableCell tableCell109;
        private XRTableCell tableCell110;
        private XRTableCell tableCell111;
        private XRTableCell tableCell112;
        private XRTableCell tableCell113;
        private XRTableCell tableCell114;
        private XRTableCell tableCell115;
        private XRTableCell tableCell116;
        private XRTableCell tableCell117;
        private XRTableCell tableCell118;
        private XRTableCell tableCell119;
        /// <summary>
        /// table8 is followed by nineteen cells, tableCell120 to tableCell138.
        /// </summary>
        private XRTable table8;
        private XRTableRow tableRow8;
        private XRTableCell tableCell120;
        private XRTableCell tableCell121;
        private XRTableCell tableCell122;
        private XRTableCell tableCell123;
        private XRTableCell tableCell124;
        private XRTableCell tableCell125;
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
        private XRTableCell tableCell137;
        private XRTableCell tableCell138;
        /// <summary>
        /// table9 is also followed by nineteen cells, tableCell139 to tableCell157.
        /// </summary>
        private XRTable table9;
        private XRTableRow tableRow9;
        private XRTableCell tableCell139;
        private XRTableCell tableCell140;
        private XRTableCell tableCell141;
        private XRTableCell tableCell142;
        private XRTableCell tableCell143;
        private XRTableCell tableCell144;
        private XRTableCell tableCell145;
        private XRTableCell tableCell146;
        private XRTableCell tableCell147;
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
        /// <summary>
        /// Fifth and last group header field, declared before table10, table11 and table12.
        /// </summary>
        private GroupHeaderBand groupHeader5;
        /// <summary>
        /// table10 is followed by eighteen cells, tableCell158 to tableCell175.
        /// </summary>
        private XRTable table10;
        private XRTableRow tableRow10;
        private XRTableCell tableCell158;
        private XRTableCell tableCell159;
        private XRTableCell tableCell160;
        private XRTableCell tableCell161;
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
        /// <summary>
        /// table11 is followed by eighteen cells, tableCell176 to tableCell193.
        /// </summary>
        private XRTable table11;
        private XRTableRow tableRow11;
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
        private XRTableCell tableCell190;
        private XRTableCell tableCell191;
        private XRTableCell tableCell192;
        private XRTableCell tableCell193;
        /// <summary>
        /// table12 is the last table field. Its run of eighteen cells, tableCell194 to
        /// tableCell211, ends the numbering at 211 cell fields in all.
        /// </summary>
        private XRTable table12;
        private XRTableRow tableRow12;
        private XRTableCell tableCell194;
        private XRTableCell tableCell195;
        private XRTableCell tableCell196;
        private XRTableCell tableCell197;
        private XRTableCell tableCell198;
        private XRTableCell tableCell199;
        private XRTableCell tableCell200;
        private XRTableCell tableCell201;
        private XRTableCell tableCell202;
        private XRTableCell tableCell203;
        private XRTableCell tableCell204;
        private XRTableCell tableCell205;
        private XRTableCell tableCell206;
        private XRTableCell tableCell207;
        private XRTableCell tableCell208;
        private XRTableCell tableCell209;
        private XRTableCell tableCell210;
        /// <summary>
        /// Last member in this class body. Every member here is a field, so creating, sizing,
        /// styling and binding these controls is not done by any code in this body.
        /// </summary>
        private XRTableCell tableCell211;
    }
}

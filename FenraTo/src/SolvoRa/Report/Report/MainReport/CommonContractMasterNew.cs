/*
 * Holds the report's layout controls, parameter objects and amount values, and exposes the amounts
 * as public properties. Each amount setter writes the private field first and then the report
 * parameter whose name matches the property, found by string key in this.Parameters. The getters
 * read only the fields, so a field and its parameter agree only while every change goes through
 * the setter. PDFPath and _contentVersion are plain stored values with no parameter behind them,
 * and the numbered cell fields are the targets that event handlers in this class write into while
 * the report prints.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using static SolvoRa.Report.Report.MainReport.CommonContractMasterNew;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : XtraReport
    {
        /// <summary>
        /// These identifiers are not read or written by any member of this part of the class.
        /// </summary>
        private int contractUID;
        private int migrationUID;
        private int migrationUIDTT;
        private int migrationUIDOT;
        private int migrationUIDCaUp;
        private int migrationUIDReCa;
        /// <summary>
        /// Backing fields for the amount properties below. In this part of the class they are
        /// written only through those setters, so each one matches the report parameter of the same
        /// name unless that parameter is changed some other way.
        /// </summary>
        private double payableRevised;
        private double admittedPayment;
        private double admittedPaymentRev;
        private double totalPayable;
        private double deduction;
        private double currentBillAmount;
        private double totalPayableRevised;
        /// <summary>
        /// The field name is spelled differently from its property and parameter,
        /// TotalPayablePrevious. Code that looks up the parameter must use the parameter's
        /// spelling.
        /// </summary>
        private double totalPayabglePrevious;
        /// <summary>
        /// Backs GovtTax. Like the other amount fields, this part of the class changes it only
        /// through its setter, which also writes the GovtTax report parameter.
        /// </summary>
        private double govtTax;
        /// <summary>
        /// Backs _contentVersion. No parameter or control here receives this value, so anything
        /// that prints it has to read the property itself.
        /// </summary>
        private string contentVersion;
        /// <summary>
        /// Report bands, tables, cells, subreports, pictures, rich-text boxes, formatting rules and
        /// parameters that make up the printed layout. Most are private. The few public ones are
        /// open to calling code.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// XrTableRow2_BeforePrint writes the nonzero round-off difference into this cell as plain
        /// double text. For example, a total of 1234.25 rounds to 1234, giving -0.25 here. When the
        /// difference is zero that row is cancelled and this cell's text is left as it was.
        /// </summary>
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private PageFooterBand PageFooter;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private FormattingRule formattingRule1;
        private CalculatedField calculatedField1;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTable xrTable4;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell27;
        private XRSubreport xrSubreport1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell42;
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell43;
        private XRTable xrTable7;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell44;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell45;
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable9;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell46;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell47;
        private XRTable xrTable11;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell51;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell52;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable12;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Report parameter objects. The amount setters below find their parameters through
        /// this.Parameters by name, not through these fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private GroupHeaderBand GroupHeader4;
        private GroupFooterBand GroupFooter2;
        private FormattingRule formattingRule2;
        private FormattingRule formattingRule3;
        private GroupFooterBand GroupFooter3;
        private GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private XRPageInfo xrPageInfo1;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private XRTable xrTable13;
        private XRTableRow xrTableRow28;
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
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRSubreport xrSubreport2;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell107;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel1;
        private XRTable xrTable14;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell111;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell112;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable15;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell131;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRControlStyle xrControlStyle1;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell138;
        private XRPageInfo xrPageInfo2;
        private XRTable xrTable16;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell139;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell152;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell153;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRPictureBox xrPictureBox2;
        private XRTable xrTable17;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell157;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        /// <summary>
        /// Public, so code outside the report can reach this label directly.
        /// </summary>
        public XRLabel xrLabel38;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private XRSubreport xrSubreport3;
        private GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private GroupFooterBand GroupFooter6;
        private GroupFooterBand GroupFooter7;
        private XRSubreport xrSubreport4;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell158;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRLabel xrLabel2;
        private XRTable xrTable18;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell168;
        private XRTable xrTable19;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell169;
        private XRTable xrTable20;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell170;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private GroupFooterBand GroupFooter8;
        private XRSubreport xrSubreport5;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private GroupFooterBand GroupFooter9;
        private XRPictureBox xrPictureBox3;
        private XRTable xrTable21;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell183;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private XRTable xrTable22;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell184;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell187;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell199;
        /// <summary>
        /// Public rich-text controls that code outside the report can reach directly.
        /// </summary>
        public XRRichText xrRichIXTAVEL;
        private XRLabel xrLabel3;
        /// <summary>
        /// Public, like xrRichIXTAVEL, so code outside the class may set its content. Renaming or
        /// removing this field breaks those callers even though nothing in this part reads it.
        /// </summary>
        public XRRichText xrRichNCDX;
        /// <summary>
        /// Public for the same reason as xrRichNCDX. It has its own content, and changing one of
        /// these rich-text controls leaves the others unchanged.
        /// </summary>
        public XRRichText xrRichMCX;
        private XRTable xrTable23;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell213;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;

        /// <summary>
        /// Each setter updates the backing field and then the report parameter with the same name.
        /// The name string must match a parameter in this report's Parameters collection. A rename
        /// on one side and not the other breaks the lookup.
        /// </summary>
        public double PayableRevised { get { return payableRevised; } set { payableRevised = value; this.Parameters["PayableRevised"].Value = value; } }
        /// <summary>
        /// The field is assigned before the parameter lookup. If the lookup by "AdmittedPayment"
        /// throws, the getter already returns the new value while the parameter keeps the old one,
        /// so the two disagree.
        /// </summary>
        public double AdmittedPayment { get { return admittedPayment; } set { admittedPayment = value; this.Parameters["AdmittedPayment"].Value = value; } }
        /// <summary>
        /// Kept apart from AdmittedPayment, with its own field and its own "AdmittedPaymentRev"
        /// parameter. Setting one of them never changes the other.
        /// </summary>
        public double AdmittedPaymentRev { get { return admittedPaymentRev; } set { admittedPaymentRev = value; this.Parameters["AdmittedPaymentRev"].Value = value; } }
        /// <summary>
        /// The getter returns the field, not the parameter. For example, after TotalPayable = 500
        /// and then Parameters["TotalPayable"].Value = 600, the getter still returns 500 while the
        /// parameter holds 600.
        /// </summary>
        public double TotalPayable { get { return totalPayable; } set { totalPayable = value; this.Parameters["TotalPayable"].Value = value; } }
        /// <summary>
        /// The double is boxed into the parameter's object-typed Value. Code that reads
        /// Parameters["Deduction"].Value back has to unbox or convert it as a double.
        /// </summary>
        public double Deduction { get { return deduction; } set { deduction = value; this.Parameters["Deduction"].Value = value; } }
        /// <summary>
        /// Assigning the same value again still rewrites both the field and the parameter, since
        /// the setter does not compare the new value with the old one.
        /// </summary>
        public double CurrentBillAmount { get { return currentBillAmount; } set { currentBillAmount = value; this.Parameters["CurrentBillAmount"].Value = value; } }
        /// <summary>
        /// Assign the component amounts and their totals together. These setters never derive one
        /// value from another, so each printed figure is whatever was last assigned.
        /// </summary>
        public double TotalPayableRevised { get { return totalPayableRevised; } set { totalPayableRevised = value; this.Parameters["TotalPayableRevised"].Value = value; } }
        /// <summary>
        /// The property and parameter are named TotalPayablePrevious. The backing field keeps its
        /// own spelling.
        /// </summary>
        public double TotalPayablePrevious { get { return totalPayabglePrevious; } set { totalPayabglePrevious = value; this.Parameters["TotalPayablePrevious"].Value = value; } }
        /// <summary>
        /// A value of 0 is stored and passed on like any other; no setter treats zero or negative
        /// amounts specially.
        /// </summary>
        public double GovtTax { get { return govtTax; } set { govtTax = value; this.Parameters["GovtTax"].Value = value; } }
        /// <summary>
        /// Auto-property with no parameter behind it. It stays null until a caller assigns it, so
        /// readers must handle null.
        /// </summary>
        public PDFGenerated PDFPath { get; set; }

        /// <summary>
        /// Stores the value only. Unlike the amount properties, it does not write to any report
        /// parameter, so setting it has no effect on a parameter.
        /// </summary>
        public string _contentVersion { get { return contentVersion; } set { contentVersion = value; } }

    }
}

/*
 * Declares the bands, parameters, calculated fields and controls of a DevExpress XtraReports
 * report derived from ReportBase, as fields that every part of this partial class can reach. When
 * the report prints, the engine walks these bands: margin bands and the page header frame each
 * page, group headers and footers wrap groups of rows, detail bands print once per data row, and
 * detail report bands print nested rows from related data. Every XRLabel field is public, so code
 * holding a report instance can set label text or visibility before printing. Tables, cells,
 * shapes, cross-band boxes, pictures, parameters and calculated fields stay private to the class.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;

namespace FenraTo.Web.Reports
{
    public partial class RALRILOR_MutualContract : ReportBase
    {
        /// <summary>
        /// Both fields are private and have no initializer, so they hold their defaults
        /// (DateTime.MinValue and 0) until code in the class assigns them.
        /// </summary>
        private DateTime start; private Int32 isSeam;
        /// <summary>
        /// The detail band is printed once for each row of the report's data source, so anything
        /// placed here repeats per record.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Margin bands print in the page margins of every page and are measured separately from
        /// the body bands.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// A page header band repeats at the top of every printed page, after the top margin.
        /// </summary>
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters carry values set before the document is generated, and filter or
        /// binding expressions can reference them by name.
        /// </summary>
        private Parameter parameter1;
        private Parameter parameter2;
        /// <summary>
        /// A group header band prints whenever the value of its group field changes, so it sits
        /// above each group of detail rows.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// These labels are public, unlike the bands that contain them, so outside code can fill or
        /// hide a label directly without searching the band's control collection.
        /// </summary>
        public XRLabel xrLabel21;
        public XRLabel xrLabel67;
        public XRLabel xrLabel17;
        public XRLabel xrLabel23;
        public XRLabel ctxtCompanyName;
        public XRLabel xrLabel2;
        public XRLabel xrLabel9;
        public XRLabel xrLabel11;
        /// <summary>
        /// A detail report band prints its own detail band for each row of its data member, nested
        /// under the current row of the outer report, and it can carry its own group headers and
        /// footers.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        /// <summary>
        /// XRTable nests rows, and rows nest cells; each table, row and cell gets its own field so
        /// code in the class can reach any cell directly.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        /// <summary>
        /// A group footer band prints after the last row of its group, which suits totals or
        /// closing text for that group.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private GroupFooterBand GroupFooter2;
        private GroupHeaderBand GroupHeader5;
        public XRLabel xrLabel8;
        private Parameter parameter3;
        public XRLabel ctxtCompanyEmailID;
        public XRLabel ctxtCompanyWebSite;
        public XRLabel ctxtOfficeAddress;
        public XRLabel ctxtMember;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel ctxtCorporateOfficeAddress;
        /// <summary>
        /// A calculated field derives a value for each row from an expression over other fields and
        /// parameters. Controls can bind to it like a data column.
        /// </summary>
        private CalculatedField calculatedField1;
        public XRLabel xrLabel7;
        public XRLabel xrLabel68;
        public XRLabel xrLabel77;
        public XRLabel xrLabel76;
        public XRLabel xrLabel80;
        private CalculatedField calculatedField2;
        /// <summary>
        /// The cell fields below are declared in runs after each table and row field. The layout
        /// itself decides which row holds which cell, so check it before moving or renaming one.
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
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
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
        private XRTableRow xrTableRow5;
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
        private XRTableRow xrTableRow6;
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
        /// <summary>
        /// Parameters, like the other private fields, can be reached only from code inside this
        /// class. Outside callers set their values through the report's Parameters collection.
        /// </summary>
        private Parameter parameter4;
        private GroupHeaderBand GroupHeader6;
        private Parameter parameter5;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private Parameter parameter6;
        /// <summary>
        /// A control style is a named set of appearance settings that controls can share, so
        /// changing it restyles every control that uses it.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private Parameter parameter7;
        public XRLabel xrLabel3;
        /// <summary>
        /// XRShape draws a vector shape such as a line or rectangle inside its band, and it takes
        /// part in layout like any other control.
        /// </summary>
        private XRShape xrShape1;
        public XRLabel xrLabel34;
        public XRLabel xrLabel39;
        public XRLabel xrLabel41;
        public XRLabel xrLabel44;
        public XRLabel xrLabel45;
        public XRLabel xrLabel46;
        public XRLabel xrLabel47;
        public XRLabel xrLabel49;
        /// <summary>
        /// The company, client, order and signatory labels are public fields, so each one can be
        /// filled from code by its field name.
        /// </summary>
        public XRLabel ctxtOrderTime;
        public XRLabel ctxtOrderNumber;
        public XRLabel xrLabel51;
        public XRLabel xrLabel52;
        public XRLabel xrLabel54;
        public XRLabel xrLabel60;
        public XRLabel ctxtDealingAddress1;
        public XRLabel ctxtClientCodeName;
        private XRShape xrShape2;
        public XRLabel xrLabel1;
        public XRLabel xrLabel4;
        public XRLabel xrLabel63;
        public XRLabel xrLabel43;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel ctxtForCompanyName;
        public XRLabel xrLabel48;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel ctxtMemberofStockExchange;
        public XRLabel ctxtPlaceInstalled;
        public XRLabel xrLabel37;
        public XRLabel xrLabel40;
        public XRLabel ctxtAuthorizedSignatory2;
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel ctxtSTaxRegn;
        public XRLabel ctxtAmountInRs;
        public XRLabel dtxtInstalledDate;
        public XRLabel xrLabel27;
        public XRLabel xrLabel42;
        public XRLabel ctxtSpecialMessage;
        private GroupFooterBand GroupFooter3;
        /// <summary>
        /// A cross-band box draws one rectangle from a start band to an end band, so its border
        /// spans the bands in between instead of being split per band. Moving or removing either
        /// anchor band breaks the box.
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
        /// <summary>
        /// The address and director lines are separate labels, so each line can be set or left
        /// empty on its own.
        /// </summary>
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress2;
        public XRLabel ctxtClientAddress4;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtClientAddress2;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientAddress5;
        public XRLabel xrLabel35;
        public XRLabel ctxtDirector1;
        public XRLabel ctxtDirector2;
        public XRLabel ctxtDirector3;
        public XRLabel ctxtDirector5;
        public XRLabel ctxtDirector4;
        /// <summary>
        /// Picture boxes show an image in the layout, taken either from a fixed source or from a
        /// bound value.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRPictureBox xrPictureBox2;
        private XRTableCell xrTableCell66;
        public XRLabel xrLabel10;
        public XRLabel xrLabel6;
        public XRLabel xrLabel5;
        private XRShape xrShape3;
        public XRLabel xrLabel14;
        public XRLabel xrLabel13;
        public XRLabel xrLabel12;
        public XRLabel xrLabel15;
        /// <summary>
        /// Like the other public labels, this one can be filled from code at run time.
        /// </summary>
        public XRLabel ctxtGSTNO;
        private Parameter parameter8;
        public XRLabel ctxtSplMsg;
        public XRLabel xrLabel18;
        public XRLabel xrLabel19;
        public XRLabel xrLabel20;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        public XRLabel xrLabel16;
        /// <summary>
        /// A calculated field's expression is re-evaluated for every row, so its value follows the
        /// current record instead of staying fixed.
        /// </summary>
        private CalculatedField calculatedField3;
        /// <summary>
        /// This detail report band, together with the detail band, table and cells declared after
        /// it, forms another nested row section with its own data member.
        /// </summary>
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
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
        public XRLabel xrLabel24;
        public XRLabel xrLabel22;
        /// <summary>
        /// A cross-band box anchored to bands of a nested section draws across those bands only.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox37;
        private GroupHeaderBand GroupHeader7;
        private GroupFooterBand GroupFooter4;
        /// <summary>
        /// Eleven cell fields follow this table and its row field. Their order in the declarations
        /// does not set the column order, which comes from the row's cell collection.
        /// </summary>
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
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
        /// <summary>
        /// The last cross-band boxes work the same way: each ties a rectangle to a start band and
        /// an end band, so changing either band's height or position changes the box.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox38;
        private XRCrossBandBox xrCrossBandBox39;
        private XRCrossBandBox xrCrossBandBox40;
        private XRCrossBandBox xrCrossBandBox41;
        private XRCrossBandBox xrCrossBandBox42;
        private XRCrossBandBox xrCrossBandBox43;
        private XRCrossBandBox xrCrossBandBox44;
        private XRCrossBandBox xrCrossBandBox45;
        private XRCrossBandBox xrCrossBandBox46;
    }

}

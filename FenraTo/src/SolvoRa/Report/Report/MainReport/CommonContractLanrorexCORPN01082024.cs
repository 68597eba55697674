/*
 * Declares the contract report's value fields and its layout objects: bands, tables, rows, cells,
 * labels, shapes, pictures, a barcode, parameters and subreports. A few small helpers are defined
 * alongside them. DecryptData reads the AesType app setting to pick one of two REPORTHelper
 * decryptors and returns whatever text that helper gives back. GetNumberToWords and
 * GetNumberToWordsReceipt hand an amount to REPORTRESOURCEHelper without changing it.
 * ReportParameterwithSampleReport reads three parameters and a check box to decide whether the
 * output counts as a sample.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.Parameters;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These two DateTime fields start as DateTime.MinValue, the default for the type. They
        /// live as long as the report object, so a value set while one document is built is still
        /// there when the same instance builds another, unless it is assigned again.
        /// </summary>
        private System.DateTime date1;
        private System.DateTime date2;
        /// <summary>
        /// These six int fields start at zero. Like the date fields, they keep their values for the
        /// life of the report instance, and nothing in the type clears a value that was set during
        /// an earlier run.
        /// </summary>
        private int number1;
        private int number2;
        private int number3;
        private int number4;
        private int number5;
        private int number6;
        /// <summary>
        /// These four doubles start at 0.0. Doubles are binary floating point, so 0.1 + 0.2 gives
        /// 0.30000000000000004 rather than exactly 0.3, and amounts need rounding before display,
        /// as Double2Dig in this class does with its two-decimal format.
        /// </summary>
        private double amount1;
        private double amount2;
        private double amount3;
        private double amount4;
        /// <summary>
        /// This attribute hides the field from the debugger's variable windows and has no effect at
        /// run time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CommonContractLanrorexCORPN01082024.PDFGenerated pdfGenerated;
        /// <summary>
        /// This string stays null until it is assigned, so reading a member such as Length on it
        /// before then throws NullReferenceException.
        /// </summary>
        private string textValue;
        /// <summary>
        /// The detail band is printed once for each record in the report's data source, so the
        /// controls it holds repeat once per row of whatever list is assigned to DataSource.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// The top and bottom margin bands fill the page margins and print on each page. Their
        /// heights follow the report's margin settings rather than being set freely.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// An XRTable is a container of XRTableRow controls, and each row holds XRTableCell
        /// controls. The row and cell fields are typed references to those parts, so code can
        /// change a cell's text or cancel a row while the document is being built.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table1;
        private DevExpress.XtraReports.UI.XRTableRow row1;
        private DevExpress.XtraReports.UI.XRTableCell cell1;
        private DevExpress.XtraReports.UI.XRTableCell cell2;
        private DevExpress.XtraReports.UI.XRTableCell cell3;
        private DevExpress.XtraReports.UI.XRTableCell cell4;
        private DevExpress.XtraReports.UI.XRTableCell cell5;
        private DevExpress.XtraReports.UI.XRTableCell cell6;
        private DevExpress.XtraReports.UI.XRTableCell cell7;
        private DevExpress.XtraReports.UI.XRTableCell cell8;
        private DevExpress.XtraReports.UI.XRTableCell cell9;
        private DevExpress.XtraReports.UI.XRTableCell cell10;
        private DevExpress.XtraReports.UI.XRTableCell cell11;
        private DevExpress.XtraReports.UI.XRTableCell cell12;
        private DevExpress.XtraReports.UI.XRTableCell cell13;
        /// <summary>
        /// By default the page footer prints at the bottom of each page, just above the bottom
        /// margin. Content placed there, such as page information, appears once per page, not once
        /// per record.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// A formatting rule pairs a condition with appearance or visibility changes. The changes
        /// apply to the controls that use the rule only on rows where the condition evaluates to
        /// true.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// A calculated field exposes an expression result as if it were a data column, so
        /// bindings, grouping and sorting can refer to it by name. It is evaluated again for each
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        /// <summary>
        /// A group header band prints once at the start of each group, before that group's detail
        /// rows, and the group is defined by the band's group fields.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader1;
        /// <summary>
        /// An XRSubreport embeds a separate report that has its own data source and parameters.
        /// Those must be set on that report or passed through parameter bindings, and the output
        /// appears where the subreport control sits in its band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport subreport1;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRTableRow row2;
        private DevExpress.XtraReports.UI.XRTableCell cell14;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader3;
        /// <summary>
        /// Each Parameter carries a Value that expressions, bindings and code can read while the
        /// document is built. A Value changed after CreateDocument only shows once the document is
        /// created again.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        /// <summary>
        /// ReportParameterwithSampleReport reads parameter3. A value whose text is "true" in any
        /// casing makes that method return true, whatever parameter9 and the check box hold.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        /// <summary>
        /// A group footer band prints after the last detail row of its group, so summaries placed
        /// there cover only that group's rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        /// <summary>
        /// ReportParameterwithSampleReport treats parameter9 as set only when Convert.ToString of
        /// its value is exactly "1". A null value converts to an empty string and counts as not
        /// set.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter2;
        private DevExpress.XtraReports.UI.XRTable table3;
        private DevExpress.XtraReports.UI.XRTableRow row3;
        private DevExpress.XtraReports.UI.XRTableCell cell15;
        private DevExpress.XtraReports.UI.XRTableCell cell16;
        private DevExpress.XtraReports.UI.XRTableCell cell17;
        private DevExpress.XtraReports.UI.XRTableCell cell18;
        private DevExpress.XtraReports.UI.XRTableCell cell19;
        private DevExpress.XtraReports.UI.XRTableCell cell20;
        private DevExpress.XtraReports.UI.XRTableCell cell21;
        private DevExpress.XtraReports.UI.XRTableCell cell22;
        private DevExpress.XtraReports.UI.XRTableCell cell23;
        private DevExpress.XtraReports.UI.XRTableCell cell24;
        private DevExpress.XtraReports.UI.XRTableCell cell25;
        private DevExpress.XtraReports.UI.XRTableCell cell26;
        private DevExpress.XtraReports.UI.XRTableCell cell27;
        /// <summary>
        /// These are two more formatting rules. A control can carry several rules, and on a given
        /// row only the rules whose conditions hold change it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule3;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter3;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        /// <summary>
        /// XRPageInfo prints page-related values, such as the page number or page count, which the
        /// engine fills in while it builds pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        /// <summary>
        /// ReportParameterwithSampleReport checks parameter13 first. When its text is "true",
        /// parameter3, the check box and parameter9 are never read for that call.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        /// <summary>
        /// A row's cells are indexed from zero, so Cells[13] is the fourteenth cell. Code that
        /// reads a cell by index depends on the cell order inside its row and gets a different
        /// cell, or an exception, if cells are inserted or removed before that position.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table4;
        private DevExpress.XtraReports.UI.XRTableRow row4;
        private DevExpress.XtraReports.UI.XRTableCell cell28;
        private DevExpress.XtraReports.UI.XRTableCell cell29;
        private DevExpress.XtraReports.UI.XRTableCell cell30;
        private DevExpress.XtraReports.UI.XRTableCell cell31;
        private DevExpress.XtraReports.UI.XRTableCell cell32;
        private DevExpress.XtraReports.UI.XRTableCell cell33;
        private DevExpress.XtraReports.UI.XRTableCell cell34;
        private DevExpress.XtraReports.UI.XRTableCell cell35;
        private DevExpress.XtraReports.UI.XRTableCell cell36;
        private DevExpress.XtraReports.UI.XRTableCell cell37;
        private DevExpress.XtraReports.UI.XRTableCell cell38;
        private DevExpress.XtraReports.UI.XRTableCell cell39;
        private DevExpress.XtraReports.UI.XRTableCell cell40;
        private DevExpress.XtraReports.UI.XRTableRow row5;
        private DevExpress.XtraReports.UI.XRTableCell cell41;
        private DevExpress.XtraReports.UI.XRTableCell cell42;
        private DevExpress.XtraReports.UI.XRTableCell cell43;
        private DevExpress.XtraReports.UI.XRTableCell cell44;
        private DevExpress.XtraReports.UI.XRTableCell cell45;
        private DevExpress.XtraReports.UI.XRTableCell cell46;
        private DevExpress.XtraReports.UI.XRTableCell cell47;
        private DevExpress.XtraReports.UI.XRTableCell cell48;
        private DevExpress.XtraReports.UI.XRTableCell cell49;
        private DevExpress.XtraReports.UI.XRTableCell cell50;
        private DevExpress.XtraReports.UI.XRTableCell cell51;
        private DevExpress.XtraReports.UI.XRTableCell cell52;
        private DevExpress.XtraReports.UI.XRTableCell cell53;
        private DevExpress.XtraReports.UI.XRTableRow row6;
        private DevExpress.XtraReports.UI.XRTableCell cell54;
        private DevExpress.XtraReports.UI.XRTableCell cell55;
        private DevExpress.XtraReports.UI.XRTableCell cell56;
        private DevExpress.XtraReports.UI.XRTableCell cell57;
        private DevExpress.XtraReports.UI.XRTableCell cell58;
        private DevExpress.XtraReports.UI.XRTableCell cell59;
        private DevExpress.XtraReports.UI.XRTableCell cell60;
        private DevExpress.XtraReports.UI.XRTableCell cell61;
        private DevExpress.XtraReports.UI.XRTableCell cell62;
        private DevExpress.XtraReports.UI.XRTableCell cell63;
        private DevExpress.XtraReports.UI.XRTableCell cell64;
        private DevExpress.XtraReports.UI.XRTableCell cell65;
        private DevExpress.XtraReports.UI.XRTableCell cell66;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader5;
        /// <summary>
        /// An XRLabel prints one text value, either fixed text or text taken from a binding or
        /// expression for the current row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader6;
        private DevExpress.XtraReports.UI.XRTable table5;
        private DevExpress.XtraReports.UI.XRTableRow row7;
        private DevExpress.XtraReports.UI.XRTableCell cell67;
        private DevExpress.XtraReports.UI.XRTableCell cell68;
        private DevExpress.XtraReports.UI.XRTableCell cell69;
        private DevExpress.XtraReports.UI.XRTableCell cell70;
        private DevExpress.XtraReports.UI.XRTableCell cell71;
        private DevExpress.XtraReports.UI.XRTableCell cell72;
        private DevExpress.XtraReports.UI.XRTableCell cell73;
        private DevExpress.XtraReports.UI.XRTableCell cell74;
        private DevExpress.XtraReports.UI.XRTableCell cell75;
        private DevExpress.XtraReports.UI.XRTableCell cell76;
        private DevExpress.XtraReports.UI.XRTableCell cell77;
        private DevExpress.XtraReports.UI.XRTableCell cell78;
        private DevExpress.XtraReports.UI.XRTableCell cell79;
        private DevExpress.XtraReports.UI.XRTableRow row8;
        private DevExpress.XtraReports.UI.XRTableCell cell80;
        /// <summary>
        /// A named control style lets several controls share font, colour and border settings, so
        /// changing the style changes each control that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.UI.XRTableRow row9;
        private DevExpress.XtraReports.UI.XRTableCell cell81;
        private DevExpress.XtraReports.UI.XRTableCell cell82;
        private DevExpress.XtraReports.UI.XRTableCell cell83;
        private DevExpress.XtraReports.UI.XRTableCell cell84;
        private DevExpress.XtraReports.UI.XRTableCell cell85;
        private DevExpress.XtraReports.UI.XRTableCell cell86;
        private DevExpress.XtraReports.UI.XRTableCell cell87;
        private DevExpress.XtraReports.UI.XRTableCell cell88;
        private DevExpress.XtraReports.UI.XRTableCell cell89;
        private DevExpress.XtraReports.UI.XRTableCell cell90;
        private DevExpress.XtraReports.UI.XRTableCell cell91;
        private DevExpress.XtraReports.UI.XRTableCell cell92;
        private DevExpress.XtraReports.UI.XRTableCell cell93;
        private DevExpress.XtraReports.UI.XRTable table6;
        private DevExpress.XtraReports.UI.XRTableRow row10;
        private DevExpress.XtraReports.UI.XRTableCell cell94;
        /// <summary>
        /// Group header bands nest by their Level, and the band with the higher level groups the
        /// outer key. Adding, removing or relevelling one group band therefore changes how the
        /// bands inside it break.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader7;
        private DevExpress.XtraReports.UI.XRSubreport subreport2;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader8;
        private DevExpress.XtraReports.UI.XRSubreport subreport3;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader9;
        private DevExpress.XtraReports.UI.XRSubreport subreport4;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader10;
        private DevExpress.XtraReports.UI.XRSubreport subreport5;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader11;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter5;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRTable table7;
        private DevExpress.XtraReports.UI.XRTableRow row11;
        private DevExpress.XtraReports.UI.XRTableCell cell95;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader12;
        private DevExpress.XtraReports.UI.XRSubreport subreport6;
        private DevExpress.XtraReports.UI.XRTableRow row12;
        private DevExpress.XtraReports.UI.XRTableCell cell96;
        private DevExpress.XtraReports.UI.XRTableCell cell97;
        private DevExpress.XtraReports.UI.XRTableCell cell98;
        private DevExpress.XtraReports.UI.XRTableCell cell99;
        private DevExpress.XtraReports.UI.XRTableCell cell100;
        private DevExpress.XtraReports.UI.XRTableCell cell101;
        private DevExpress.XtraReports.UI.XRTableCell cell102;
        private DevExpress.XtraReports.UI.XRTableCell cell103;
        private DevExpress.XtraReports.UI.XRTableCell cell104;
        private DevExpress.XtraReports.UI.XRTableCell cell105;
        private DevExpress.XtraReports.UI.XRTableCell cell106;
        private DevExpress.XtraReports.UI.XRTableCell cell107;
        private DevExpress.XtraReports.UI.XRTableCell cell108;
        private DevExpress.XtraReports.UI.XRTableRow row13;
        private DevExpress.XtraReports.UI.XRTableCell cell109;
        private DevExpress.XtraReports.UI.XRTableCell cell110;
        private DevExpress.XtraReports.UI.XRTableCell cell111;
        private DevExpress.XtraReports.UI.XRTableCell cell112;
        private DevExpress.XtraReports.UI.XRTableCell cell113;
        private DevExpress.XtraReports.UI.XRTableCell cell114;
        private DevExpress.XtraReports.UI.XRTableCell cell115;
        private DevExpress.XtraReports.UI.XRTableCell cell116;
        private DevExpress.XtraReports.UI.XRTableCell cell117;
        private DevExpress.XtraReports.UI.XRTableCell cell118;
        private DevExpress.XtraReports.UI.XRTableCell cell119;
        private DevExpress.XtraReports.UI.XRTableCell cell120;
        private DevExpress.XtraReports.UI.XRTableCell cell121;
        private DevExpress.XtraReports.UI.XRTableCell cell122;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.UI.XRTable table8;
        private DevExpress.XtraReports.UI.XRTableRow row14;
        private DevExpress.XtraReports.UI.XRTableCell cell123;
        private DevExpress.XtraReports.UI.XRTableCell cell124;
        private DevExpress.XtraReports.UI.XRLabel label4;
        /// <summary>
        /// This is the only control in this list declared public, so code outside the class can
        /// read or change it directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        /// <summary>
        /// Unlike xrLabel38, label5 to label10 are private, so only code inside this class can
        /// change their text or visibility.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLabel label9;
        private DevExpress.XtraReports.UI.XRLabel label10;
        /// <summary>
        /// XRShape draws a vector figure, such as a rectangle, ellipse or line, inside its own
        /// bounds.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape shape1;
        private DevExpress.XtraReports.UI.XRTable table9;
        private DevExpress.XtraReports.UI.XRTableRow row15;
        private DevExpress.XtraReports.UI.XRTableCell cell125;
        private DevExpress.XtraReports.UI.XRTableCell cell126;
        private DevExpress.XtraReports.UI.XRTableCell cell127;
        private DevExpress.XtraReports.UI.XRTableCell cell128;
        private DevExpress.XtraReports.UI.XRTableCell cell129;
        private DevExpress.XtraReports.UI.XRTableCell cell130;
        private DevExpress.XtraReports.UI.XRTableRow row16;
        private DevExpress.XtraReports.UI.XRTableCell cell131;
        private DevExpress.XtraReports.UI.XRTableRow row17;
        private DevExpress.XtraReports.UI.XRTableCell cell132;
        private DevExpress.XtraReports.UI.XRTableRow row18;
        private DevExpress.XtraReports.UI.XRTableCell cell133;
        private DevExpress.XtraReports.UI.XRTableCell cell134;
        private DevExpress.XtraReports.UI.XRTableRow row19;
        private DevExpress.XtraReports.UI.XRTableCell cell135;
        private DevExpress.XtraReports.UI.XRTableCell cell136;
        private DevExpress.XtraReports.UI.XRTableCell cell137;
        private DevExpress.XtraReports.UI.XRTableCell cell138;
        private DevExpress.XtraReports.UI.XRTableRow row20;
        private DevExpress.XtraReports.UI.XRTableCell cell139;
        private DevExpress.XtraReports.UI.XRTableRow row21;
        private DevExpress.XtraReports.UI.XRTableCell cell140;
        private DevExpress.XtraReports.UI.XRTableRow row22;
        private DevExpress.XtraReports.UI.XRTableCell cell141;
        private DevExpress.XtraReports.UI.XRTableCell cell142;
        private DevExpress.XtraReports.UI.XRTableCell cell143;
        private DevExpress.XtraReports.UI.XRTableCell cell144;
        private DevExpress.XtraReports.UI.XRTableCell cell145;
        private DevExpress.XtraReports.UI.XRTableCell cell146;
        private DevExpress.XtraReports.UI.XRTableRow row23;
        private DevExpress.XtraReports.UI.XRTableCell cell147;
        private DevExpress.XtraReports.UI.XRTableCell cell148;
        private DevExpress.XtraReports.UI.XRTableCell cell149;
        private DevExpress.XtraReports.UI.XRTableCell cell150;
        private DevExpress.XtraReports.UI.XRTableCell cell151;
        private DevExpress.XtraReports.UI.XRTableCell cell152;
        private DevExpress.XtraReports.UI.XRTableRow row24;
        private DevExpress.XtraReports.UI.XRTableCell cell153;
        private DevExpress.XtraReports.UI.XRTableRow row25;
        private DevExpress.XtraReports.UI.XRTableCell cell154;
        private DevExpress.XtraReports.UI.XRTableRow row26;
        private DevExpress.XtraReports.UI.XRTableCell cell155;
        private DevExpress.XtraReports.UI.XRTable table10;
        private DevExpress.XtraReports.UI.XRTableRow row27;
        private DevExpress.XtraReports.UI.XRTableCell cell156;
        private DevExpress.XtraReports.UI.XRTableCell cell157;
        private DevExpress.XtraReports.UI.XRTableCell cell158;
        private DevExpress.XtraReports.UI.XRTableCell cell159;
        private DevExpress.XtraReports.UI.XRTable table11;
        private DevExpress.XtraReports.UI.XRTableRow row28;
        private DevExpress.XtraReports.UI.XRTableCell cell160;
        private DevExpress.XtraReports.UI.XRTableCell cell161;
        private DevExpress.XtraReports.UI.XRTableCell cell162;
        private DevExpress.XtraReports.UI.XRTable table12;
        private DevExpress.XtraReports.UI.XRTableRow row29;
        private DevExpress.XtraReports.UI.XRTableCell cell163;
        private DevExpress.XtraReports.UI.XRTableCell cell164;
        private DevExpress.XtraReports.UI.XRTable table13;
        private DevExpress.XtraReports.UI.XRTableRow row30;
        private DevExpress.XtraReports.UI.XRTableCell cell165;
        private DevExpress.XtraReports.UI.XRTable table14;
        private DevExpress.XtraReports.UI.XRTableRow row31;
        private DevExpress.XtraReports.UI.XRTableCell cell166;
        private DevExpress.XtraReports.UI.XRTable table15;
        private DevExpress.XtraReports.UI.XRTableRow row32;
        private DevExpress.XtraReports.UI.XRTableCell cell167;
        private DevExpress.XtraReports.UI.XRTable table16;
        private DevExpress.XtraReports.UI.XRTableRow row33;
        private DevExpress.XtraReports.UI.XRTableCell cell168;
        private DevExpress.XtraReports.UI.XRTable table17;
        private DevExpress.XtraReports.UI.XRTableRow row34;
        private DevExpress.XtraReports.UI.XRTableCell cell169;
        private DevExpress.XtraReports.UI.XRTable table18;
        private DevExpress.XtraReports.UI.XRTableRow row35;
        private DevExpress.XtraReports.UI.XRTableCell cell170;
        private DevExpress.XtraReports.UI.XRTable table19;
        private DevExpress.XtraReports.UI.XRTableRow row36;
        private DevExpress.XtraReports.UI.XRTableCell cell171;
        private DevExpress.XtraReports.UI.XRTableCell cell172;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader13;
        private DevExpress.XtraReports.UI.XRShape shape2;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRLabel label14;
        private DevExpress.XtraReports.UI.XRLabel label15;
        private DevExpress.XtraReports.UI.XRLabel label16;
        private DevExpress.XtraReports.UI.XRTable table20;
        private DevExpress.XtraReports.UI.XRTableRow row37;
        private DevExpress.XtraReports.UI.XRTableCell cell173;
        private DevExpress.XtraReports.UI.XRTable table21;
        private DevExpress.XtraReports.UI.XRTableRow row38;
        private DevExpress.XtraReports.UI.XRTableCell cell174;
        private DevExpress.XtraReports.UI.XRTable table22;
        private DevExpress.XtraReports.UI.XRTableRow row39;
        private DevExpress.XtraReports.UI.XRTableCell cell175;
        /// <summary>
        /// By default the page header prints at the top of each page, below the top margin, so its
        /// content repeats on every page of a multi-page document.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRShape shape3;
        private DevExpress.XtraReports.UI.XRLabel label17;
        private DevExpress.XtraReports.UI.XRLabel label18;
        private DevExpress.XtraReports.UI.XRLabel label19;
        private DevExpress.XtraReports.UI.XRLabel label20;
        private DevExpress.XtraReports.UI.XRLabel label21;
        private DevExpress.XtraReports.UI.XRLabel label22;
        private DevExpress.XtraReports.UI.XRTable table23;
        private DevExpress.XtraReports.UI.XRTableRow row40;
        private DevExpress.XtraReports.UI.XRTableCell cell176;
        private DevExpress.XtraReports.UI.XRTable table24;
        private DevExpress.XtraReports.UI.XRTableRow row41;
        private DevExpress.XtraReports.UI.XRTableCell cell177;
        private DevExpress.XtraReports.UI.XRLabel label23;
        private DevExpress.XtraReports.UI.XRLabel label24;
        private DevExpress.XtraReports.UI.XRLabel label25;
        private DevExpress.XtraReports.UI.XRTable table25;
        private DevExpress.XtraReports.UI.XRTableRow row42;
        private DevExpress.XtraReports.UI.XRTableCell cell178;
        private DevExpress.XtraReports.UI.XRTableCell cell179;
        private DevExpress.XtraReports.UI.XRTableCell cell180;
        private DevExpress.XtraReports.UI.XRTableCell cell181;
        private DevExpress.XtraReports.UI.XRTableCell cell182;
        private DevExpress.XtraReports.UI.XRTableCell cell183;
        private DevExpress.XtraReports.UI.XRTableCell cell184;
        private DevExpress.XtraReports.UI.XRTableCell cell185;
        private DevExpress.XtraReports.UI.XRTable table26;
        private DevExpress.XtraReports.UI.XRTableRow row43;
        private DevExpress.XtraReports.UI.XRTableCell cell186;
        private DevExpress.XtraReports.UI.XRTableCell cell187;
        private DevExpress.XtraReports.UI.XRTableCell cell188;
        private DevExpress.XtraReports.UI.XRTableCell cell189;
        private DevExpress.XtraReports.UI.XRTableCell cell190;
        private DevExpress.XtraReports.UI.XRTableCell cell191;
        private DevExpress.XtraReports.UI.XRTableCell cell192;
        private DevExpress.XtraReports.UI.XRTableCell cell193;
        /// <summary>
        /// XRPictureBox shows an image inside its bounds. How the image is fitted depends on the
        /// control's sizing setting, not on the image's own size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;
        private DevExpress.XtraReports.UI.XRTable table27;
        private DevExpress.XtraReports.UI.XRTableRow row44;
        private DevExpress.XtraReports.UI.XRTableCell cell194;
        /// <summary>
        /// The parameters declared here are separate objects from the parameters inside any
        /// subreport. A value reaches a subreport only through a parameter binding or by being set
        /// on that subreport's own report.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        /// <summary>
        /// Declaration order among these fields has no effect on layout. Where a control prints
        /// depends on its parent band and its position within that band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport subreport7;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        private DevExpress.XtraReports.UI.XRTableRow row45;
        private DevExpress.XtraReports.UI.XRTableCell cell195;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.UI.XRTable table28;
        private DevExpress.XtraReports.UI.XRTableRow row46;
        private DevExpress.XtraReports.UI.XRTableCell cell196;
        private DevExpress.XtraReports.UI.XRTable table29;
        private DevExpress.XtraReports.UI.XRTableRow row47;
        private DevExpress.XtraReports.UI.XRTableCell cell197;
        private DevExpress.XtraReports.UI.XRSubreport subreport8;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.UI.XRTable table30;
        private DevExpress.XtraReports.UI.XRTableRow row48;
        private DevExpress.XtraReports.UI.XRTableCell cell198;
        private DevExpress.XtraReports.UI.XRTable table31;
        private DevExpress.XtraReports.UI.XRTableRow row49;
        private DevExpress.XtraReports.UI.XRTableCell cell199;
        private DevExpress.XtraReports.UI.XRTable table32;
        private DevExpress.XtraReports.UI.XRTableRow row50;
        private DevExpress.XtraReports.UI.XRTableCell cell200;
        private DevExpress.XtraReports.UI.XRLabel label26;
        private DevExpress.XtraReports.UI.XRTable table33;
        private DevExpress.XtraReports.UI.XRTableRow row51;
        private DevExpress.XtraReports.UI.XRTableCell cell201;
        private DevExpress.XtraReports.UI.XRTable table34;
        private DevExpress.XtraReports.UI.XRTableRow row52;
        private DevExpress.XtraReports.UI.XRTableCell cell202;
        private DevExpress.XtraReports.UI.XRTable table35;
        private DevExpress.XtraReports.UI.XRTableRow row53;
        private DevExpress.XtraReports.UI.XRTableCell cell203;
        private DevExpress.XtraReports.UI.XRTableCell cell204;
        private DevExpress.XtraReports.UI.XRTableCell cell205;
        private DevExpress.XtraReports.UI.XRTableCell cell206;
        private DevExpress.XtraReports.UI.XRTableCell cell207;
        private DevExpress.XtraReports.UI.XRTableCell cell208;
        private DevExpress.XtraReports.UI.XRTableCell cell209;
        private DevExpress.XtraReports.UI.XRTableCell cell210;
        private DevExpress.XtraReports.UI.XRTableCell cell211;
        private DevExpress.XtraReports.UI.XRTableCell cell212;
        private DevExpress.XtraReports.UI.XRTableCell cell213;
        private DevExpress.XtraReports.UI.XRTableCell cell214;
        private DevExpress.XtraReports.UI.XRTableCell cell215;
        private DevExpress.XtraReports.UI.XRTableCell cell216;
        private DevExpress.XtraReports.UI.XRTableCell cell217;
        private DevExpress.XtraReports.UI.XRTable table36;
        private DevExpress.XtraReports.UI.XRTableRow row54;
        private DevExpress.XtraReports.UI.XRTableCell cell218;
        private DevExpress.XtraReports.UI.XRTableCell cell219;
        private DevExpress.XtraReports.UI.XRTableCell cell220;
        private DevExpress.XtraReports.UI.XRTableCell cell221;
        private DevExpress.XtraReports.UI.XRTableCell cell222;
        private DevExpress.XtraReports.UI.XRTableCell cell223;
        private DevExpress.XtraReports.UI.XRTableCell cell224;
        private DevExpress.XtraReports.UI.XRTableCell cell225;
        private DevExpress.XtraReports.UI.XRTableCell cell226;
        private DevExpress.XtraReports.UI.XRTableCell cell227;
        private DevExpress.XtraReports.UI.XRTableCell cell228;
        private DevExpress.XtraReports.UI.XRTableCell cell229;
        private DevExpress.XtraReports.UI.XRTableCell cell230;
        private DevExpress.XtraReports.UI.XRTableCell cell231;
        private DevExpress.XtraReports.UI.XRTableCell cell232;
        private DevExpress.XtraReports.UI.XRTableCell cell233;
        private DevExpress.XtraReports.UI.XRTableCell cell234;
        private DevExpress.XtraReports.UI.XRTableCell cell235;
        private DevExpress.XtraReports.UI.XRTableCell cell236;
        private DevExpress.XtraReports.UI.XRTableCell cell237;
        private DevExpress.XtraReports.UI.XRTableCell cell238;
        private DevExpress.XtraReports.UI.XRLabel label27;
        private DevExpress.XtraReports.UI.XRLabel label28;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox4;
        private DevExpress.XtraReports.UI.XRLabel label29;
        private DevExpress.XtraReports.UI.XRTableRow row55;
        private DevExpress.XtraReports.UI.XRTableCell cell239;
        private DevExpress.XtraReports.UI.XRTableCell cell240;
        private DevExpress.XtraReports.UI.XRTableRow row56;
        private DevExpress.XtraReports.UI.XRTableCell cell241;
        private DevExpress.XtraReports.UI.XRTableCell cell242;
        /// <summary>
        /// XRBarCode renders its text as a barcode in the symbology configured on the control, so
        /// the text has to suit that symbology to render.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode barCode1;
        /// <summary>
        /// Like the other subreport controls, these two render nothing of their own until a report
        /// source is assigned to them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport subreport9;
        private DevExpress.XtraReports.UI.XRSubreport subreport10;


        /// <summary>
        /// Decrypts a value using the mode chosen by the AesType app setting. The key must be
        /// non-empty. Which helper does the work depends only on the setting, never on the text
        /// being decrypted.
        /// </summary>
        private string DecryptData(string encryptedText, string key)
        {
            // The key is checked before the AesType setting is read. An empty or null key
            // therefore throws even in password mode, where the key is never used below.
            if (string.IsNullOrEmpty(key))
            {
                // The exception names "key" as its parameter, which matches the argument name, so
                // a log entry shows which input was rejected. No decryption is attempted once this
                // throws.
                throw new ArgumentException("Key cannot be empty", "key");
            }
            // This placeholder is always overwritten, because both branches assign result before
            // it is returned.
            string result = " ";
            // AesType has to be present in the app settings. The string overload of
            // Convert.ToString passes a null through unchanged, and the ToUpper call that follows
            // needs a non-null value.
            var Aestype = Convert.ToString(System.Configuration.ConfigurationSettings.AppSettings["AesType"]);
            // The setting is upper-cased before the comparison, so "PasswordType", "passwordtype"
            // and any other casing all select the password path.
            if (Aestype.ToUpper() == "PASSWORDTYPE")
            {
                // In password mode the key argument is ignored, and only the encrypted text is
                // passed on.
                result = REPORTHelper.DecryptDataWithOutSaltPassword(encryptedText);
            }
            else
            {
                // Any other AesType value, including an unrecognised one, falls through to AES
                // decryption with the supplied key.
                result = REPORTHelper.DecryptStringAES(encryptedText, key);
            }
            // The helper's text is returned as is, with no trimming or empty check. Because this
            // method has no try block, an exception from either helper goes straight to the
            // caller.
            return result;
        }

        /// <summary>
        /// Spells a numeric amount out in words by forwarding to REPORTRESOURCEHelper. This class
        /// does no rounding or formatting of its own before the call.
        /// </summary>
        private string GetNumberToWords(double number)
        {
            // The double goes to the helper unchanged, so a value such as 1234.567 arrives with
            // all its decimals. Any rounding to two places has to be done before this call or
            // inside the helper.
            return REPORTRESOURCEHelper.GetNumberToWords(number);
        }

        /// <summary>
        /// This is the receipt form of the amount-in-words conversion. It is a separate helper call
        /// from GetNumberToWords, so switching a field between the two changes which helper
        /// produces its text.
        /// </summary>
        private string GetNumberToWordsReceipt(double number)
        {
            // Like GetNumberToWords, this passes the double through without rounding, so 100.005
            // and 100.0049 reach the helper as two different values.
            return REPORTRESOURCEHelper.GetNumberToWordsReceipt(number);

        }

        /// <summary>
        /// Reports whether the output should be treated as a sample. The decision combines three
        /// report parameters with the checked state of xrCheckBox4.
        /// </summary>
        public bool ReportParameterwithSampleReport()
        {

            // Any one of the four checks is enough to return true, and they are tested left to
            // right with short-circuiting. parameter13 and parameter3 are matched as text against
            // "true" after lower-casing, so a bool true or the strings "True" and "TRUE" all
            // match. ToString is called on their values directly, so both must be non-null when
            // this runs. parameter9 goes through Convert.ToString and must equal "1" exactly: an
            // int 1 or the string "1" match, but "01" or " 1" do not. xrCheckBox4 is consulted
            // only if both parameter checks before it are false.
            if (parameter13.Value.ToString().ToLower() == "true" || parameter3.Value.ToString().ToLower() == "true" || xrCheckBox4.Checked || Convert.ToString(parameter9.Value) == "1")
                return true;
            else return false;
        }
}
}

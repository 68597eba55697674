#pragma warning disable
#region 系统生成的数据

namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraReports.UI;

    public partial class CommonContractSingleCORPN_NoSubReport_Fast : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Integer field with no initializer, so it starts at 0 in each new report instance. As an
        /// instance field, a value stored in it lasts across later calls on the same report object
        /// and is not shared with any other report object.
        /// </summary>
        private int 空格数;


        /// <summary>
        /// Counter stored as a double and set to 0 explicitly, which is the same value the runtime
        /// would give it anyway. A double holds every whole number exactly up to 2^53, so adding 1
        /// a thousand times from 0 gives exactly 1000 with no drift. Fractional steps such as 0.1
        /// do not add up exactly, and after ten of them the total is not exactly 1.
        /// </summary>
        private double 品名计数器 = 0;

        /// <summary>
        /// Second double counter with the same start value and the same exactness limit as 品名计数器.
        /// The two are separate fields, so changing one never moves the other, and a comparison
        /// between them is only meaningful within one report instance.
        /// </summary>
        private double 计数器 = 0;
        /// <summary>
        /// DebuggerBrowsable with Never hides only the next declaration from the debugger's locals
        /// and watch windows. It has no effect at run time: the field still holds its value and
        /// code can still read and write it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private PDFGenerated pDFGenerated;
        /// <summary>
        /// Starts as null, not as an empty string. Reading its Length or calling a method on it
        /// before anything assigns it throws a NullReferenceException, so code must either assign
        /// it first or check it for null.
        /// </summary>
        private string currentText;
        /// <summary>
        /// In XtraReports the detail band is printed once for each record of the report's data
        /// source, so any control placed in it repeats row by row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// The top margin band takes up the page's top margin and is printed on every page, which
        /// makes it the place for content that must repeat above each page's body.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// The bottom margin band fills the bottom page margin and, like the top margin band, is
        /// printed on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The page footer band is printed at the bottom of each page's printable area, just above
        /// the bottom margin band.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// XRLabel shows one block of text, taken either from its Text property or from an
        /// expression binding evaluated when the band prints.
        /// </summary>
        private XRLabel xrLabel53;
        /// <summary>
        /// XRTable, XRTableRow and XRTableCell form a three-level tree: a table owns rows, and a
        /// row owns cells. A row or cell declared as a field only appears in output once it has
        /// been added to a table's Rows collection or a row's Cells collection.
        /// </summary>
        private XRTable xrTable7;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell144;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell160;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell167;
        /// <summary>
        /// A FormattingRule pairs a Condition expression with a set of formatting values. When the
        /// condition is true for a control linked to the rule, those values, such as visibility or
        /// colors, replace the control's own. XtraReports keeps the rules in the report's
        /// FormattingRuleSheet.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
        /// <summary>
        /// A CalculatedField computes its value from an Expression for each record of its
        /// DataMember. Other expressions can then refer to it by name, the same way they refer to a
        /// data column.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField federalOrClient;
        /// <summary>
        /// A group header band is printed before each group of records. Its GroupFields decide
        /// where one group ends and the next begins, and when several group headers exist, their
        /// Level values set the nesting order.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private XRTable xrTable35;
        /// <summary>
        /// The row number in this field name is only part of the identifier; it implies nothing
        /// about the row's position. Order within a table comes from the Rows collection the row is
        /// added to.
        /// </summary>
        private XRTableRow xrTableRow56002;
        private XRTableCell xrTableCell759;
        private XRTableCell xrTableCell760;
        private XRTableCell xrTableCell761;
        private XRTableCell xrTableCell762;
        private XRTableCell xrTableCell763;
        private XRTable xrTable36;
        private XRTableRow xrTableRow56003;
        private XRTableCell xrTableCell764;
        private XRTable xrTable37;
        private XRTableRow xrTableRow56004;
        /// <summary>
        /// Named differently from the numbered cells around it, but it has the same XRTableCell
        /// type and follows the same row-and-cell placement rules. Code reaches it only by this
        /// exact name, so a rename has to update every reference.
        /// </summary>
        private XRTableCell 甲_款号;
        private XRTableCell xrTableCell771;
        private XRTableCell xrTableCell772;
        private XRTableCell xrTableCell773;
        private XRTableCell xrTableCell774;
        private XRTableCell xrTableCell775;
        private XRTableCell xrTableCell776;
        private XRTableRow xrTableRow56006;
        /// <summary>
        /// Another cell with a non-numbered name. It is a separate object from 甲_款号, and setting
        /// text or visibility on one has no effect on the other.
        /// </summary>
        private XRTableCell 乙_订单号;
        private XRTableRow xrTableRow56007;
        private XRTableCell xrTableCell779;
        private XRTableRow xrTableRow56008;
        private XRTableCell xrTableCell781;
        private XRTableRow xrTableRow56009;
        private XRTableCell xrTableCell783;
        private XRTableCell xrTableCell777;
        private XRTableCell xrTableCell778;
        private XRTableRow xrTableRow56010;
        private XRTableCell xrTableCell785;
        private XRTableRow xrTableRow56011;
        private XRTableCell xrTableCell239;
        /// <summary>
        /// Several tables below each contain a single row with a single cell. A one-cell table
        /// still draws its own borders and padding, which is one way it differs from a plain label.
        /// </summary>
        private XRTable xrTable34;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell153134;
        private XRTable xrTable38;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell153135;
        private XRTable xrTable40;
        private XRTableRow xrTableRow56014;
        private XRTableCell xrTableCell253;
        /// <summary>
        /// XRPictureBox shows an image from its ImageSource or ImageUrl. Its Sizing mode decides
        /// whether the image is clipped, stretched or scaled to fit the box.
        /// </summary>
        private XRPictureBox xrPictureBox40;
        private XRTable xrTable1;
        private XRTableRow xrTableRow56015;
        private XRTableCell xrTableCell86;
        private XRTable xrTable2;
        private XRTableRow xrTableRow56016;
        private XRTableCell xrTableCell93;
        private XRTable xrTable3;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell125;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell151;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell154;
        /// <summary>
        /// GroupHeader47 and GroupHeader60 are separate bands. Each prints according to its own
        /// group fields and level, independently of the other.
        /// </summary>
        private GroupHeaderBand GroupHeader47;
        private GroupHeaderBand GroupHeader60;
        /// <summary>
        /// A report Parameter holds one typed value, and expressions read it as ?Name. That name is
        /// the parameter's Name property, which is set separately from this field name, so an
        /// expression depends on the Name value and not on the C# identifier.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Iostype1定义为对内;
        /// <summary>
        /// Parameter with its own value slot. It starts with no value until one is given, and an
        /// expression that compares it to a number needs the parameter's Type to be numeric.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter 最大项数;
        /// <summary>
        /// iostypeNCustomer and iostypeNCustomer1 are two distinct parameter objects. Assigning a
        /// value to one leaves the other unchanged, even though their names differ only by a
        /// trailing digit.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter iostypeNCustomer;
        private DevExpress.XtraReports.Parameters.Parameter iostypeNCustomer1;
        /// <summary>
        /// vrEXTSolution and vrEXTSolution1 are likewise two independent parameters, so each must
        /// be set on its own.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter vrEXTSolution;
        private DevExpress.XtraReports.Parameters.Parameter vrEXTSolution1;
        /// <summary>
        /// A group footer band is printed after the last record of each group and lines up with the
        /// group header at the same Level.
        /// </summary>
        private GroupFooterBand GroupFooter3;
        /// <summary>
        /// qtyTypeCustomerCode, priceTypeCustomerCode and facInvCode are three separate Parameter
        /// objects. Each carries its own Type and Value, and expressions read each one by its own
        /// name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter qtyTypeCustomerCode;
        private DevExpress.XtraReports.Parameters.Parameter priceTypeCustomerCode;
        private DevExpress.XtraReports.Parameters.Parameter facInvCode;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell91593;
        /// <summary>
        /// GroupHeader64 and GroupFooter7 are a header band and a footer band. A group footer with
        /// no header at the same level has no group fields to break on.
        /// </summary>
        private GroupHeaderBand GroupHeader64;
        private GroupFooterBand GroupFooter7;
        /// <summary>
        /// xrTable300 begins the block of rows numbered from 1000 up. Which rows this table owns
        /// depends on the Rows collection it is given, not on how the names are numbered.
        /// </summary>
        private XRTable xrTable300;
        private XRTableRow xrTableRow1000;
        private XRTableCell xrTableCell5000;
        private XRTableCell xrTableCell5001;
        private XRTableCell xrTableCell5002;
        private XRTableCell xrTableCell5003;
        private XRTableCell xrTableCell5004;
        private XRTableCell xrTableCell5005;
        /// <summary>
        /// Each row's cells share that row's height. Widening one cell in a row takes width from a
        /// neighbor, because the total width of the cells is bound by the table's width.
        /// </summary>
        private XRTableRow xrTableRow1001;
        private XRTableCell xrTableCell5006;
        private XRTableCell xrTableCell5007;
        private XRTableCell xrTableCell5008;
        private XRTableCell xrTableCell5009;
        private XRTableCell xrTableCell5010;
        private XRTableCell xrTableCell5011;
        private XRTableRow xrTableRow1002;
        private XRTableCell xrTableCell5012;
        private XRTableCell xrTableCell5013;
        private XRTableCell xrTableCell5014;
        private XRTableCell xrTableCell5015;
        private XRTableCell xrTableCell5016;
        private XRTableCell xrTableCell5017;
        private XRTableCell xrTableCell5018;
        private XRTableCell xrTableCell5019;
        private XRTableCell xrTableCell5020;
        private XRTableCell xrTableCell5021;
        private XRTableCell xrTableCell5022;
        private XRTableCell xrTableCell5023;
        private XRTableCell xrTableCell5024;
        private XRTableCell xrTableCell5025;
        private XRTableCell xrTableCell5026;
        private XRTableCell xrTableCell5027;
        private XRTableCell xrTableCell5028;
        private XRTableCell xrTableCell5029;
        private XRTableCell xrTableCell5030;
        private XRTableCell xrTableCell5031;
        private XRTableCell xrTableCell5032;
        private XRTableCell xrTableCell5033;
        private XRTableCell xrTableCell5034;
        private XRTableCell xrTableCell5035;
        private XRTableCell xrTableCell5036;
        private XRTableCell xrTableCell5037;
        private XRTableCell xrTableCell5038;
        /// <summary>
        /// formattingRule1 and formattingRule3 are separate rules from formattingRule2. A control
        /// can be linked to more than one rule, and each rule's condition is evaluated on its own.
        /// </summary>
        private FormattingRule formattingRule1;
        private FormattingRule formattingRule3;
        /// <summary>
        /// GroupFooter10 and GroupFooter11 are two more footer bands. When several footers close at
        /// the same point, their Level values decide which one prints first.
        /// </summary>
        private GroupFooterBand GroupFooter10;
        private GroupFooterBand GroupFooter11;
        /// <summary>
        /// usualPrice is a report parameter. Like the others, it is read in expressions through its
        /// Name with a leading question mark.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter usualPrice;
        /// <summary>
        /// XRPageInfo prints page or date information chosen by its PageInfo property. With the
        /// number-of-total mode and a format of "{0} / {1}", page 2 of a 5-page document prints as
        /// "2 / 5".
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo88;
        private XRTableRow xrTableRow1003;
        private XRTableCell xrTableCell5039;
        private XRTableCell xrTableCell5040;
        private XRTableCell xrTableCell5041;
        /// <summary>
        /// 单行品名记入 and 单行品名记入1 are two separate parameter objects whose names differ only by the
        /// trailing digit. Each holds its own value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter 单行品名记入;
        private DevExpress.XtraReports.Parameters.Parameter 单行品名记入1;
        /// <summary>
        /// qtyComplementOpenMarginMode and dontFillCustomerOrderFlag are independent parameters.
        /// Setting one does not set the other.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter qtyComplementOpenMarginMode;
        private DevExpress.XtraReports.Parameters.Parameter dontFillCustomerOrderFlag;
        /// <summary>
        /// xrTable301 and the rows that follow hold many cells. A wide row of cells must fit within
        /// the table's width, or the cells shrink to share it.
        /// </summary>
        private XRTable xrTable301;
        private XRTableRow xrTableRow1004;
        private XRTableCell xrTableCell5042;
        private XRTableCell xrTableCell5043;
        private XRTableCell xrTableCell5044;
        private XRTableCell xrTableCell5045;
        private XRTableCell xrTableCell5046;
        private XRTableCell xrTableCell5047;
        private XRTableCell xrTableCell5048;
        private XRTableCell xrTableCell5049;
        private XRTableCell xrTableCell5050;
        private XRTableCell xrTableCell5051;
        private XRTableCell xrTableCell5052;
        private XRTableCell xrTableCell5053;
        private XRTableCell xrTableCell5054;
        private XRTableRow xrTableRow1005;
        private XRTableCell xrTableCell5055;
        private XRTableCell xrTableCell5056;
        private XRTableCell xrTableCell5057;
        private XRTableCell xrTableCell5058;
        private XRTableCell xrTableCell5059;
        private XRTableCell xrTableCell5060;
        private XRTableCell xrTableCell5061;
        private XRTableCell xrTableCell5062;
        private XRTableCell xrTableCell5063;
        private XRTableCell xrTableCell5064;
        private XRTableCell xrTableCell5065;
        private XRTableCell xrTableCell5066;
        private XRTableCell xrTableCell5067;
        private XRTableRow xrTableRow1006;
        private XRTableCell xrTableCell5068;
        private XRTableCell xrTableCell5069;
        private XRTableCell xrTableCell5070;
        private XRTableCell xrTableCell5071;
        private XRTableCell xrTableCell5072;
        private XRTableCell xrTableCell5073;
        private XRTableCell xrTableCell5074;
        private XRTableCell xrTableCell5075;
        private XRTableCell xrTableCell5076;
        private XRTableCell xrTableCell5077;
        private XRTableCell xrTableCell5078;
        private XRTableCell xrTableCell5079;
        private XRTableCell xrTableCell5080;
        private XRTableRow xrTableRow1007;
        private XRTableCell xrTableCell5081;
        private XRTableRow xrTableRow1008;
        private XRTableCell xrTableCell5082;
        /// <summary>
        /// qtyTypeCorpnOriginCode and priceTypeCorpnOriginCode are parameters separate from
        /// qtyTypeCustomerCode and priceTypeCustomerCode declared earlier.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter qtyTypeCorpnOriginCode;
        private DevExpress.XtraReports.Parameters.Parameter priceTypeCorpnOriginCode;
        /// <summary>
        /// GroupHeader140 is a further group header band. It carries a label and a table of its
        /// own, kept apart from the other headers.
        /// </summary>
        private GroupHeaderBand GroupHeader140;
        private XRLabel xrLabel300;
        private XRTable xrTable302;
        private XRTableRow xrTableRow1009;
        private XRTableCell xrTableCell5083;
        private XRTableRow xrTableRow1010;
        private XRTableCell xrTableCell5084;
        private XRTableCell xrTableCell5085;
        private XRTableCell xrTableCell5086;
        private XRTableCell xrTableCell5087;
        private XRTableCell xrTableCell5088;
        private XRTableCell xrTableCell5089;
        private XRTableCell xrTableCell5090;
        private XRTableCell xrTableCell5091;
        private XRTableCell xrTableCell5092;
        private XRTableCell xrTableCell5093;
        private XRTableCell xrTableCell5094;
        private XRTableCell xrTableCell5095;
        private XRTableCell xrTableCell5096;
        private XRTableCell xrTableCell5097;
        private XRTableCell xrTableCell5098;
        private XRTableRow xrTableRow1011;
        private XRTableCell xrTableCell5099;
        private XRTableRow xrTableRow1012;
        private XRTableCell xrTableCell5100;
        /// <summary>
        /// GroupHeader141 is another independent group header band, and its place in the nesting
        /// comes from its Level value.
        /// </summary>
        private GroupHeaderBand GroupHeader141;
        private XRTableRow xrTableRow1013;
        private XRTableCell xrTableCell5101;
        private XRTableCell xrTableCell5102;
        private XRTableCell xrTableCell5103;
        private XRTableCell xrTableCell5104;
        private XRTableCell xrTableCell5105;
        private XRTableCell xrTableCell5106;
        private XRTableCell xrTableCell5107;
        private XRTableCell xrTableCell5108;
        private XRTableCell xrTableCell5109;
        private XRTableCell xrTableCell5110;
        private XRTableCell xrTableCell5111;
        private XRTableCell xrTableCell5112;
        private XRTableCell xrTableCell5113;
        private XRTableRow xrTableRow1014;
        private XRTableCell xrTableCell5114;
        private XRTableCell xrTableCell5115;
        private XRTableCell xrTableCell5116;
        private XRTableCell xrTableCell5117;
        private XRTableCell xrTableCell5118;
        private XRTableCell xrTableCell5119;
        private XRTableCell xrTableCell5120;
        private XRTableCell xrTableCell5121;
        private XRTableCell xrTableCell5122;
        private XRTableCell xrTableCell5123;
        private XRTableCell xrTableCell5124;
        private XRTableCell xrTableCell5125;
        private XRTableCell xrTableCell5126;
        private XRTableCell xrTableCell5127;
        private XRTableCell xrTableCell5128;
        private XRTableCell xrTableCell5129;
        private XRTableCell xrTableCell5130;
        private XRTableCell xrTableCell5131;
        private XRTableCell xrTableCell5132;
        private XRTableRow xrTableRow1015;
        private XRTableCell xrTableCell5133;
        private XRTableRow xrTableRow1016;
        private XRTableCell xrTableCell5134;
        private XRTableRow xrTableRow1017;
        private XRTableCell xrTableCell5135;
        private XRTableCell xrTableCell5136;
        private XRTableCell xrTableCell5137;
        private XRTableCell xrTableCell5138;
        private XRTableCell xrTableCell5139;
        private XRTableCell xrTableCell5140;
        private XRTableCell xrTableCell5141;
        private XRTableCell xrTableCell5142;
        private XRTableCell xrTableCell5143;
        private XRTableCell xrTableCell5144;
        private XRTableCell xrTableCell5145;
        private XRTableCell xrTableCell5146;
        private XRTableCell xrTableCell5147;
        private XRTableRow xrTableRow1018;
        private XRTableCell xrTableCell5148;
        private XRTableCell xrTableCell5149;
        private XRTableCell xrTableCell5150;
        private XRTableCell xrTableCell5151;
        private XRTableCell xrTableCell5152;
        private XRTableCell xrTableCell5153;
        private XRTableCell xrTableCell5154;
        private XRTableCell xrTableCell5155;
        private XRTableCell xrTableCell5156;
        private XRTableCell xrTableCell5157;
        private XRTableCell xrTableCell5158;
        private XRTableCell xrTableCell5159;
        private XRTableCell xrTableCell5160;
        private XRTableRow xrTableRow1019;
        private XRTableCell xrTableCell5161;
        private XRTableCell xrTableCell5162;
        private XRTableCell xrTableCell5163;
        private XRTableCell xrTableCell5164;
        private XRTableCell xrTableCell5165;
        private XRTableCell xrTableCell5166;
        private XRTableCell xrTableCell5167;
        private XRTableCell xrTableCell5168;
        private XRTableCell xrTableCell5169;
        private XRTableCell xrTableCell5170;
        private XRTableCell xrTableCell5171;
        private XRTableCell xrTableCell5172;
        private XRTableCell xrTableCell5173;
        private XRTableRow xrTableRow1020;
        private XRTableCell xrTableCell5174;
        private XRTableCell xrTableCell5175;
        private XRTableCell xrTableCell5176;
        private XRTableCell xrTableCell5177;
        private XRTableCell xrTableCell5178;
        private XRTableCell xrTableCell5179;
        private XRTableCell xrTableCell5180;
        private XRTableCell xrTableCell5181;
        private XRTableCell xrTableCell5182;
        private XRTableCell xrTableCell5183;
        private XRTableCell xrTableCell5184;
        private XRTableCell xrTableCell5185;
        private XRTableCell xrTableCell5186;
        private XRTableCell xrTableCell5187;
        /// <summary>
        /// An XRControlStyle is a named bundle of font, colors, borders and padding. Controls take
        /// it on through their StyleName, so one change to this style reaches every control that
        /// uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle fieldCaptionStyle;
        private XRTableRow xrTableRow1021;
        private XRTableCell xrTableCell5188;
        private XRTableCell xrTableCell5189;
        private XRTableCell xrTableCell5190;
        private XRTableCell xrTableCell5191;
        private XRTableCell xrTableCell5192;
        private XRTableCell xrTableCell5193;
        private XRTableCell xrTableCell5194;
        private XRTableCell xrTableCell5195;
        private XRTableCell xrTableCell5196;
        private XRTableCell xrTableCell5197;
        private XRTableCell xrTableCell5198;
        private XRTableCell xrTableCell5199;
        private XRTableCell xrTableCell5200;
        private XRTableRow xrTableRow1022;
        private XRTableCell xrTableCell5201;
        private XRTableCell xrTableCell5202;
        private XRTableCell xrTableCell5203;
        private XRTableCell xrTableCell5204;
        private XRTableCell xrTableCell5205;
        private XRTableCell xrTableCell5206;
        private XRTableCell xrTableCell5207;
        private XRTableCell xrTableCell5208;
        private XRTableCell xrTableCell5209;
        private XRTableCell xrTableCell5210;
        private XRTableCell xrTableCell5211;
        private XRTableCell xrTableCell5212;
        private XRTableCell xrTableCell5213;
        private XRTableCell xrTableCell5214;
        /// <summary>
        /// xrPageInfo89 is a second page-info control with its own PageInfo mode and format string,
        /// separate from xrPageInfo88.
        /// </summary>
        private XRPageInfo xrPageInfo89;
        private XRTableRow xrTableRow1023;
        private XRTableCell xrTableCell5215;
        private XRTableCell xrTableCell5216;
        private XRTableCell xrTableCell5217;
        private XRTableCell xrTableCell5218;
        private XRTableCell xrTableCell5219;
        private XRTableCell xrTableCell5220;
        private XRTableCell xrTableCell5221;
        private XRTableCell xrTableCell5222;
        private XRTableCell xrTableCell5223;
        private XRTableCell xrTableCell5224;
        private XRTableCell xrTableCell5225;
        private XRTableCell xrTableCell5226;
        private XRTableCell xrTableCell5227;
        private XRTable xrTable303;
        private XRTableRow xrTableRow1024;
        private XRTableCell xrTableCell5228;
        /// <summary>
        /// facInvCorpnOriginCode and isElecConnectedCBF are two more report parameters.
        /// Boolean-typed parameters can be tested directly as conditions in expressions.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter facInvCorpnOriginCode;
        private DevExpress.XtraReports.Parameters.Parameter isElecConnectedCBF;
        private XRTableRow xrTableRow1025;
        private XRTableCell xrTableCell5229;
        private XRTableCell xrTableCell5230;
        private XRTableCell xrTableCell5231;
        private XRTableCell xrTableCell5232;
        private XRTableCell xrTableCell5233;
        private XRTableCell xrTableCell5234;
        private XRTableCell xrTableCell5235;
        private XRTableCell xrTableCell5236;
        private XRTableCell xrTableCell5237;
        private XRTableCell xrTableCell5238;
        private XRTableCell xrTableCell5239;
        private XRTableCell xrTableCell5240;
        private XRTableCell xrTableCell5241;
        private XRTableCell xrTableCell5242;
        private XRTableRow xrTableRow1026;
        private XRTableCell xrTableCell5243;
        private XRTableCell xrTableCell5244;
        private XRTableCell xrTableCell5245;
        private XRTableCell xrTableCell5246;
        private XRTableCell xrTableCell5247;
        private XRTableCell xrTableCell5248;
        private XRTableCell xrTableCell5249;
        private XRTableCell xrTableCell5250;
        private XRTableCell xrTableCell5251;
        private XRTableCell xrTableCell5252;
        private XRTableCell xrTableCell5253;
        private XRTableCell xrTableCell5254;
        private XRTableCell xrTableCell5255;
        private XRTableRow xrTableRow1027;
        private XRTableCell xrTableCell5256;
        /// <summary>
        /// oneOrderDQtyMax is a parameter. If it is compared numerically in an expression, its Type
        /// has to match the numbers it is compared against.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter oneOrderDQtyMax;
        private XRTableRow xrTableRow1028;
        private XRTableCell xrTableCell5257;
        private XRTableCell xrTableCell5258;
        private XRTableCell xrTableCell5259;
        private XRTableCell xrTableCell5260;
        private XRTableCell xrTableCell5261;
        private XRTableCell xrTableCell5262;
        private XRTableCell xrTableCell5263;
        private XRTableCell xrTableCell5264;
        private XRTableCell xrTableCell5265;
        private XRTableCell xrTableCell5266;
        private XRTableCell xrTableCell5267;
        private XRTableCell xrTableCell5268;
        private XRTableCell xrTableCell5269;
        private XRTableRow xrTableRow1029;
        private XRTableCell xrTableCell5270;
        private XRTableCell xrTableCell5271;
        private XRTableCell xrTableCell5272;
        private XRTableCell xrTableCell5273;
        private XRTableCell xrTableCell5274;
        private XRTableCell xrTableCell5275;
        private XRTableCell xrTableCell5276;
        private XRTableCell xrTableCell5277;
        private XRTableCell xrTableCell5278;
        private XRTableCell xrTableCell5279;
        private XRTableCell xrTableCell5280;
        private XRTableCell xrTableCell5281;
        private XRTableCell xrTableCell5282;
        private XRTableRow xrTableRow1030;
        private XRTableCell xrTableCell5283;
        private XRTableCell xrTableCell5284;
        private XRTableCell xrTableCell5285;
        /// <summary>
        /// xrPictureBox41 is an image control separate from xrPictureBox40, with its own image
        /// source and sizing mode.
        /// </summary>
        private XRPictureBox xrPictureBox41;
        private XRTable xrTable304;
        private XRTableRow xrTableRow1031;
        private XRTableCell xrTableCell5286;
        /// <summary>
        /// isPrintExtraInfoForPaper is a report parameter. As a separate object, its value has no
        /// link to any other flag parameter here.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter isPrintExtraInfoForPaper;
        /// <summary>
        /// Public, unlike most fields around it, so code outside the class can reach this label and
        /// change its text or visibility. XtraReports builds pages in CreateDocument, so such
        /// changes only show up in pages generated after they are made.
        /// </summary>
        public XRLabel xrLabel38;
        /// <summary>
        /// extendRowCustomerOrder is another report parameter, read in expressions by its Name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter extendRowCustomerOrder;
        /// <summary>
        /// GroupFooter12, GroupFooter13 and GroupFooter14 are three separate footer bands. Where
        /// several footers close at once, their print order follows their Level values.
        /// </summary>
        private GroupFooterBand GroupFooter12;
        /// <summary>
        /// qtyComplementCompare is a parameter with its own value, independent of
        /// qtyComplementOpenMarginMode declared earlier.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter qtyComplementCompare;
        private GroupFooterBand GroupFooter13;
        private GroupFooterBand GroupFooter14;
        private XRTableRow xrTableRow1032;
        private XRTableCell xrTableCell5287;
        /// <summary>
        /// 用途明细组合 is a parameter. Expressions reference it by its Name property, so the Chinese
        /// identifier has to match exactly, down to each character.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter 用途明细组合;
        private XRTableRow xrTableRow1033;
        private XRTableCell xrTableCell5288;
        private XRTableCell xrTableCell5289;
        private XRTableCell xrTableCell5290;
        private XRTableRow xrTableRow1034;
        private XRTableCell xrTableCell5291;
        private XRTableCell xrTableCell5292;
        private XRTableCell xrTableCell5293;
        private XRTableRow xrTableRow1035;
        private XRTableCell xrTableCell5294;
        private XRTableCell xrTableCell5295;
        private XRTableCell xrTableCell5296;
        private XRLabel xrLabel301;
        private XRTable xrTable305;
        private XRTableRow xrTableRow1036;
        private XRTableCell xrTableCell5297;
        private XRTable xrTable306;
        private XRTableRow xrTableRow1037;
        private XRTableCell xrTableCell5298;
        private XRTable xrTable307;
        private XRTableRow xrTableRow1038;
        private XRTableCell xrTableCell5299;
        /// <summary>
        /// parameter1 is a report parameter that holds its own typed value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private XRTableRow xrTableRow1039;
        private XRTableCell xrTableCell5300;
        private XRTableCell xrTableCell5301;
        private XRTableCell xrTableCell5302;
        private XRTableRow xrTableRow1040;
        private XRTableCell xrTableCell5303;
        private XRTableCell xrTableCell5304;
        private XRTableRow xrTableRow1041;
        private XRTableCell xrTableCell5305;
        private XRTableCell xrTableCell5306;
        private XRTableCell xrTableCell5307;
        private XRTableCell xrTableCell5308;
        private XRTableCell xrTableCell5309;
        private XRTableCell xrTableCell5310;
        private XRTableCell xrTableCell5311;
        private XRTableCell xrTableCell5312;
        private XRTableCell xrTableCell5313;
        private XRTableCell xrTableCell5314;
        private XRTableCell xrTableCell5315;
        private XRTableCell xrTableCell5316;
        private XRTableCell xrTableCell5317;
        private XRTableRow xrTableRow1042;
        private XRTableCell xrTableCell5318;
        private XRTableCell xrTableCell5319;
        private XRTableCell xrTableCell5320;
        private XRTableCell xrTableCell5321;
        private XRTableCell xrTableCell5322;
        private XRTableCell xrTableCell5323;
        private XRTableCell xrTableCell5324;
        private XRTableCell xrTableCell5325;
        private XRTableCell xrTableCell5326;
        private XRTableCell xrTableCell5327;
        private XRTableCell xrTableCell5328;
        private XRTableCell xrTableCell5329;
        private XRTableCell xrTableCell5330;
        private XRTableRow xrTableRow1043;
        private XRTableCell xrTableCell5331;
        private XRTableCell xrTableCell5332;
        private XRTableCell xrTableCell5333;
        private XRTableCell xrTableCell5334;
        private XRTableCell xrTableCell5335;
        private XRTableCell xrTableCell5336;
        private XRTableCell xrTableCell5337;
        private XRTableCell xrTableCell5338;
        private XRTableCell xrTableCell5339;
        private XRTableCell xrTableCell5340;
        private XRTableCell xrTableCell5341;
        private XRTableCell xrTableCell5342;
        private XRTableCell xrTableCell5343;
        private XRTableRow xrTableRow1044;
        private XRTableCell xrTableCell5344;
        private XRTableCell xrTableCell5345;
        private XRTableCell xrTableCell5346;
        private XRTableCell xrTableCell5347;
        private XRTableCell xrTableCell5348;
        private XRTableCell xrTableCell5349;
        private XRTableCell xrTableCell5350;
        private XRTableCell xrTableCell5351;
        private XRTableCell xrTableCell5352;
        private XRTableCell xrTableCell5353;
        private XRTableCell xrTableCell5354;
        private XRTableCell xrTableCell5355;
        private XRTableCell xrTableCell5356;
        /// <summary>
        /// GroupFooter15 is a further footer band. The long run of cells declared after it holds
        /// controls that stay null until they are assigned.
        /// </summary>
        private GroupFooterBand GroupFooter15;
        private XRTableRow xrTableRow1045;
        private XRTableCell xrTableCell5357;
        private XRTableCell xrTableCell5358;
        private XRTableCell xrTableCell5359;
        private XRTableCell xrTableCell5360;
        private XRTableCell xrTableCell5361;
        private XRTableCell xrTableCell5362;
        private XRTableCell xrTableCell5363;
        private XRTableCell xrTableCell5364;
        private XRTableCell xrTableCell5365;
        private XRTableCell xrTableCell5366;
        private XRTableCell xrTableCell5367;
        private XRTableCell xrTableCell5368;
        private XRTableCell xrTableCell5369;
        private XRTableCell xrTableCell5370;
        private XRTableCell xrTableCell5371;
        private XRTableCell xrTableCell5372;
        private XRTableCell xrTableCell5373;
        private XRTableCell xrTableCell5374;
        private XRTableCell xrTableCell5375;
        private XRTableCell xrTableCell5376;
        private XRTableCell xrTableCell5377;
        private XRTableCell xrTableCell5378;
        private XRTableCell xrTableCell5379;
        private XRTableCell xrTableCell5380;
        private XRTableCell xrTableCell5381;
        /// <summary>
        /// GroupFooter16 and GroupFooter17 are two more independent footer bands.
        /// </summary>
        private GroupFooterBand GroupFooter16;
        private GroupFooterBand GroupFooter17;
        private XRLabel xrLabel302;
        private XRTable xrTable308;
        private XRTableRow xrTableRow1046;
        private XRTableCell xrTableCell5382;
        private XRTableCell xrTableCell5383;
        private XRTableCell xrTableCell5384;
        private XRTableRow xrTableRow1047;
        private XRTableCell xrTableCell5385;
        private XRTableCell xrTableCell5386;
        private XRTableCell xrTableCell5387;
        private XRTableCell xrTableCell5388;
        private XRTableRow xrTableRow1048;
        private XRTableCell xrTableCell5389;
        private XRTableCell xrTableCell5390;
        private XRTableRow xrTableRow1049;
        private XRTableCell xrTableCell5391;
        private XRTableCell xrTableCell5392;
        private XRTableRow xrTableRow1050;
        private XRTableCell xrTableCell5393;
        private XRTableCell xrTableCell5394;
        private XRTableRow xrTableRow1051;
        private XRTableCell xrTableCell5395;
        private XRTableCell xrTableCell5396;
        private XRTableRow xrTableRow1052;
        private XRTableCell xrTableCell5397;
        private XRTableCell xrTableCell5398;
        private XRTableCell xrTableCell5399;
        private XRTableRow xrTableRow1053;
        private XRTableCell xrTableCell5400;
        private XRTableCell xrTableCell5401;
        private XRTableCell xrTableCell5402;
        private XRTableRow xrTableRow1054;
        private XRTableCell xrTableCell5403;
        private XRTableCell xrTableCell5404;
        private XRTableCell xrTableCell5405;
        private XRTableRow xrTableRow1055;
        private XRTableCell xrTableCell5406;
        private XRTableCell xrTableCell5407;
        private XRTableCell xrTableCell5408;
        private XRTableRow xrTableRow1056;
        private XRTableCell xrTableCell5409;
        private XRTableCell xrTableCell5410;
        private XRTableCell xrTableCell5411;
        /// <summary>
        /// xrPageInfo90 is a third page-info control, set up independently of xrPageInfo88 and
        /// xrPageInfo89.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo90;
        private XRTable xrTable309;
        private XRTableRow xrTableRow1057;
        private XRTableCell xrTableCell5412;
        private XRTable xrTable310;
        private XRTableRow xrTableRow1058;
        private XRTableCell xrTableCell5413;
        private XRTable xrTable311;
        private XRTableRow xrTableRow1059;
        private XRTableCell xrTableCell5414;
        private XRTable xrTable312;
        private XRTableRow xrTableRow1060;
        private XRTableCell xrTableCell5415;
        /// <summary>
        /// GroupHeader142 is another group header band. The one-cell tables declared after it each
        /// draw their own border and padding.
        /// </summary>
        private GroupHeaderBand GroupHeader142;
        private XRTable xrTable313;
        private XRTableRow xrTableRow1061;
        private XRTableCell xrTableCell5416;
        private XRTable xrTable314;
        private XRTableRow xrTableRow1062;
        private XRTableCell xrTableCell5417;
        private XRTable xrTable315;
        private XRTableRow xrTableRow1063;
        private XRTableCell xrTableCell5418;
        private XRTable xrTable316;
        private XRTableRow xrTableRow1064;
        private XRTableCell xrTableCell5419;
        private XRTableRow xrTableRow1065;
        private XRTableCell xrTableCell5420;
        private XRTableRow xrTableRow1066;
        private XRTableCell xrTableCell5421;
        private XRTableRow xrTableRow1067;
        private XRTableCell xrTableCell5422;
        private XRTableRow xrTableRow1068;
        private XRTableCell xrTableCell5423;
        private XRTableRow xrTableRow1069;
        private XRTableCell xrTableCell5424;
        private XRTableRow xrTableRow1070;
        private XRTableCell xrTableCell5425;
        private XRTable xrTable317;
        private XRTableRow xrTableRow1071;
        private XRTableCell xrTableCell5426;
        /// <summary>
        /// xrPictureBox42 is a separate image control with its own image and sizing settings.
        /// </summary>
        private XRPictureBox xrPictureBox42;
        private XRTable xrTable318;
        private XRTableRow xrTableRow1072;
        private XRTableCell xrTableCell5427;
        private XRTable xrTable319;
        private XRTableRow xrTableRow1073;
        private XRTableCell xrTableCell5428;
        private XRTable xrTable320;
        private XRTableRow xrTableRow1074;
        private XRTableCell xrTableCell5429;
        private XRTable xrTable321;
        private XRTableRow xrTableRow1075;
        private XRTableCell xrTableCell5430;
        private XRTable xrTable322;
        private XRTableRow xrTableRow1076;
        private XRTableCell xrTableCell5431;
        /// <summary>
        /// XRPanel is a container: controls placed inside it move with it, and hiding the panel
        /// hides everything inside. That makes it possible to show or suppress a whole block with
        /// one Visible setting or one formatting rule.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel maintainPanel;
        /// <summary>
        /// GroupFooter18 is the last group footer band declared here.
        /// </summary>
        private GroupFooterBand GroupFooter18;
        /// <summary>
        /// xrPageInfo91 and xrPictureBox43 are a further page-info control and a further picture
        /// box, each configured on its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo91;
        private XRPictureBox xrPictureBox43;
        /// <summary>
        /// xrTable323, xrTable324 and xrTable325 each have a single wide row. The many cells in
        /// each row share that row's height and the table's width.
        /// </summary>
        private XRTable xrTable323;
        private XRTableRow xrTableRow1077;
        private XRTableCell xrTableCell5432;
        private XRTableCell xrTableCell5433;
        private XRTableCell xrTableCell5434;
        private XRTableCell xrTableCell5435;
        private XRTableCell xrTableCell5436;
        private XRTableCell xrTableCell5437;
        private XRTableCell xrTableCell5438;
        private XRTableCell xrTableCell5439;
        private XRTableCell xrTableCell5440;
        private XRTableCell xrTableCell5441;
        private XRTableCell xrTableCell5442;
        private XRTableCell xrTableCell5443;
        private XRTableCell xrTableCell5444;
        private XRTableCell xrTableCell5445;
        private XRTableCell xrTableCell5446;
        private XRTable xrTable324;
        private XRTableRow xrTableRow1078;
        private XRTableCell xrTableCell5447;
        private XRTableCell xrTableCell5448;
        private XRTableCell xrTableCell5449;
        private XRTableCell xrTableCell5450;
        private XRTableCell xrTableCell5451;
        private XRTableCell xrTableCell5452;
        private XRTableCell xrTableCell5453;
        private XRTableCell xrTableCell5454;
        private XRTableCell xrTableCell5455;
        private XRTableCell xrTableCell5456;
        private XRTableCell xrTableCell5457;
        private XRTableCell xrTableCell5458;
        private XRTableCell xrTableCell5459;
        private XRTable xrTable325;
        private XRTableRow xrTableRow1079;
        private XRTableCell xrTableCell5460;
        private XRTableCell xrTableCell5461;
        private XRTableCell xrTableCell5462;
        private XRTableCell xrTableCell5463;
        private XRTableCell xrTableCell5464;
        private XRTableCell xrTableCell5465;
        private XRTableCell xrTableCell5466;
        private XRTableCell xrTableCell5467;
        private XRTableCell xrTableCell5468;
        private XRTableCell xrTableCell5469;
        private XRTableCell xrTableCell5470;
        private XRTableCell xrTableCell5471;
        private XRTableCell xrTableCell5472;
        private XRTableCell xrTableCell5473;
        private XRTableCell xrTableCell5474;
        private XRTableCell xrTableCell5475;
        private XRTableCell xrTableCell5476;
        private XRTableCell xrTableCell5477;
        private XRTableCell xrTableCell5478;
        private XRTableCell xrTableCell5479;
        private XRTableCell xrTableCell5480;
        private XRTableCell xrTableCell5481;
        private XRTableCell xrTableCell5482;
        private XRTableCell xrTableCell5483;
        private XRTableCell xrTableCell5484;
        private XRTableCell xrTableCell5485;
        private XRTableCell xrTableCell5486;
        private XRTableCell xrTableCell5487;
        private XRTableCell xrTableCell5488;
        private XRTableCell xrTableCell5489;
        private XRTableCell xrTableCell5490;
        private XRTableCell xrTableCell5491;
        private XRTableCell xrTableCell5492;
        private XRTableCell xrTableCell5493;
        private XRTableCell xrTableCell5494;
        private XRTableCell xrTableCell5495;
        private XRTableCell xrTableCell5496;
        private XRTableCell xrTableCell5497;
        private XRTableCell xrTableCell5498;
        /// <summary>
        /// parameter2 and parameter3 are separate report parameters, each holding its own value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        /// <summary>
        /// xrLabel303 and the one-cell tables xrTable326 to xrTable330 are further layout controls,
        /// which stay null until assigned.
        /// </summary>
        private XRLabel xrLabel303;
        private XRTable xrTable326;
        private XRTableRow xrTableRow1080;
        private XRTableCell xrTableCell5499;
        private XRTable xrTable327;
        private XRTableRow xrTableRow1081;
        private XRTableCell xrTableCell5500;
        private XRTable xrTable328;
        private XRTableRow xrTableRow1082;
        private XRTableCell xrTableCell5501;
        private XRTable xrTable329;
        private XRTableRow xrTableRow1083;
        private XRTableCell xrTableCell5502;
        private XRTable xrTable330;
        private XRTableRow xrTableRow1084;
        private XRTableCell xrTableCell5503;
        /// <summary>
        /// xrLabel304 is another label control, with its own text source.
        /// </summary>
        private XRLabel xrLabel304;
        /// <summary>
        /// parameter4 through parameter15 are twelve separate Parameter objects, each with its own
        /// Type and Value. Expressions tell them apart only by their Name properties.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        /// <summary>
        /// These thirteen labels, from xrLabel25 down to xrLabel12, are public like xrLabel38.
        /// Together with it, they make up the fourteen fields that outside code can reach directly.
        /// Any text set on them from outside must be set before the document is generated to appear
        /// in it.
        /// </summary>
        public XRLabel xrLabel25;
        public XRLabel xrLabel2;
        public XRLabel xrLabel7;
        public XRLabel xrLabel24;
        public XRLabel xrLabel3;
        public XRLabel xrLabel6;
        public XRLabel xrLabel4;
        public XRLabel xrLabel5;
        public XRLabel xrLabel8;
        public XRLabel xrLabel9;
        public XRLabel xrLabel10;
        public XRLabel xrLabel11;
        public XRLabel xrLabel12;
        /// <summary>
        /// xrLabel305 through xrLabel317 are thirteen private labels. Unlike the public labels
        /// above, only members of this class can reach them.
        /// </summary>
        private XRLabel xrLabel305;
        private XRLabel xrLabel306;
        private XRLabel xrLabel307;
        private XRLabel xrLabel308;
        private XRLabel xrLabel309;
        private XRLabel xrLabel310;
        private XRLabel xrLabel311;
        private XRLabel xrLabel312;
        private XRLabel xrLabel313;
        private XRLabel xrLabel314;
        private XRLabel xrLabel315;
        private XRLabel xrLabel316;
        private XRLabel xrLabel317;
    }
}

#pragma warning restore
#endregion

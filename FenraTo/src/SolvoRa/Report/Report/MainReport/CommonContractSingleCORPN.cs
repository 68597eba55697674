#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    
    
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// These fields live on the report instance. Generating the document a second time on the
        /// same instance starts from whatever values the previous run left, not from zero, unless
        /// something resets them first.
        /// </summary>
        private int c1a9bb0baef1bec082441b214f33f9faa;
        
        /// <summary>
        /// Integer arithmetic is unchecked by default and wraps silently: 2147483647 + 1 gives
        /// -2147483648. Use long or a checked block if a count could reach that range.
        /// </summary>
        private int sellCount;
        
        /// <summary>
        /// Dividing one int by another discards the remainder: 7 / 2 gives 3. Cast one side to
        /// double first if a fractional result is needed.
        /// </summary>
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        
        /// <summary>
        /// Convert.ToInt32 on a double rounds to the nearest whole number and sends halves to the
        /// even one, so Convert.ToInt32(2.5) is 2 and Convert.ToInt32(3.5) is 4, while a plain
        /// (int) cast of 3.5 gives 3. Wherever an int such as this one is derived from a double,
        /// keep to one conversion so that two places working from the same amount cannot end up one
        /// apart.
        /// </summary>
        private int c6b4774bff2dba830ca0c5235f1669d77;
        
        /// <summary>
        /// The % operator on ints takes the sign of its left operand: 7 % 3 is 1, but -7 % 3 is -1.
        /// A test such as value % 2 == 1 therefore misses negative odd numbers, while value % 2 !=
        /// 0 catches both signs.
        /// </summary>
        private int c2cfec0f4d13c80443f50d4a9fd10add4;
        
        /// <summary>
        /// Convert.ToInt32 on a string returns 0 for null, but it throws FormatException for an
        /// empty string or text such as "12a", and OverflowException for "3000000000". int.TryParse
        /// returns false in those same cases and sets its output to 0, which suits values read from
        /// report columns that may be blank.
        /// </summary>
        private int c45141edafc3a54b6847576e19063a431;
        
        /// <summary>
        /// Binary doubles cannot hold most decimal fractions exactly, so 0.1 + 0.2 gives
        /// 0.30000000000000004. Round before comparing or printing money amounts; decimal avoids
        /// this drift.
        /// </summary>
        private double amountSum;
        
        /// <summary>
        /// Math.Round without a MidpointRounding argument rounds halves to even, so Math.Round(2.5)
        /// is 2 and Math.Round(3.5) is 4. Pass MidpointRounding.AwayFromZero wherever 2.5 must
        /// become 3.
        /// </summary>
        private double amountTotal;
        
        /// <summary>
        /// Floating-point division never throws. 5.0 / 0.0 gives Infinity and 0.0 / 0.0 gives NaN,
        /// and either value then spreads through every later sum. Integer division by zero throws
        /// DivideByZeroException instead.
        /// </summary>
        private double sumForAverage;
        
        /// <summary>
        /// NaN compares false with every value, itself included, so x == double.NaN is false even
        /// when x holds NaN, and x &lt; 0 and x &gt;= 0 are both false for it. Test with
        /// double.IsNaN, and with double.IsInfinity for the results of a division by zero.
        /// </summary>
        private double c30fd0a9ad81669d8c884afc430e597c4;
        
        /// <summary>
        /// A cast from double to int truncates toward zero, so (int)2.99 is 2 and (int)-2.99 is -2.
        /// Use Math.Round first where the nearest whole number is wanted.
        /// </summary>
        private double roundOffAmount;
        
        private double netAmountTotal;
        
        /// <summary>
        /// A double holds every whole number exactly only up to 9007199254740992, which is 2 to the
        /// 53rd power. Past that point, adding 1 can leave the value unchanged, so a very large
        /// running total stops registering small additions without any error.
        /// </summary>
        private double c8fbbc0ebd505a2af3a20d435ea8eabb1;
        
        /// <summary>
        /// The attribute only hides the member from the debugger's Locals and Watch windows. It is
        /// still assigned and used at run time, and reflection still sees it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SolvoRa.Report.Report.MainReport.CommonContractSingleCORPN.PDFGenerated ce31033bd53cd1185b9234a823b55687f;

        /// <summary>
        /// A string field is null until it is assigned. Reading a member such as Length before then
        /// throws NullReferenceException.
        /// </summary>
        private string firmNo;
        
        /// <summary>
        /// A report can hold only one detail band. It prints once per data row; it prints once when
        /// no data source is set and not at all when the source has zero rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand c84c2de18c434843e8e4fbb88f71ce638;
        
        /// <summary>
        /// The top margin band's height is tied to the report's top margin. Setting either one to
        /// 50 units sets the other to 50, so resizing this band changes the printable area.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand ccc11624532f7fa1c0fafb2e143a24bc9;
        
        /// <summary>
        /// The bottom margin band's height is tied to the report's bottom margin. The page footer
        /// is laid out directly above it on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand c7f4a597312cd0a66fba213b67bf8af57;
        
        /// <summary>
        /// A page footer prints on every page unless its PrintOn setting suppresses it, for example
        /// on pages that carry the report header.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand c1fff1a7838280e1fbe1d5b0724b7d4e8;
        
        /// <summary>
        /// A label with CanGrow and word wrap set grows downward to fit long text and pushes the
        /// controls below it down. Without them the text is clipped to the label's box.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cc8edca9455744c6f1c836b2e0f561c91;
        
        /// <summary>
        /// The cells of a row always fill the table's width. In a 650-unit table with cells of 200
        /// and 450, widening the first cell to 250 shrinks the second to 400.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable cf08a52e631e49c805c9cc8240cb86f44;
        
        /// <summary>
        /// A table's height is the sum of its row heights: rows of 25, 25 and 30 units make an
        /// 80-unit table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow cd44d20fd2645ea6f272ca1b2f554c85b;
        
        /// <summary>
        /// When a cell has CanGrow set and its text needs more room, the whole row grows to that
        /// height, so every cell in the row stretches with it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ccb5c4fe0ed36d27218752feed0ab35af;
        
        /// <summary>
        /// A cell's width inside its row follows its Weight relative to the other cells of that
        /// row. In a 400-unit table whose row holds cells weighted 1, 1 and 2, the widths come out
        /// 100, 100 and 200, and changing one weight redistributes the row instead of widening the
        /// table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cadc995edbe5b57fbb34b40cc6e25af75;
        
        /// <summary>
        /// Cells print from left to right in the order of the row's Cells collection, so moving a
        /// cell within that collection moves its column. Each row of a table keeps its own cell
        /// list, so columns in different rows line up only where the cell widths of those rows
        /// match.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow c74f6f417f28465da79fb223dde555246;
        
        private DevExpress.XtraReports.UI.XRTableCell c5cb986a8ba116d0f5ec5dbdfd93045fe;
        
        private DevExpress.XtraReports.UI.XRTableCell c49a443ac233bf6ec5f7139e5b90386df;
        
        private DevExpress.XtraReports.UI.XRTableRow c367cd40aa435e4ded2538290e74dfb88;
        
        private DevExpress.XtraReports.UI.XRTableCell c091ba85731477d76124fde7e48b315f9;
        
        private DevExpress.XtraReports.UI.XRTableCell c2c55f8646885f9030fc13d3e72025def;
        
        private DevExpress.XtraReports.UI.XRTableRow c78b9713228455083cac40b0ee8525a5d;
        
        private DevExpress.XtraReports.UI.XRTableCell cd233dbf12528f10f694059b6e82a39dc;
        
        private DevExpress.XtraReports.UI.XRTableRow c04ec87b420423f833907badbcb08e52a;
        
        private DevExpress.XtraReports.UI.XRTableCell cc06f48d2825b00cb0324c03985f346a2;
        
        private DevExpress.XtraReports.UI.XRTableCell c2baac41e60e5501ca4e9dc5d640459dc;

        /// <summary>
        /// A formatting rule's condition is evaluated each time a control using it prints. When the
        /// condition is false the rule changes nothing. When several rules set the same property,
        /// the one later in the control's rule list wins.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule c5e0f0d15dbeeb19813127ecef3778260;
        
        /// <summary>
        /// Expressions refer to a calculated field as [Name], so renaming it breaks every
        /// expression and binding that uses the old name without a compile error. Its data member
        /// must match the list the band iterates, or it evaluates against a different list.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField c70744e9aa6be223369837302c5d9cea8;
        
        /// <summary>
        /// Group header levels decide how groups nest. Level 0 sits closest to the detail band, and
        /// higher levels enclose it, so changing a level reorders the grouping.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04;
        
        /// <summary>
        /// Sizes and positions are numbers in the report's measurement unit. The same width of 650
        /// means 6.5 inches under HundredthsOfAnInch and 65 millimetres under TenthsOfAMillimeter,
        /// so any width or height set from code has to be given in the unit the report uses.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable c77b4cb40446f0f258f894c74f6acb3a4;
        
        private DevExpress.XtraReports.UI.XRTableRow c3103b4767ec16c7ed64f1894a461e447;
        
        /// <summary>
        /// With ProcessDuplicatesMode set to Merge, consecutive rows that print the same value in a
        /// cell are drawn as one taller cell; with Suppress the repeats print blank, and with
        /// SuppressAndShrink the blank repeats also give up their height. Only neighbouring rows
        /// count: values A, A, B, A merge the first two and leave the last A on its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c1f8ef1aa7ba442ca76ff122dccbc1ff7;
        
        private DevExpress.XtraReports.UI.XRTableCell ceb36cdc991e1c2265b7238be1901f5af;
        
        private DevExpress.XtraReports.UI.XRTableCell ce9a500c7ad7f920813ae5c560a120c95;
        
        private DevExpress.XtraReports.UI.XRTableCell c66f7e94a0524b5cb79df3b281417e1d9;
        
        private DevExpress.XtraReports.UI.XRTableCell cf84ab16e42252c3f0699665467b5f2ad;
        
        /// <summary>
        /// With one row and one cell, the cell's width always equals the table's width. Resizing
        /// the table resizes the cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable ce7002701277fcfd2d13769880e6ab70c;
        
        private DevExpress.XtraReports.UI.XRTableRow c73a488fdcb68b499abc58f961358be96;
        
        private DevExpress.XtraReports.UI.XRTableCell cad7a114da34096b6c0740a837768ec95;
        
        /// <summary>
        /// A subreport is generated every time the band holding it prints. In a detail band over 20
        /// rows it runs 20 times, each time against its own data source.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrContractExchangeSubreport;
        
        private DevExpress.XtraReports.UI.XRTable c8c8690484e2e665575e9aa5e3431a303;
        
        private DevExpress.XtraReports.UI.XRTableRow c90f8b8bf16421c946fe245c5a5f93368;
        
        /// <summary>
        /// A format string with two sections, such as "{0:#,0.00;(#,0.00)}", uses the second
        /// section for negative values and drops the minus sign. Under en-US, 1234.5 prints
        /// "1,234.50" and -1234.5 prints "(1,234.50)". The value itself is not changed, only its
        /// printed text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cbf9fda10e66895269dc50f5c33e4ccc6;
        
        private DevExpress.XtraReports.UI.XRTable c4ecd3fe7aefbfe3fbc35310909a01fe7;
        
        private DevExpress.XtraReports.UI.XRTableRow c60b794ff144218b425486273996edc52;
        
        private DevExpress.XtraReports.UI.XRTableCell c55eee3006c686dd2e9b83cfa6bcff120;
        
        private DevExpress.XtraReports.UI.XRTable c4917745f0f9256d51634d90354915a2d;
        
        private DevExpress.XtraReports.UI.XRTableRow c92bf619a9ce33b2f0d64302c86a004a3;
        
        /// <summary>
        /// ProcessNullValues decides what a bound cell or label does when its value is null or
        /// DBNull. Leave prints it as empty text, Suppress hides the control but keeps its space,
        /// and SuppressAndShrink hides it and gives the space back so the controls below move up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c5b997289f014c16a6cda9e8b27714d5e;
        
        /// <summary>
        /// With Sizing set to Normal, a picture is drawn at its own size and clipped to the box.
        /// ZoomImage fits it inside the box and keeps its aspect ratio.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox c07a17986bec284dd3efbf8894f18419c;
        
        private DevExpress.XtraReports.UI.XRTable c759ada97898ce19028d656695096f184;
        
        private DevExpress.XtraReports.UI.XRTableRow ceeca976b30e19e0545d4ff58ae00199a;
        
        private DevExpress.XtraReports.UI.XRTableCell ccea364e7f898b82a645489db54ff7067;
        
        private DevExpress.XtraReports.UI.XRTable c9b9990379486f664417555c579d1e665;
        
        private DevExpress.XtraReports.UI.XRTableRow cb99395e12032e0c6452d85c7b2f32cea;
        
        private DevExpress.XtraReports.UI.XRTableCell cd673b987edcf0eded803cfde401b2800;
        
        private DevExpress.XtraReports.UI.XRTable c6c4c723efbe18f7ed0d80a262df34c01;
        
        private DevExpress.XtraReports.UI.XRTableRow cf972f59f544564d510a15d1b6d41ed3c;
        
        /// <summary>
        /// A percent format such as "{0:p0}" multiplies the value by 100 before rounding, so 0.256
        /// prints as 26% under en-US. A column that already holds 25.6 would print as 2,560%, so
        /// the format has to match whether the data stores fractions or whole percentages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cbce1fedb762b50d7296109233e6f9ade;
        
        private DevExpress.XtraReports.UI.XRTableRow ca8c102c2f5eaf3924981b665332454c8;
        
        private DevExpress.XtraReports.UI.XRTableCell c77c54fc84d93abe45d72783b75446a23;
        
        private DevExpress.XtraReports.UI.XRTableRow c66aeb2a77e8225b1a2c9c1a502fdf5f1;
        
        private DevExpress.XtraReports.UI.XRTableCell c876d81bc5ac69f1ba46c4f42aa8c11ec;
        
        private DevExpress.XtraReports.UI.XRTableRow cb8a35686b0bae15b529a4fce04c31c32;
        
        private DevExpress.XtraReports.UI.XRTableCell ca60811d28a03502bfe33003c75e1b203;
        
        private DevExpress.XtraReports.UI.XRTableRow c6c87a5044bb32bdd58260c6426f7687b;
        
        private DevExpress.XtraReports.UI.XRTableCell c028f25f00722827d09d1beb2758d3310;
        
        /// <summary>
        /// A group field sorts the rows by its value unless its sort order is None. With None, a
        /// group breaks on every change between adjacent rows, so the same key in rows that are not
        /// adjacent yields two separate groups.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
        
        /// <summary>
        /// With RepeatEveryPage set, a header whose group runs over several pages is printed again
        /// at the top of each continuation page, so its height is paid once per page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c9be709545d68f90b324abedf75bb58da;
        
        /// <summary>
        /// Expressions refer to a parameter as ?Name. Renaming it breaks those expressions at
        /// generation time, not at compile time.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cfef709b3fff7284d3dbb7ea3e812b08d;
        
        /// <summary>
        /// A parameter that is visible prompts the user for a value before generation when
        /// parameter requests are enabled. Otherwise its stored value is used as it stands.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c69b4a17f4aa1379414f911977df8a538;
        
        /// <summary>
        /// A parameter's value must match its declared type. Assigning a value of another type
        /// either fails or compares differently in filters and conditions.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c8be319807f5d0e708173c79d9f6be457;
        
        /// <summary>
        /// base.Parameters["PAGE_REPEAT"] and the other lookups in this class find a parameter by
        /// its Name property, not by the C# field that holds it. Renaming such a field changes
        /// nothing for those lookups, while changing the Name makes them stop finding that
        /// parameter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cd910902cb7c9b5361d6420c8a7082dd6;
        
        /// <summary>
        /// The summary handler tests PrintFile_SUMMARY and PrintFileEndorse with
        /// Convert.ToString(Value) == "Y". That test is ordinal and case-sensitive, so "y" or "Y "
        /// counts as off, and a null Value becomes an empty string, which also counts as off. With
        /// PrintFile_SUMMARY off, the handler does nothing, so the summary sub-report keeps
        /// whatever visibility and source an earlier row gave it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c63da21d577da6f68b449cb6a71b46781;
        
        /// <summary>
        /// A parameter set to accept several values holds an array in Value. Convert.ToString on
        /// that array returns its type name, "System.Object[]" for an object array, so a comparison
        /// of the converted value with "Y" never matches, whatever the array holds.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ca9a5ee00c308f5ff8db92d4fa990ca35;
        
        /// <summary>
        /// A summary in a group footer with Running set to Group restarts at each new group. With
        /// Running set to Report it keeps accumulating across groups.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
        
        /// <summary>
        /// A Boolean parameter converts to "True" or "False" through Convert.ToString, never to
        /// "Y". Tests of the form Convert.ToString(Value) == "Y" therefore need a string parameter
        /// whose value is set to exactly that letter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c91f75730363828451b72c15574e10220;
        
        /// <summary>
        /// The PAGE_REPEAT handlers convert the parameter with Convert.ToInt64 before comparing it
        /// with 1. A double value is rounded to the nearest whole number, with halves going to the
        /// even one: 1.4 gives 1 and passes, while 0.5 gives 0 and 1.5 gives 2, so both of those
        /// leave the page labels untouched.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c7ddf0de92368c40cdf09c40c077aec11;
        
        /// <summary>
        /// Convert.ToInt64 on a null Value returns 0, so an unset parameter fails the == 1 test and
        /// the page labels stay as they are. On text it parses whole numbers only, with surrounding
        /// spaces allowed: " 1" passes, but "1.0" throws FormatException out of the BeforePrint
        /// handler.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cfdd32a9a731f223efff44ed7ac782fe9;
        
        /// <summary>
        /// The page labels in this class are built by string concatenation. With the PAGE_REPEAT
        /// parameter at 1 and the current row's PAGE_REPEAT column holding 3, one cell gets the
        /// fixed prefix "ฟอร์มที่ " followed by 3 and the other gets "1/3"; with the parameter at
        /// 2, neither text is assigned.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c58430640879c8d2c17a75177ab2590ee;
        
        private DevExpress.XtraReports.UI.XRTableCell c35a36cd23fa19880170efeb99ebb81d6;

        /// <summary>
        /// With GroupUnion set to WholePage, a group that does not fit on the current page starts
        /// on a new page. A group longer than one page still splits.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c4c8c1c39d28c86b82ba93e56321250ac;
        
        /// <summary>
        /// With PrintAtBottom set, the footer is pushed to the bottom of the page on which its
        /// group ends, leaving the gap above it empty.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c07bdd37dd3fd40a3ab1412969e56a856;
        
        private DevExpress.XtraReports.UI.XRTable c4af1bb35153264baf587fa2a150d1387;
        
        private DevExpress.XtraReports.UI.XRTableRow c3e837cf9d3972504df760799093ce411;
        
        /// <summary>
        /// Setting e.Cancel to true in a BeforePrint handler stops that control or band from
        /// printing for the current row only. The next row raises the event again with fresh
        /// arguments whose Cancel is false, so the suppression has to be decided again on every
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cd2b00c3816dca2fb8c269ba6f7893e08;
        
        private DevExpress.XtraReports.UI.XRTableCell c6d496b9c0a5c9e354e35f64f0a5dedce;
        
        private DevExpress.XtraReports.UI.XRTableCell c4f8ee23e2aa0d395b78fb1d7506388c8;
        
        private DevExpress.XtraReports.UI.XRTableCell c5ac0ab9460187c8c7e70ef36a7d2765a;
        
        private DevExpress.XtraReports.UI.XRTableCell c04a7e67791ce5a72101087e71a029234;
        
        private DevExpress.XtraReports.UI.XRTableCell cef6b6e3fd02610bb242d8765f3ab14a7;
        
        private DevExpress.XtraReports.UI.XRTableRow c9a6da05485a178682103bdeec85eaa96;
        
        private DevExpress.XtraReports.UI.XRTableCell c4fab0f85161d06eccbab8ace13b7b7de;
        
        private DevExpress.XtraReports.UI.XRTableCell ca7e3d60a0d30248a97283e12de5b2e84;
        
        private DevExpress.XtraReports.UI.XRTableCell cc041f224e319c3579d236c9196f7aac2;
        
        private DevExpress.XtraReports.UI.XRTableCell c51e482411a90491ebeda51fc291abade;
        
        private DevExpress.XtraReports.UI.XRTableCell c0b95f7a9038f25b3d9f702689b0856bd;
        
        private DevExpress.XtraReports.UI.XRTableCell c72c134f7970f4fc06b45bf207742368f;
        
        private DevExpress.XtraReports.UI.XRTableRow ca8a5f90f78371a57d4ac12b7fde4cc33;
        
        private DevExpress.XtraReports.UI.XRTableCell c6cdf9cd6d3c196f4e54f2e292302d7ba;
        
        private DevExpress.XtraReports.UI.XRTableCell c6870e8c6a3edc7b4feb7f0a81cfd02b7;
        
        private DevExpress.XtraReports.UI.XRTableCell c3bb88566bb7c838b1bb0c01161dd6de5;
        
        private DevExpress.XtraReports.UI.XRTableCell c7bc341db2eb3f9441d861b704562cc22;
        
        private DevExpress.XtraReports.UI.XRTableCell c8ea8a8ed66333545983884e9886c34a9;
        
        private DevExpress.XtraReports.UI.XRTableCell c0fd129243fcbd24cc1daef300ca56d83;
        
        private DevExpress.XtraReports.UI.XRTableCell c56c0a9fb0c132b2e1a53a93cca189661;

        private DevExpress.XtraReports.UI.XRTableCell c4f582a998fdf8f5d13d7c723beeeeed0;
        
        private DevExpress.XtraReports.UI.XRTableCell c42559ef28b74c9815a6ba8b64f4ea86e;
        
        private DevExpress.XtraReports.UI.XRTableCell c2455b7cc58853ae903c5c80d34313d09;
        
        private DevExpress.XtraReports.UI.XRTableCell c5db323a7780269b6095c52f95a11e9c1;
        
        private DevExpress.XtraReports.UI.XRTableCell c8794298baaefb8f7a63c0240759ec044;
        
        private DevExpress.XtraReports.UI.XRTableCell c3c43341a58ca1898bf9c49e6d609e7d4;
        
        private DevExpress.XtraReports.UI.XRTableCell c7c58decd81d72300de2f0f4677220a2b;

        /// <summary>
        /// A summary with Running set to Page restarts on each page. Over detail rows of 50, 30 and
        /// 40 with a page break after the second row, a Sum shows 80 on the first page and 40 on
        /// the next, not a running total of 120.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c0c98881384645f0577781c34e6a1f0cc;
        
        private DevExpress.XtraReports.UI.XRTableCell c1c9ef912b23c19a5c1956ef3be037773;
        
        private DevExpress.XtraReports.UI.XRTableCell ce7c5b8093f0e3b98742377235bbe582f;
        
        private DevExpress.XtraReports.UI.XRTableCell cddd13ebed549e30cdd30dbd5a6688012;
        
        private DevExpress.XtraReports.UI.XRTableCell cc2672f9064f93da84a9ab7b1f247d4ac;
        
        private DevExpress.XtraReports.UI.XRTableCell cab8f50bab8f8e2c9434aa17d92e836fe;
        
        private DevExpress.XtraReports.UI.XRTableCell c51b43258599efecc86b39bdf00dd1c10;

        /// <summary>
        /// A summary's IgnoreNullValues setting changes averages. Over values 10, null and 20, Avg
        /// gives 15 when nulls are ignored, because only two values count, and 10 when they are
        /// not, because the null then counts as a zero and the sum of 30 is divided by three.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ce41c76eca30a7bc5d8d8f610b0343053;
        
        private DevExpress.XtraReports.UI.XRTableCell c47b3e78115f802ce49676d75156215dd;
        
        private DevExpress.XtraReports.UI.XRTableCell c5bc888722058d7940c4f017f0461c46d;
        
        private DevExpress.XtraReports.UI.XRTableCell c5e5f3dc15d4281decee71c3eba06c000;
        
        private DevExpress.XtraReports.UI.XRTableCell c78044dabb9211ced7f869ceaf6894014;
        
        private DevExpress.XtraReports.UI.XRTableCell c211bfb78e65b394fd17dabab6d7ecf16;
        
        /// <summary>
        /// A rule whose Formatting sets Visible to false hides every control or band that uses it
        /// on the rows where its condition holds. On the other rows the rule does nothing, and the
        /// control keeps its own Visible setting.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule c2307447f0e7bee65f42fb30963bf91e5;
        
        /// <summary>
        /// A formatting rule can carry its own data source and data member. When these are left
        /// empty, its condition is evaluated against the report's current row.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule cc1ed321c3a65f0139643673fbb339ae5;
        
        /// <summary>
        /// A group footer pairs with the group header of the same level. Changing one level without
        /// the other attaches the footer to a different grouping.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c082bf5c395233ec6c465c8a5d9e199a9;
        
        /// <summary>
        /// KeepTogether moves the whole band to the next page when it does not fit in the space
        /// left. A band taller than a page is split regardless.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c3173eb2c3e070281bd2653642ee7b190;
        
        /// <summary>
        /// When parameter values are requested before generation, the editor for each visible
        /// parameter is labelled with its Description. Changing the Description changes only that
        /// caption; expressions and name lookups still go by Name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c4a35be37bdd6d9da2bfda72d0f6efcde;
        
        /// <summary>
        /// Page info showing NumberOfTotal needs the whole document paginated first. A format of
        /// "{0} / {1}" prints "3 / 7" on the third of seven pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo c186303447afe39974675d7a4395e59c2;
        
        private DevExpress.XtraReports.UI.XRTableRow c77acab8bc95b53dabc8570fb37f3f295;
        
        private DevExpress.XtraReports.UI.XRTableCell c9bd877b81f84710345834414d09b6c09;
        
        private DevExpress.XtraReports.UI.XRTableCell c23953b8994f5ced7ad104c9693dc3149;
        
        private DevExpress.XtraReports.UI.XRTableCell c0ffadf7cb516adc7d1badfa4206146ec;
        
        /// <summary>
        /// Convert.ToString on a numeric Value formats it with the current culture: a double 1.5
        /// becomes "1.5" under en-US and "1,5" under a culture with a decimal comma. Text
        /// comparisons against a converted number therefore depend on the culture of the machine
        /// that builds the report.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c0ca94ad1c78628cc4914bacb9d6bc90a;
        
        private DevExpress.XtraReports.Parameters.Parameter cda7b57c6d2f7fb66839c5acff31d7dcc;
        
        private DevExpress.XtraReports.Parameters.Parameter c199696b9f58217cf91eaef377a8b7ca2;
        
        private DevExpress.XtraReports.Parameters.Parameter cb6a20250b92af95299947ec08dac916e;
        
        private DevExpress.XtraReports.UI.XRTable c48c0194efd75b5cb97a4744999bb5287;
        
        private DevExpress.XtraReports.UI.XRTableRow c81676c1b6d4bf2a2b339c4ec1eb41b6a;
        
        private DevExpress.XtraReports.UI.XRTableCell ccad5b6bb7faa6ef40487bba2e7f367fc;
        
        private DevExpress.XtraReports.UI.XRTableCell c6993b1e322350bb050e57d90089eb800;
        
        private DevExpress.XtraReports.UI.XRTableCell c85d96681542e7aa0a1aa1ca905d3c397;
        
        private DevExpress.XtraReports.UI.XRTableCell c149487f1492e460ff939cfc8bbc783a8;
        
        private DevExpress.XtraReports.UI.XRTableCell cd5949d32ba859156a054cc2aa6ecff96;
        
        private DevExpress.XtraReports.UI.XRTableCell ce8aa3ddd5ed92eda50bded12f7d3d282;
        
        private DevExpress.XtraReports.UI.XRTableCell cd262a783a9c8fa08ee7483b404099804;
        
        private DevExpress.XtraReports.UI.XRTableCell cbfc0a752f4c5935eacbde581e56761f9;
        
        /// <summary>
        /// A third format section applies to zero, and it also catches values that only round to
        /// zero under the first section. With "{0:#,0.00;(#,0.00);-}", 0 prints "-", and 0.004
        /// prints "-" as well, because two decimals round it to 0.00.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrLocalCurrTariffAmt;
        
        private DevExpress.XtraReports.UI.XRTableCell c6a45bd38d03e03e8642442250d0332b8;
        
        private DevExpress.XtraReports.UI.XRTableCell c0f5f063f0d8b71601b65328db1a4ea58;
        
        private DevExpress.XtraReports.UI.XRTableCell c044f2376f33801ae494aac2a47f4deab;
        
        private DevExpress.XtraReports.UI.XRTableCell c73946fa120e9469a3a209a0bb7fa7fda;
        
        private DevExpress.XtraReports.UI.XRTableRow cd4fa34f5f9a8555018948c2899bdcb69;
        
        private DevExpress.XtraReports.UI.XRTableCell c31f574e06b8aea2c98531c17044a53e0;
        
        private DevExpress.XtraReports.UI.XRTableCell c9787e79973286f1387ad66c8382cd6d1;
        
        private DevExpress.XtraReports.UI.XRTableCell cbc1acc8cb22ace7d0e1b7504d0a76fa7;
        
        private DevExpress.XtraReports.UI.XRTableCell c666bf89a2984d663f557016e1ea27eb9;
        
        private DevExpress.XtraReports.UI.XRTableCell cade221dac0d27d08a3a0e6ed3c212fd3;
        
        /// <summary>
        /// Math.Round(2.675, 2) gives 2.67, not 2.68, because the nearest double to 2.675 lies
        /// slightly below it. Amounts that must round half-up in cents are kept exact only in
        /// decimal, where Math.Round(2.675m, 2, MidpointRounding.AwayFromZero) gives 2.68.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrMpFineAmt;
        
        private DevExpress.XtraReports.UI.XRTableCell c64cb8debee040f9047004a4f58e49065;
        
        private DevExpress.XtraReports.UI.XRTableCell c48b8ed3b864921ae56f630746c401b0d;
        
        private DevExpress.XtraReports.UI.XRTableCell c192d59dcf6d8e70afb90be6654a9b604;
        
        private DevExpress.XtraReports.UI.XRTableCell c74ab1d02ffcbab4f3999a03ddd43d932;
        
        private DevExpress.XtraReports.UI.XRTableCell c48d12966a45735782ab4d75811256ea0;
        
        private DevExpress.XtraReports.UI.XRTableCell cf6994a3944591d2245e7f3deb19f4b07;
        
        private DevExpress.XtraReports.UI.XRTableCell c269b82a23839c08200474fb5ac085641;
        
        private DevExpress.XtraReports.UI.XRTableRow c62cbb6f1409fe37854ea97afb12005a3;
        
        private DevExpress.XtraReports.UI.XRTableCell c11aa282f29e22a0b8a01d2fb4e372c7c;
        
        private DevExpress.XtraReports.UI.XRTableCell cc5952483862fd7c4efc7204aa54cdac2;
        
        private DevExpress.XtraReports.UI.XRTableCell cb6bdaf28ef6661a1ed4cd003b54b7a21;
        
        private DevExpress.XtraReports.UI.XRTableCell c59160fd9eca002735aacd8f35f116b49;
        
        private DevExpress.XtraReports.UI.XRTableCell c38aff2a056ccd27e6a84059c8395f18a;
        
        private DevExpress.XtraReports.UI.XRTableCell c540207731fcc49db57c87e2bc1778fbc;
        
        private DevExpress.XtraReports.UI.XRTableCell c96b2436b5d36c8b832076ec6b744d907;
        
        private DevExpress.XtraReports.UI.XRTableCell cb8fb46d72911aceb6f9193cb4ef03c3c;
        
        private DevExpress.XtraReports.UI.XRTableCell c675c2a50c740fa731b4c148f1b8fb171;
        
        private DevExpress.XtraReports.UI.XRTableCell c474d900af41b1803359e90227df9fe17;
        
        /// <summary>
        /// A numeric format such as "{0:n2}" applies only when the bound value is a number. If the
        /// value arrives as the string "1234.5", String.Format prints it unchanged as "1234.5",
        /// with no grouping or fixed decimals.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrBalanceDrCr;
        
        private DevExpress.XtraReports.UI.XRTableCell c4a692b9f7146e02002e8ada2f4ac869a;
        
        private DevExpress.XtraReports.UI.XRTableCell c00f9127732cc2f890ce1f6ba29d5d335;
        
        /// <summary>
        /// Parameter bindings match the subreport's parameters by name. If a parameter in the
        /// subreport is renamed, the binding no longer reaches it, and the subreport falls back to
        /// that parameter's own default value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport c8eea5889209249c10e5aa77ea6002d58;
        
        private DevExpress.XtraReports.UI.XRTableRow c41892954203033d2657a6003d712080c;
        
        private DevExpress.XtraReports.UI.XRTableCell c575e48427a7477a8b30eaed156663893;
        
        /// <summary>
        /// A parameter given a list of lookup values offers only those choices when values are
        /// requested, but code can still assign any value of the declared type to it. Handlers that
        /// compare against fixed strings see whatever was assigned, not only the listed choices.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cc7f51ebc3dcf2afecd295e8ffd02a326;
        
        private DevExpress.XtraReports.Parameters.Parameter c1e85d6bfa52fcc59cf60d1105cc7ef89;
        
        /// <summary>
        /// PageBreak set to BeforeBand starts a new page each time this band prints.
        /// BeforeBandExceptFirstEntry skips that break for the first occurrence, which avoids a
        /// blank first page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c676f047d03876fbfe5687519d5d985e4;
        
        /// <summary>
        /// A format string such as "{0:n2}" follows the report's culture. Under en-US, 1234.5
        /// prints as "1,234.50"; under other cultures the separators differ.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cc5ce78cb74af5520e2e133e69e145dd3;
        
        private DevExpress.XtraReports.UI.XRTable c6faf767f3f31b7941b3c7f1861f55081;
        
        private DevExpress.XtraReports.UI.XRTableRow c488b5dbe03b254ba13d96096bc4aa3d7;
        
        private DevExpress.XtraReports.UI.XRTableCell c9743598347c0577148e16f4aad51b137;
        
        private DevExpress.XtraReports.UI.XRTableRow c1d778306ebc3d9a491324c823c64839e;
        
        private DevExpress.XtraReports.UI.XRTableCell c52ccc7c5e0c20551cbb2d6e127a4474b;
        
        private DevExpress.XtraReports.UI.XRTableCell c6937483495cde0547abab66ca59c30a4;
        
        private DevExpress.XtraReports.UI.XRTableCell c311d421b9b9dbf0356bd640d7affbdcb;
        
        private DevExpress.XtraReports.UI.XRTableCell c9742623b7e8b45683b6bd5a7f0a76d31;
        
        private DevExpress.XtraReports.UI.XRTableCell c0b51c5d4761249fbf7faa39844fb1530;
        
        private DevExpress.XtraReports.UI.XRTableCell cdcdbf37888357673bccdef4a191b09c7;
        
        private DevExpress.XtraReports.UI.XRTableCell cc4364e91b4c58c5e040a0e4aaf559137;
        
        private DevExpress.XtraReports.UI.XRTableCell c213a07108e8100f1a444eaf0eef908d0;
        
        private DevExpress.XtraReports.UI.XRTableCell c7be2eb486ff0e1a9f68b73fe18dc53fd;
        
        private DevExpress.XtraReports.UI.XRTableCell cbc852c4d7d950f1364c70af44cc60b35;
        
        private DevExpress.XtraReports.UI.XRTableCell c82faacfb8e4a84a1e65d583de6bd3b92;
        
        private DevExpress.XtraReports.UI.XRTableCell c9a7937e8d01e7500d6cea0aaf038f940;
        
        private DevExpress.XtraReports.UI.XRTableCell c710254d80f9d4d4ed253bccd57145b39;
        
        /// <summary>
        /// With GroupUnion set to WithFirstDetail, a group header stays on the same page as the
        /// first detail row of its group, so a header never sits alone at the foot of a page; when
        /// the two do not fit together, both move to the next page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c74070eff9e2d2f40d7bef69a0a099c22;
        
        private DevExpress.XtraReports.UI.XRTableRow cd47668a19500f6ecb020910f5a2dc140;
        
        private DevExpress.XtraReports.UI.XRTableCell c545ca99fd7013d2821a177ace9c05b48;
        
        private DevExpress.XtraReports.UI.XRTableCell cbcfeb554d2bdc724a91bf1bf7cba5ce5;
        
        /// <summary>
        /// The currency format "{0:c}" takes the symbol and its placement from the culture, so the
        /// same amount prints with a baht sign under th-TH and a dollar sign under en-US. A fixed
        /// custom format such as "{0:#,0.00}" prints no symbol at all.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrPurchaseAmount;
        
        private DevExpress.XtraReports.UI.XRTableCell c9a33d926bdc1462525461a88658667ba;
        
        private DevExpress.XtraReports.UI.XRTableCell c78f3b68e2c4d02c442b0859bcb24e99d;
        
        private DevExpress.XtraReports.UI.XRTableCell c4284f5b8e7465981fbf57e77e7bb4492;
        
        private DevExpress.XtraReports.UI.XRTableCell c01f3bcacfa0d0775e11cd8d662c56561;
        
        private DevExpress.XtraReports.UI.XRTableCell c64477801d5399dd7ade32037c5ecabee;
        
        private DevExpress.XtraReports.UI.XRTableCell xrExcessFoundationFundCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell c23376f17b3028156f99b7f7716de831f;
        
        private DevExpress.XtraReports.UI.XRTableCell ce775f08bb39cc4bafd73e8533ef81c9d;
        
        private DevExpress.XtraReports.UI.XRTableCell c0cee9e8e48ac04c38054813a1838e2c0;
        
        private DevExpress.XtraReports.UI.XRTableCell c35c4bfca03d82e3148ec7f25d78025f1;
        
        private DevExpress.XtraReports.UI.XRTableRow c775a4c9cadd32ac9eebf668970d3f2de;
        
        private DevExpress.XtraReports.UI.XRTableCell ca82b326fb7de8850a91aa9772b3e3a77;
        
        private DevExpress.XtraReports.UI.XRTableCell c08de4857245ce9af9d57d0fcc6f41600;
        
        private DevExpress.XtraReports.UI.XRTableCell c0fb25ee55f626d00f07639c5cd718a03;
        
        private DevExpress.XtraReports.UI.XRTableCell cfead39aab6a01b135c3e31329f8c0650;
        
        private DevExpress.XtraReports.UI.XRTableCell c00095f2b43bf427d96535f6f38f8bbd1;
        
        private DevExpress.XtraReports.UI.XRTableCell cbcd537f186c63e0539d17e0f4a0eebce;
        
        private DevExpress.XtraReports.UI.XRTableCell c1768bb129244cf6a86288f7524ecedc8;
        
        private DevExpress.XtraReports.UI.XRTableCell c4dc72115e97415beaae2d0693ae01887;
        
        private DevExpress.XtraReports.UI.XRTableCell c74426432919810dedbdb62af2543d9b8;
        
        private DevExpress.XtraReports.UI.XRTableCell cb45c2ccb91f69cf8ecf36803d8453179;
        
        private DevExpress.XtraReports.UI.XRTableCell c3442331cded0fe01ab0d2f2f7084b97a;
        
        private DevExpress.XtraReports.UI.XRTableCell cbc085c8e8a84ed1241c037501251ae77;
        
        private DevExpress.XtraReports.UI.XRTableCell c520d6ac1e316676ccbbc5067969bcec4;
        
        private DevExpress.XtraReports.UI.XRTableRow c91e0c714c2da124024d140c4ce29eae0;
        
        private DevExpress.XtraReports.UI.XRTableCell c113da7e12eb7132e4bf86f6ce9ccd24e;
        
        private DevExpress.XtraReports.UI.XRTableRow c2aaa8ea58eb97393b60ff66e4c50102a;
        
        private DevExpress.XtraReports.UI.XRTableCell c23da66acbec437e2b9b641ba9eb3c0e5;
        
        private DevExpress.XtraReports.UI.XRTableRow c8f0cc88198427c7f2f027afc25d94caa;
        
        private DevExpress.XtraReports.UI.XRTableCell cebe22c83e15f7dc9a84a45d1231e5aa4;
        
        private DevExpress.XtraReports.UI.XRTableCell cba6a4ceb5b25bc28e8da2ac61770b5a3;
        
        private DevExpress.XtraReports.UI.XRTableCell c22ef642953b5ee4b8641bc282b79673d;
        
        private DevExpress.XtraReports.UI.XRTableCell c591c4460d1a0b946c438a8eee649e39b;
        
        private DevExpress.XtraReports.UI.XRTableCell c8452b4c94233e0dfd363b46d9bad0bed;
        
        private DevExpress.XtraReports.UI.XRTableCell c463dd99b9c534a85fca1b873121b0836;
        
        private DevExpress.XtraReports.UI.XRTableCell c73a7912ea02e4359116e93d006991045;
        
        private DevExpress.XtraReports.UI.XRTableCell c933610300b4e79d09517da9f346318cd;
        
        private DevExpress.XtraReports.UI.XRTableCell c05e915d4b439ee7eef8584ccad3d9c65;
        
        private DevExpress.XtraReports.UI.XRTableCell c350602b8b0b6a7e729e5038c0a8be21b;
        
        private DevExpress.XtraReports.UI.XRTableCell cbe513fd62921a815b164827513f829e1;
        
        private DevExpress.XtraReports.UI.XRTableCell cb814794384546ae8d4bbe5d43f8e79a5;
        
        private DevExpress.XtraReports.UI.XRTableCell c51ff872c3596196b2ac6e1ea50d15f93;
        
        private DevExpress.XtraReports.UI.XRTableRow c267ef5061f7d96d1f8da4a8255315dcf;
        
        /// <summary>
        /// Padding is taken from inside the cell's box. With a left and right padding of 2 in a
        /// 100-unit cell, the text has 96 units to fit in, so widening the padding can make text
        /// that fitted before wrap or be clipped.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ce93a8d6fccd43ac808637029fb8fdb0b;
        
        private DevExpress.XtraReports.UI.XRTableCell c40431e2e3384854767efee5413a82003;
        
        private DevExpress.XtraReports.UI.XRTableCell cb9f3c414bd96a5da5f90198c0c87de84;
        
        private DevExpress.XtraReports.UI.XRTableCell cb87ae7ff1fb14e4329bf4ad75c51c8d1;
        
        private DevExpress.XtraReports.UI.XRTableCell c393a09bcd0cd16edeab4b8843201be0b;
        
        private DevExpress.XtraReports.UI.XRTableCell c75acf12527c780f10275460cf4de60b0;
        
        private DevExpress.XtraReports.UI.XRTableCell c27d3511ad52fb3f35a603a42ded03702;
        
        private DevExpress.XtraReports.UI.XRTableCell cfc71a329a25638adfc69cf97000f8111;
        
        private DevExpress.XtraReports.UI.XRTableCell c77657811e36746dca573c3e5ab5618ee;
        
        private DevExpress.XtraReports.UI.XRTableCell cd6b314d08b5a2b448046642909aed6e5;

        private DevExpress.XtraReports.UI.XRTableCell c6b212d42d3ebedf6ac5ac5b7656fd599;
        
        private DevExpress.XtraReports.UI.XRTableCell cdcb96fa65e804a65de4b53bacd15d492;
        
        private DevExpress.XtraReports.UI.XRTableCell cd9f0fc63e1d8c80660a44b93d22630de;
        
        private DevExpress.XtraReports.UI.XRTableRow cb125f45ae082b546da947108a7a2d7cf;
        
        private DevExpress.XtraReports.UI.XRTableCell c3b029cc255688a8902b1b0889866349a;
        
        private DevExpress.XtraReports.UI.XRTableCell cff1343dd3590335cae0c42bd71b53c33;
        
        private DevExpress.XtraReports.UI.XRTableCell cccdbdcecdd93f49c8ca1ed15855a4ce9;
        
        private DevExpress.XtraReports.UI.XRTableCell ca87c54dd0c95a4e089e031f829bda4e0;
        
        private DevExpress.XtraReports.UI.XRTableCell cc0942fdc7fb1638107f7d0bc78d98491;
        
        private DevExpress.XtraReports.UI.XRTableCell c33d8fa8817c47acedcd61c45ea1e15d0;
        
        private DevExpress.XtraReports.UI.XRTableCell c11aff940584fcaa3ff5ac45d397c3ade;
        
        private DevExpress.XtraReports.UI.XRTableCell ca4e8193ff49a19266e4d8d2b9e699034;
        
        private DevExpress.XtraReports.UI.XRTableCell c3f31f95602fe9cd766e57a4b8bf059bf;
        
        private DevExpress.XtraReports.UI.XRTableCell c7817d714e85daa09755fa800d79721d4;
        
        private DevExpress.XtraReports.UI.XRTableCell c594236bf68879eb3a7e990672ee6e241;
        
        private DevExpress.XtraReports.UI.XRTableCell c59e4739f9b37b96c54fe0de190b9316b;
        
        private DevExpress.XtraReports.UI.XRTableCell cc925dee53f918c05250026b882d484dc;
        
        private DevExpress.XtraReports.UI.XRTableRow c51c8c45161128d8b1c2a1b2e1dfab4b6;
        
        /// <summary>
        /// A cell takes a property such as the font from an applied style only where its
        /// StylePriority flag for that property is off. With the flag on, the cell keeps its own
        /// value and the style's value for that property is ignored, while the style's other
        /// properties still apply.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c2a304bb7783af15844f1e6abe4886d4f;
        
        private DevExpress.XtraReports.UI.XRTableCell ce0df9b0a40fd7aeee13dd6376517b39a;
        
        private DevExpress.XtraReports.UI.XRTableCell cd4078c23321b1260e9a744421cea0d9a;
        
        private DevExpress.XtraReports.UI.XRTableCell c429ab334593794f9fb964cfa58a10c60;
        
        private DevExpress.XtraReports.UI.XRTableCell c382131b2f963352c923fad635e761b0f;
        
        private DevExpress.XtraReports.UI.XRTableCell cec0a8a6437b1d601db41672644969c01;
        
        private DevExpress.XtraReports.UI.XRTableCell c85872cde1da1dfee1d705054c0e01b1a;
        
        private DevExpress.XtraReports.UI.XRTableCell c826dec87c6139182500c45f950e764d5;
        
        private DevExpress.XtraReports.UI.XRTableCell c470abf806d4e6df69db352305ff3a181;
        
        private DevExpress.XtraReports.UI.XRTableCell c0599c5634d14ad4625277146bbe86590;
        
        private DevExpress.XtraReports.UI.XRTableCell ce0fb95535b6090877a5b8b88bacf1b99;
        
        private DevExpress.XtraReports.UI.XRTableCell c27480d82f615361fc0ced1d1c704bd01;
        
        private DevExpress.XtraReports.UI.XRTableCell c34cdc2730cb413b4fc0303c920dd3e00;
        
        private DevExpress.XtraReports.UI.XRTableCell c41efbb2a9130a5dd4700aeb40ee10fb2;
        
        /// <summary>
        /// Controls pick up a style through their StyleName, which is a string. Renaming the style
        /// leaves those controls without it and raises no error.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle c53b5beccf61315446575b4deb4c839d7;
        
        private DevExpress.XtraReports.UI.XRTableRow c267c1e34709545937844aa63a45e8df9;
        
        private DevExpress.XtraReports.UI.XRTableCell c501bde0df832f38fbae14cc17051b1fb;
        
        private DevExpress.XtraReports.UI.XRTableCell cf95854c29afa897fa75968949331f3ec;
        
        private DevExpress.XtraReports.UI.XRTableCell c44d82a559e24b0267cf24e243cd81609;
        
        private DevExpress.XtraReports.UI.XRTableCell c1f33723f91ac87112499adcd51f4566a;
        
        private DevExpress.XtraReports.UI.XRTableCell cabbd55868b61587837564bc8fc046f2e;
        
        private DevExpress.XtraReports.UI.XRTableCell c53128f7736942ba3e461ddaa206b41e2;
        
        private DevExpress.XtraReports.UI.XRTableCell c05cf4129f13c068b0b7f4b29da66dc1a;
        
        private DevExpress.XtraReports.UI.XRTableCell c47761a5258c1bd12d785ba5cea44ca8d;
        
        private DevExpress.XtraReports.UI.XRTableCell c9a67ec95183eeb74c7a9254978f82e6a;
        
        private DevExpress.XtraReports.UI.XRTableCell cef27aeebe6e4d7e6601ae384610bb6c1;
        
        private DevExpress.XtraReports.UI.XRTableCell c8d2163eea67771b16fd7eb663369eab8;
        
        private DevExpress.XtraReports.UI.XRTableCell c1c7e3ab16a3bc398f5059038d578441b;
        
        private DevExpress.XtraReports.UI.XRTableCell cf676a284fe8946f55de116b57ec7c6a5;
        
        private DevExpress.XtraReports.UI.XRTableRow c62296c96396886d66037dd77bac23c96;
        
        /// <summary>
        /// EvenStyleName and OddStyleName alternate styles by a row's position in the band's data.
        /// Removing one row from the data source therefore shifts the shading of every row after
        /// it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c1ea7f01da1d93fc1370628ea90accb24;
        
        private DevExpress.XtraReports.UI.XRTableCell c1be5e6fa8535d4718408e426d30503e0;
        
        private DevExpress.XtraReports.UI.XRTableCell c3c7cf109ab2faf082a19c5f47920cb19;
        
        private DevExpress.XtraReports.UI.XRTableCell c55db1c35a952fb70eb5053ad1db406f7;
        
        private DevExpress.XtraReports.UI.XRTableCell cdf164ee2f48b580d9c4f567fd40ac502;
        
        private DevExpress.XtraReports.UI.XRTableCell cb99ad388816e8830d6cf231fd453913f;
        
        private DevExpress.XtraReports.UI.XRTableCell c5c94d96b5eb1c82abfbf20dcc7022de2;
        
        private DevExpress.XtraReports.UI.XRTableCell c63e18352078fbc541b023bcef8544b7d;
        
        private DevExpress.XtraReports.UI.XRTableCell c6f61bb6251fde68ae53db680685cdc99;
        
        private DevExpress.XtraReports.UI.XRTableCell c3004d5e8e5e07f008659fc5bf375243a;
        
        private DevExpress.XtraReports.UI.XRTableCell c590050add91824bda4ce9ae0dcca995e;
        
        private DevExpress.XtraReports.UI.XRTableCell c3c5c5bf67068d3122d2bf5b6a40e7b28;
        
        private DevExpress.XtraReports.UI.XRTableCell cbc2cf972a71ef0146fbe773fa32cc2cb;
        
        /// <summary>
        /// The page-info StartPageNumber setting shifts numbering. With it set to 5, the third page
        /// prints 7.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo c4605937b7285b350d525e2b6ac7600d8;
        
        private DevExpress.XtraReports.UI.XRTableRow cb68b89e4331d1044e92a6501ae223234;
        
        private DevExpress.XtraReports.UI.XRTableCell caac0116280d00cb08520023d15c3fe9b;
        
        /// <summary>
        /// In a date format such as "{0:dd/MM/yyyy}", the slash stands for the culture's date
        /// separator, so under de-DE the date prints with dots. The th-TH culture also counts years
        /// in its default Buddhist calendar, so the printed year is 543 higher than under en-US.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c28577b4f99f1d9df70dbeecc82f77632;
        
        private DevExpress.XtraReports.UI.XRTableCell c90f9deff715c8047670406debfb10bcc;
        
        private DevExpress.XtraReports.UI.XRTableCell cdb4f38c283c1ad5bfed99992a63407ed;
        
        private DevExpress.XtraReports.UI.XRTableCell c5d00ab8a4b2fa756c424165b7a16a91d;
        
        private DevExpress.XtraReports.UI.XRTableCell c0fb3e867d660e80c73cea70fc97ee31c;
        
        private DevExpress.XtraReports.UI.XRTableCell c815c328e1d6eaeff7da1e6f442a6929a;
        
        private DevExpress.XtraReports.UI.XRTableCell c5a26db13fe31c6e73cbd1c979276e831;
        
        private DevExpress.XtraReports.UI.XRTableCell c349a3d07caf56f81b3e32af299e94ec2;
        
        private DevExpress.XtraReports.UI.XRTableCell ca605079e02365aadcf65acde850423d4;
        
        private DevExpress.XtraReports.UI.XRTableCell c9e0674a19660bdf429832ce93fc8dd63;
        
        private DevExpress.XtraReports.UI.XRTableCell cf7213651f846fd5d304adb06ae2d6efe;
        
        private DevExpress.XtraReports.UI.XRTableCell cc849ffc01931d098f5387a0b2f751c8c;
        
        private DevExpress.XtraReports.UI.XRTable caec5721492dbc6fc725421799a431a60;
        
        private DevExpress.XtraReports.UI.XRTableRow cc4d908efcabfb58f9e72ad3aa4bdb677;
        
        private DevExpress.XtraReports.UI.XRTableCell cc348ffdabd77dc9ceeae6b5d6c78a47c;
        
        /// <summary>
        /// Parameter values live on the Parameter objects. A value assigned before one document is
        /// created is still there when the same report instance creates the next one, unless code
        /// or a parameter prompt replaces it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cc823c462efb7baa3951dde03c429c3d7;
        
        private DevExpress.XtraReports.Parameters.Parameter c888d18a1ce322813bc5d4766b19cfebb;
        
        private DevExpress.XtraReports.UI.XRTableRow cae4e8faa08d4942ce1f1ec38989b7021;
        
        private DevExpress.XtraReports.UI.XRTableCell c8fcea3e6168f2207e23a3a94e006d66c;
        
        private DevExpress.XtraReports.UI.XRTableCell cfd41135e66157b991907818a1da7b653;
        
        private DevExpress.XtraReports.UI.XRTableCell c9067762cab1ec1fd8c1b7ac2ded036d6;
        
        private DevExpress.XtraReports.UI.XRTableCell cd33a0436cfd76fe9556e2ae76e0bd404;
        
        private DevExpress.XtraReports.UI.XRTableCell c2ef9eeb4735549194d12f08cb21411c9;

        private DevExpress.XtraReports.UI.XRTableCell c8f5015a927dc705aa00fab25c8a7f8ff;
        
        private DevExpress.XtraReports.UI.XRTableCell c23ddb20d5e9fd2fa25547dd91bd8b84d;
        
        private DevExpress.XtraReports.UI.XRTableCell c2c8160586749a4987b313b6a934da57b;
        
        private DevExpress.XtraReports.UI.XRTableCell cbf86cad60a608ae479bc8e5eedca750e;
        
        private DevExpress.XtraReports.UI.XRTableCell c8472f3f05b97246d89067efcbcba52e2;
        
        private DevExpress.XtraReports.UI.XRTableCell cdb98200e3210259fe44a556fea9a899a;
        
        private DevExpress.XtraReports.UI.XRTableCell c551c4b03572080c8507e113ca5cb6c1f;

        private DevExpress.XtraReports.UI.XRTableCell cb96484730f1870661378bd261f5c5eff;
        
        private DevExpress.XtraReports.UI.XRTableCell c039c49ef0099ba6cc1c5e1a1d0295476;
        
        private DevExpress.XtraReports.UI.XRTableRow c93ee70be54b329fb3f461299abf1bdd7;
        
        private DevExpress.XtraReports.UI.XRTableCell cdbc1ab4432c1777800bb29df5ea9ac99;
        
        private DevExpress.XtraReports.UI.XRTableCell c2bc3a73cc87f6de5e53ab09d512ac1d0;
        
        private DevExpress.XtraReports.UI.XRTableCell c78a38476c4efd62b153af61823f7f20c;
        
        private DevExpress.XtraReports.UI.XRTableCell c7d82872ab753133676e60521d3a8fb1c;
        
        private DevExpress.XtraReports.UI.XRTableCell cbdb4b9a286aeaf068cec51d54fb915af;
        
        private DevExpress.XtraReports.UI.XRTableCell c8df19219d4d99492fe79274c6a7981d2;
        
        private DevExpress.XtraReports.UI.XRTableCell c5ecdf43e830bfe48646aaa2e506ba287;
        
        private DevExpress.XtraReports.UI.XRTableCell cf29c009a92a652eeeb9ebc78b6ec96ce;
        
        private DevExpress.XtraReports.UI.XRTableCell ce45b5cacfcd572d0e1109631df86f98b;
        
        private DevExpress.XtraReports.UI.XRTableCell cc88adc4a66545040cfc0c3d78e5075ab;
        
        private DevExpress.XtraReports.UI.XRTableCell c0ac9767e4b0fd4a79157f564670c8434;
        
        /// <summary>
        /// Math.Floor, Math.Truncate and Math.Ceiling differ on negative values: Math.Floor(-2.5)
        /// is -3, Math.Truncate(-2.5) is -2, and Math.Ceiling(-2.5) is -2, while Math.Ceiling(2.1)
        /// is 3. A rounding adjustment derived with one of them changes sign behaviour when the
        /// amount turns negative.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrRoundOff;
        
        private DevExpress.XtraReports.UI.XRTableCell cf91560b9256d749e62b5c120d1017e18;
        
        private DevExpress.XtraReports.UI.XRTableRow c1d3e2ee67f197512cd47075a607aca10;
        
        /// <summary>
        /// Math.Abs(int.MinValue) throws OverflowException, because 2147483648 has no int form.
        /// Math.Abs on a double never throws; it returns the magnitude, Infinity for an infinity,
        /// and NaN for NaN.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrFinanceBalance;
        
        private DevExpress.XtraReports.Parameters.Parameter c0d7f1801fd04e22f566a4dae29ce0bd9;
        
        private DevExpress.XtraReports.UI.XRTableRow c44f7801de388477bbd719f44d55fe933;
        
        private DevExpress.XtraReports.UI.XRTableCell c31fd4de74f6ca691e43557b89a452106;
        
        private DevExpress.XtraReports.UI.XRTableCell ce449a0e3aa6f2961b9267e4eb21ff7fe;
        
        private DevExpress.XtraReports.UI.XRTableCell c44830f2936eca4e5a5147ab43ab16b7c;
        
        private DevExpress.XtraReports.UI.XRTableCell cb00940e9bc76443d76711ba43dc8fec0;
        
        private DevExpress.XtraReports.UI.XRTableCell c9db6b47fed0d78754f73d77d5d2666dd;
        
        private DevExpress.XtraReports.UI.XRTableCell ceccce451b8dd9c62eb760508a1e2fb82;
        
        private DevExpress.XtraReports.UI.XRTableCell c6db6df64e0c4f7276790ad1169e6915e;
        
        private DevExpress.XtraReports.UI.XRTableCell cec7e461f3e1e2a9af5c4b412df0f8093;
        
        private DevExpress.XtraReports.UI.XRTableCell c34d1c7c0e784eedeb1399dbadf514f08;
        
        private DevExpress.XtraReports.UI.XRTableCell c0b261a48903af27239cb425bc310f651;
        
        private DevExpress.XtraReports.UI.XRTableCell cf3d82e7281e519cb74de35dd992dc2c3;
        
        private DevExpress.XtraReports.UI.XRTableCell cb052a500732090aed5a4ada5cb6901c5;
        
        private DevExpress.XtraReports.UI.XRTableCell c2444fe9459d60d53284cbeafdf962a29;
        
        private DevExpress.XtraReports.UI.XRTableRow c58c7001f366d81886532aae05782ef36;
        
        private DevExpress.XtraReports.UI.XRTableCell c0508958810eaaf1d816f53adcd0d307d;
        
        private DevExpress.XtraReports.UI.XRTableCell c820f6f458ca4075e02099fb2d5836e04;
        
        private DevExpress.XtraReports.UI.XRTableCell cf0d0a395c3c2dc9aeb2bd7c108e98353;
        
        private DevExpress.XtraReports.UI.XRTableCell cd0db1236a5257aca1e256f21b79cbdc3;
        
        private DevExpress.XtraReports.UI.XRTableCell cb9ac824d11a860edb0264d988b1b072f;
        
        private DevExpress.XtraReports.UI.XRTableCell c8a92bdcd8eef2e105d1fcd0e51bf30a9;
        
        private DevExpress.XtraReports.UI.XRTableCell cc4ab91c98544923fa29304d35161c7e8;
        
        private DevExpress.XtraReports.UI.XRTableCell c094e168d469bd1e65ebd2c252de41b78;
        
        private DevExpress.XtraReports.UI.XRTableCell c6f2f453e8924cc55ce1fc6609a8099f9;
        
        private DevExpress.XtraReports.UI.XRTableCell c38d905a6251232a226faebd33446b69d;
        
        private DevExpress.XtraReports.UI.XRTableCell cd4ef54bec2015c526659b00e82839ed1;
        
        private DevExpress.XtraReports.UI.XRTableCell c8ab2b60b6f31c79065ee117909a5df28;
        
        private DevExpress.XtraReports.UI.XRTableCell c7cad1cb6620306873e1e0874535f5e8f;
        
        private DevExpress.XtraReports.UI.XRTableRow cd53a7125a9ffb31af3ad9e4899a28184;
        
        private DevExpress.XtraReports.UI.XRTableCell c05c7c94273cc51b1ce7773edc5f2d16a;
        
        private DevExpress.XtraReports.UI.XRTableCell cb8629a61ca84d659618707fedbd9539d;
        
        private DevExpress.XtraReports.UI.XRTableCell c1173c20d010896110ec38cd031e352cb;
        
        /// <summary>
        /// With Sizing set to Squeeze, an image larger than the box is shrunk to fit while keeping
        /// its aspect ratio, and an image smaller than the box is drawn at its own size, not
        /// enlarged.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox c88cceeb509bc1b3f2167ffbb57b0bd4d;
        
        private DevExpress.XtraReports.UI.XRTable c4e80ac09c0abbe434f252235446981c2;
        
        private DevExpress.XtraReports.UI.XRTableRow c0eca6bf16a36aa63d6bc1de53de23047;
        
        private DevExpress.XtraReports.UI.XRTableCell c4d566f345a9fb5a1ed4623bc65dbd4e2;
        
        private DevExpress.XtraReports.Parameters.Parameter cde71e0fc8921f99246aeb708cf1977db;
        
        /// <summary>
        /// This is the only control here that is public. Code outside the class can reach it and
        /// change it at run time, so renaming or removing it breaks those callers at compile time.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        
        private DevExpress.XtraReports.Parameters.Parameter cb89e314cc35683b94c510c99e62e8b6d;
        
        /// <summary>
        /// A subreport grows downward to fit its generated content, and controls placed below it in
        /// the same band are pushed down by the same amount.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrRegulationSubreport;
        
        private DevExpress.XtraReports.UI.GroupFooterBand c7a0291db730dade24cdf2cfe1e129e63;
        
        private DevExpress.XtraReports.Parameters.Parameter cc5c665cce31d0407d39c07b2f90d8860;
        
        /// <summary>
        /// The summary list that the detail handler builds groups by an anonymous type, whose
        /// equality compares each member with its default equality. With endorsement on, two rows
        /// equal in every key field except Inven give two summary lines; with endorsement off,
        /// Inven is not in the key, so the same two rows give one line, and the projection leaves
        /// that line's Inven at the entity's default.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSummary;
        
        /// <summary>
        /// When groups of several levels end on the same row, their footers print from the
        /// innermost level outward: the level 0 footer comes first, then the level 1 footer below
        /// it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand ca31f9dc542edd7c8aa88d53b2391e3a6;
        
        /// <summary>
        /// A report used as a subreport prints only its report-level and data bands inside the
        /// host. Its own page header and page footer are not printed, so anything placed there in
        /// the source report disappears when it runs as a subreport.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrGstDetailsSubreport;
        
        private DevExpress.XtraReports.Parameters.Parameter c02aee560d59e1104790c67a6a4f50b1b;
        
        private DevExpress.XtraReports.UI.XRTableRow cf99d19cb0eecdee46d1910c0e793ab32;
        
        private DevExpress.XtraReports.UI.XRTableCell c9b11a34a8307f2b7708915adcb651b6e;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTermsAndConditions;
        
        private DevExpress.XtraReports.UI.XRTableCell c5e69ad9ab479ecb3722f227143e898ff;
        
        private DevExpress.XtraReports.UI.XRTableRow c594da257fe9e503ef0465867fe9fb849;
        
        private DevExpress.XtraReports.UI.XRTableCell cfcf06a9fa4823a0081fe6ac675c4d30f;
        
        private DevExpress.XtraReports.UI.XRTableCell c2e03dbd76285545cc481426e4c8ffc30;
        
        private DevExpress.XtraReports.UI.XRTableCell c70fe1675d2d916950a3a09df9a9e10e3;
        
        private DevExpress.XtraReports.UI.XRTableRow c242787030c9c7ae22cadffc8404915d3;
        
        private DevExpress.XtraReports.UI.XRTableCell c7cdc67aa5dd235a4dd0ad1515650d38b;
        
        private DevExpress.XtraReports.UI.XRTableCell c402177aaf3b682f38e236835fa079889;
        
        private DevExpress.XtraReports.UI.XRTableCell c3c5a3eea6f7966335e4cd92a9463d5dc;
        
        /// <summary>
        /// A label with CanShrink set and no text takes no height, and the controls below it in the
        /// band move up. Without CanShrink, an empty label keeps its designed height as blank
        /// space.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cee0e9cafdd0654a0b2ad5c9010c466b8;
        
        private DevExpress.XtraReports.UI.XRTable c53ac1bf09e1c43b24fd375818d991855;
        
        private DevExpress.XtraReports.UI.XRTableRow ce1202e549db4837198373e231c828281;
        
        private DevExpress.XtraReports.UI.XRTableCell cd8c1148fd8a7db47028e06f9481b331c;
        
        private DevExpress.XtraReports.UI.XRTable c2195c50927542b2ebce7ad007c7a90c0;
        
        private DevExpress.XtraReports.UI.XRTableRow c7b40efbb5e35216c1cad3449c80457d3;
        
        private DevExpress.XtraReports.UI.XRTableCell c633768996f10963cadc37f31551f5d99;
        
        private DevExpress.XtraReports.UI.XRTable c8de34c2721223ec19b1d0bf4bde8621a;
        
        private DevExpress.XtraReports.UI.XRTableRow c5fd18c4afab81b7840076257f2b82d79;
        
        private DevExpress.XtraReports.UI.XRTableCell xrContractTitle;
        
        private DevExpress.XtraReports.Parameters.Parameter c5752f797e54b0cfce920083f04ae4196;
        
        private DevExpress.XtraReports.UI.XRTableRow cf95bca8d4317f1b269fda29cd889c34e;
        
        private DevExpress.XtraReports.UI.XRTableCell c5c56ba4e17cb12a8c16f9fb6fdb23ad4;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDpBranchName;
        
        private DevExpress.XtraReports.UI.XRTableCell c1d7ca4f2630b8679d5308635bdb20ea6;
        
        private DevExpress.XtraReports.UI.XRTableRow cec0c06f91e7de30009209b25c6544e8c;
        
        private DevExpress.XtraReports.UI.XRTableCell c7a04b91ebe51947242c427485573cd9c;
        
        private DevExpress.XtraReports.UI.XRTableCell c6df4b752bb7310c99852cda153e4d302;
        
        private DevExpress.XtraReports.UI.XRTableCell c3ad0ab7889bdfce1d8729950c13ed91b;
        
        private DevExpress.XtraReports.UI.XRTableCell c613e0c4dfde507cb4795944a10796a15;
        
        private DevExpress.XtraReports.UI.XRTableCell c1fdb45f27d5f57c58287327e3463a21a;
        
        private DevExpress.XtraReports.UI.XRTableCell c30e362568da7d6551bf71452c0b382e3;
        
        private DevExpress.XtraReports.UI.XRTableCell cb6659ef40b7f8873896604f4f74c8cb9;
        
        private DevExpress.XtraReports.UI.XRTableCell ceb2adc392a22cfbbec8520df4a4b6234;
        
        private DevExpress.XtraReports.UI.XRTableCell c833f81157491ba5c92695cf7f4e6ca05;
        
        private DevExpress.XtraReports.UI.XRTableCell c0252cdfdd14e849938e85ce03e5252c0;
        
        private DevExpress.XtraReports.UI.XRTableCell c9001ef3a84c8ab7fc5ab91f66af73b0f;
        
        private DevExpress.XtraReports.UI.XRTableCell cf7d00b14ee1bc25622af11e8a30ee0c3;
        
        private DevExpress.XtraReports.UI.XRTableCell cf8b8c109c32b00eab9d300c6765fad5f;
        
        private DevExpress.XtraReports.UI.XRTableRow c6e4c1db089598ff63976643cf232128d;
        
        private DevExpress.XtraReports.UI.XRTableCell c33563e3ae0238defb02bda0ab48b492a;
        
        private DevExpress.XtraReports.UI.XRTableCell ca2865708934cffd83ec424a8db052563;
        
        private DevExpress.XtraReports.UI.XRTableCell c22491cb774d2ff69d93c038d42f6f9dd;
        
        private DevExpress.XtraReports.UI.XRTableCell c97ab238e4fdd581858a37b36ba34c066;
        
        private DevExpress.XtraReports.UI.XRTableCell cfec0c97d2c7ca1cd741d14627cc95d12;
        
        private DevExpress.XtraReports.UI.XRTableCell cb519d37400a8532dbc9537b86f51361a;
        
        private DevExpress.XtraReports.UI.XRTableCell c2143c448276213f9d2599e71a209a168;
        
        private DevExpress.XtraReports.UI.XRTableCell cc821cfdb5751ad637e00d24256d2203d;
        
        private DevExpress.XtraReports.UI.XRTableCell cdd9301b1ffca795cfd6059c172564c60;
        
        private DevExpress.XtraReports.UI.XRTableCell ca311cde473b9d50c9004d85800b0fe3a;
        
        private DevExpress.XtraReports.UI.XRTableCell c7441940c45ad3839da864ce0aa0dfce1;
        
        private DevExpress.XtraReports.UI.XRTableCell ccd3859bdda18f12ac78ee8505fa7d35f;
        
        private DevExpress.XtraReports.UI.XRTableCell c1331627d1a99414792e0807023ae4193;
        
        private DevExpress.XtraReports.UI.XRTableRow cc48ac33ec4b918b996cfe101091c08cc;
        
        private DevExpress.XtraReports.UI.XRTableCell cae033e458321c7b8741324b457676911;
        
        private DevExpress.XtraReports.UI.XRTableCell c549026c70d2d3c1dd56392fad42ae735;
        
        private DevExpress.XtraReports.UI.XRTableCell cac8f26269c789f01e717c54abc2a9484;
        
        private DevExpress.XtraReports.UI.XRTableCell cf73ecc6f1dbfa789624d79e394f5f24e;
        
        private DevExpress.XtraReports.UI.XRTableCell c26cb656186c71014207606f0cb957485;
        
        private DevExpress.XtraReports.UI.XRTableCell ca6d95eec075e9da4aa26ba9b54ca7930;
        
        private DevExpress.XtraReports.UI.XRTableCell cc6fdf74b8599f2a884413287fdcda91d;
        
        private DevExpress.XtraReports.UI.XRTableCell c30073e4c3d2e8f8a662baf2f3c42f286;
        
        private DevExpress.XtraReports.UI.XRTableCell c3ca06803c14f2d837aaedce2f3492a96;
        
        private DevExpress.XtraReports.UI.XRTableCell ce8788aac9f3a186d46c5c06360e21f7a;
        
        private DevExpress.XtraReports.UI.XRTableCell c9b0eac4ceecb1a794ab2c0d5f91c0b59;
        
        private DevExpress.XtraReports.UI.XRTableCell c1953b3bde798ddb5692b5fdd81befdd6;
        
        private DevExpress.XtraReports.UI.XRTableCell c12fa3b711413e87ef3fd9ad3559e2e74;
        
        private DevExpress.XtraReports.UI.XRTableRow c2e8f18133f340250e30dd8b8bd5ea6a1;
        
        private DevExpress.XtraReports.UI.XRTableCell cb425e1a042919a6b44a7b9cf1ded2683;
        
        private DevExpress.XtraReports.UI.XRTableCell c0f1b79dbc204a263bb72ec96d000ab5a;
        
        private DevExpress.XtraReports.UI.XRTableCell cabf12d94e74d3b86ea48e52c466cb4d2;
        
        private DevExpress.XtraReports.UI.XRTableCell c74aaeac0bc98aca68fead3217e6501c9;

        private DevExpress.XtraReports.UI.XRTableCell caaea7cb21423aa4ed7db73c0ca0fa51c;
        
        private DevExpress.XtraReports.UI.XRTableCell cc816913fff01b80368d0e20a2a7f6254;
        
        private DevExpress.XtraReports.UI.XRTableCell c631c8fb996d28974d0b70d8564f3b187;
        
        private DevExpress.XtraReports.UI.XRTableCell c03ef47f1445de9d62b7a757bc641c75c;
        
        private DevExpress.XtraReports.UI.XRTableCell c0eb93ac39b94ee8438c6fa9c3cf9d0f6;
        
        private DevExpress.XtraReports.UI.XRTableCell c0876df05521a9cb77da2ab631f87dbe4;
        
        private DevExpress.XtraReports.UI.XRTableCell caf9ae51d07b312d587719e874a74a913;
        
        private DevExpress.XtraReports.UI.XRTableCell cdaaf20a3ae60c2baa900d50adb1910d1;
        
        private DevExpress.XtraReports.UI.XRTableCell c35ed61bd4118c1ccff02f1589e069bfe;
        
        /// <summary>
        /// A subreport in a group footer runs once per group, after that group's last detail row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSecond;
        
        /// <summary>
        /// Assigning ReportSource replaces the report the subreport control generates. The summary
        /// handler in this class assigns a new ContractDrevSummary for each detail row that has
        /// summary lines, so settings made on one of those instances do not carry over to the next
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrDpRegulationSubreport;
        
        private DevExpress.XtraReports.UI.XRTableRow c29058c7b528759378b59ad25bf3dfef9;
        
        private DevExpress.XtraReports.UI.XRTableCell c89b11fca65f41fe20b7e9e8418e68b13;
        
        private DevExpress.XtraReports.UI.XRTableCell c6c66ad557b5d0299b5a1d53ea3edefc2;
        
        private DevExpress.XtraReports.UI.XRTableCell c0139e8cb066e0dbb8e9a6d78c94a8c1c;
        
        private DevExpress.XtraReports.UI.XRTableCell cb7dbd9930dddf9793e8df060021a4aae;
        
        private DevExpress.XtraReports.UI.XRTableCell caadf885807109e29aca49b42c91d43e3;
        
        private DevExpress.XtraReports.UI.XRTableCell c7b608fadab3ad253cd5ef426e8352b07;
        
        private DevExpress.XtraReports.UI.XRTableCell c88b7e5fccbad1ae53667f1db2358f109;
        
        private DevExpress.XtraReports.UI.XRTableCell c5bb4d127c51647d9196f9140d512a631;
        
        private DevExpress.XtraReports.UI.XRTableCell c0d0ee9e514d5534fdc06d650e28f0192;
        
        private DevExpress.XtraReports.UI.XRTableCell c78dfee3d691b29ad7f2cc82bdb99131d;
        
        private DevExpress.XtraReports.UI.XRTableCell c5b0680c2df09c99f70a01b7ccb92b215;
        
        private DevExpress.XtraReports.UI.XRTableCell ca3c2578e55d44f50a203840ad82df97b;
        
        private DevExpress.XtraReports.UI.XRTableCell c451f5d07f5f41f0b7da1dc8422e128a5;
        
        private DevExpress.XtraReports.UI.XRTableCell c7309e9569912e9e57abd6940f431c147;
        
        private DevExpress.XtraReports.UI.XRTableCell cda6502ecacf0fd7886fc3acdee822ab2;
        
        private DevExpress.XtraReports.UI.XRTableCell c518fd8d9b9a951d45fba327760deb318;
        
        private DevExpress.XtraReports.UI.XRTableCell c9ca5d7362161a67394c563d79612aa58;

        private DevExpress.XtraReports.UI.XRTableCell c187fcef2735a12a0f2aef03a23805c35;
        
        private DevExpress.XtraReports.UI.XRTableCell ca9b823c040fbccb07f0ef91be2ce462d;
        
        private DevExpress.XtraReports.UI.XRTableCell c7d3520df4c8d22486dea8926b798f762;
        
        private DevExpress.XtraReports.UI.XRTableCell c5ebed434f2c8a60d75e277bb9d28e7fd;
        
        private DevExpress.XtraReports.UI.XRTableCell ca5e669f6eb228199ab921c6f2d36db15;
        
        private DevExpress.XtraReports.UI.XRTableCell cf0f7b55069b299f3948e4acadd12b01d;
        
        private DevExpress.XtraReports.UI.XRTableCell cd843e0c7ba6ebc9583506a7b7121fc9b;
        
        private DevExpress.XtraReports.UI.XRTableCell c4b80ee0f7007ee7e30396ef8f5823fc1;
        
        /// <summary>
        /// With GroupUnion set to WithLastDetail, a group footer stays on the same page as its
        /// group's last detail row; if only the footer would fall onto the next page, that row
        /// moves there with it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c5dcb2e3141097026b7d8d46bd54e935b;
        
        /// <summary>
        /// A picture's image is loaded when the document is generated. A large image adds its full
        /// size to every exported copy of the document.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox c0b074c300b056780f0f3ad048994983e;
        
        private DevExpress.XtraReports.UI.XRTable cc04b5503e4c86015d1da3f779f61fc8f;
        
        private DevExpress.XtraReports.UI.XRTableRow c3f412e87c2bf30048143bf4ff8a4d5cf;
        
        private DevExpress.XtraReports.UI.XRTableCell xrSpecialMessage;
        
        /// <summary>
        /// With RepeatEveryPage set, a group footer prints on every page its group spans, not only
        /// after the group's last row, so its height is taken from each of those pages.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c43b503d3b8513c9b836c9d3d1ae609ea;
        
        private DevExpress.XtraReports.UI.XRLabel cca2dc73463d680ae2157c3d23f5e3fce;
        
        /// <summary>
        /// Text assigned in a BeforePrint handler stays on the control for later rows and later
        /// runs, because the same control object is reused. If one row sets "1/3" and a later row
        /// skips the assignment, "1/3" prints again on that later row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cb87a14f6dd00f05617afe00878216fe3;
        
        private DevExpress.XtraReports.UI.XRTable ce3dad0a4fa56ce97a9aa657999f5c31f;
        
        private DevExpress.XtraReports.UI.XRTableRow cd7714b509b936b69d632ed10b5cc7540;
        
        private DevExpress.XtraReports.UI.XRTableCell c47a3088dd26bf81c8fa8024e33140cf9;
        
        private DevExpress.XtraReports.UI.XRTableCell c5dffaafa9a604cf086613c639c3ab4f7;
        
        private DevExpress.XtraReports.UI.XRTableCell c8e9326972df8e39653e3ff9cecc1ba3f;
        
        private DevExpress.XtraReports.UI.XRTableRow c2da47300b1f98a109458c4ebdc9c2bb6;
        
        private DevExpress.XtraReports.UI.XRTableCell c0e7b60eec8c965579e9bf825fe3343ee;
        
        private DevExpress.XtraReports.UI.XRTableCell c42b3e261890811dcd2f11bec58584e06;
        
        private DevExpress.XtraReports.UI.XRTableCell c6cd5cf50ddee118189ac7bc8d0fc884b;
        
        private DevExpress.XtraReports.UI.XRTableCell c9d9ad3fb5008c95308a09ca0cdb5d35b;
        
        private DevExpress.XtraReports.UI.XRTableRow c2678ce8ae59f5a146a6f52b33db78c24;
        
        private DevExpress.XtraReports.UI.XRTableCell c7fcf7c19a389cdc841fbff39c4a15a97;
        
        private DevExpress.XtraReports.UI.XRTableCell c2ef7f76c03e3d2166cd1532b5c7e0b58;
        
        private DevExpress.XtraReports.UI.XRTableRow c9be17dd7555744bd01d1d8548d297049;
        
        private DevExpress.XtraReports.UI.XRTableCell cb311f4d2a9eff189e253f120373b6a4b;
        
        private DevExpress.XtraReports.UI.XRTableCell c397b36648cfad6a76bafca868fb8ac5a;
        
        private DevExpress.XtraReports.UI.XRTableRow c3fabb9b106d6593f3fc1efeb23e05740;
        
        private DevExpress.XtraReports.UI.XRTableCell c2dbcbe703c0aa86507ecb24e48462fa2;
        
        private DevExpress.XtraReports.UI.XRTableCell cbcbfa034c86471cf6aa46a59873a4c96;
        
        private DevExpress.XtraReports.UI.XRTableRow c4222f2e794dd4e546b512eb25a434d3a;
        
        private DevExpress.XtraReports.UI.XRTableCell cf8ce7a00412265e6e03481c12e2574f5;
        
        private DevExpress.XtraReports.UI.XRTableCell c8c907b5bcb4023c89f39ac6b84d0ef6e;
        
        private DevExpress.XtraReports.UI.XRTableRow c603c05a66f4bd98a01abe2d882987729;

        private DevExpress.XtraReports.UI.XRTableCell cd2eba70bf92ce504abc333705feb45b7;
        
        private DevExpress.XtraReports.UI.XRTableCell ca7474eed3517357ab8711d263735ef18;
        
        private DevExpress.XtraReports.UI.XRTableCell c94a382fb7aede7c807b56572ae08013d;
        
        private DevExpress.XtraReports.UI.XRTableRow c179d9bb6e0e880575716546575cc2969;
        
        private DevExpress.XtraReports.UI.XRTableCell cd528df283df674e2bf5367a81e437ac4;
        
        private DevExpress.XtraReports.UI.XRTableCell ca02881455235c284fb20d0ca6111f94f;
        
        private DevExpress.XtraReports.UI.XRTableCell cd7992fdb101558b278d639b5c77e1578;
        
        private DevExpress.XtraReports.UI.XRTableRow c0c48ab4c693c81e276762b57a05dac79;
        
        private DevExpress.XtraReports.UI.XRTableCell cf420036d0624e8ea4a2979230a0520ca;

        private DevExpress.XtraReports.UI.XRTableCell ca42d1fc5bd7454e85b39f0b57579d6eb;
        
        private DevExpress.XtraReports.UI.XRTableCell c1bf9c1dcd27a31c45d6f8cb028be8bb4;
        
        private DevExpress.XtraReports.UI.XRTableRow c4775fa38d16ada0d9f02a4c567b20cfe;
        
        private DevExpress.XtraReports.UI.XRTableCell cb7fa71ded0c35890458ccd09eaa83998;
        
        private DevExpress.XtraReports.UI.XRTableCell c58cd1049ce2f1dbd37c638ac2eb6755c;
        
        private DevExpress.XtraReports.UI.XRTableCell c404c1487eee08a11a4c47cf17becded2;
        
        private DevExpress.XtraReports.UI.XRTableRow c5fad16cdcadf0ab4165ba09b596eaf75;
        
        private DevExpress.XtraReports.UI.XRTableCell c54c435d31df1c59d8479c999cda12a12;

        private DevExpress.XtraReports.UI.XRTableCell c40214f648adedb7498b7bdbaff953f16;
        
        private DevExpress.XtraReports.UI.XRTableCell cbb20696d8673a2b4d38ff675ec7a58ab;
        
        /// <summary>
        /// Page info that shows the current date and time prints the moment the document was
        /// generated, not a value from the data.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo ccc0f83c6646c7bf038123a4004ec92d4;
        
        private DevExpress.XtraReports.UI.XRTable cf4e4de45e41caea844a1bbafb9a82c06;
        
        private DevExpress.XtraReports.UI.XRTableRow c0c926e3d47129371cd0f2c93802287d8;
        
        private DevExpress.XtraReports.UI.XRTableCell c6054bcd1a73d7343c9689308f2632913;
        
        private DevExpress.XtraReports.UI.XRTable c8ceefd5c7ad2d96275ed790161f07738;
        
        private DevExpress.XtraReports.UI.XRTableRow c8cd40c08f84bc712945e4b02f7017aa8;
        
        private DevExpress.XtraReports.UI.XRTableCell cf040ef7c7100fe275e2703627eca8afa;
        
        private DevExpress.XtraReports.UI.XRTable c8a8afae7036441e033920911cfb00628;
        
        private DevExpress.XtraReports.UI.XRTableRow cb8a69b66c1b693495cb262262c50cbc0;
        
        private DevExpress.XtraReports.UI.XRTableCell caf30140ed393e4f91fbd1479dfe4d6c8;
        
        private DevExpress.XtraReports.UI.XRTable cb7bb29a0425b18b69ea1b70a6146c87a;
        
        private DevExpress.XtraReports.UI.XRTableRow c294b0693377165a9051e4b9f12d0699f;
        
        private DevExpress.XtraReports.UI.XRTableCell cfcc1cc756814f30838392e0389ac1a88;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand cfdd77b789fefdf05da7a5f72ebfdf4a4;
        
        /// <summary>
        /// PageBreak set to AfterBand on a group footer starts the next group on a new page, and
        /// after the last group it can leave a blank final page. AfterBandExceptLastEntry breaks
        /// after every group except the last.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand cb75a61a2561cf2ecebe4050a21762714;
        
        /// <summary>
        /// When page info has a RunningBand set to a group header, page numbers restart at each new
        /// group instead of running through the whole document.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPrintDate;
        
        /// <summary>
        /// Rich text keeps the formatting stored in its RTF content. With CanGrow set, it can
        /// extend past the band's designed height and split across pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText c410025bd6fc8458532bd6ea4f212dfb4;
        
        /// <summary>
        /// Rich text is measured when the document is generated, using the fonts installed on that
        /// machine. A font missing there is replaced by another, which can change line breaks and
        /// the height the control grows to.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText cff75569197a91eb69632a3d7f0474619;
        
        private DevExpress.XtraReports.UI.XRTable c6987d92fd0bcbc616448f7fe1ec6a948;
        
        private DevExpress.XtraReports.UI.XRTableRow cbff0ea1787584b1bb20892cf7adc0eb4;
        
        private DevExpress.XtraReports.UI.XRTableCell c2c313bb33b5a6f8d8ceafa4df88f45a0;
        
        private DevExpress.XtraReports.UI.XRTableCell c7dcdf6b13a928ce5f815e565c9725fea;
        
        private DevExpress.XtraReports.UI.XRTableCell c315c4ec3fecc6caf5d214011ade1cb42;

        private DevExpress.XtraReports.UI.XRTableCell c02bbdbb93a1b1b7a921d3e3debdd3500;
        
        private DevExpress.XtraReports.UI.XRTableCell cbb383c9b32c469f1b68b8cef80c05c4c;
        
        private DevExpress.XtraReports.UI.XRTableCell cad4480611892f9859063995303c87ed9;
        
        private DevExpress.XtraReports.UI.XRTableCell cbe9ec38a8be6a13199bb42ce82a1a2bf;
        
        private DevExpress.XtraReports.UI.XRTableCell cdb11528ab9721b6a5e98d5d94754116e;
        
        private DevExpress.XtraReports.UI.XRTableCell cd17851cb352a2c6c705474d576fd4b25;
        
        private DevExpress.XtraReports.UI.XRTableCell cca376c8a6c99dd1eb0896030e21f0642;
        
        private DevExpress.XtraReports.UI.XRTableCell c781e09a467e53efbbbfb068d0ee9cc58;
        
        private DevExpress.XtraReports.UI.XRTableCell c22e6a40c5dbe262d13380e1c466f8456;
        
        private DevExpress.XtraReports.UI.XRTableCell c87831595188ee1c4913dad28050f735f;
        
        private DevExpress.XtraReports.UI.XRTable c4b82b39e0ac4d80787e09667f6c66622;
        
        private DevExpress.XtraReports.UI.XRTableRow c8ce30c7fb0c7e56f90ce644edebba21b;
        
        private DevExpress.XtraReports.UI.XRTableCell c4ba97acc5eb2eb151237447a0a041f85;
        
        private DevExpress.XtraReports.UI.XRTableCell c489f02a7fbb2d6c01d32df955582102e;
        
        private DevExpress.XtraReports.UI.XRTableCell c59566058ebfec2f3f585126297ea79e0;

        private DevExpress.XtraReports.UI.XRTableCell c04e04bebc1f2840dfa6eb75f2fbe2580;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDebitCreditCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell cd36b38c9295ae48bca0e102b556d3739;
        
        private DevExpress.XtraReports.UI.XRTableCell cc2530f177e19b7bd4f2b16ce283a5215;
        
        private DevExpress.XtraReports.UI.XRTableCell cba4f3e87655b6e2cb489f815f99f8798;
        
        private DevExpress.XtraReports.UI.XRTableCell xrLotMarginTotal;
        
        private DevExpress.XtraReports.UI.XRTableCell ca6565635aa25388bf7ccdc32fed5eefa;
        
        private DevExpress.XtraReports.UI.XRTableCell c6e24fa1ec25d05784e97dd8d37a577b9;
        
        private DevExpress.XtraReports.UI.XRTableCell cfad7ac47ff2bbad4600122a4b1e844ef;
        
        /// <summary>
        /// Concatenating a null string adds nothing: "1/" + (string)null gives "1/", with no
        /// exception. A label built this way shows only its prefix when the appended value is null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrAmount;
        
        private DevExpress.XtraReports.UI.XRTableCell c7f1654123c6780e5b500e1051a62ef3f;
        
        private DevExpress.XtraReports.UI.XRTableCell c888b6c5cc7963e95f2ac07614ce33f33;
        
        private DevExpress.XtraReports.UI.XRTableCell c285c9939811d15a809534104a4bc1ead;
        
        private DevExpress.XtraReports.UI.XRTableCell c3e0be0c1c052ed6b3892ada2ed2bebf4;
        
        private DevExpress.XtraReports.UI.XRTableCell caffd48a6eb1c57107fa93a01bed35fb5;

        private DevExpress.XtraReports.UI.XRTableCell ccee29fa3b35d88439b30e4b267a117d6;
        
        private DevExpress.XtraReports.UI.XRTableCell c5f9cc94528b810b9b9cee4342f3ba749;
        
        private DevExpress.XtraReports.UI.XRTableCell cd0e1c629118991cc39491fdc6b73ce8a;
        
        private DevExpress.XtraReports.UI.XRTableCell c05e4c58f2cccfae39792771d525ba525;
        
        private DevExpress.XtraReports.UI.XRTableCell c91bc29827af4c940085f5c24ee83447a;
        
        private DevExpress.XtraReports.UI.XRTableCell c7fc864c02af68a33a35227ce05926d2d;
        
        private DevExpress.XtraReports.UI.XRTableCell c32b643a4b78df2701b6ebe56c74fd296;
        
        private DevExpress.XtraReports.UI.XRTableCell ca1a29ed84625a876db954ca57384dbe3;
        
        private DevExpress.XtraReports.UI.XRTableCell c7ecbb9af1d344fd4ac3975db4571a8a9;
        
        private DevExpress.XtraReports.UI.XRTableCell cae25827d38396eccb1f9bc3cec823212;
        
        private DevExpress.XtraReports.UI.XRTableCell c531ac9ee9e1bab003fc0fac67e715858;

        private DevExpress.XtraReports.UI.XRTableCell cdab044964274d279cd9407d2f6dff4f4;
        
        private DevExpress.XtraReports.UI.XRTableCell c3223c6d9ba16be1ff4aa8443a1cf8baa;
        
        private DevExpress.XtraReports.UI.XRTableCell ca532216aa1288279e3e2cfb63808fab4;
        
        private DevExpress.XtraReports.UI.XRTableCell c7e0fe15722dacd4e7c742836a10e1d1a;
        
        private DevExpress.XtraReports.UI.XRTableCell c3f375f46c7be38768462b00c3d1fc4fa;
        
        private DevExpress.XtraReports.UI.XRTableCell cc46e83e55d15bc6feca26330ee8fb0b0;
        
        private DevExpress.XtraReports.UI.XRTableCell c3d4381f2a979cb8422459ea052a89910;
        
        private DevExpress.XtraReports.UI.XRTableCell c1f2b71ff5cd1078cbb6fa42e9406ef5a;
        
        private DevExpress.XtraReports.UI.XRTableCell c1afe732711284bdc9c5936e136735adc;
        
        private DevExpress.XtraReports.UI.XRTableCell cc7998e3af65a36423ca5a5901812bd86;
        
        private DevExpress.XtraReports.Parameters.Parameter c933405fd82487f633b297b09c3a5332b;
        
        private DevExpress.XtraReports.Parameters.Parameter ca6264e3cf4f1f13252afffd210d9637c;
        
        private DevExpress.XtraReports.UI.XRLabel c072829ba132d5aa4b1e49620f31fce4d;
        
        private DevExpress.XtraReports.UI.XRTable cee08279baa41172139ebc9120bd891fa;
        
        private DevExpress.XtraReports.UI.XRTableRow cfbe008578e8d002928dfaa53bff22102;
        
        /// <summary>
        /// Line breaks inside a label's or cell's text print as separate lines only when Multiline
        /// is set. Without it, text holding "\r\n" is drawn as one line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrContractMessage1;
        
        private DevExpress.XtraReports.UI.XRTable c138197ff94157a4c9d12a1d8ec7a276c;
        
        private DevExpress.XtraReports.UI.XRTableRow cded1890505ecca62539407cdce255286;
        
        private DevExpress.XtraReports.UI.XRTableCell xrContractMessage5;
        
        private DevExpress.XtraReports.UI.XRTable c301d4507dee370356cd313bee6cd4f4c;
        
        private DevExpress.XtraReports.UI.XRTableRow c67b21967b4b8f2b301000e870354b307;
        
        private DevExpress.XtraReports.UI.XRTableCell c0965a3710d52532590000516e6e84c30;
        
        private DevExpress.XtraReports.UI.XRTable c4c12906fde71834f009e18130fde6ccd;
        
        private DevExpress.XtraReports.UI.XRTableRow cdeec5ea20ac4e805c2202eb30b0dec5c;
        
        private DevExpress.XtraReports.UI.XRTableCell c12487343c0d86307675d07d079f2ce0c;
        
        private DevExpress.XtraReports.UI.XRTable cc08595b0e50e1310addaeee8b6f3d4ea;
        
        private DevExpress.XtraReports.UI.XRTableRow c07d740e0b766bada1b134d0541a7c5f1;
        
        private DevExpress.XtraReports.UI.XRTableCell xrContractMessage2;
        
        private DevExpress.XtraReports.UI.XRLabel c49dbd4e497642a2fe917567d6bbe18e7;
        
        /// <summary>
        /// With Sizing set to StretchImage, the picture fills the whole box and ignores its aspect
        /// ratio, so a 200 by 100 image in a 100 by 100 box is squeezed to half its width.
        /// ZoomImage keeps the proportions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox c5ac4479e4aa32aa37f60db1f2c1610ca;
        
        /// <summary>
        /// Subreports that share one report source also share its parameters and state, so bind
        /// their parameters separately when the values must differ.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrEquitySummarySubreport;
        
        private DevExpress.XtraReports.Parameters.Parameter c26ae3fff9877314b31f4107279c551c8;
        
        private DevExpress.XtraReports.UI.XRTable ce77b15bb4194e572b7cb73ecb4f962d5;
        
        private DevExpress.XtraReports.UI.XRTableRow c790b71ef714ecf2e71da8244b96124d4;
        
        private DevExpress.XtraReports.UI.XRTableCell cf6b6de97a7727b6e7ca6f683292018a3;
        
        private DevExpress.XtraReports.UI.XRTableCell c51058884cd6b75ded4b812c4496f8826;
        
        private DevExpress.XtraReports.UI.XRTableRow c6cd95d43b114347428de1616dc7db132;
        
        private DevExpress.XtraReports.UI.XRTableCell ca8a37f14a4bc7a80109d41e1dc10f20c;
        
        private DevExpress.XtraReports.UI.XRTableCell c023a034cbbf645193c34d18ca77a7e1f;
        
        private DevExpress.XtraReports.UI.XRTableRow cabdf6cc93e27c7da6e93f1d164d30250;
        
        private DevExpress.XtraReports.UI.XRTableCell c662d2b1016e4e6a07fff3811bfdb8381;
        
        private DevExpress.XtraReports.UI.XRTableCell c3f9f082adb76220247869595e66f2228;
        
        private DevExpress.XtraReports.UI.XRTableRow c0aac32b717bd78fa5e1c7fc9f6e58fdb;
        
        /// <summary>
        /// The grouping checks in this class compare TradingCode with == on strings, which is
        /// ordinal and case-sensitive: "ab12" and "AB12" differ, and so do "AB12" and "AB12 ".
        /// Convert.ToString of a null column value gives an empty string, which matches only a
        /// TradingCode that is exactly empty, never a null one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrClientName;

        private DevExpress.XtraReports.UI.XRTableCell cfaa086b27ddf52321bb689320d77504c;
        
        private DevExpress.XtraReports.UI.XRTableCell cb8851b1535a7ee43dd20b21bc167fd93;
        
        private DevExpress.XtraReports.UI.XRTableCell c5404aa4f6389397dc3591f8b4f28511c;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTraderCaption;
        
        private DevExpress.XtraReports.UI.XRTableCell xrBranchTitle;
        
        private DevExpress.XtraReports.UI.XRTableCell c03e985a9da56a368c1a5b0615dce223d;
        
        private DevExpress.XtraReports.UI.XRTableCell c1ac1ecc6b4ebbeacf3afcc3652820481;
        
        private DevExpress.XtraReports.UI.XRTableRow c03ddad24de9722223281fab2142d1954;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTraderName;
        
        private DevExpress.XtraReports.UI.XRTableRow c681ee6b10762339f4449039815675312;
        
        private DevExpress.XtraReports.UI.XRTableCell c118d8733144608ede81bda4f4a389726;
        
        private DevExpress.XtraReports.UI.XRTableRow c561ad99b226bb698947af92853b5d1da;
        
        private DevExpress.XtraReports.UI.XRTableCell cc8fc4e9ff31bb80e154a69f9959e97d8;
        
        private DevExpress.XtraReports.UI.XRTableRow cd12a6b0ed88a6e8c0d79a82a4f17b7df;
        
        private DevExpress.XtraReports.UI.XRTableCell c85d6570f1a4571547a1b9f2c67364e22;
        
        private DevExpress.XtraReports.UI.XRTableRow c55ab0e0885c9d04304952bd0c564983f;
        
        private DevExpress.XtraReports.UI.XRTableCell c6c5267c52db22ddfa8b9dbe4546edac3;

        private DevExpress.XtraReports.UI.XRTableCell cc41f67371326dd816978abc565f7d443;
        
        private DevExpress.XtraReports.UI.XRTableCell xrClientPan;
        
        private DevExpress.XtraReports.UI.XRTableCell c2ab0b6b000a5373aaddc1ad765870608;
        
        private DevExpress.XtraReports.UI.XRTableCell c64063f6875fb4dcf9e38fcc06e333f69;
        
        private DevExpress.XtraReports.UI.XRTableCell c330e184b6ac70746b6359a205e20701c;
        
        private DevExpress.XtraReports.UI.XRTableRow cc66366af97b659fbca708922a3fdf6c4;
        
        private DevExpress.XtraReports.UI.XRTableCell c73645ad6d27f8890e2e687b5a18cd5c5;
        
        private DevExpress.XtraReports.UI.XRTableCell c264028115bd34f4b3c6d3704e5a0fdbf;
        
        private DevExpress.XtraReports.UI.XRTableCell cf2a921093c6caab8458f4acf84186286;
        
        private DevExpress.XtraReports.UI.XRTableCell c1ab192255e9bc0a886982a8af9d368a6;
        
        private DevExpress.XtraReports.UI.XRTableCell c576c179b3cb229d0126acc7bca5c0f01;
        
        private DevExpress.XtraReports.UI.XRTableCell c57e9a2d69c170cb8ee7c02b675440c95;
        
        private DevExpress.XtraReports.UI.XRTableRow ceeeb42430cf0d36b052a2f502a41ea83;
        
        private DevExpress.XtraReports.UI.XRTableCell c3241342da843971f2e24b0ae31e535a2;

        private DevExpress.XtraReports.UI.XRTableCell c36f8d7d2466d1445173224f1bfd4b9cc;
        
        private DevExpress.XtraReports.UI.XRTableCell c8e8182bbd1ebf36dc5859ba0c9bac1ee;
        
        private DevExpress.XtraReports.UI.XRTableCell cc57815e5eabee7fc14c8098906effe20;
        
        private DevExpress.XtraReports.UI.XRTableCell ceac9259cac15f5a5444f3c07b1b8143b;
        
        private DevExpress.XtraReports.UI.XRTableCell ce23d04ce089906399b48d6acf4a47f31;
        
        private DevExpress.XtraReports.UI.XRTableRow c2f875631928576f683214bb5e8120a2c;
        
        private DevExpress.XtraReports.UI.XRTableCell c84d9cb25d31d26c2b315ed0a30da77b5;

        private DevExpress.XtraReports.UI.XRTableCell cafa88d2f97f2389bb4c613c873dc575c;
        
        private DevExpress.XtraReports.UI.XRTableCell ce707328bc3fa82839c24c2b80da790d0;
        
        private DevExpress.XtraReports.UI.XRTableCell c9769e5d45e7252f79c90a36fdd45f436;
        
        private DevExpress.XtraReports.UI.XRTableCell c379296949eb6627e73249ad4bab35f84;
        
        private DevExpress.XtraReports.UI.XRTableCell c7a52dc27c3ca845e48f4e166fec51a9d;
        
        private DevExpress.XtraReports.UI.XRTableRow c1a45d4ed567185c970307201170b2b9b;
        
        private DevExpress.XtraReports.UI.XRTableCell ccb0828f340a0bfea91118349e7205636;

        private DevExpress.XtraReports.UI.XRTableCell ccc519b007c927990b921f5539c423eba;
        
        private DevExpress.XtraReports.UI.XRTableCell c3210977c9a8818643cf89c942847106c;
        
        private DevExpress.XtraReports.UI.XRTableCell c4dc569928b536ef3dc31cf8663943ab0;
        
        private DevExpress.XtraReports.UI.XRTableCell cf101c4b5c8e2c64dead1d680666bf8e4;
        
        private DevExpress.XtraReports.UI.XRTableCell cd81796ec741416789dd7b82451f1aa81;
        
        private DevExpress.XtraReports.UI.XRTableRow ccfcee87966c2dfcd83d8f5375b70c677;
        
        private DevExpress.XtraReports.UI.XRTableCell c51c1f58c87c5d56acdaf7508893aab7e;
        
        private DevExpress.XtraReports.UI.XRTableRow c1882a6243f197494e3093852d9f05591;
        
        private DevExpress.XtraReports.UI.XRTableCell c537d518123606c11ea679aeb4d5b19e6;
        
        private DevExpress.XtraReports.UI.XRTableRow cdf4458ec647b1d5ed7eb5efae0d06336;

        private DevExpress.XtraReports.UI.XRTableCell cd2f96be50c1e3a6e832a5e7680af74d1;
        
        /// <summary>
        /// Parameter.Value is held as an object, so a boxed int 1 is not equal to 1L through
        /// Equals, because the boxed types differ. The PAGE_REPEAT handlers avoid this by
        /// converting with Convert.ToInt64 before comparing with 1.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c899aec0b5355c4f391318f60aac8f8e8;
        
        /// <summary>
        /// A report header prints once, at the start of the document. A report can hold only one.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ce750d7f8c919113851381380575b4676;
        
        private DevExpress.XtraReports.UI.XRTable cb52c9c27866eb469e946f2eae63aa0d9;
        
        private DevExpress.XtraReports.UI.XRTableRow cbd14d2aee9826d5bd6000d82739c72d5;
        
        private DevExpress.XtraReports.UI.XRTableCell c2494718b98fa97955ad776a2e84b2efb;
        
        private DevExpress.XtraReports.UI.XRTableCell ce2ebe8a2e5433b9ff359ce5e15b48ec5;
        
        private DevExpress.XtraReports.UI.XRTableCell cba460722c5346d95db8024e84d398677;
        
        private DevExpress.XtraReports.UI.XRTableCell c8ca05429f11d6c51781862480e74652e;
        
        private DevExpress.XtraReports.UI.XRTableCell cc14c679e6f20059155a9b70708237a5b;
        
        private DevExpress.XtraReports.UI.XRTableCell c782ef73000b1626eb895064ff707950a;
        
        private DevExpress.XtraReports.UI.XRTableCell c48f7d7617f2149437490924bd481b200;
        
        private DevExpress.XtraReports.UI.XRTableCell c052c6c2475d6d08386d5cc114fcf4366;
        
        private DevExpress.XtraReports.UI.XRTableCell c85d6b996bc8012b84ac228418c8b6de8;
        
        private DevExpress.XtraReports.UI.XRTableCell c35a9aff7fed0d9091e85ae9a53eb4fe7;
        
        private DevExpress.XtraReports.UI.XRTableCell c400a031ddf6e36af04fed5968a54a3e9;
        
        private DevExpress.XtraReports.UI.XRTableCell c48ad1294c8f16801c32b79c1a943df16;
        
        private DevExpress.XtraReports.UI.XRTableCell c7d0677aca00820c3116acbdf22e1bd42;
        
        private DevExpress.XtraReports.UI.XRTableCell c292a230217194666ced8cdd7cf56673d;
        
        private DevExpress.XtraReports.UI.XRTableCell cc96c0162b797ef069f71c10f2e54bdd3;
        
        /// <summary>
        /// Comparing an object-typed value with a string using == compares references, not text, so
        /// a string built at run time with the same characters can compare unequal. The handlers in
        /// this class convert with Convert.ToString first, which makes == a text comparison.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c2313037ec870f9eca47bf38303ffba71;
        
        private DevExpress.XtraReports.Parameters.Parameter c1d9069726ea6af3648e8021f06fbc7fd;
        
        private DevExpress.XtraReports.UI.XRTableRow cf0784b0d692c3103656110648e81a112;
        
        private DevExpress.XtraReports.UI.XRTableCell cccfcef24ec0e357ba402726876bbd10b;
        
        private DevExpress.XtraReports.UI.XRTable cd57bc88a1ce2751c6ba6ecdf4ac37a29;
        
        private DevExpress.XtraReports.UI.XRTableRow cded73d65910996f0d3a2ff47b8c232c3;
        
        private DevExpress.XtraReports.UI.XRTableCell cf51949740b6a03d9b6e29fbec7768339;
        
        /// <summary>
        /// A footer that uses KeepTogether together with PrintAtBottom can move to a new page on
        /// its own, leaving the last detail rows without the footer beneath them.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand ca27b0957e953991c1f8ba040ff4b837f;
        
        private DevExpress.XtraReports.UI.XRLabel c06403f7d10f001bc186c982dcbe802a4;
        
        private DevExpress.XtraReports.UI.XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf;
        
        private DevExpress.XtraReports.UI.XRPictureBox ca3994d4dd27557a3025d1e7e5575605c;
        
        private DevExpress.XtraReports.UI.XRTable c36824ec8187e1e29000c4c21bc4bb0b7;
        
        private DevExpress.XtraReports.UI.XRTableRow ce909a8d81b35cb1970958f9deff1881f;
        
        private DevExpress.XtraReports.UI.XRTableCell ceddf9e8b4b0b59dabf359a45d690a122;
        
        private DevExpress.XtraReports.UI.XRTable c0ad79a9a4ca5dc9779d0eb4b0e70415d;

        private DevExpress.XtraReports.UI.XRTableRow cafaac0afd19d2e9262fed5602fae448a;
        
        private DevExpress.XtraReports.UI.XRTableCell c06f2479d6aec4a2cf7e35f484c462ac0;
        
        private DevExpress.XtraReports.UI.XRTable c1bbaa72a2af3dd03f51e03f1e457b32f;
        
        private DevExpress.XtraReports.UI.XRTableRow c5bf3ecd2402339771338f50a398e0228;
        
        private DevExpress.XtraReports.UI.XRTableCell c39524c8bfaf5d3769869fc1f16d17057;
        
        private DevExpress.XtraReports.UI.XRTable c3824efa10295569fe68b5f82f81d72b4;
        
        private DevExpress.XtraReports.UI.XRTableRow c217ba5978c8744f74a9bd51ad0ca7da0;
        
        private DevExpress.XtraReports.UI.XRTableCell c0e027f9c4e47a0bf91bdd5f5ad697a1a;
        
        private DevExpress.XtraReports.UI.XRTable cd8004c5e764917d4458ba4273b448444;
        
        private DevExpress.XtraReports.UI.XRTableRow ce104a83589137fb531afb778c955f1a3;
        
        private DevExpress.XtraReports.UI.XRTableCell c0d7a055eaec3b0dde9924c161621465c;
        
        private DevExpress.XtraReports.UI.XRLabel cbd85dbd89257b1f67094c025b0171d24;
        
        /// <summary>
        /// Page info in a band that prints only once, such as a report header, shows its value just
        /// for that page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo c0e5daabc74473c871e8b82c2172f1c53;
        
        private DevExpress.XtraReports.UI.XRTable c5b514e5ec69cd851d90db2e8b15591c4;
        
        private DevExpress.XtraReports.UI.XRTableRow c2defa9a74faf1aebbf05aaa9c0ba3763;
        
        private DevExpress.XtraReports.UI.XRTableCell cc1538fc451dc3eee3d7aa37e9eff2709;
        
        private DevExpress.XtraReports.UI.XRTable c309d17221581570fb36596bc2b76dee0;

        private DevExpress.XtraReports.UI.XRTableRow c5c61aa1d7e0a7faf8197b3960d068530;
        
        private DevExpress.XtraReports.UI.XRTableCell ca1cef8f9edf4ba6bbc5a9a18cacfce09;
        
        private DevExpress.XtraReports.UI.XRTable cf5bb7d0abd502ed11b05d99985e46424;
        
        private DevExpress.XtraReports.UI.XRTableRow cfdd65b9bda0e482c03c84909eedf9284;
        
        private DevExpress.XtraReports.UI.XRTableCell c9c3dc170a8e99a5b068db9ed7dfd5b22;
        
        private DevExpress.XtraReports.UI.XRLabel c4fba9273c3a6ba28715e27097083a585;
        
        private DevExpress.XtraReports.UI.XRTable c9773960d01d0bc97dccad9d70179ebcd;
        
        private DevExpress.XtraReports.UI.XRTableRow ca2373a203f8d3cea724ab495e05e7133;
        
        private DevExpress.XtraReports.UI.XRTableCell xrDrCrAmount;
        
        private DevExpress.XtraReports.UI.XRTableCell c013fa4be402703eb73bf3efd4493ec50;
        
        private DevExpress.XtraReports.UI.XRTableCell cd7279ba37678f01dbfad230209a514d2;

        private DevExpress.XtraReports.UI.XRTableRow ce3ecbc8b41c4d8392462d4c710916898;
        
        private DevExpress.XtraReports.UI.XRTableCell cce27be91616e4b42c68489dcefd0b907;
        
        private DevExpress.XtraReports.UI.XRTableCell ca72a6863c3401ee31299d808900daf72;
        
        private DevExpress.XtraReports.UI.XRTableCell c870b748b9429611145b4f0d877d82f2f;
        
        private DevExpress.XtraReports.UI.XRTableCell ce458b9bd71e30430a6c5e45421928d43;
        
        private DevExpress.XtraReports.UI.XRTableRow ccb38f8c19c41e22db5b6142c81aa2b11;
        
        private DevExpress.XtraReports.UI.XRTableCell c81d1ce11cdb122353a0be93348700697;
        
        private DevExpress.XtraReports.UI.XRTableCell cdd3218f6193fba09f5e58b4d38ae5864;
        
        private DevExpress.XtraReports.UI.XRTableRow cf8d317325206afd8b39b849c10750df0;
        
        private DevExpress.XtraReports.UI.XRTableCell cb618aeae2182bf2e761498f25cd89a13;
        
        private DevExpress.XtraReports.UI.XRTableCell c2652c04bd530db2c273430a9941c7096;
        
        private DevExpress.XtraReports.UI.XRTableRow c00f4559da878bc0c2cb1e03ebf7312c6;
        
        private DevExpress.XtraReports.UI.XRTableCell c49b5f6e087ebb481bd9a3ec2e7706bcb;
        
        private DevExpress.XtraReports.UI.XRTableCell c528e9cdf4461363896d68d4be991a311;
        
        private DevExpress.XtraReports.UI.XRTableRow c5b835f9003d52de58dda914b1056e2e9;
        
        private DevExpress.XtraReports.UI.XRTableCell c4401cd2c94bf00127598a8bafb61f69d;
        
        private DevExpress.XtraReports.UI.XRTableCell c052824da32265bf06c357f6934a14d9b;
        
        private DevExpress.XtraReports.UI.XRTableRow c46c76e3802bbca5efa5e6c47098aee2d;
        
        private DevExpress.XtraReports.UI.XRTableCell c10f1865117fc6e2e8fcf948ebe43fe78;
        
        private DevExpress.XtraReports.UI.XRTableCell c513af393ddd8ba32cde5b290cfec3d50;
        
        private DevExpress.XtraReports.UI.XRTableCell ce6abffca8b9a41a8624d9737f009ce66;
        
        private DevExpress.XtraReports.UI.XRTableRow caef554dab58e8d7ad2b681813f8067bf;
        
        private DevExpress.XtraReports.UI.XRTableCell c6e026f1bc970af9578d75df86153a6b3;
        
        private DevExpress.XtraReports.UI.XRTableCell cbd4a6c45cf427b8fba7b5b2151aaf4ff;
        
        private DevExpress.XtraReports.UI.XRTableCell c682e4da8995f1c77178118dcd08ba9a7;

        private DevExpress.XtraReports.UI.XRTableRow c03c633db63c96d993be2d795b67884f8;
        
        private DevExpress.XtraReports.UI.XRTableCell c647dbcb513eb548aab3afa8d54359311;
        
        private DevExpress.XtraReports.UI.XRTableCell c6de1c3438c7aa242164b134c7ef3b7cf;
        
        private DevExpress.XtraReports.UI.XRTableCell c4a137e992ec6f6b645745990a45a6b1a;
        
        private DevExpress.XtraReports.UI.XRTableRow c478fdbd3d175bae99db01a187c32933b;
        
        private DevExpress.XtraReports.UI.XRTableCell c2559ff2e0a2e01fc73902396cee13add;
        
        private DevExpress.XtraReports.UI.XRTableCell cc111e4cbc9fc2b566ef362c55e5c4665;
        
        private DevExpress.XtraReports.UI.XRTableCell cb65bc049e55491b3af8975ffb877240f;
        
        private DevExpress.XtraReports.UI.XRTableRow c1f8391194cee04b657c5b21a239c7ca9;
        
        private DevExpress.XtraReports.UI.XRTableCell c17b8d62c84b77584a96233e284deb3f7;
        
        private DevExpress.XtraReports.UI.XRTableCell c470485a600971846e4d0adf0a97b96d2;
        
        private DevExpress.XtraReports.UI.XRTableCell c319180c6e9e8a4803334a2b34b32e3ee;
        
        /// <summary>
        /// A group header with RepeatEveryPage and a tall subreport can leave too little room on a
        /// page for any detail rows, so check heights when enlarging it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c0d1c3dfda9b0a274850cef9796978c5b;
        
        /// <summary>
        /// A trace of the summary filter, for a current row with Inven "A" and CMP_CODE "X": a list
        /// row with Inven "B" and CMP_CODE "X" is dropped with endorsement on and kept with it off;
        /// a row with Inven "A" and CMP_CODE "Y" is kept with endorsement on and dropped with it
        /// off; a row with Inven "B" and CMP_CODE "Y" is kept in both cases.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrSummarySubreport;
        
        private DevExpress.XtraReports.Parameters.Parameter c59811659e4f2817eddaade65ad73a6c9;
        
        /// <summary>
        /// A ParameterBinding built with a null data source, as the summary handler builds for
        /// CMP_CODE and Inven, takes its value from the named field of the host report's current
        /// row. Each detail row therefore passes its own CMP_CODE and Inven to the subreport's
        /// parameters of those names.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport c307f779560f9f1f9b841808e3f9984ca;
        
        /// <summary>
        /// Convert.ToString turns a null Inven or CMP_CODE from the current row into an empty
        /// string. A list row whose Inven is null then differs from that empty string, so with
        /// endorsement off it is kept, and with endorsement on it is kept unless its CMP_CODE is
        /// exactly empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport cd44a839754c85d02145103c7514c913b;
    }
}

#pragma warning restore 1591

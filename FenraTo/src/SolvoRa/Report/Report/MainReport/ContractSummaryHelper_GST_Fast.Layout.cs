/*
 * Lays out a report section in three parts: a bold title and a two-row column header in a group
 * header, one bordered twelve-cell row per record in the detail band, and a group footer whose
 * cells sum the same bound fields. Data cells bind to fields under ContractDetails in the report's
 * data source. Header, detail and footer rows keep equal weight ratios, so their columns line up.
 * A few cells raise events to the class while printing, and a hidden footer label and a calculated
 * field complete the setup. All objects are created at the top, so the later assignments can link
 * them in any order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{

	public partial class ContractSummaryHelper_GST_Fast : DevExpress.XtraReports.UI.XtraReport
	{
private void InitializeReportLayout()
{
// Eleven summary objects are created as locals and each footer cell that computes a total is given
// its own instance. Ten of them later get Running = Group and keep the default sum function; they
// attach to the ten bound cells of the first footer row. The eleventh is switched to a custom
// function for the hidden cell in the footer's second row.
DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
// Every band, table, row and cell is constructed before any property is set. That way the AddRange
// calls further down, which nest cells into rows, rows into tables and tables into bands, always
// refer to objects that already exist, whatever order the property blocks appear in.
this.c84c2de18c434843e8e4fbb88f71ce638 = new DevExpress.XtraReports.UI.DetailBand();
this.c9b9990379486f664417555c579d1e665 = new DevExpress.XtraReports.UI.XRTable();
this.c561ad99b226bb698947af92853b5d1da = new DevExpress.XtraReports.UI.XRTableRow();
this.c35a36cd23fa19880170efeb99ebb81d6 = new DevExpress.XtraReports.UI.XRTableCell();
this.c6cdf9cd6d3c196f4e54f2e292302d7ba = new DevExpress.XtraReports.UI.XRTableCell();
this.c2494718b98fa97955ad776a2e84b2efb = new DevExpress.XtraReports.UI.XRTableCell();
this.cd17851cb352a2c6c705474d576fd4b25 = new DevExpress.XtraReports.UI.XRTableCell();
this.cd2b00c3816dca2fb8c269ba6f7893e08 = new DevExpress.XtraReports.UI.XRTableCell();
this.c6d496b9c0a5c9e354e35f64f0a5dedce = new DevExpress.XtraReports.UI.XRTableCell();
this.c7bc341db2eb3f9441d861b704562cc22 = new DevExpress.XtraReports.UI.XRTableCell();
this.c73645ad6d27f8890e2e687b5a18cd5c5 = new DevExpress.XtraReports.UI.XRTableCell();
this.cd2f96be50c1e3a6e832a5e7680af74d1 = new DevExpress.XtraReports.UI.XRTableCell();
this.cadc995edbe5b57fbb34b40cc6e25af75 = new DevExpress.XtraReports.UI.XRTableCell();
this.cef6b6e3fd02610bb242d8765f3ab14a7 = new DevExpress.XtraReports.UI.XRTableCell();
this.cc41f67371326dd816978abc565f7d443 = new DevExpress.XtraReports.UI.XRTableCell();
// The top and bottom margin bands carry no controls. They are created so their heights and padding
// can be set and so they can be listed in the report's bands at the end of the method.
this.ccc11624532f7fa1c0fafb2e143a24bc9 = new DevExpress.XtraReports.UI.TopMarginBand();
this.c7f4a597312cd0a66fba213b67bf8af57 = new DevExpress.XtraReports.UI.BottomMarginBand();
// The group header holds the section title label and the two-row column header table, which are
// created next.
this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new DevExpress.XtraReports.UI.GroupHeaderBand();
this.c6edd778d5dc1b1d24f1ac5e2f9613acf = new DevExpress.XtraReports.UI.XRLabel();
this.cb7bb29a0425b18b69ea1b70a6146c87a = new DevExpress.XtraReports.UI.XRTable();
this.cbd14d2aee9826d5bd6000d82739c72d5 = new DevExpress.XtraReports.UI.XRTableRow();
this.cbce1fedb762b50d7296109233e6f9ade = new DevExpress.XtraReports.UI.XRTableCell();
this.c77c54fc84d93abe45d72783b75446a23 = new DevExpress.XtraReports.UI.XRTableCell();
this.c9743598347c0577148e16f4aad51b137 = new DevExpress.XtraReports.UI.XRTableCell();
this.c23da66acbec437e2b9b641ba9eb3c0e5 = new DevExpress.XtraReports.UI.XRTableCell();
this.c6937483495cde0547abab66ca59c30a4 = new DevExpress.XtraReports.UI.XRTableCell();
this.c710254d80f9d4d4ed253bccd57145b39 = new DevExpress.XtraReports.UI.XRTableCell();
this.c311d421b9b9dbf0356bd640d7affbdcb = new DevExpress.XtraReports.UI.XRTableCell();
this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new DevExpress.XtraReports.UI.XRTableCell();
this.c51c1f58c87c5d56acdaf7508893aab7e = new DevExpress.XtraReports.UI.XRTableCell();
this.c9742623b7e8b45683b6bd5a7f0a76d31 = new DevExpress.XtraReports.UI.XRTableCell();
this.ccb5c4fe0ed36d27218752feed0ab35af = new DevExpress.XtraReports.UI.XRTableCell();
this.cf2a921093c6caab8458f4acf84186286 = new DevExpress.XtraReports.UI.XRTableCell();
this.c41892954203033d2657a6003d712080c = new DevExpress.XtraReports.UI.XRTableRow();
this.c0b51c5d4761249fbf7faa39844fb1530 = new DevExpress.XtraReports.UI.XRTableCell();
this.cdcdbf37888357673bccdef4a191b09c7 = new DevExpress.XtraReports.UI.XRTableCell();
this.cc4364e91b4c58c5e040a0e4aaf559137 = new DevExpress.XtraReports.UI.XRTableCell();
this.c0ffadf7cb516adc7d1badfa4206146ec = new DevExpress.XtraReports.UI.XRTableCell();
this.c7be2eb486ff0e1a9f68b73fe18dc53fd = new DevExpress.XtraReports.UI.XRTableCell();
this.cbc852c4d7d950f1364c70af44cc60b35 = new DevExpress.XtraReports.UI.XRTableCell();
this.c82faacfb8e4a84a1e65d583de6bd3b92 = new DevExpress.XtraReports.UI.XRTableCell();
this.ca60811d28a03502bfe33003c75e1b203 = new DevExpress.XtraReports.UI.XRTableCell();
this.c537d518123606c11ea679aeb4d5b19e6 = new DevExpress.XtraReports.UI.XRTableCell();
this.c9a7937e8d01e7500d6cea0aaf038f940 = new DevExpress.XtraReports.UI.XRTableCell();
this.c23953b8994f5ced7ad104c9693dc3149 = new DevExpress.XtraReports.UI.XRTableCell();
this.c6c5267c52db22ddfa8b9dbe4546edac3 = new DevExpress.XtraReports.UI.XRTableCell();
// The group footer hosts the totals table. Its first row mirrors the detail cells' bindings and
// adds summaries, and its second row holds one hidden cell.
this.c5ec88f829d83ac7df080b60fed976e2b = new DevExpress.XtraReports.UI.GroupFooterBand();
this.c759ada97898ce19028d656695096f184 = new DevExpress.XtraReports.UI.XRTable();
this.cd47668a19500f6ecb020910f5a2dc140 = new DevExpress.XtraReports.UI.XRTableRow();
this.c9bd877b81f84710345834414d09b6c09 = new DevExpress.XtraReports.UI.XRTableCell();
this.c5cb986a8ba116d0f5ec5dbdfd93045fe = new DevExpress.XtraReports.UI.XRTableCell();
this.c49a443ac233bf6ec5f7139e5b90386df = new DevExpress.XtraReports.UI.XRTableCell();
this.c51e482411a90491ebeda51fc291abade = new DevExpress.XtraReports.UI.XRTableCell();
this.c0fd129243fcbd24cc1daef300ca56d83 = new DevExpress.XtraReports.UI.XRTableCell();
this.c4fab0f85161d06eccbab8ace13b7b7de = new DevExpress.XtraReports.UI.XRTableCell();
this.ccad5b6bb7faa6ef40487bba2e7f367fc = new DevExpress.XtraReports.UI.XRTableCell();
this.c264028115bd34f4b3c6d3704e5a0fdbf = new DevExpress.XtraReports.UI.XRTableCell();
this.cca376c8a6c99dd1eb0896030e21f0642 = new DevExpress.XtraReports.UI.XRTableCell();
this.c5ac0ab9460187c8c7e70ef36a7d2765a = new DevExpress.XtraReports.UI.XRTableCell();
this.ca7e3d60a0d30248a97283e12de5b2e84 = new DevExpress.XtraReports.UI.XRTableCell();
this.cc8fc4e9ff31bb80e154a69f9959e97d8 = new DevExpress.XtraReports.UI.XRTableCell();
this.cb8a35686b0bae15b529a4fce04c31c32 = new DevExpress.XtraReports.UI.XRTableRow();
this.c58430640879c8d2c17a75177ab2590ee = new DevExpress.XtraReports.UI.XRTableCell();
// The calculated field and the control style are not placed in any band. They are registered on
// the report itself near the end of the method.
this.c73301239c9c29ae1839c7540a299728f = new DevExpress.XtraReports.UI.CalculatedField();
this.c53b5beccf61315446575b4deb4c839d7 = new DevExpress.XtraReports.UI.XRControlStyle();
// This label goes into the report footer band created on the next line, and it is set to stay
// hidden.
this.cc5ce78cb74af5520e2e133e69e145dd3 = new DevExpress.XtraReports.UI.XRLabel();
// The four BeginInit calls that follow suspend initialisation of the three tables and of the
// report while rows, cells and bands are attached. The matching EndInit calls at the end of the
// method must stay paired with them, in the same set, so that initialisation completes once
// everything is in place.
this.c25908aef7c27774884a990293660572f = new DevExpress.XtraReports.UI.ReportFooterBand();
((System.ComponentModel.ISupportInitialize)(this.c9b9990379486f664417555c579d1e665)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.cb7bb29a0425b18b69ea1b70a6146c87a)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.c759ada97898ce19028d656695096f184)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
// 
// c84c2de18c434843e8e4fbb88f71ce638
// 
this.c84c2de18c434843e8e4fbb88f71ce638.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.c9b9990379486f664417555c579d1e665});
// The detail band height of 14.59667 equals the height of its single-row table, so each record
// prints as one table row with no gap between consecutive records. Changing the table height
// without changing this value leaves a gap or cuts the row off.
this.c84c2de18c434843e8e4fbb88f71ce638.HeightF = 14.59667F;
// KeepTogether stops a single record's row from being split across a page break.
this.c84c2de18c434843e8e4fbb88f71ce638.KeepTogether = true;
this.c84c2de18c434843e8e4fbb88f71ce638.Name = "c84c2de18c434843e8e4fbb88f71ce638";
// Zero padding on the band lets the table's own LocationFloat alone decide where the row starts.
this.c84c2de18c434843e8e4fbb88f71ce638.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c84c2de18c434843e8e4fbb88f71ce638.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
// 
// c9b9990379486f664417555c579d1e665
// 
this.c9b9990379486f664417555c579d1e665.Borders = DevExpress.XtraPrinting.BorderSide.None;
// An x offset of 10 matches the header table (9.999998), the footer table (10) and both title
// labels. All of them therefore start on the same vertical line, and moving one of them shifts its
// columns away from the others.
this.c9b9990379486f664417555c579d1e665.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
this.c9b9990379486f664417555c579d1e665.Name = "c9b9990379486f664417555c579d1e665";
// The detail table has exactly one row, and the twelve cells are added to that row below.
this.c9b9990379486f664417555c579d1e665.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.c561ad99b226bb698947af92853b5d1da});
// The width of 774.8201 is shared with the header and footer tables, so all three span the same
// horizontal range. With x = 10, the right edge falls at 784.8201. The margins set at the end of
// the method are 6 on the left and 41 on the right.
this.c9b9990379486f664417555c579d1e665.SizeF = new System.Drawing.SizeF(774.8201F, 14.59667F);
// Clearing these StylePriority flags makes the table's own borders, font and alignment take
// precedence over any style applied to it. The same pattern repeats on every cell, so the explicit
// cell settings are the ones that print.
this.c9b9990379486f664417555c579d1e665.StylePriority.UseBorders = false;
this.c9b9990379486f664417555c579d1e665.StylePriority.UseFont = false;
this.c9b9990379486f664417555c579d1e665.StylePriority.UseTextAlignment = false;
// Every detail cell sets its own text alignment, so this table-level TopCenter is overridden in
// each of the twelve cells.
this.c9b9990379486f664417555c579d1e665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
// 
// c561ad99b226bb698947af92853b5d1da
// 
this.c561ad99b226bb698947af92853b5d1da.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.c35a36cd23fa19880170efeb99ebb81d6,
this.c6cdf9cd6d3c196f4e54f2e292302d7ba,
this.c2494718b98fa97955ad776a2e84b2efb,
this.cd17851cb352a2c6c705474d576fd4b25,
this.cd2b00c3816dca2fb8c269ba6f7893e08,
this.c6d496b9c0a5c9e354e35f64f0a5dedce,
this.c7bc341db2eb3f9441d861b704562cc22,
this.c73645ad6d27f8890e2e687b5a18cd5c5,
this.cd2f96be50c1e3a6e832a5e7680af74d1,
this.cadc995edbe5b57fbb34b40cc6e25af75,
this.cef6b6e3fd02610bb242d8765f3ab14a7,
this.cc41f67371326dd816978abc565f7d443});
this.c561ad99b226bb698947af92853b5d1da.Name = "c561ad99b226bb698947af92853b5d1da";
// A single row with weight 1 takes the full 14.59667 height of the table.
this.c561ad99b226bb698947af92853b5d1da.Weight = 1D;
// 
// c35a36cd23fa19880170efeb99ebb81d6
// 
this.c35a36cd23fa19880170efeb99ebb81d6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
// Detail cells draw only left and right borders, at width 0.5. Consecutive records therefore form
// continuous vertical column lines with no horizontal rule between rows. The header's bottom
// borders above and the footer's boxed cells below close the grid at the top and bottom.
this.c35a36cd23fa19880170efeb99ebb81d6.BorderWidth = 0.5F;
// A binding with a null data source takes its value from the report's own data source, at the path
// ContractDetails.fPSItemCode. The value is refreshed for each record printed in the detail band.
this.c35a36cd23fa19880170efeb99ebb81d6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fPSItemCode")});
// Arial 5.25 is used by all twelve detail cells and by the bound footer cells. The header cells
// use 6.25.
this.c35a36cd23fa19880170efeb99ebb81d6.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c35a36cd23fa19880170efeb99ebb81d6.Name = "c35a36cd23fa19880170efeb99ebb81d6";
// PaddingInfo takes left, right, top, bottom and dpi. This first cell is left-aligned and pads 2
// on the left. The numeric cells to its right are right-aligned and pad on the right instead,
// which keeps each value off the border it sits against.
this.c35a36cd23fa19880170efeb99ebb81d6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseBorders = false;
this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseBorderWidth = false;
this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseFont = false;
this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UsePadding = false;
this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseTextAlignment = false;
this.c35a36cd23fa19880170efeb99ebb81d6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.c35a36cd23fa19880170efeb99ebb81d6.Weight = 0.20172988185772062D;
// The BeforePrint handler is raised for this cell each time a detail row is about to print.
// Through its event arguments, the class can change what the item-code cell shows for that record
// or cancel printing of the cell.
this.c35a36cd23fa19880170efeb99ebb81d6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cf8cfd5b788d60770480ea4b504c94de1);
// 
// c6cdf9cd6d3c196f4e54f2e292302d7ba
// 
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.BorderWidth = 0.5F;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fQty")});
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Name = "c6cdf9cd6d3c196f4e54f2e292302d7ba";
// A right padding of 3 keeps right-aligned numbers clear of the right border. The matching
// second-column cells in the header and footer use the same padding.
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseBorders = false;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseBorderWidth = false;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseFont = false;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UsePadding = false;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseTextAlignment = false;
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
// The "{0:n1}" format prints the bound number with group separators and one decimal place. Under
// an en-US culture, 1234.56 prints as "1,234.6" and 7 prints as "7.0".
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.TextFormatString = "{0:n1}";
// At 0.12826 / 1.42823 ≈ 0.0898 of 774.82, this column is about 69.6 wide. The second header cell
// (0.15318 / 1.70572) and the second footer cell (0.14332 / 1.59591) get the same 0.0898 share.
this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Weight = 0.12825948042026175D;
// 
// c2494718b98fa97955ad776a2e84b2efb
// 
this.c2494718b98fa97955ad776a2e84b2efb.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.c2494718b98fa97955ad776a2e84b2efb.BorderWidth = 0.5F;
this.c2494718b98fa97955ad776a2e84b2efb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO0")});
this.c2494718b98fa97955ad776a2e84b2efb.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c2494718b98fa97955ad776a2e84b2efb.Name = "c2494718b98fa97955ad776a2e84b2efb";
this.c2494718b98fa97955ad776a2e84b2efb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c2494718b98fa97955ad776a2e84b2efb.StylePriority.UseBorders = false;
this.c2494718b98fa97955ad776a2e84b2efb.StylePriority.UseBorderWidth = false;
this.c2494718b98fa97955ad776a2e84b2efb.StylePriority.UseFont = false;
this.c2494718b98fa97955ad776a2e84b2efb.StylePriority.UsePadding = false;
this.c2494718b98fa97955ad776a2e84b2efb.StylePriority.UseTextAlignment = false;
this.c2494718b98fa97955ad776a2e84b2efb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c2494718b98fa97955ad776a2e84b2efb.TextFormatString = "{0:n1}";
// Equal weights on this cell and the next give the two columns the same width. The header rows
// (0.14997 each) and the footer row (0.14032 each) keep the same equality, so a width change here
// must be mirrored in both by the same proportion.
this.c2494718b98fa97955ad776a2e84b2efb.Weight = 0.12557768597352353D;
// 
// cd17851cb352a2c6c705474d576fd4b25
// 
this.cd17851cb352a2c6c705474d576fd4b25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.cd17851cb352a2c6c705474d576fd4b25.BorderWidth = 0.5F;
this.cd17851cb352a2c6c705474d576fd4b25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO5")});
this.cd17851cb352a2c6c705474d576fd4b25.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cd17851cb352a2c6c705474d576fd4b25.Name = "cd17851cb352a2c6c705474d576fd4b25";
this.cd17851cb352a2c6c705474d576fd4b25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cd17851cb352a2c6c705474d576fd4b25.StylePriority.UseBorders = false;
this.cd17851cb352a2c6c705474d576fd4b25.StylePriority.UseBorderWidth = false;
this.cd17851cb352a2c6c705474d576fd4b25.StylePriority.UseFont = false;
this.cd17851cb352a2c6c705474d576fd4b25.StylePriority.UsePadding = false;
this.cd17851cb352a2c6c705474d576fd4b25.StylePriority.UseTextAlignment = false;
this.cd17851cb352a2c6c705474d576fd4b25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cd17851cb352a2c6c705474d576fd4b25.TextFormatString = "{0:n1}";
this.cd17851cb352a2c6c705474d576fd4b25.Weight = 0.12557768597352353D;
// 
// cd2b00c3816dca2fb8c269ba6f7893e08
// 
this.cd2b00c3816dca2fb8c269ba6f7893e08.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.cd2b00c3816dca2fb8c269ba6f7893e08.BorderWidth = 0.5F;
this.cd2b00c3816dca2fb8c269ba6f7893e08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO10")});
this.cd2b00c3816dca2fb8c269ba6f7893e08.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cd2b00c3816dca2fb8c269ba6f7893e08.Name = "cd2b00c3816dca2fb8c269ba6f7893e08";
this.cd2b00c3816dca2fb8c269ba6f7893e08.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseBorders = false;
this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseBorderWidth = false;
this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseFont = false;
this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UsePadding = false;
this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseTextAlignment = false;
this.cd2b00c3816dca2fb8c269ba6f7893e08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cd2b00c3816dca2fb8c269ba6f7893e08.TextFormatString = "{0:n1}";
// The fifth column shows the proportion rule: 0.10803 / 1.42823 ≈ 0.0756 here, 0.12902 / 1.70572 ≈
// 0.0756 in the first header row, and 0.12072 / 1.59591 ≈ 0.0756 in the footer. Each row uses a
// different scale but gives the column the same share.
this.cd2b00c3816dca2fb8c269ba6f7893e08.Weight = 0.10803333868342704D;
// 
// c6d496b9c0a5c9e354e35f64f0a5dedce
// 
this.c6d496b9c0a5c9e354e35f64f0a5dedce.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.c6d496b9c0a5c9e354e35f64f0a5dedce.BorderWidth = 0.5F;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO15")});
this.c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c6d496b9c0a5c9e354e35f64f0a5dedce.Name = "c6d496b9c0a5c9e354e35f64f0a5dedce";
this.c6d496b9c0a5c9e354e35f64f0a5dedce.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseBorders = false;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseBorderWidth = false;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseFont = false;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UsePadding = false;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseTextAlignment = false;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c6d496b9c0a5c9e354e35f64f0a5dedce.TextFormatString = "{0:n1}";
// At 0.13103 / 1.42823 ≈ 0.0917, the sixth column is the widest of the six fAddedQtyBySO columns,
// about 71.1 wide.
this.c6d496b9c0a5c9e354e35f64f0a5dedce.Weight = 0.13103265245878884D;
// 
// c7bc341db2eb3f9441d861b704562cc22
// 
this.c7bc341db2eb3f9441d861b704562cc22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.c7bc341db2eb3f9441d861b704562cc22.BorderWidth = 0.5F;
this.c7bc341db2eb3f9441d861b704562cc22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO20")});
this.c7bc341db2eb3f9441d861b704562cc22.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c7bc341db2eb3f9441d861b704562cc22.Name = "c7bc341db2eb3f9441d861b704562cc22";
this.c7bc341db2eb3f9441d861b704562cc22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseBorders = false;
this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseBorderWidth = false;
this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseFont = false;
this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UsePadding = false;
this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseTextAlignment = false;
this.c7bc341db2eb3f9441d861b704562cc22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c7bc341db2eb3f9441d861b704562cc22.TextFormatString = "{0:n1}";
this.c7bc341db2eb3f9441d861b704562cc22.Weight = 0.10471566556644077D;
// 
// c73645ad6d27f8890e2e687b5a18cd5c5
// 
this.c73645ad6d27f8890e2e687b5a18cd5c5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.c73645ad6d27f8890e2e687b5a18cd5c5.BorderWidth = 0.5F;
this.c73645ad6d27f8890e2e687b5a18cd5c5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySOAfter20")});
this.c73645ad6d27f8890e2e687b5a18cd5c5.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c73645ad6d27f8890e2e687b5a18cd5c5.Name = "c73645ad6d27f8890e2e687b5a18cd5c5";
this.c73645ad6d27f8890e2e687b5a18cd5c5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseBorders = false;
this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseBorderWidth = false;
this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseFont = false;
this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UsePadding = false;
this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseTextAlignment = false;
// The binding set just above supplies the printed value for each record, in place of this literal
// text.
this.c73645ad6d27f8890e2e687b5a18cd5c5.Text = "fAddedQtyBySOAfter20";
this.c73645ad6d27f8890e2e687b5a18cd5c5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c73645ad6d27f8890e2e687b5a18cd5c5.TextFormatString = "{0:n1}";
this.c73645ad6d27f8890e2e687b5a18cd5c5.Weight = 0.1067648195032248D;
// 
// cd2f96be50c1e3a6e832a5e7680af74d1
// 
this.cd2f96be50c1e3a6e832a5e7680af74d1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
this.cd2f96be50c1e3a6e832a5e7680af74d1.BorderWidth = 0.5F;
this.cd2f96be50c1e3a6e832a5e7680af74d1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySOTotal")});
this.cd2f96be50c1e3a6e832a5e7680af74d1.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cd2f96be50c1e3a6e832a5e7680af74d1.Name = "cd2f96be50c1e3a6e832a5e7680af74d1";
// A right padding of 2, one less than the other numeric cells, is also used on the matching total
// cell in the footer.
this.cd2f96be50c1e3a6e832a5e7680af74d1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
this.cd2f96be50c1e3a6e832a5e7680af74d1.StylePriority.UseBorders = false;
this.cd2f96be50c1e3a6e832a5e7680af74d1.StylePriority.UseBorderWidth = false;
this.cd2f96be50c1e3a6e832a5e7680af74d1.StylePriority.UseFont = false;
this.cd2f96be50c1e3a6e832a5e7680af74d1.StylePriority.UsePadding = false;
this.cd2f96be50c1e3a6e832a5e7680af74d1.StylePriority.UseTextAlignment = false;
this.cd2f96be50c1e3a6e832a5e7680af74d1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cd2f96be50c1e3a6e832a5e7680af74d1.TextFormatString = "{0:n1}";
this.cd2f96be50c1e3a6e832a5e7680af74d1.Weight = 0.09913868005385493D;
// A second BeforePrint handler is attached to this cell. It gives the class a per-record hook to
// change the displayed total or cancel its printing just before the cell is rendered.
this.cd2f96be50c1e3a6e832a5e7680af74d1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c8cfc7d276e2e4589438f82e7970c1e9c);
// 
// cadc995edbe5b57fbb34b40cc6e25af75
// 
this.cadc995edbe5b57fbb34b40cc6e25af75.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.cadc995edbe5b57fbb34b40cc6e25af75.BorderWidth = 0.5F;
// fQty1 is a separate field from the fQty bound in the second column. Both are formatted with one
// decimal here, and both are summed in the footer.
this.cadc995edbe5b57fbb34b40cc6e25af75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fQty1")});
this.cadc995edbe5b57fbb34b40cc6e25af75.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cadc995edbe5b57fbb34b40cc6e25af75.Name = "cadc995edbe5b57fbb34b40cc6e25af75";
this.cadc995edbe5b57fbb34b40cc6e25af75.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseBorders = false;
this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseBorderWidth = false;
this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseFont = false;
this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UsePadding = false;
this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseTextAlignment = false;
this.cadc995edbe5b57fbb34b40cc6e25af75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cadc995edbe5b57fbb34b40cc6e25af75.TextFormatString = "{0:n1}";
this.cadc995edbe5b57fbb34b40cc6e25af75.Weight = 0.10434205041728263D;
// 
// cef6b6e3fd02610bb242d8765f3ab14a7
// 
this.cef6b6e3fd02610bb242d8765f3ab14a7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.cef6b6e3fd02610bb242d8765f3ab14a7.BorderWidth = 0.5F;
// This cell and the last detail cell both bind fAmountIncTax. This one formats it with one decimal
// and right alignment, while the last cell has no format string and centres the value as it comes
// from the data source.
this.cef6b6e3fd02610bb242d8765f3ab14a7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAmountIncTax")});
this.cef6b6e3fd02610bb242d8765f3ab14a7.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cef6b6e3fd02610bb242d8765f3ab14a7.Name = "cef6b6e3fd02610bb242d8765f3ab14a7";
this.cef6b6e3fd02610bb242d8765f3ab14a7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseBorders = false;
this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseBorderWidth = false;
this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseFont = false;
this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UsePadding = false;
this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseTextAlignment = false;
this.cef6b6e3fd02610bb242d8765f3ab14a7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cef6b6e3fd02610bb242d8765f3ab14a7.TextFormatString = "{0:n1}";
this.cef6b6e3fd02610bb242d8765f3ab14a7.Weight = 0.11435031812755683D;
// 
// cc41f67371326dd816978abc565f7d443
// 
this.cc41f67371326dd816978abc565f7d443.Borders = DevExpress.XtraPrinting.BorderSide.Right;
this.cc41f67371326dd816978abc565f7d443.BorderWidth = 0.5F;
this.cc41f67371326dd816978abc565f7d443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAmountIncTax")});
this.cc41f67371326dd816978abc565f7d443.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cc41f67371326dd816978abc565f7d443.Name = "cc41f67371326dd816978abc565f7d443";
// The last cell sets no padding, so it keeps the default padding instead of the 0/3 right padding
// of the numeric cells beside it.
this.cc41f67371326dd816978abc565f7d443.StylePriority.UseBorders = false;
this.cc41f67371326dd816978abc565f7d443.StylePriority.UseBorderWidth = false;
this.cc41f67371326dd816978abc565f7d443.StylePriority.UseFont = false;
this.cc41f67371326dd816978abc565f7d443.StylePriority.UseTextAlignment = false;
this.cc41f67371326dd816978abc565f7d443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// The narrowest column gets 0.07871 / 1.42823 ≈ 0.0551 of 774.82, about 42.7 wide, the same share
// as the last header cells and the last footer cell.
this.cc41f67371326dd816978abc565f7d443.Weight = 0.0787061898869617D;
// 
// ccc11624532f7fa1c0fafb2e143a24bc9
// 
this.ccc11624532f7fa1c0fafb2e143a24bc9.HeightF = 1.791668F;
this.ccc11624532f7fa1c0fafb2e143a24bc9.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
this.ccc11624532f7fa1c0fafb2e143a24bc9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.ccc11624532f7fa1c0fafb2e143a24bc9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
// 
// c7f4a597312cd0a66fba213b67bf8af57
// 
this.c7f4a597312cd0a66fba213b67bf8af57.HeightF = 12.05667F;
this.c7f4a597312cd0a66fba213b67bf8af57.Name = "c7f4a597312cd0a66fba213b67bf8af57";
this.c7f4a597312cd0a66fba213b67bf8af57.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c7f4a597312cd0a66fba213b67bf8af57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
// 
// c70e3c0dfabdcb91712cc1ccd53c6eb04
// 
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.c6edd778d5dc1b1d24f1ac5e2f9613acf,
this.cb7bb29a0425b18b69ea1b70a6146c87a});
// WithFirstDetail places the group header on the same page as the first detail row, so the title
// and column headings are not left alone at the bottom of a page.
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
// A height of 44.19 is exactly what the two children need. The title label spans 0.5 to 12.5, and
// the header table starts at 14.99999 and is 29.19 high, so it ends at 44.19. Enlarging either
// child requires raising this height by the same amount.
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.HeightF = 44.19F;
// KeepTogether keeps the title label and the two header rows on one page instead of splitting them
// across a break.
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.KeepTogether = true;
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Name = "c70e3c0dfabdcb91712cc1ccd53c6eb04";
// RepeatEveryPage reprints the title and the column headings at the top of each page that the
// detail rows continue onto.
this.c70e3c0dfabdcb91712cc1ccd53c6eb04.RepeatEveryPage = true;
// 
// c6edd778d5dc1b1d24f1ac5e2f9613acf
// 
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Borders = DevExpress.XtraPrinting.BorderSide.None;
// Bold Arial 6 sets the title apart from the regular 6.25 header cells and the 5.25 data cells.
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
// The label starts 0.5 below the band top and is 12 high. That leaves a gap of about 2.5 before
// the header table, which starts at 14.99999.
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseBorders = false;
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseFont = false;
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseTextAlignment = false;
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = "9] Summary of Variations & Changes for Submissions";
this.c6edd778d5dc1b1d24f1ac5e2f9613acf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// cb7bb29a0425b18b69ea1b70a6146c87a
// 
this.cb7bb29a0425b18b69ea1b70a6146c87a.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.cb7bb29a0425b18b69ea1b70a6146c87a.BorderWidth = 0.5F;
this.cb7bb29a0425b18b69ea1b70a6146c87a.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 14.99999F);
this.cb7bb29a0425b18b69ea1b70a6146c87a.Name = "cb7bb29a0425b18b69ea1b70a6146c87a";
this.cb7bb29a0425b18b69ea1b70a6146c87a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.cbd14d2aee9826d5bd6000d82739c72d5,
this.c41892954203033d2657a6003d712080c});
this.cb7bb29a0425b18b69ea1b70a6146c87a.SizeF = new System.Drawing.SizeF(774.8201F, 29.19F);
this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseBorders = false;
this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseBorderWidth = false;
this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseFont = false;
this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseTextAlignment = false;
// Header cells that set no alignment of their own fall back to this MiddleCenter value. Five of
// them do so: Sub-Total, Qty, Variations Rev 4-N, Variation and Total.
this.cb7bb29a0425b18b69ea1b70a6146c87a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// cbd14d2aee9826d5bd6000d82739c72d5
// 
this.cbd14d2aee9826d5bd6000d82739c72d5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.cbce1fedb762b50d7296109233e6f9ade,
this.c77c54fc84d93abe45d72783b75446a23,
this.c9743598347c0577148e16f4aad51b137,
this.c23da66acbec437e2b9b641ba9eb3c0e5,
this.c6937483495cde0547abab66ca59c30a4,
this.c710254d80f9d4d4ed253bccd57145b39,
this.c311d421b9b9dbf0356bd640d7affbdcb,
this.c876d81bc5ac69f1ba46c4f42aa8c11ec,
this.c51c1f58c87c5d56acdaf7508893aab7e,
this.c9742623b7e8b45683b6bd5a7f0a76d31,
this.ccb5c4fe0ed36d27218752feed0ab35af,
this.cf2a921093c6caab8458f4acf84186286});
this.cbd14d2aee9826d5bd6000d82739c72d5.Name = "cbd14d2aee9826d5bd6000d82739c72d5";
this.cbd14d2aee9826d5bd6000d82739c72d5.Weight = 1D;
// 
// cbce1fedb762b50d7296109233e6f9ade
// 
this.cbce1fedb762b50d7296109233e6f9ade.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
// Most first-row header cells draw left, top and right borders, and most second-row cells draw
// left, bottom and right. Neither row draws a line where the two meet, so each column's two
// headings share one box.
this.cbce1fedb762b50d7296109233e6f9ade.BorderWidth = 0.5F;
this.cbce1fedb762b50d7296109233e6f9ade.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.cbce1fedb762b50d7296109233e6f9ade.Name = "cbce1fedb762b50d7296109233e6f9ade";
this.cbce1fedb762b50d7296109233e6f9ade.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseBorders = false;
this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseBorderWidth = false;
this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseFont = false;
this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UsePadding = false;
this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseTextAlignment = false;
this.cbce1fedb762b50d7296109233e6f9ade.Text = "Item Code";
this.cbce1fedb762b50d7296109233e6f9ade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// The first-row header weights sum to about 1.70572, so this 0.24092 cell gets 0.1412 of 774.82,
// about 109.4. That matches the first detail column, so the item-code heading sits over the item
// codes.
this.cbce1fedb762b50d7296109233e6f9ade.Weight = 0.24092232425188506D;
// 
// c77c54fc84d93abe45d72783b75446a23
// 
this.c77c54fc84d93abe45d72783b75446a23.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c77c54fc84d93abe45d72783b75446a23.BorderWidth = 0.5F;
this.c77c54fc84d93abe45d72783b75446a23.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c77c54fc84d93abe45d72783b75446a23.Name = "c77c54fc84d93abe45d72783b75446a23";
this.c77c54fc84d93abe45d72783b75446a23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseBorders = false;
this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseBorderWidth = false;
this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseFont = false;
this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UsePadding = false;
this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseTextAlignment = false;
this.c77c54fc84d93abe45d72783b75446a23.Text = "Description";
this.c77c54fc84d93abe45d72783b75446a23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c77c54fc84d93abe45d72783b75446a23.Weight = 0.15317792121698398D;
// 
// c9743598347c0577148e16f4aad51b137
// 
this.c9743598347c0577148e16f4aad51b137.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c9743598347c0577148e16f4aad51b137.BorderWidth = 0.5F;
this.c9743598347c0577148e16f4aad51b137.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c9743598347c0577148e16f4aad51b137.Name = "c9743598347c0577148e16f4aad51b137";
this.c9743598347c0577148e16f4aad51b137.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c9743598347c0577148e16f4aad51b137.StylePriority.UseBorders = false;
this.c9743598347c0577148e16f4aad51b137.StylePriority.UseBorderWidth = false;
this.c9743598347c0577148e16f4aad51b137.StylePriority.UseFont = false;
this.c9743598347c0577148e16f4aad51b137.StylePriority.UsePadding = false;
this.c9743598347c0577148e16f4aad51b137.StylePriority.UseTextAlignment = false;
this.c9743598347c0577148e16f4aad51b137.Text = "Unit";
this.c9743598347c0577148e16f4aad51b137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c9743598347c0577148e16f4aad51b137.Weight = 0.14997511389374296D;
// 
// c23da66acbec437e2b9b641ba9eb3c0e5
// 
this.c23da66acbec437e2b9b641ba9eb3c0e5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c23da66acbec437e2b9b641ba9eb3c0e5.BorderWidth = 0.5F;
this.c23da66acbec437e2b9b641ba9eb3c0e5.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c23da66acbec437e2b9b641ba9eb3c0e5.Name = "c23da66acbec437e2b9b641ba9eb3c0e5";
this.c23da66acbec437e2b9b641ba9eb3c0e5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseBorders = false;
this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseBorderWidth = false;
this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseFont = false;
this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UsePadding = false;
this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseTextAlignment = false;
this.c23da66acbec437e2b9b641ba9eb3c0e5.Text = "Base BOQ";
this.c23da66acbec437e2b9b641ba9eb3c0e5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c23da66acbec437e2b9b641ba9eb3c0e5.Weight = 0.14997511389374296D;
// 
// c6937483495cde0547abab66ca59c30a4
// 
this.c6937483495cde0547abab66ca59c30a4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c6937483495cde0547abab66ca59c30a4.BorderWidth = 0.5F;
this.c6937483495cde0547abab66ca59c30a4.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c6937483495cde0547abab66ca59c30a4.Name = "c6937483495cde0547abab66ca59c30a4";
this.c6937483495cde0547abab66ca59c30a4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseBorders = false;
this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseBorderWidth = false;
this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseFont = false;
this.c6937483495cde0547abab66ca59c30a4.StylePriority.UsePadding = false;
this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseTextAlignment = false;
this.c6937483495cde0547abab66ca59c30a4.Text = "Day Work";
this.c6937483495cde0547abab66ca59c30a4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// Zero padding on this and the following centred headings leaves the full cell width for the text.
this.c6937483495cde0547abab66ca59c30a4.Weight = 0.12902223428039597D;
// 
// c710254d80f9d4d4ed253bccd57145b39
// 
this.c710254d80f9d4d4ed253bccd57145b39.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c710254d80f9d4d4ed253bccd57145b39.BorderWidth = 0.5F;
this.c710254d80f9d4d4ed253bccd57145b39.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c710254d80f9d4d4ed253bccd57145b39.Name = "c710254d80f9d4d4ed253bccd57145b39";
this.c710254d80f9d4d4ed253bccd57145b39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseBorders = false;
this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseBorderWidth = false;
this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseFont = false;
this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UsePadding = false;
this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseTextAlignment = false;
this.c710254d80f9d4d4ed253bccd57145b39.Text = "SO - Omitted";
this.c710254d80f9d4d4ed253bccd57145b39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c710254d80f9d4d4ed253bccd57145b39.Weight = 0.15648989085753406D;
// 
// c311d421b9b9dbf0356bd640d7affbdcb
// 
this.c311d421b9b9dbf0356bd640d7affbdcb.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c311d421b9b9dbf0356bd640d7affbdcb.BorderWidth = 0.5F;
this.c311d421b9b9dbf0356bd640d7affbdcb.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c311d421b9b9dbf0356bd640d7affbdcb.Name = "c311d421b9b9dbf0356bd640d7affbdcb";
this.c311d421b9b9dbf0356bd640d7affbdcb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseBorders = false;
this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseBorderWidth = false;
this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseFont = false;
this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UsePadding = false;
this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseTextAlignment = false;
this.c311d421b9b9dbf0356bd640d7affbdcb.Text = "Locked In";
this.c311d421b9b9dbf0356bd640d7affbdcb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c311d421b9b9dbf0356bd640d7affbdcb.Weight = 0.12506024407367816D;
// 
// c876d81bc5ac69f1ba46c4f42aa8c11ec
// 
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderWidth = 0.5F;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Name = "c876d81bc5ac69f1ba46c4f42aa8c11ec";
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseBorders = false;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseBorderWidth = false;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseFont = false;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UsePadding = false;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseTextAlignment = false;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text = "Omitted";
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Weight = 0.12750720439397106D;
// 
// c51c1f58c87c5d56acdaf7508893aab7e
// 
this.c51c1f58c87c5d56acdaf7508893aab7e.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
this.c51c1f58c87c5d56acdaf7508893aab7e.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c51c1f58c87c5d56acdaf7508893aab7e.Name = "c51c1f58c87c5d56acdaf7508893aab7e";
this.c51c1f58c87c5d56acdaf7508893aab7e.StylePriority.UseBorders = false;
this.c51c1f58c87c5d56acdaf7508893aab7e.StylePriority.UseFont = false;
this.c51c1f58c87c5d56acdaf7508893aab7e.Text = "Sub-Total";
this.c51c1f58c87c5d56acdaf7508893aab7e.Weight = 0.11839927778635294D;
// 
// c9742623b7e8b45683b6bd5a7f0a76d31
// 
this.c9742623b7e8b45683b6bd5a7f0a76d31.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c9742623b7e8b45683b6bd5a7f0a76d31.BorderWidth = 0.5F;
this.c9742623b7e8b45683b6bd5a7f0a76d31.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c9742623b7e8b45683b6bd5a7f0a76d31.Name = "c9742623b7e8b45683b6bd5a7f0a76d31";
this.c9742623b7e8b45683b6bd5a7f0a76d31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseBorders = false;
this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseBorderWidth = false;
this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseFont = false;
this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UsePadding = false;
this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseTextAlignment = false;
this.c9742623b7e8b45683b6bd5a7f0a76d31.Text = "Provisional Sum";
this.c9742623b7e8b45683b6bd5a7f0a76d31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c9742623b7e8b45683b6bd5a7f0a76d31.Weight = 0.12461391778670107D;
// 
// ccb5c4fe0ed36d27218752feed0ab35af
// 
this.ccb5c4fe0ed36d27218752feed0ab35af.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.ccb5c4fe0ed36d27218752feed0ab35af.BorderWidth = 0.5F;
this.ccb5c4fe0ed36d27218752feed0ab35af.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.ccb5c4fe0ed36d27218752feed0ab35af.Name = "ccb5c4fe0ed36d27218752feed0ab35af";
this.ccb5c4fe0ed36d27218752feed0ab35af.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseBorders = false;
this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseBorderWidth = false;
this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseFont = false;
this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UsePadding = false;
this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseTextAlignment = false;
this.ccb5c4fe0ed36d27218752feed0ab35af.Text = "VO";
this.ccb5c4fe0ed36d27218752feed0ab35af.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.ccb5c4fe0ed36d27218752feed0ab35af.Weight = 0.13657544546298916D;
// 
// cf2a921093c6caab8458f4acf84186286
// 
this.cf2a921093c6caab8458f4acf84186286.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
this.cf2a921093c6caab8458f4acf84186286.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.cf2a921093c6caab8458f4acf84186286.Name = "cf2a921093c6caab8458f4acf84186286";
this.cf2a921093c6caab8458f4acf84186286.StylePriority.UseBorders = false;
this.cf2a921093c6caab8458f4acf84186286.StylePriority.UseFont = false;
// The Qty heading sits over the last, narrowest column. Like Sub-Total, it relies on the preceding
// cell's right border for its left edge.
this.cf2a921093c6caab8458f4acf84186286.Text = "Qty";
this.cf2a921093c6caab8458f4acf84186286.Weight = 0.093988364856835D;
// 
// c41892954203033d2657a6003d712080c
// 
this.c41892954203033d2657a6003d712080c.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.c0b51c5d4761249fbf7faa39844fb1530,
this.cdcdbf37888357673bccdef4a191b09c7,
this.cc4364e91b4c58c5e040a0e4aaf559137,
this.c0ffadf7cb516adc7d1badfa4206146ec,
this.c7be2eb486ff0e1a9f68b73fe18dc53fd,
this.cbc852c4d7d950f1364c70af44cc60b35,
this.c82faacfb8e4a84a1e65d583de6bd3b92,
this.ca60811d28a03502bfe33003c75e1b203,
this.c537d518123606c11ea679aeb4d5b19e6,
this.c9a7937e8d01e7500d6cea0aaf038f940,
this.c23953b8994f5ced7ad104c9693dc3149,
this.c6c5267c52db22ddfa8b9dbe4546edac3});
this.c41892954203033d2657a6003d712080c.Name = "c41892954203033d2657a6003d712080c";
// The second header row mirrors the first cell for cell, with near-identical weights, so its
// headings stack under the first row's in the same twelve columns.
this.c41892954203033d2657a6003d712080c.Weight = 1D;
// 
// c0b51c5d4761249fbf7faa39844fb1530
// 
this.c0b51c5d4761249fbf7faa39844fb1530.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c0b51c5d4761249fbf7faa39844fb1530.BorderWidth = 0.5F;
this.c0b51c5d4761249fbf7faa39844fb1530.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c0b51c5d4761249fbf7faa39844fb1530.Name = "c0b51c5d4761249fbf7faa39844fb1530";
this.c0b51c5d4761249fbf7faa39844fb1530.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseBorders = false;
this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseBorderWidth = false;
this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseFont = false;
this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UsePadding = false;
this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseTextAlignment = false;
this.c0b51c5d4761249fbf7faa39844fb1530.Text = "Original Budget";
this.c0b51c5d4761249fbf7faa39844fb1530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c0b51c5d4761249fbf7faa39844fb1530.Weight = 0.2409215497815646D;
// 
// cdcdbf37888357673bccdef4a191b09c7
// 
this.cdcdbf37888357673bccdef4a191b09c7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.cdcdbf37888357673bccdef4a191b09c7.BorderWidth = 0.5F;
this.cdcdbf37888357673bccdef4a191b09c7.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.cdcdbf37888357673bccdef4a191b09c7.Name = "cdcdbf37888357673bccdef4a191b09c7";
this.cdcdbf37888357673bccdef4a191b09c7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseBorders = false;
this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseBorderWidth = false;
this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseFont = false;
this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UsePadding = false;
this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseTextAlignment = false;
this.cdcdbf37888357673bccdef4a191b09c7.Text = "Variations Rev 1";
this.cdcdbf37888357673bccdef4a191b09c7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.cdcdbf37888357673bccdef4a191b09c7.Weight = 0.15317753636124237D;
// 
// cc4364e91b4c58c5e040a0e4aaf559137
// 
this.cc4364e91b4c58c5e040a0e4aaf559137.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.cc4364e91b4c58c5e040a0e4aaf559137.BorderWidth = 0.5F;
this.cc4364e91b4c58c5e040a0e4aaf559137.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.cc4364e91b4c58c5e040a0e4aaf559137.Name = "cc4364e91b4c58c5e040a0e4aaf559137";
this.cc4364e91b4c58c5e040a0e4aaf559137.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.cc4364e91b4c58c5e040a0e4aaf559137.StylePriority.UseBorders = false;
this.cc4364e91b4c58c5e040a0e4aaf559137.StylePriority.UseBorderWidth = false;
this.cc4364e91b4c58c5e040a0e4aaf559137.StylePriority.UseFont = false;
this.cc4364e91b4c58c5e040a0e4aaf559137.StylePriority.UsePadding = false;
this.cc4364e91b4c58c5e040a0e4aaf559137.StylePriority.UseTextAlignment = false;
this.cc4364e91b4c58c5e040a0e4aaf559137.Text = "Variations Rev 2";
this.cc4364e91b4c58c5e040a0e4aaf559137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.cc4364e91b4c58c5e040a0e4aaf559137.Weight = 0.14997447165026964D;
// 
// c0ffadf7cb516adc7d1badfa4206146ec
// 
this.c0ffadf7cb516adc7d1badfa4206146ec.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c0ffadf7cb516adc7d1badfa4206146ec.BorderWidth = 0.5F;
this.c0ffadf7cb516adc7d1badfa4206146ec.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c0ffadf7cb516adc7d1badfa4206146ec.Name = "c0ffadf7cb516adc7d1badfa4206146ec";
this.c0ffadf7cb516adc7d1badfa4206146ec.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseBorders = false;
this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseBorderWidth = false;
this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseFont = false;
this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UsePadding = false;
this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseTextAlignment = false;
this.c0ffadf7cb516adc7d1badfa4206146ec.Text = "Variations Rev 2";
this.c0ffadf7cb516adc7d1badfa4206146ec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c0ffadf7cb516adc7d1badfa4206146ec.Weight = 0.14997447165026964D;
// 
// c7be2eb486ff0e1a9f68b73fe18dc53fd
// 
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderWidth = 0.5F;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Name = "c7be2eb486ff0e1a9f68b73fe18dc53fd";
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseBorders = false;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseBorderWidth = false;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseFont = false;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UsePadding = false;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseTextAlignment = false;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = "Variations Rev 3";
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Weight = 0.12902189558234134D;
// 
// cbc852c4d7d950f1364c70af44cc60b35
// 
this.cbc852c4d7d950f1364c70af44cc60b35.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.cbc852c4d7d950f1364c70af44cc60b35.BorderWidth = 0.5F;
this.cbc852c4d7d950f1364c70af44cc60b35.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.cbc852c4d7d950f1364c70af44cc60b35.Name = "cbc852c4d7d950f1364c70af44cc60b35";
this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseBorders = false;
this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseBorderWidth = false;
this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseFont = false;
// This heading sets no padding or alignment, so it uses the default padding and the table's
// MiddleCenter alignment.
this.cbc852c4d7d950f1364c70af44cc60b35.Text = "Variations Rev 4-N";
this.cbc852c4d7d950f1364c70af44cc60b35.Weight = 0.15648940671871397D;
// 
// c82faacfb8e4a84a1e65d583de6bd3b92
// 
this.c82faacfb8e4a84a1e65d583de6bd3b92.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c82faacfb8e4a84a1e65d583de6bd3b92.BorderWidth = 0.5F;
// This cell has no text and no binding. Its 4.8 font and top-left alignment therefore have nothing
// to show, and it only completes the border box under Locked In.
this.c82faacfb8e4a84a1e65d583de6bd3b92.Font = new DevExpress.Drawing.DXFont("Arial", 4.8F);
this.c82faacfb8e4a84a1e65d583de6bd3b92.Name = "c82faacfb8e4a84a1e65d583de6bd3b92";
this.c82faacfb8e4a84a1e65d583de6bd3b92.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseBorders = false;
this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseBorderWidth = false;
this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseFont = false;
this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UsePadding = false;
this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseTextAlignment = false;
this.c82faacfb8e4a84a1e65d583de6bd3b92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
this.c82faacfb8e4a84a1e65d583de6bd3b92.Weight = 0.12505979657883623D;
// 
// ca60811d28a03502bfe33003c75e1b203
// 
this.ca60811d28a03502bfe33003c75e1b203.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.ca60811d28a03502bfe33003c75e1b203.BorderWidth = 0.5F;
this.ca60811d28a03502bfe33003c75e1b203.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.ca60811d28a03502bfe33003c75e1b203.Name = "ca60811d28a03502bfe33003c75e1b203";
this.ca60811d28a03502bfe33003c75e1b203.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseBorders = false;
this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseBorderWidth = false;
this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseFont = false;
this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UsePadding = false;
this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseTextAlignment = false;
this.ca60811d28a03502bfe33003c75e1b203.Text = "Variations Rev 3";
this.ca60811d28a03502bfe33003c75e1b203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.ca60811d28a03502bfe33003c75e1b203.Weight = 0.1275068061055265D;
// 
// c537d518123606c11ea679aeb4d5b19e6
// 
this.c537d518123606c11ea679aeb4d5b19e6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.c537d518123606c11ea679aeb4d5b19e6.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c537d518123606c11ea679aeb4d5b19e6.Name = "c537d518123606c11ea679aeb4d5b19e6";
this.c537d518123606c11ea679aeb4d5b19e6.StylePriority.UseBorders = false;
this.c537d518123606c11ea679aeb4d5b19e6.StylePriority.UseFont = false;
this.c537d518123606c11ea679aeb4d5b19e6.Text = "Variation";
// Variation closes the box under Sub-Total with right and bottom borders. Its left edge is drawn
// by the right border of the preceding cell.
this.c537d518123606c11ea679aeb4d5b19e6.Weight = 0.11839906332355198D;
// 
// c9a7937e8d01e7500d6cea0aaf038f940
// 
this.c9a7937e8d01e7500d6cea0aaf038f940.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c9a7937e8d01e7500d6cea0aaf038f940.BorderWidth = 0.5F;
this.c9a7937e8d01e7500d6cea0aaf038f940.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c9a7937e8d01e7500d6cea0aaf038f940.Name = "c9a7937e8d01e7500d6cea0aaf038f940";
this.c9a7937e8d01e7500d6cea0aaf038f940.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseBorders = false;
this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseBorderWidth = false;
this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseFont = false;
this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UsePadding = false;
this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseTextAlignment = false;
// This cell has no text. It keeps the bordered box of the column under Provisional Sum.
this.c9a7937e8d01e7500d6cea0aaf038f940.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c9a7937e8d01e7500d6cea0aaf038f940.Weight = 0.124613408311746D;
// 
// c23953b8994f5ced7ad104c9693dc3149
// 
this.c23953b8994f5ced7ad104c9693dc3149.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
			| DevExpress.XtraPrinting.BorderSide.Right)));
this.c23953b8994f5ced7ad104c9693dc3149.BorderWidth = 0.5F;
this.c23953b8994f5ced7ad104c9693dc3149.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c23953b8994f5ced7ad104c9693dc3149.Name = "c23953b8994f5ced7ad104c9693dc3149";
this.c23953b8994f5ced7ad104c9693dc3149.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseBorders = false;
this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseBorderWidth = false;
this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseFont = false;
this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UsePadding = false;
this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseTextAlignment = false;
this.c23953b8994f5ced7ad104c9693dc3149.Text = "Ombitted";
this.c23953b8994f5ced7ad104c9693dc3149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.c23953b8994f5ced7ad104c9693dc3149.Weight = 0.1365661804952385D;
// 
// c6c5267c52db22ddfa8b9dbe4546edac3
// 
this.c6c5267c52db22ddfa8b9dbe4546edac3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
// Total closes the last column's box under Qty, with right and bottom borders and no alignment of
// its own.
this.c6c5267c52db22ddfa8b9dbe4546edac3.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
this.c6c5267c52db22ddfa8b9dbe4546edac3.Name = "c6c5267c52db22ddfa8b9dbe4546edac3";
this.c6c5267c52db22ddfa8b9dbe4546edac3.StylePriority.UseBorders = false;
this.c6c5267c52db22ddfa8b9dbe4546edac3.StylePriority.UseFont = false;
this.c6c5267c52db22ddfa8b9dbe4546edac3.Text = "Total";
this.c6c5267c52db22ddfa8b9dbe4546edac3.Weight = 0.09399697442876774D;
// 
// c5ec88f829d83ac7df080b60fed976e2b
// 
this.c5ec88f829d83ac7df080b60fed976e2b.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.c759ada97898ce19028d656695096f184});
// WithLastDetail places the group footer on the same page as the last detail row, so the totals do
// not start a page on their own.
this.c5ec88f829d83ac7df080b60fed976e2b.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
// A height of 29.19334 holds the 29.19 table placed at y = 0. The table's two rows of weight 1
// each get about 14.6, the same as a detail row.
this.c5ec88f829d83ac7df080b60fed976e2b.HeightF = 29.19334F;
// KeepTogether keeps both footer rows on one page.
this.c5ec88f829d83ac7df080b60fed976e2b.KeepTogether = true;
this.c5ec88f829d83ac7df080b60fed976e2b.Name = "c5ec88f829d83ac7df080b60fed976e2b";
// 
// c759ada97898ce19028d656695096f184
// 
this.c759ada97898ce19028d656695096f184.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.c759ada97898ce19028d656695096f184.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
this.c759ada97898ce19028d656695096f184.Name = "c759ada97898ce19028d656695096f184";
this.c759ada97898ce19028d656695096f184.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.cd47668a19500f6ecb020910f5a2dc140,
this.cb8a35686b0bae15b529a4fce04c31c32});
// The footer table uses the same 774.8201 width as the other two tables. Its first row carries the
// totals, and its second row holds only the hidden custom-summary cell.
this.c759ada97898ce19028d656695096f184.SizeF = new System.Drawing.SizeF(774.8201F, 29.19F);
this.c759ada97898ce19028d656695096f184.StylePriority.UseBorders = false;
this.c759ada97898ce19028d656695096f184.StylePriority.UseFont = false;
this.c759ada97898ce19028d656695096f184.StylePriority.UseTextAlignment = false;
this.c759ada97898ce19028d656695096f184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
// 
// cd47668a19500f6ecb020910f5a2dc140
// 
this.cd47668a19500f6ecb020910f5a2dc140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.c9bd877b81f84710345834414d09b6c09,
this.c5cb986a8ba116d0f5ec5dbdfd93045fe,
this.c49a443ac233bf6ec5f7139e5b90386df,
this.c51e482411a90491ebeda51fc291abade,
this.c0fd129243fcbd24cc1daef300ca56d83,
this.c4fab0f85161d06eccbab8ace13b7b7de,
this.ccad5b6bb7faa6ef40487bba2e7f367fc,
this.c264028115bd34f4b3c6d3704e5a0fdbf,
this.cca376c8a6c99dd1eb0896030e21f0642,
this.c5ac0ab9460187c8c7e70ef36a7d2765a,
this.ca7e3d60a0d30248a97283e12de5b2e84,
this.cc8fc4e9ff31bb80e154a69f9959e97d8});
this.cd47668a19500f6ecb020910f5a2dc140.Name = "cd47668a19500f6ecb020910f5a2dc140";
this.cd47668a19500f6ecb020910f5a2dc140.Weight = 1D;
// 
// c9bd877b81f84710345834414d09b6c09
// 
this.c9bd877b81f84710345834414d09b6c09.Borders = DevExpress.XtraPrinting.BorderSide.All;
// Footer cells draw all four borders. Each total therefore sits in a closed box directly under the
// open-bottomed detail columns.
this.c9bd877b81f84710345834414d09b6c09.BorderWidth = 0.5F;
this.c9bd877b81f84710345834414d09b6c09.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c9bd877b81f84710345834414d09b6c09.Name = "c9bd877b81f84710345834414d09b6c09";
this.c9bd877b81f84710345834414d09b6c09.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseBorders = false;
this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseBorderWidth = false;
this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseFont = false;
this.c9bd877b81f84710345834414d09b6c09.StylePriority.UsePadding = false;
this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseTextAlignment = false;
// "Total : " is fixed text, left-aligned with a padding of 3, in the first column under the item
// codes.
this.c9bd877b81f84710345834414d09b6c09.Text = "Total : ";
this.c9bd877b81f84710345834414d09b6c09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// Footer weights sum to about 1.59591, and 0.22541 / 1.59591 ≈ 0.1412, the same share as the first
// header and detail columns.
this.c9bd877b81f84710345834414d09b6c09.Weight = 0.22541386738998964D;
// 
// c5cb986a8ba116d0f5ec5dbdfd93045fe
// 
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.BorderWidth = 0.5F;
// The footer repeats the detail binding so that the summary attached below can read fQty from
// every record of the group.
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fQty")});
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Name = "c5cb986a8ba116d0f5ec5dbdfd93045fe";
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseBorders = false;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseBorderWidth = false;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseFont = false;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UsePadding = false;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseTextAlignment = false;
// Running = Group resets the sum at each group and prints it in this footer. With the default sum
// function, records of 1200.4 and 300.3 give 1500.7, which the n1 format prints as "1,500.7" under
// en-US.
xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
// This summary object belongs to this cell alone, and each of the ten bound footer cells is paired
// with a separate one.
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Summary = xrSummary1;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.TextFormatString = "{0:n1}";
this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Weight = 0.14331768575203585D;
// 
// c49a443ac233bf6ec5f7139e5b90386df
// 
this.c49a443ac233bf6ec5f7139e5b90386df.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c49a443ac233bf6ec5f7139e5b90386df.BorderWidth = 0.5F;
this.c49a443ac233bf6ec5f7139e5b90386df.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO0")});
this.c49a443ac233bf6ec5f7139e5b90386df.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c49a443ac233bf6ec5f7139e5b90386df.Name = "c49a443ac233bf6ec5f7139e5b90386df";
this.c49a443ac233bf6ec5f7139e5b90386df.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c49a443ac233bf6ec5f7139e5b90386df.StylePriority.UseBorders = false;
this.c49a443ac233bf6ec5f7139e5b90386df.StylePriority.UseBorderWidth = false;
this.c49a443ac233bf6ec5f7139e5b90386df.StylePriority.UseFont = false;
this.c49a443ac233bf6ec5f7139e5b90386df.StylePriority.UsePadding = false;
this.c49a443ac233bf6ec5f7139e5b90386df.StylePriority.UseTextAlignment = false;
xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c49a443ac233bf6ec5f7139e5b90386df.Summary = xrSummary2;
this.c49a443ac233bf6ec5f7139e5b90386df.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c49a443ac233bf6ec5f7139e5b90386df.TextFormatString = "{0:n1}";
this.c49a443ac233bf6ec5f7139e5b90386df.Weight = 0.1403209991261074D;
// 
// c51e482411a90491ebeda51fc291abade
// 
this.c51e482411a90491ebeda51fc291abade.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c51e482411a90491ebeda51fc291abade.BorderWidth = 0.5F;
this.c51e482411a90491ebeda51fc291abade.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO5")});
this.c51e482411a90491ebeda51fc291abade.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c51e482411a90491ebeda51fc291abade.Name = "c51e482411a90491ebeda51fc291abade";
this.c51e482411a90491ebeda51fc291abade.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c51e482411a90491ebeda51fc291abade.StylePriority.UseBorders = false;
this.c51e482411a90491ebeda51fc291abade.StylePriority.UseBorderWidth = false;
this.c51e482411a90491ebeda51fc291abade.StylePriority.UseFont = false;
this.c51e482411a90491ebeda51fc291abade.StylePriority.UsePadding = false;
this.c51e482411a90491ebeda51fc291abade.StylePriority.UseTextAlignment = false;
xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c51e482411a90491ebeda51fc291abade.Summary = xrSummary3;
this.c51e482411a90491ebeda51fc291abade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c51e482411a90491ebeda51fc291abade.TextFormatString = "{0:n1}";
this.c51e482411a90491ebeda51fc291abade.Weight = 0.1403209991261074D;
// 
// c0fd129243fcbd24cc1daef300ca56d83
// 
this.c0fd129243fcbd24cc1daef300ca56d83.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c0fd129243fcbd24cc1daef300ca56d83.BorderWidth = 0.5F;
this.c0fd129243fcbd24cc1daef300ca56d83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO10")});
this.c0fd129243fcbd24cc1daef300ca56d83.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c0fd129243fcbd24cc1daef300ca56d83.Name = "c0fd129243fcbd24cc1daef300ca56d83";
this.c0fd129243fcbd24cc1daef300ca56d83.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseBorders = false;
this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseBorderWidth = false;
this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseFont = false;
this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UsePadding = false;
this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseTextAlignment = false;
xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c0fd129243fcbd24cc1daef300ca56d83.Summary = xrSummary4;
this.c0fd129243fcbd24cc1daef300ca56d83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c0fd129243fcbd24cc1daef300ca56d83.TextFormatString = "{0:n1}";
this.c0fd129243fcbd24cc1daef300ca56d83.Weight = 0.12071704510164892D;
// 
// c4fab0f85161d06eccbab8ace13b7b7de
// 
this.c4fab0f85161d06eccbab8ace13b7b7de.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c4fab0f85161d06eccbab8ace13b7b7de.BorderWidth = 0.5F;
this.c4fab0f85161d06eccbab8ace13b7b7de.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO15")});
this.c4fab0f85161d06eccbab8ace13b7b7de.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c4fab0f85161d06eccbab8ace13b7b7de.Name = "c4fab0f85161d06eccbab8ace13b7b7de";
this.c4fab0f85161d06eccbab8ace13b7b7de.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseBorders = false;
this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseBorderWidth = false;
this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseFont = false;
this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UsePadding = false;
this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseTextAlignment = false;
xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c4fab0f85161d06eccbab8ace13b7b7de.Summary = xrSummary5;
this.c4fab0f85161d06eccbab8ace13b7b7de.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c4fab0f85161d06eccbab8ace13b7b7de.TextFormatString = "{0:n1}";
this.c4fab0f85161d06eccbab8ace13b7b7de.Weight = 0.14641639881550292D;
// 
// ccad5b6bb7faa6ef40487bba2e7f367fc
// 
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.BorderWidth = 0.5F;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySO20")});
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Name = "ccad5b6bb7faa6ef40487bba2e7f367fc";
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseBorders = false;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseBorderWidth = false;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseFont = false;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UsePadding = false;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseTextAlignment = false;
xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Summary = xrSummary6;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.ccad5b6bb7faa6ef40487bba2e7f367fc.TextFormatString = "{0:n1}";
this.ccad5b6bb7faa6ef40487bba2e7f367fc.Weight = 0.11700992548536537D;
// 
// c264028115bd34f4b3c6d3704e5a0fdbf
// 
this.c264028115bd34f4b3c6d3704e5a0fdbf.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c264028115bd34f4b3c6d3704e5a0fdbf.BorderWidth = 0.5F;
this.c264028115bd34f4b3c6d3704e5a0fdbf.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySOAfter20")});
this.c264028115bd34f4b3c6d3704e5a0fdbf.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c264028115bd34f4b3c6d3704e5a0fdbf.Name = "c264028115bd34f4b3c6d3704e5a0fdbf";
this.c264028115bd34f4b3c6d3704e5a0fdbf.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseBorders = false;
this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseBorderWidth = false;
this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseFont = false;
this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UsePadding = false;
this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseTextAlignment = false;
xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c264028115bd34f4b3c6d3704e5a0fdbf.Summary = xrSummary7;
this.c264028115bd34f4b3c6d3704e5a0fdbf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c264028115bd34f4b3c6d3704e5a0fdbf.TextFormatString = "{0:n1}";
// This sum of fAddedQtyBySOAfter20 completes the six fAddedQtyBySO totals, which appear in the
// same left-to-right order as in the detail row.
this.c264028115bd34f4b3c6d3704e5a0fdbf.Weight = 0.11929948404367582D;
// 
// cca376c8a6c99dd1eb0896030e21f0642
// 
this.cca376c8a6c99dd1eb0896030e21f0642.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.cca376c8a6c99dd1eb0896030e21f0642.BorderWidth = 0.5F;
this.cca376c8a6c99dd1eb0896030e21f0642.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAddedQtyBySOTotal")});
this.cca376c8a6c99dd1eb0896030e21f0642.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.cca376c8a6c99dd1eb0896030e21f0642.Name = "cca376c8a6c99dd1eb0896030e21f0642";
// A right padding of 2 matches the detail total cell above it, so the digits of each record and of
// the group total end at the same horizontal position.
this.cca376c8a6c99dd1eb0896030e21f0642.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
this.cca376c8a6c99dd1eb0896030e21f0642.StylePriority.UseBorders = false;
this.cca376c8a6c99dd1eb0896030e21f0642.StylePriority.UseBorderWidth = false;
this.cca376c8a6c99dd1eb0896030e21f0642.StylePriority.UseFont = false;
this.cca376c8a6c99dd1eb0896030e21f0642.StylePriority.UsePadding = false;
this.cca376c8a6c99dd1eb0896030e21f0642.StylePriority.UseTextAlignment = false;
xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.cca376c8a6c99dd1eb0896030e21f0642.Summary = xrSummary8;
this.cca376c8a6c99dd1eb0896030e21f0642.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.cca376c8a6c99dd1eb0896030e21f0642.TextFormatString = "{0:n1}";
this.cca376c8a6c99dd1eb0896030e21f0642.Weight = 0.11077785632619784D;
// 
// c5ac0ab9460187c8c7e70ef36a7d2765a
// 
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.BorderWidth = 0.5F;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fQty1")});
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Name = "c5ac0ab9460187c8c7e70ef36a7d2765a";
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseBorders = false;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseBorderWidth = false;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseFont = false;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UsePadding = false;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseTextAlignment = false;
xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Summary = xrSummary9;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.c5ac0ab9460187c8c7e70ef36a7d2765a.TextFormatString = "{0:n1}";
this.c5ac0ab9460187c8c7e70ef36a7d2765a.Weight = 0.11659226725642895D;
// SummaryCalculated is raised once this cell's fQty1 sum has been computed. It passes the value
// and its formatted text to the class, which can adjust what this total displays. It is wired on
// this footer cell only.
this.c5ac0ab9460187c8c7e70ef36a7d2765a.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.xrTableCell11_TextFormatting);
// SummaryRowChanged is raised for each record as the group sum accumulates. It gives the class a
// per-row hook next to the built-in sum of fQty1.
this.c5ac0ab9460187c8c7e70ef36a7d2765a.SummaryRowChanged += new System.EventHandler(this.cde13403a3bfb2cea5ecfbbb73874c015);
// 
// ca7e3d60a0d30248a97283e12de5b2e84
// 
this.ca7e3d60a0d30248a97283e12de5b2e84.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.ca7e3d60a0d30248a97283e12de5b2e84.BorderWidth = 0.5F;
// fAmountIncTax is summed in this cell. The last footer cell has no binding or summary, so the
// centred copy of the same field in the detail's last column has no total beneath it.
this.ca7e3d60a0d30248a97283e12de5b2e84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractDetails.fAmountIncTax")});
this.ca7e3d60a0d30248a97283e12de5b2e84.Font = new DevExpress.Drawing.DXFont("Arial", 5.25F);
this.ca7e3d60a0d30248a97283e12de5b2e84.Name = "ca7e3d60a0d30248a97283e12de5b2e84";
this.ca7e3d60a0d30248a97283e12de5b2e84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
this.ca7e3d60a0d30248a97283e12de5b2e84.StylePriority.UseBorders = false;
this.ca7e3d60a0d30248a97283e12de5b2e84.StylePriority.UseBorderWidth = false;
this.ca7e3d60a0d30248a97283e12de5b2e84.StylePriority.UseFont = false;
this.ca7e3d60a0d30248a97283e12de5b2e84.StylePriority.UsePadding = false;
this.ca7e3d60a0d30248a97283e12de5b2e84.StylePriority.UseTextAlignment = false;
xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
this.ca7e3d60a0d30248a97283e12de5b2e84.Summary = xrSummary10;
this.ca7e3d60a0d30248a97283e12de5b2e84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.ca7e3d60a0d30248a97283e12de5b2e84.TextFormatString = "{0:n1}";
this.ca7e3d60a0d30248a97283e12de5b2e84.Weight = 0.12777554220054818D;
// 
// cc8fc4e9ff31bb80e154a69f9959e97d8
// 
this.cc8fc4e9ff31bb80e154a69f9959e97d8.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.cc8fc4e9ff31bb80e154a69f9959e97d8.BorderWidth = 0.5F;
// The last footer cell has only borders. With no text, binding or summary, it prints as an empty
// box.
this.cc8fc4e9ff31bb80e154a69f9959e97d8.Name = "cc8fc4e9ff31bb80e154a69f9959e97d8";
this.cc8fc4e9ff31bb80e154a69f9959e97d8.StylePriority.UseBorders = false;
this.cc8fc4e9ff31bb80e154a69f9959e97d8.StylePriority.UseBorderWidth = false;
// 0.08794 / 1.59591 ≈ 0.0551, the same share as the last detail column, so the empty box sits
// exactly under it.
this.cc8fc4e9ff31bb80e154a69f9959e97d8.Weight = 0.08793793279261171D;
// 
// cb8a35686b0bae15b529a4fce04c31c32
// 
this.cb8a35686b0bae15b529a4fce04c31c32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.c58430640879c8d2c17a75177ab2590ee});
this.cb8a35686b0bae15b529a4fce04c31c32.Name = "cb8a35686b0bae15b529a4fce04c31c32";
// The second footer row has a single cell, so that cell spans the whole table width whatever its
// weight.
this.cb8a35686b0bae15b529a4fce04c31c32.Weight = 1D;
// 
// c58430640879c8d2c17a75177ab2590ee
// 
this.c58430640879c8d2c17a75177ab2590ee.BorderWidth = 0.5F;
// Arial 7 is the largest font set anywhere in this method.
this.c58430640879c8d2c17a75177ab2590ee.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
this.c58430640879c8d2c17a75177ab2590ee.Name = "c58430640879c8d2c17a75177ab2590ee";
this.c58430640879c8d2c17a75177ab2590ee.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseBorderWidth = false;
this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseFont = false;
this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UsePadding = false;
this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseTextAlignment = false;
// With the Custom function, the value this cell shows comes from the result that the
// SummaryGetResult handler supplies, not from a built-in sum.
xrSummary11.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
this.c58430640879c8d2c17a75177ab2590ee.Summary = xrSummary11;
this.c58430640879c8d2c17a75177ab2590ee.Text = "PRINTNGVARIATIONSORDER (1-10)";
this.c58430640879c8d2c17a75177ab2590ee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// The cell is hidden. The second footer row it fills still takes about 14.6 of the footer table's
// 29.19 height.
this.c58430640879c8d2c17a75177ab2590ee.Visible = false;
// Because this cell is alone in its row, a weight of 1.3205 gives it the full 774.8201 width.
this.c58430640879c8d2c17a75177ab2590ee.Weight = 1.3205143325156947D;
// SummaryGetResult lets the class's handler provide the custom summary's result for this cell.
this.c58430640879c8d2c17a75177ab2590ee.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.c22342d884136b6818d03bb621f8c0140);
// BeforePrint on the hidden cell gives the class a hook to change its text, visibility or printing
// just before rendering.
this.c58430640879c8d2c17a75177ab2590ee.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ce4bb0e68e9beab42eb91c346a2184571);
// PrintOnPage is raised after the control has been placed on a page, and it reports that page's
// index and the page count to the handler.
this.c58430640879c8d2c17a75177ab2590ee.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrLblInWords_PrintOnPage);
// 
// c73301239c9c29ae1839c7540a299728f
// 
this.c73301239c9c29ae1839c7540a299728f.Expression = "[RunningNumber] % 2 == 0";
this.c73301239c9c29ae1839c7540a299728f.Name = "c73301239c9c29ae1839c7540a299728f";
// 
// c53b5beccf61315446575b4deb4c839d7
// 
this.c53b5beccf61315446575b4deb4c839d7.BackColor = System.Drawing.Color.Silver;
this.c53b5beccf61315446575b4deb4c839d7.Name = "c53b5beccf61315446575b4deb4c839d7";
this.c53b5beccf61315446575b4deb4c839d7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
// 
// cc5ce78cb74af5520e2e133e69e145dd3
// 
this.cc5ce78cb74af5520e2e133e69e145dd3.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.cc5ce78cb74af5520e2e133e69e145dd3.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
// The label sits at x = 9.999998, on the same left edge as the tables, and 1 below the top of the
// report footer.
this.cc5ce78cb74af5520e2e133e69e145dd3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1F);
this.cc5ce78cb74af5520e2e133e69e145dd3.Name = "cc5ce78cb74af5520e2e133e69e145dd3";
this.cc5ce78cb74af5520e2e133e69e145dd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.cc5ce78cb74af5520e2e133e69e145dd3.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseBorders = false;
this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseFont = false;
this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseTextAlignment = false;
this.cc5ce78cb74af5520e2e133e69e145dd3.Text = "11] Claims / Compensation Events";
this.cc5ce78cb74af5520e2e133e69e145dd3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// Hidden here, the heading prints only if its visibility is turned on at run time.
this.cc5ce78cb74af5520e2e133e69e145dd3.Visible = false;
// 
// c25908aef7c27774884a990293660572f
// 
this.c25908aef7c27774884a990293660572f.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.cc5ce78cb74af5520e2e133e69e145dd3});
// A height of 15.625 holds the 12-high label placed at y = 1, which ends at 13.
this.c25908aef7c27774884a990293660572f.HeightF = 15.625F;
this.c25908aef7c27774884a990293660572f.Name = "c25908aef7c27774884a990293660572f";
// 
// ContractSummaryHelper_GST_Fast
// 
this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.c84c2de18c434843e8e4fbb88f71ce638,
this.ccc11624532f7fa1c0fafb2e143a24bc9,
this.c7f4a597312cd0a66fba213b67bf8af57,
this.c70e3c0dfabdcb91712cc1ccd53c6eb04,
this.c5ec88f829d83ac7df080b60fed976e2b,
this.c25908aef7c27774884a990293660572f});
// Registering the parity field in CalculatedFields makes it available by name to bindings and
// expressions in this report.
this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
this.c73301239c9c29ae1839c7540a299728f});
// DXMargins takes left, right, top and bottom. The left margin of 6 plus the x offset of 10 places
// every table 16 from the paper's left edge.
this.Margins = new DevExpress.Drawing.DXMargins(6F, 41F, 2F, 12F);
// The style sheet holds the single silver style, so controls in this report can refer to it by
// name.
this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
this.c53b5beccf61315446575b4deb4c839d7});
this.Version = "23.1";
((System.ComponentModel.ISupportInitialize)(this.c9b9990379486f664417555c579d1e665)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.cb7bb29a0425b18b69ea1b70a6146c87a)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.c759ada97898ce19028d656695096f184)).EndInit();
((System.ComponentModel.ISupportInitialize)(this)).EndInit();
}
	}
}

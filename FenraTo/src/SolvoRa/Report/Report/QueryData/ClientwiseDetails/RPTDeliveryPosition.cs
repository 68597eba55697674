/*
 * Lays out a printed delivery-position report with DevExpress XtraReports. The class keeps every
 * band, table, cell, label, line, parameter and style as a field, and InitializeReportLayout
 * builds them in four passes: it constructs every object, sets each one's geometry, font, borders
 * and style, attaches the controls to their bands, and then registers eight bands, eleven
 * parameters and ten named styles on the report. At print time each data record fills one 20-unit
 * row of a fifteen-cell table. The cell weights are tuned so that each data column sits under a
 * two-tier grid of caption labels in the level-1 group header, which repeats on every page. The
 * page header shows the company name, address lines, a title and a date, all bound to hidden
 * parameters, along with the page number and the generation date. Every field is null until this
 * method assigns it, so it must run before any of them is touched.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails
{
	public partial class RPTDeliveryPosition : ReportBase
	{
		/// <summary>
		/// Band named DetailReport. It prints once for each record of the report's data source, and
		/// its only child is the table held in the next field.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand c84c2de18c434843e8e4fbb88f71ce638;
		/// <summary>
		/// Table named XRTable2, holding the single data row. Its 800.07 width and the weights of
		/// its cells together set the x position of every data column. The captions in GroupHeader1
		/// repeat those positions as hand-placed coordinates.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable caec5721492dbc6fc725421799a431a60;
		/// <summary>
		/// The one row of XRTable2, named XRTableRow12. The order of its Cells list, not the order
		/// of these field declarations, sets the columns from left to right.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow cb8a35686b0bae15b529a4fce04c31c32;
		/// <summary>
		/// Cell named Scanned, the leftmost data column at about 44 units. It sits under the
		/// full-height caption XRLabel26.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell ce2225eaa7f9260159dba7bf2053237d5;
		/// <summary>
		/// Cell named XRTableCell32, the second column at about 95 units. It sits under the
		/// ChallanNo caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cc8badf510e09b30bc76f3cf8e24c377e;
		/// <summary>
		/// Cell named XRTableCell33, the third column. It is bound to a data member and sits under
		/// the narrow St caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cd0e24116deb7c888fab9703ad84037b2;
		/// <summary>
		/// Cell named XRTableCell34, the fourth column under the OriginalTo caption. It is the only
		/// data cell printed at 6 points.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cc70810498ed7d1765b70efd4770085fc;
		/// <summary>
		/// Cell named VisitedClient, under the HoldTo caption. It is the only right-aligned cell
		/// among the first six columns.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrVisitedClient;
		/// <summary>
		/// Cell named TransportName. It is the first of the two 64-wide columns under the
		/// Refference caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrTransportName;
		/// <summary>
		/// Cell named RemTimes. It is the second 64-wide column under Refference and the first cell
		/// whose binding passes a format-string argument.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell c2e647cf4bb7d257c339b076ae461bd0b;
		/// <summary>
		/// Cell named ReportTimes, the first of four columns under the Inward Details caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrReportTimes;
		/// <summary>
		/// Cell named AdjustTimes, the second column under Inward Details.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrAdjustTimes;
		/// <summary>
		/// Cell named SalesManTimes, the third column under Inward Details.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell c0e1b8e1f913f10bf42874114bc18fb9f;
		/// <summary>
		/// Cell named XRTableCell15, the last column under Inward Details.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell c55a74872897d18ba5a2bf58cbd34e8fd;
		/// <summary>
		/// The cell in this field carries the Name "MscTimes". The control whose Name is
		/// "SchemeTimes" is the next field, so a lookup by name and a reference through this field
		/// reach different cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrSchemeTimes;
		/// <summary>
		/// Cell named SchemeTimes, the second column under the EWBDetails caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell c01f7f5347d59b7ad846fca08890fd6af;
		/// <summary>
		/// Cell named AdvTimes, the third column under EWBDetails.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrAdvTimes;
		/// <summary>
		/// Cell named MrpTimes, the rightmost column. It is the only data cell that draws a right
		/// border.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell c0c2cc38e94bea450ba0a81bb6870d52d;
		/// <summary>
		/// Top margin band, 10 units tall, with no controls.
		/// </summary>
		private DevExpress.XtraReports.UI.TopMarginBand ccc11624532f7fa1c0fafb2e143a24bc9;
		/// <summary>
		/// Bottom margin band, 10 units tall, with no controls.
		/// </summary>
		private DevExpress.XtraReports.UI.BottomMarginBand c7f4a597312cd0a66fba213b67bf8af57;
		/// <summary>
		/// Page header band named PageHeader. It holds fifteen controls: the company block, the
		/// report title and date, the top row of page information and the picture box.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand c53f4b70da7e5dabf0b11ce3e02b54d28;
		/// <summary>
		/// Label XRLabel17 at the top left of the page header. It shows the value of the
		/// ReportHeader parameter.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel c6f1db9144c1d00f25cf36fd369ae7e92;
		/// <summary>
		/// Public parameter whose Name is "ReportHeader". Code outside the class sets its value
		/// before printing so the label above has text to show.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter ReportHeader;
		/// <summary>
		/// Label XRLabel11, the leftmost item in the top row of page information. It carries no
		/// binding.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel c26cb548325ae042ac81873e9172a515e;
		/// <summary>
		/// Line XRLine7, the thin rule across the page header just below the top row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine c6e0072e53dadeafad89f2dfa1a554c66;
		/// <summary>
		/// Label named XRLabel5, the second address line, bound to the Address2 parameter.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAddress2;
		/// <summary>
		/// Public parameter named Address2, read by the second address line.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter Address2;
		/// <summary>
		/// Label named XRLabel4. It shows the CompanyName parameter in 11.25-point bold.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrCompanyName;
		/// <summary>
		/// Public parameter named CompanyName, read by the company-name label.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter CompanyName;
		/// <summary>
		/// Label named XRLabel3, the first address line, bound to the Address1 parameter.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrAddress1;
		/// <summary>
		/// Public parameter named Address1, read by the first address line.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter Address1;
		/// <summary>
		/// Page-info control named XRPageInfo1. It prints the generation date right after the
		/// "Printed On:" caption.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPrintDate;
		/// <summary>
		/// Caption label XRLabel1 with the fixed text "Time:".
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel c646f5d50630e49a020634d09128b4cb6;
		/// <summary>
		/// Page-info control XRPageInfo3, placed after "Time:" as the last item of the top row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo ccc0f83c6646c7bf038123a4004ec92d4;
		/// <summary>
		/// Caption label XRLabel7 with the fixed text "Page No:".
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel cc5ce78cb74af5520e2e133e69e145dd3;
		/// <summary>
		/// Page-info control that prints the current page number and the page count.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo c4605937b7285b350d525e2b6ac7600d8;
		/// <summary>
		/// Caption label XRLabel16 with the fixed text "Printed On:".
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf;
		/// <summary>
		/// Picture box XRPictureBox1, to the right of the company block.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e;
		/// <summary>
		/// Title label XRLabel18 with the fixed text "Delivery Position".
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel c06403f7d10f001bc186c982dcbe802a4;
		/// <summary>
		/// Label XRLabel41, placed just after the title and bound to the TxnDate parameter.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel cbd85dbd89257b1f67094c025b0171d24;
		/// <summary>
		/// Public parameter named TxnDate, whose value prints beside the report title.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter TxnDate;
		public DevExpress.XtraReports.Parameters.Parameter ExchBookType;
		public DevExpress.XtraReports.Parameters.Parameter FinYear;
		/// <summary>
		/// Group header band GroupHeaderFifteen, left at the default level 0. It holds the
		/// borderless eight-cell header table and the thick rule beneath it.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
		private DevExpress.XtraReports.UI.XRLine c8e626c8b8375c1642681fbb05d3290ca;
		/// <summary>
		/// Table XRTable33, a single row of eight cells inside GroupHeaderFifteen.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable cd57bc88a1ce2751c6ba6ecdf4ac37a29;
		private DevExpress.XtraReports.UI.XRTableRow cd4fa34f5f9a8555018948c2899bdcb69;
		/// <summary>
		/// First of the eight header-table cells, named TxnModeName. Across the row, cells using
		/// XrControlStyle4 alternate with cells using XrControlStyle6.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cb35effec94a8f922e719d77725c7d4e7;
		private DevExpress.XtraReports.UI.XRTableCell xrDispatchNo;
		private DevExpress.XtraReports.UI.XRTableCell c60e655c1485df56955ed75614525aaf1;
		private DevExpress.XtraReports.UI.XRTableCell c54e8a49681366d252b6e1aeb11406360;
		private DevExpress.XtraReports.UI.XRTableCell xrRemarksHeader;
		private DevExpress.XtraReports.UI.XRTableCell xrCancelReason;
		private DevExpress.XtraReports.UI.XRTableCell cd374da589d94770951cb87e0fc7a62a3;
		private DevExpress.XtraReports.UI.XRTableCell c763fc2a050f82380cbf2bab379e24c4e;
		/// <summary>
		/// Group header band GroupHeader1 at level 1. It holds the eighteen caption labels that
		/// form the two-tier column heading grid.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand c9be709545d68f90b324abedf75bb58da;
		/// <summary>
		/// Caption XRLabel8 with the text "St". It is full height and sits over the third data
		/// column.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel cc5d13990003759a309fbbf27a5ba75da;
		/// <summary>
		/// Caption XRLabel14 with the text "OriginalTo". It is full height and sits over the fourth
		/// data column.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrOriginalToHeader;
		private DevExpress.XtraReports.UI.XRLabel c792df3cc54ba4c931b29e1d2aa8ca366;
		/// <summary>
		/// Top-tier caption XRLabel24, "Inward Details". It spans the four sub-captions beneath it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel ca8cfe2b2f1088c95080ac74093ae7c31;
		private DevExpress.XtraReports.UI.XRLabel c6bf906f99b09a0b2ed6d8a80db52a237;
		/// <summary>
		/// This field holds XRLabel28, text "FormNo", in the bottom tier over the AdvTimes column.
		/// XRLabel23 carries the same text under Inward Details.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrFormNoCaption;
		private DevExpress.XtraReports.UI.XRLabel c608501b82d8893ca39ecc25faca90ab7;
		private DevExpress.XtraReports.UI.XRLabel c34d36efac4409fc95cec46b5714698b0;
		/// <summary>
		/// Caption XRLabel32 with the text "ChallanNo". It is full height and sits over the second
		/// data column.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrChallanNoHeader;
		private DevExpress.XtraReports.UI.XRLabel c0545612ec84e7e6901e10f09f7350883;
		private DevExpress.XtraReports.UI.XRLabel c01102aa502e277562496d8e4cbf591b0;
		/// <summary>
		/// Top-tier caption XRLabel36, "EWBDetails", the rightmost caption group of the grid.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrEwbDetailsCaption;
		private DevExpress.XtraReports.UI.XRLabel xrRefDateHeader;
		private DevExpress.XtraReports.UI.XRLabel xrRefferTimeHeader;
		private DevExpress.XtraReports.UI.XRLabel xrActDisDateHeader;
		private DevExpress.XtraReports.UI.XRLabel ca7ab205c6de43ade529576f5c38e69b3;
		/// <summary>
		/// This field holds XRLabel30, text "FinalFormNo", in the bottom tier over XRTableCell15.
		/// XRLabel25 carries the same text over MrpTimes.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrFinalFormNoCaption;
		/// <summary>
		/// This field holds XRLabel33, text "ActDisDate", the first sub-caption under EWBDetails.
		/// XRLabel22 carries the same text as the first sub-caption under Inward Details.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrActDisDateCaption;
		/// <summary>
		/// Public parameter named FileName.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter FileName;
		/// <summary>
		/// Private parameter whose Name is "FinYear1". It is a separate parameter from the public
		/// FinYear and has a default value of "0".
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter c19eb0bdff3fb611409d63174a38acefc;
		/// <summary>
		/// The parameter in this public field is named "DelStatus". A lookup through the report's
		/// Parameters collection must use that string, not the field identifier.
		/// </summary>
		public DevExpress.XtraReports.Parameters.Parameter DeliveryStatus;
		/// <summary>
		/// Private parameter named SchCode. Outside this class it can be reached only through the
		/// report's Parameters collection, by its Name.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter SchCode;
		/// <summary>
		/// Group footer GroupFooterTen, at the default level 0. It closes each level-0 group with a
		/// thick rule.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
		/// <summary>
		/// Line XRLine14, the 2-unit rule inside GroupFooterTen.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine c5b9259ff4ed4e568ac0a456f7bdb6e49;
		/// <summary>
		/// Style named MainCaption. It is assigned to the ReportHeader label, the company name and
		/// both address lines.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle MainCaptionStyle;
		private DevExpress.XtraReports.UI.XRControlStyle TitleCaptionStyle;
		private DevExpress.XtraReports.UI.XRControlStyle BarcodeStyle;
		/// <summary>
		/// Style named XrControlStyle4, assigned to four of the eight header-table cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle cc2b0aaf4ecca8ea7f75c25048025187e;
		/// <summary>
		/// Style named XrControlStyle6, assigned to the other four header-table cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle c9c09168d2fa79a7335c53875ec48ee08;
		private DevExpress.XtraReports.UI.XRControlStyle SubSectionCaption;
		/// <summary>
		/// Style named XrControlStyle1, assigned to all fifteen blue caption labels in
		/// GroupHeader1.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle c70459f691cf4429abc3c944f61e5afc1;
		private DevExpress.XtraReports.UI.XRControlStyle cb742850fc53c82aa719993ec8fe6a0e9;
		/// <summary>
		/// Style named Details1, the even-row style of the data table.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle c7223c0aed4aaf8c129ff93faf630efd6;
		private DevExpress.XtraReports.UI.XRControlStyle DetailsStyle;
		/// <summary>
		/// Group footer GroupFooter1 at level 1, with zero height.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand c07bdd37dd3fd40a3ab1412969e56a856;
		private DevExpress.Drawing.DXMargins Margins;

		#region "Designer generated code"

		/// <summary>
		/// Builds every band, control, parameter and style of the report and wires them together.
		/// The order matters: every field is created first, then configured, then attached to its
		/// parent band or to the report, so no property assignment ever refers to an object that
		/// does not yet exist.
		/// </summary>
		private void InitializeReportLayout()
		{
            // The fifteen data cells are constructed in the same order that the row's Cells list
            // adds them further down, which is also their order on the page from left to right.
            // Only that Cells list decides the order, so reordering these constructor lines
            // changes nothing on the page.
            this.c84c2de18c434843e8e4fbb88f71ce638 = new DevExpress.XtraReports.UI.DetailBand();
            this.caec5721492dbc6fc725421799a431a60 = new DevExpress.XtraReports.UI.XRTable();
            this.cb8a35686b0bae15b529a4fce04c31c32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ce2225eaa7f9260159dba7bf2053237d5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cc8badf510e09b30bc76f3cf8e24c377e = new DevExpress.XtraReports.UI.XRTableCell();
            this.cd0e24116deb7c888fab9703ad84037b2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cc70810498ed7d1765b70efd4770085fc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVisitedClient = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTransportName = new DevExpress.XtraReports.UI.XRTableCell();
            this.c2e647cf4bb7d257c339b076ae461bd0b = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrReportTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAdjustTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.c0e1b8e1f913f10bf42874114bc18fb9f = new DevExpress.XtraReports.UI.XRTableCell();
            this.c55a74872897d18ba5a2bf58cbd34e8fd = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSchemeTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.c01f7f5347d59b7ad846fca08890fd6af = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAdvTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.c0c2cc38e94bea450ba0a81bb6870d52d = new DevExpress.XtraReports.UI.XRTableCell();
            this.ccc11624532f7fa1c0fafb2e143a24bc9 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.c7f4a597312cd0a66fba213b67bf8af57 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.c53f4b70da7e5dabf0b11ce3e02b54d28 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.c6f1db9144c1d00f25cf36fd369ae7e92 = new DevExpress.XtraReports.UI.XRLabel();
            // Each parameter is constructed in this first pass, before any label is configured.
            // The page-header bindings receive the Parameter object itself rather than a name, so
            // a binding line that ran while its parameter field was still null would capture null
            // instead of the parameter.
            this.ReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.c26cb548325ae042ac81873e9172a515e = new DevExpress.XtraReports.UI.XRLabel();
            this.c6e0072e53dadeafad89f2dfa1a554c66 = new DevExpress.XtraReports.UI.XRLine();
            this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Address2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Address1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPrintDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.c646f5d50630e49a020634d09128b4cb6 = new DevExpress.XtraReports.UI.XRLabel();
            this.ccc0f83c6646c7bf038123a4004ec92d4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cc5ce78cb74af5520e2e133e69e145dd3 = new DevExpress.XtraReports.UI.XRLabel();
            this.c4605937b7285b350d525e2b6ac7600d8 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf = new DevExpress.XtraReports.UI.XRLabel();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new DevExpress.XtraReports.UI.XRPictureBox();
            this.c06403f7d10f001bc186c982dcbe802a4 = new DevExpress.XtraReports.UI.XRLabel();
            this.cbd85dbd89257b1f67094c025b0171d24 = new DevExpress.XtraReports.UI.XRLabel();
            this.TxnDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.ExchBookType = new DevExpress.XtraReports.Parameters.Parameter();
            this.FinYear = new DevExpress.XtraReports.Parameters.Parameter();
            // GroupHeaderFifteen is constructed before GroupHeader1, but their nesting comes from
            // the Level values set later. Neither the construction order nor the order of the band
            // list decides which header prints outside the other.
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.c8e626c8b8375c1642681fbb05d3290ca = new DevExpress.XtraReports.UI.XRLine();
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29 = new DevExpress.XtraReports.UI.XRTable();
            this.cd4fa34f5f9a8555018948c2899bdcb69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cb35effec94a8f922e719d77725c7d4e7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDispatchNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.c60e655c1485df56955ed75614525aaf1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c54e8a49681366d252b6e1aeb11406360 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRemarksHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCancelReason = new DevExpress.XtraReports.UI.XRTableCell();
            this.cd374da589d94770951cb87e0fc7a62a3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c763fc2a050f82380cbf2bab379e24c4e = new DevExpress.XtraReports.UI.XRTableCell();
            this.c9be709545d68f90b324abedf75bb58da = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cc5d13990003759a309fbbf27a5ba75da = new DevExpress.XtraReports.UI.XRLabel();
            this.xrOriginalToHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.c792df3cc54ba4c931b29e1d2aa8ca366 = new DevExpress.XtraReports.UI.XRLabel();
            this.ca8cfe2b2f1088c95080ac74093ae7c31 = new DevExpress.XtraReports.UI.XRLabel();
            this.c6bf906f99b09a0b2ed6d8a80db52a237 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFormNoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.c608501b82d8893ca39ecc25faca90ab7 = new DevExpress.XtraReports.UI.XRLabel();
            this.c34d36efac4409fc95cec46b5714698b0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChallanNoHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.c0545612ec84e7e6901e10f09f7350883 = new DevExpress.XtraReports.UI.XRLabel();
            this.c01102aa502e277562496d8e4cbf591b0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrEwbDetailsCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRefDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRefferTimeHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrActDisDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.ca7ab205c6de43ade529576f5c38e69b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFinalFormNoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrActDisDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.c19eb0bdff3fb611409d63174a38acefc = new DevExpress.XtraReports.Parameters.Parameter();
            this.DeliveryStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.SchCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.c5ec88f829d83ac7df080b60fed976e2b = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49 = new DevExpress.XtraReports.UI.XRLine();
            // Styles are constructed like controls but never attached to one directly. A control
            // reaches a style only through the StyleName string set on it, matched against the
            // Name of a style in the StyleSheet list filled at the end.
            this.MainCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TitleCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BarcodeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cc2b0aaf4ecca8ea7f75c25048025187e = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c9c09168d2fa79a7335c53875ec48ee08 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SubSectionCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c70459f691cf4429abc3c944f61e5afc1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cb742850fc53c82aa719993ec8fe6a0e9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c7223c0aed4aaf8c129ff93faf630efd6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailsStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c07bdd37dd3fd40a3ab1412969e56a856 = new DevExpress.XtraReports.UI.GroupFooterBand();

            ((System.ComponentModel.ISupportInitialize)(this.caec5721492dbc6fc725421799a431a60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cd57bc88a1ce2751c6ba6ecdf4ac37a29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailReport
            // 
            this.c84c2de18c434843e8e4fbb88f71ce638.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.caec5721492dbc6fc725421799a431a60});
            // The detail band is exactly as tall as its single table (20 units), so each data
            // record prints as one fixed-height row with no gap between rows.
            this.c84c2de18c434843e8e4fbb88f71ce638.HeightF = 20.0F;
            // The Name strings set throughout this method are what the report designer and any
            // lookup by name see. They often differ from the field identifiers, so code that finds
            // a control by name has to use these strings.
            this.c84c2de18c434843e8e4fbb88f71ce638.Name = "DetailReport";
            // Zero band padding lets the table sit flush against the band edges. Any padding here
            // would shift every data cell away from the column captions in the group header above
            // it.
            this.c84c2de18c434843e8e4fbb88f71ce638.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // StylePriority.Use... = false means the control's own value wins over any style
            // assigned to it. The same switch appears throughout this method for every property a
            // control overrides locally.
            this.c84c2de18c434843e8e4fbb88f71ce638.StylePriority.UsePadding = false;
            // Every data cell sets its own alignment of MiddleLeft or MiddleRight, so this
            // band-level TopLeft does not decide where data text sits. It would only reach a new
            // control that sets no alignment of its own.
            this.c84c2de18c434843e8e4fbb88f71ce638.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // XRTable2
            // 
            this.caec5721492dbc6fc725421799a431a60.BackColor = System.Drawing.Color.Transparent;
            // Black borders on all sides of the table form the grid lines of the data area. Each
            // cell below narrows this to a left border only, so adjacent cells share one line
            // instead of drawing two.
            this.caec5721492dbc6fc725421799a431a60.BorderColor = System.Drawing.Color.Black;
            this.caec5721492dbc6fc725421799a431a60.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // Rows alternate between two styles: even rows use "Details1" (white background) and
            // odd rows use "Details" (light grey). This gives the banded look. Renaming either
            // style in the style sheet without updating these names would silently drop the
            // banding.
            this.caec5721492dbc6fc725421799a431a60.EvenStyleName = "Details1";
            // The table-level 6.5-point font is what a cell falls back to. All fifteen cells below
            // set their own 6.3 or 6 point font with UseFont off, so 6.5 points reaches only a
            // cell added later without a font.
            this.caec5721492dbc6fc725421799a431a60.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            // Black text at table level matches the black ForeColor of both row styles, so text
            // colour does not change between odd and even rows. Only the background alternates.
            this.caec5721492dbc6fc725421799a431a60.ForeColor = System.Drawing.Color.Black;
            // The table starts at x = 3.55, the same left edge as the header rules and the first
            // caption label. With a width of 800.07 it ends at about 803.6, inside the 807 units
            // left between the 10-unit side margins on an 827-wide page.
            this.caec5721492dbc6fc725421799a431a60.LocationFloat = new DevExpress.Utils.PointFloat(3.550223F, 0F);
            // With EvenStyleName and OddStyleName on the table, the banding follows the row's
            // position in the printed output. A record prints with grey or white depending on its
            // place in the sequence, not on any value in its data.
            this.caec5721492dbc6fc725421799a431a60.Name = "XRTable2";
            this.caec5721492dbc6fc725421799a431a60.OddStyleName = "Details";
            this.caec5721492dbc6fc725421799a431a60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.cb8a35686b0bae15b529a4fce04c31c32});
            // The table width is shared among the cells in proportion to their Weight values. The
            // weights of the fifteen cells add up to about 8.455.
            this.caec5721492dbc6fc725421799a431a60.SizeF = new System.Drawing.SizeF(800.0683F, 20F);
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseBorderColor = false;
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseBorders = false;
            // The table font is overridden locally, so the row styles supply only colours and
            // never the typeface or size.
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseFont = false;

            // 
            // XRTableRow12
            // 
            this.cb8a35686b0bae15b529a4fce04c31c32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ce2225eaa7f9260159dba7bf2053237d5,
            this.cc8badf510e09b30bc76f3cf8e24c377e,
            this.cd0e24116deb7c888fab9703ad84037b2,
            this.cc70810498ed7d1765b70efd4770085fc,
            this.xrVisitedClient,
            this.xrTransportName,
            this.c2e647cf4bb7d257c339b076ae461bd0b,
            this.xrReportTimes,
            this.xrAdjustTimes,
            this.c0e1b8e1f913f10bf42874114bc18fb9f,
            this.c55a74872897d18ba5a2bf58cbd34e8fd,
            this.xrSchemeTimes,
            this.c01f7f5347d59b7ad846fca08890fd6af,
            this.xrAdvTimes,
            this.c0c2cc38e94bea450ba0a81bb6870d52d});
            this.cb8a35686b0bae15b529a4fce04c31c32.Name = "XRTableRow12";
            // A row weight of 1 with a single row gives that row the full 20-unit table height.
            this.cb8a35686b0bae15b529a4fce04c31c32.Weight = 1D;

            // 
            // Scanned
            // 
            this.ce2225eaa7f9260159dba7bf2053237d5.BorderColor = System.Drawing.Color.Black;
            // Each cell draws only its left border. The table's outer border closes the right
            // edge, and the last cell adds a right border of its own.
            this.ce2225eaa7f9260159dba7bf2053237d5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            // CanGrow = false holds every data row at 20 units, so long values are clipped rather
            // than pushing later rows down. This keeps the per-page row count predictable.
            this.ce2225eaa7f9260159dba7bf2053237d5.CanGrow = false;
            // This 6.3-point size, a little below the table's 6.5, is the one fourteen of the
            // fifteen data cells use. XRTableCell34 alone drops to 6 points.
            this.ce2225eaa7f9260159dba7bf2053237d5.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            // "Scanned" is the Name of the first data cell. It has no binding and no Text set
            // here.
            this.ce2225eaa7f9260159dba7bf2053237d5.Name = "Scanned";
            // Left padding of 2 keeps left-aligned text off the border line. Right-aligned cells
            // further on use right padding of 2 instead, for the same reason.
            this.ce2225eaa7f9260159dba7bf2053237d5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.ce2225eaa7f9260159dba7bf2053237d5.StylePriority.UseBorderColor = false;
            this.ce2225eaa7f9260159dba7bf2053237d5.StylePriority.UseBorders = false;
            this.ce2225eaa7f9260159dba7bf2053237d5.StylePriority.UseFont = false;
            this.ce2225eaa7f9260159dba7bf2053237d5.StylePriority.UsePadding = false;
            this.ce2225eaa7f9260159dba7bf2053237d5.StylePriority.UseTextAlignment = false;
            // Centring the text vertically in the 20-unit row leaves equal space above and below
            // the 6.3-point glyphs. Left alignment pairs with the 2-unit left padding set just
            // above.
            this.ce2225eaa7f9260159dba7bf2053237d5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 0.46506 / 8.455 × 800.07 ≈ 44.0. This matches the 44-wide first
            // caption label in the group header above, so the data column lines up with its
            // heading.
            this.ce2225eaa7f9260159dba7bf2053237d5.Weight = 0.46505934857929504D;
            // 
            // XRTableCell32
            // 
            this.cc8badf510e09b30bc76f3cf8e24c377e.BorderColor = System.Drawing.Color.Black;
            // The left border alone, in black, gives the vertical line between this column and the
            // Scanned column before it.
            this.cc8badf510e09b30bc76f3cf8e24c377e.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cc8badf510e09b30bc76f3cf8e24c377e.CanGrow = false;
            this.cc8badf510e09b30bc76f3cf8e24c377e.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.cc8badf510e09b30bc76f3cf8e24c377e.Name = "XRTableCell32";
            this.cc8badf510e09b30bc76f3cf8e24c377e.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // This cell does not switch off StylePriority.UseBorders as its neighbours do. The
            // Details and Details1 styles set only colours, so its left border still comes from
            // the local value.
            this.cc8badf510e09b30bc76f3cf8e24c377e.StylePriority.UseBorderColor = false;
            this.cc8badf510e09b30bc76f3cf8e24c377e.StylePriority.UseFont = false;
            this.cc8badf510e09b30bc76f3cf8e24c377e.StylePriority.UsePadding = false;
            this.cc8badf510e09b30bc76f3cf8e24c377e.StylePriority.UseTextAlignment = false;
            // No data binding is attached to this cell, so this fixed text is what appears in the
            // cell on every printed row.
            this.cc8badf510e09b30bc76f3cf8e24c377e.Text = "InwardTo";
            this.cc8badf510e09b30bc76f3cf8e24c377e.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 1.00410 / 8.455 × 800.07 ≈ 95.0. This matches the 95-wide caption that
            // starts at x = 47.55 (3.55 + 44) in the group header.
            this.cc8badf510e09b30bc76f3cf8e24c377e.Weight = 1.0041039687069395D;
            // WordWrap = false keeps the value on one line. Together with CanGrow = false, text
            // wider than the cell is cut off at the right edge.
            this.cc8badf510e09b30bc76f3cf8e24c377e.WordWrap = false;
            // 
            // XRTableCell33
            // 
            this.cd0e24116deb7c888fab9703ad84037b2.BorderColor = System.Drawing.Color.Black;
            this.cd0e24116deb7c888fab9703ad84037b2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cd0e24116deb7c888fab9703ad84037b2.CanGrow = false;
            // The binding fills this cell from a data member of the source supplied at print time.
            // The static Text set below is shown only in the designer and is replaced by the bound
            // value when the report runs.
            this.cd0e24116deb7c888fab9703ad84037b2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186553))});
            // Same 6.3-point font as the cells around it. The typeface argument is the same
            // expression in every font in this method.
            this.cd0e24116deb7c888fab9703ad84037b2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.cd0e24116deb7c888fab9703ad84037b2.Name = "XRTableCell33";
            this.cd0e24116deb7c888fab9703ad84037b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cd0e24116deb7c888fab9703ad84037b2.StylePriority.UseBorderColor = false;
            this.cd0e24116deb7c888fab9703ad84037b2.StylePriority.UseBorders = false;
            this.cd0e24116deb7c888fab9703ad84037b2.StylePriority.UseFont = false;
            this.cd0e24116deb7c888fab9703ad84037b2.StylePriority.UsePadding = false;
            this.cd0e24116deb7c888fab9703ad84037b2.StylePriority.UseTextAlignment = false;
            this.cd0e24116deb7c888fab9703ad84037b2.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.cd0e24116deb7c888fab9703ad84037b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 0.30290 / 8.455 × 800.07 ≈ 28.7. This matches the 28.66-wide caption
            // that starts at x = 142.55.
            this.cd0e24116deb7c888fab9703ad84037b2.Weight = 0.3028955210509317D;
            // 
            // XRTableCell34
            // 
            this.cc70810498ed7d1765b70efd4770085fc.BorderColor = System.Drawing.Color.Black;
            this.cc70810498ed7d1765b70efd4770085fc.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cc70810498ed7d1765b70efd4770085fc.CanGrow = false;
            // XRBinding takes the bound property, a data source and a data member, in that order.
            // With null as the data source, the value is read from the report's own data source.
            // Among the first six columns, only the third argument (the data member) differs from
            // cell to cell.
            this.cc70810498ed7d1765b70efd4770085fc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186603))});
            // This cell uses a slightly smaller font (6 instead of 6.3) than its neighbours, so
            // more characters fit in its fixed width before the text is clipped.
            this.cc70810498ed7d1765b70efd4770085fc.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
            // The Name "XRTableCell34" is the designer's default numbering. It tells nothing about
            // the column's content.
            this.cc70810498ed7d1765b70efd4770085fc.Name = "XRTableCell34";
            this.cc70810498ed7d1765b70efd4770085fc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cc70810498ed7d1765b70efd4770085fc.StylePriority.UseBorderColor = false;
            this.cc70810498ed7d1765b70efd4770085fc.StylePriority.UseBorders = false;
            this.cc70810498ed7d1765b70efd4770085fc.StylePriority.UseFont = false;
            this.cc70810498ed7d1765b70efd4770085fc.StylePriority.UsePadding = false;
            this.cc70810498ed7d1765b70efd4770085fc.StylePriority.UseTextAlignment = false;
            this.cc70810498ed7d1765b70efd4770085fc.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.cc70810498ed7d1765b70efd4770085fc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 0.70816 / 8.455 × 800.07 ≈ 67.0. This matches the 67-wide caption that
            // starts at x = 171.21.
            this.cc70810498ed7d1765b70efd4770085fc.Weight = 0.7081577949499271D;
            // 
            // VisitedClient
            // 
            this.xrVisitedClient.BorderColor = System.Drawing.Color.Black;
            this.xrVisitedClient.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrVisitedClient.CanGrow = false;
            this.xrVisitedClient.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186653))});
            this.xrVisitedClient.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrVisitedClient.Name = "VisitedClient";
            // Padding goes on the right here because the text is right-aligned, and without it the
            // text would touch the next cell's border.
            this.xrVisitedClient.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrVisitedClient.StylePriority.UseBorderColor = false;
            this.xrVisitedClient.StylePriority.UseBorders = false;
            this.xrVisitedClient.StylePriority.UseFont = false;
            this.xrVisitedClient.StylePriority.UsePadding = false;
            this.xrVisitedClient.StylePriority.UseTextAlignment = false;
            this.xrVisitedClient.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.xrVisitedClient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.40400 / 8.455 × 800.07 ≈ 38.2. This matches the 38.22-wide caption
            // that starts at x = 238.21.
            this.xrVisitedClient.Weight = 0.4039988111859232D;
            // 
            // TransportName
            // 
            this.xrTransportName.BorderColor = System.Drawing.Color.Black;
            this.xrTransportName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTransportName.CanGrow = false;
            this.xrTransportName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177767))});
            this.xrTransportName.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrTransportName.Name = "TransportName";
            // Left padding with MiddleLeft alignment, matching the left-aligned cells before
            // VisitedClient rather than the right-aligned run of cells that follows.
            this.xrTransportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTransportName.StylePriority.UseBorderColor = false;
            this.xrTransportName.StylePriority.UseBorders = false;
            this.xrTransportName.StylePriority.UseFont = false;
            this.xrTransportName.StylePriority.UsePadding = false;
            this.xrTransportName.StylePriority.UseTextAlignment = false;
            this.xrTransportName.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.xrTransportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 0.67645 / 8.456 × 800.07 ≈ 64.0. The column starts at 276.43 (3.55 +
            // 44 + 95 + 28.66 + 67 + 38.22) and ends at 340.43, directly under the 64-wide
            // ReffDate sub-caption.
            this.xrTransportName.Weight = 0.6764485675295044D;
            // 
            // RemTimes
            // 
            this.c2e647cf4bb7d257c339b076ae461bd0b.BorderColor = System.Drawing.Color.Black;
            this.c2e647cf4bb7d257c339b076ae461bd0b.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.c2e647cf4bb7d257c339b076ae461bd0b.CanGrow = false;
            // From this cell to MrpTimes, nine bindings pass a fourth argument. In XRBinding that
            // argument is a format string, and all nine pass the same expression, so these columns
            // format their values alike. The data member in the third argument is the only part
            // that changes.
            this.c2e647cf4bb7d257c339b076ae461bd0b.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186703), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.c2e647cf4bb7d257c339b076ae461bd0b.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            // The Name here is "RemTimes" while the fixed Text reads "ReportTimes", and the next
            // field is also called xrReportTimes. Keep the Name in mind when matching this cell to
            // a caption or to code that looks it up by name.
            this.c2e647cf4bb7d257c339b076ae461bd0b.Name = "RemTimes";
            this.c2e647cf4bb7d257c339b076ae461bd0b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c2e647cf4bb7d257c339b076ae461bd0b.StylePriority.UseBorderColor = false;
            // StylePriority.UseBorders is left at its default in this cell, so a border setting
            // coming from a style may still apply here.
            this.c2e647cf4bb7d257c339b076ae461bd0b.StylePriority.UseFont = false;
            this.c2e647cf4bb7d257c339b076ae461bd0b.StylePriority.UsePadding = false;
            this.c2e647cf4bb7d257c339b076ae461bd0b.StylePriority.UseTextAlignment = false;
            this.c2e647cf4bb7d257c339b076ae461bd0b.Text = "ReportTimes";
            this.c2e647cf4bb7d257c339b076ae461bd0b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.67645 / 8.455 × 800.07 ≈ 64.0. Two cells of this size sit under the
            // 128-wide caption group that starts at x = 276.43, as two 64-wide sub-captions.
            this.c2e647cf4bb7d257c339b076ae461bd0b.Weight = 0.6764491959120078D;
            // 
            // ReportTimes
            // 
            this.xrReportTimes.BorderColor = System.Drawing.Color.Black;
            this.xrReportTimes.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrReportTimes.CanGrow = false;
            this.xrReportTimes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186749), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.xrReportTimes.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrReportTimes.Name = "ReportTimes";
            this.xrReportTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrReportTimes.StylePriority.UseBorderColor = false;
            // As in RemTimes, UseBorders stays at its default here and in the cells that follow up
            // to AdvTimes; MrpTimes switches it off again. A border added later to the row styles
            // could reach these cells but not the ones with UseBorders off.
            this.xrReportTimes.StylePriority.UseFont = false;
            this.xrReportTimes.StylePriority.UsePadding = false;
            this.xrReportTimes.StylePriority.UseTextAlignment = false;
            this.xrReportTimes.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.xrReportTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.49677 / 8.455 × 800.07 ≈ 47.0. This matches the 47-wide sub-caption
            // at x = 404.43 inside the 200.49-wide caption group.
            this.xrReportTimes.Weight = 0.49676740355630733D;
            // 
            // AdjustTimes
            // 
            this.xrAdjustTimes.BorderColor = System.Drawing.Color.Black;
            this.xrAdjustTimes.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrAdjustTimes.CanGrow = false;
            this.xrAdjustTimes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186842), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.xrAdjustTimes.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrAdjustTimes.Name = "AdjustTimes";
            this.xrAdjustTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrAdjustTimes.StylePriority.UseBorderColor = false;
            this.xrAdjustTimes.StylePriority.UseFont = false;
            this.xrAdjustTimes.StylePriority.UsePadding = false;
            this.xrAdjustTimes.StylePriority.UseTextAlignment = false;
            this.xrAdjustTimes.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.xrAdjustTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.52848 / 8.455 × 800.07 ≈ 50.0. This matches the 50-wide sub-caption
            // at x = 451.43.
            this.xrAdjustTimes.Weight = 0.5284759791982219D;
            // 
            // SalesManTimes
            // 
            this.c0e1b8e1f913f10bf42874114bc18fb9f.BorderColor = System.Drawing.Color.Black;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.CanGrow = false;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186894), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Name = "SalesManTimes";
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c0e1b8e1f913f10bf42874114bc18fb9f.StylePriority.UseBorderColor = false;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.StylePriority.UseFont = false;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.StylePriority.UsePadding = false;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.StylePriority.UseTextAlignment = false;
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Text = "AdjustTimes";
            this.c0e1b8e1f913f10bf42874114bc18fb9f.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.52189 / 8.455 × 800.07 ≈ 49.4. This matches the 49.38-wide
            // sub-caption at x = 501.43.
            this.c0e1b8e1f913f10bf42874114bc18fb9f.Weight = 0.5218945249535969D;
            // 
            // XRTableCell15
            // 
            this.c55a74872897d18ba5a2bf58cbd34e8fd.BorderColor = System.Drawing.Color.Black;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.CanGrow = false;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186946), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Name = "XRTableCell15";
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c55a74872897d18ba5a2bf58cbd34e8fd.StylePriority.UseBorderColor = false;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.StylePriority.UseFont = false;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.StylePriority.UsePadding = false;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.StylePriority.UseTextAlignment = false;
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Text = "cd0e24116deb7c888fab9703ad84037b2";
            this.c55a74872897d18ba5a2bf58cbd34e8fd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.57198 / 8.455 × 800.07 ≈ 54.1. This matches the 54.12-wide
            // sub-caption at x = 550.81, which closes the group that started at 404.43 (404.43 +
            // 200.49 ≈ 604.92).
            this.c55a74872897d18ba5a2bf58cbd34e8fd.Weight = 0.5719771581550653D;
            // 
            // MscTimes
            // 
            this.xrSchemeTimes.BorderColor = System.Drawing.Color.Black;
            this.xrSchemeTimes.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrSchemeTimes.CanGrow = false;
            this.xrSchemeTimes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(186996), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.xrSchemeTimes.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrSchemeTimes.Name = "MscTimes";
            this.xrSchemeTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrSchemeTimes.StylePriority.UseBorderColor = false;
            this.xrSchemeTimes.StylePriority.UseFont = false;
            this.xrSchemeTimes.StylePriority.UsePadding = false;
            this.xrSchemeTimes.StylePriority.UseTextAlignment = false;
            // The bound data member decides what prints, so this fixed Text does not have to match
            // the cell's Name ("MscTimes") or the column it sits in.
            this.xrSchemeTimes.Text = "SchemeTimes";
            this.xrSchemeTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.49677 / 8.455 × 800.07 ≈ 47.0. This matches the 47-wide sub-caption
            // at x = 604.92, which opens the right-hand caption group.
            this.xrSchemeTimes.Weight = 0.49676739087602256D;
            // 
            // SchemeTimes
            // 
            this.c01f7f5347d59b7ad846fca08890fd6af.BorderColor = System.Drawing.Color.Black;
            this.c01f7f5347d59b7ad846fca08890fd6af.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.c01f7f5347d59b7ad846fca08890fd6af.CanGrow = false;
            this.c01f7f5347d59b7ad846fca08890fd6af.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187066), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.c01f7f5347d59b7ad846fca08890fd6af.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.c01f7f5347d59b7ad846fca08890fd6af.Name = "SchemeTimes";
            this.c01f7f5347d59b7ad846fca08890fd6af.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c01f7f5347d59b7ad846fca08890fd6af.StylePriority.UseBorderColor = false;
            this.c01f7f5347d59b7ad846fca08890fd6af.StylePriority.UseFont = false;
            this.c01f7f5347d59b7ad846fca08890fd6af.StylePriority.UsePadding = false;
            this.c01f7f5347d59b7ad846fca08890fd6af.StylePriority.UseTextAlignment = false;
            this.c01f7f5347d59b7ad846fca08890fd6af.Text = "RemTimes";
            this.c01f7f5347d59b7ad846fca08890fd6af.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.51791 / 8.455 × 800.07 ≈ 49.0. This matches the 49-wide sub-caption
            // at x = 651.92.
            this.c01f7f5347d59b7ad846fca08890fd6af.Weight = 0.517905162581467D;
            // 
            // AdvTimes
            // 
            this.xrAdvTimes.BorderColor = System.Drawing.Color.Black;
            this.xrAdvTimes.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrAdvTimes.CanGrow = false;
            this.xrAdvTimes.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187120), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.xrAdvTimes.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.xrAdvTimes.Name = "AdvTimes";
            this.xrAdvTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrAdvTimes.StylePriority.UseBorderColor = false;
            this.xrAdvTimes.StylePriority.UseFont = false;
            this.xrAdvTimes.StylePriority.UsePadding = false;
            this.xrAdvTimes.StylePriority.UseTextAlignment = false;
            this.xrAdvTimes.Text = "ReportTimes";
            this.xrAdvTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.51636 / 8.455 × 800.07 ≈ 48.9. This matches the 48.85-wide
            // sub-caption at x = 700.92.
            this.xrAdvTimes.Weight = 0.5163639912098973D;
            // 
            // MrpTimes
            // 
            this.c0c2cc38e94bea450ba0a81bb6870d52d.BorderColor = System.Drawing.Color.Black;
            // Only the last cell adds a right border, which closes the grid on the right of each
            // row. Any new trailing cell would need to take this right border over.
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.CanGrow = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187191), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171968))});
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.3F);
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Name = "MrpTimes";
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c0c2cc38e94bea450ba0a81bb6870d52d.StylePriority.UseBorderColor = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.StylePriority.UseBorders = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.StylePriority.UseFont = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.StylePriority.UsePadding = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.StylePriority.UseTextAlignment = false;
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Text = "ReportTimes";
            this.c0c2cc38e94bea450ba0a81bb6870d52d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Worked width: 0.56907 / 8.455 × 800.07 ≈ 53.8. This matches the 53.84-wide
            // sub-caption at x = 749.78, so the last column ends at about 803.6, the table's right
            // edge. Changing any weight shifts every column after it and breaks this alignment
            // with the captions.
            this.c0c2cc38e94bea450ba0a81bb6870d52d.Weight = 0.5690724401008035D;
            // 
            // TopMarginBand1
            // 
            this.ccc11624532f7fa1c0fafb2e143a24bc9.HeightF = 10F;
            // The 10-unit height equals the top value passed to DXMargins near the end of the
            // method. The band holds no controls, so it only reserves that strip of the page.
            this.ccc11624532f7fa1c0fafb2e143a24bc9.Name = "TopMarginBand1";
            this.ccc11624532f7fa1c0fafb2e143a24bc9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ccc11624532f7fa1c0fafb2e143a24bc9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            this.c7f4a597312cd0a66fba213b67bf8af57.HeightF = 10F;
            // Like the top margin band, 10 units tall and empty. It mirrors the bottom margin
            // value.
            this.c7f4a597312cd0a66fba213b67bf8af57.Name = "BottomMarginBand1";
            this.c7f4a597312cd0a66fba213b67bf8af57.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7f4a597312cd0a66fba213b67bf8af57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // PageHeader
            // 
            c53f4b70da7e5dabf0b11ce3e02b54d28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.c6f1db9144c1d00f25cf36fd369ae7e92,
                this.c26cb548325ae042ac81873e9172a515e,
                this.c6e0072e53dadeafad89f2dfa1a554c66,
                this.xrAddress2,
                this.xrCompanyName,
                this.xrAddress1,
                this.xrPrintDate,
                this.c646f5d50630e49a020634d09128b4cb6,
                this.ccc0f83c6646c7bf038123a4004ec92d4,
                this.cc5ce78cb74af5520e2e133e69e145dd3,
                this.c4605937b7285b350d525e2b6ac7600d8,
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf,
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e,
                this.c06403f7d10f001bc186c982dcbe802a4,
                this.cbd85dbd89257b1f67094c025b0171d24});
            // The page header is tall enough (105.24) to hold the title label, whose top is at
            // 84.64 and height 20.60, ending at 105.24.
            c53f4b70da7e5dabf0b11ce3e02b54d28.HeightF = 105.239F;
            // A page header band prints at the top of every page by default. That is why the
            // company block, title and page counters are placed here rather than in a report
            // header that prints once.
            c53f4b70da7e5dabf0b11ce3e02b54d28.Name = "PageHeader";
            // 
            // XRLabel17
            // 
            this.c6f1db9144c1d00f25cf36fd369ae7e92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ReportHeader, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            // The binding just above ties this label's text to the ReportHeader Parameter object.
            // Its empty data-member string means the value comes from the parameter and no
            // data-source field is read.
            this.c6f1db9144c1d00f25cf36fd369ae7e92.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            // This local colour takes priority over the "MainCaption" style colour only where
            // StylePriority disables the style. Here only the font and alignment are overridden,
            // so the style's ForeColor still decides the colour.
            this.c6f1db9144c1d00f25cf36fd369ae7e92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            // The label starts at x = 12 in line with the company block. At 351.83 wide it ends at
            // 363.83, clear of XRLabel11 at 386.65. Its 21.33-unit height ends just above the rule
            // at y = 22.
            this.c6f1db9144c1d00f25cf36fd369ae7e92.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 0F);
            this.c6f1db9144c1d00f25cf36fd369ae7e92.Name = "XRLabel17";
            this.c6f1db9144c1d00f25cf36fd369ae7e92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // The 21.33-unit height keeps the 9-point bold header inside the top row without
            // running into the rule below it.
            this.c6f1db9144c1d00f25cf36fd369ae7e92.SizeF = new System.Drawing.SizeF(351.8345F, 21.33F);
            this.c6f1db9144c1d00f25cf36fd369ae7e92.StyleName = "MainCaption";
            this.c6f1db9144c1d00f25cf36fd369ae7e92.StylePriority.UseFont = false;
            this.c6f1db9144c1d00f25cf36fd369ae7e92.StylePriority.UseTextAlignment = false;
            this.c6f1db9144c1d00f25cf36fd369ae7e92.Text = "XRLabel17";
            this.c6f1db9144c1d00f25cf36fd369ae7e92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Name = "ReportHeader";
            // Hidden parameters are never offered in the print-preview parameter panel. They must
            // be filled in by the calling code, or the bound labels print empty.
            this.ReportHeader.Visible = false;
            // 
            // XRLabel11
            // 
            this.c26cb548325ae042ac81873e9172a515e.BackColor = System.Drawing.Color.Transparent;
            // All four borders are switched on but drawn in a transparent colour, so none of them
            // is visible around this label.
            this.c26cb548325ae042ac81873e9172a515e.BorderColor = System.Drawing.Color.Transparent;
            this.c26cb548325ae042ac81873e9172a515e.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c26cb548325ae042ac81873e9172a515e.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // The top row is laid out left to right from here. This label covers 386.65 to 461.65,
            // "Page No:" runs to 517.90, the page counter to 576.24, and "Printed On:" starts at
            // 580.10.
            this.c26cb548325ae042ac81873e9172a515e.LocationFloat = new DevExpress.Utils.PointFloat(386.6535F, 0F);
            this.c26cb548325ae042ac81873e9172a515e.Name = "XRLabel11";
            this.c26cb548325ae042ac81873e9172a515e.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c26cb548325ae042ac81873e9172a515e.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.c26cb548325ae042ac81873e9172a515e.StylePriority.UseBackColor = false;
            this.c26cb548325ae042ac81873e9172a515e.StylePriority.UseBorderColor = false;
            this.c26cb548325ae042ac81873e9172a515e.StylePriority.UseBorders = false;
            this.c26cb548325ae042ac81873e9172a515e.StylePriority.UseFont = false;
            this.c26cb548325ae042ac81873e9172a515e.StylePriority.UseTextAlignment = false;
            // No binding is set on this label, so the static Text shown here is printed as it
            // stands.
            this.c26cb548325ae042ac81873e9172a515e.Text = "c26cb548325ae042ac81873e9172a515e";
            this.c26cb548325ae042ac81873e9172a515e.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XRLine7
            // 
            this.c6e0072e53dadeafad89f2dfa1a554c66.BackColor = System.Drawing.Color.Black;
            // A 1-unit border width gives this header rule a thinner stroke than the 2-unit rules
            // in the group bands.
            this.c6e0072e53dadeafad89f2dfa1a554c66.BorderWidth = 1F;
            // The 1-unit rule at y = 22 sits just under the top row of page info (height 17) and
            // above the company name at y = 25.
            this.c6e0072e53dadeafad89f2dfa1a554c66.LocationFloat = new DevExpress.Utils.PointFloat(3.55023F, 22F);
            this.c6e0072e53dadeafad89f2dfa1a554c66.Name = "XRLine7";
            // The rule width of 801.07 matches the data table edge within about one unit.
            this.c6e0072e53dadeafad89f2dfa1a554c66.SizeF = new System.Drawing.SizeF(801.0684F, 3.000006F);
            this.c6e0072e53dadeafad89f2dfa1a554c66.StylePriority.UseBackColor = false;
            this.c6e0072e53dadeafad89f2dfa1a554c66.StylePriority.UseBorderColor = false;
            this.c6e0072e53dadeafad89f2dfa1a554c66.StylePriority.UseBorderWidth = false;
            // 
            // XRLabel5
            // 
            this.xrAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address2, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.xrAddress2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(12F, 64.99999F);
            this.xrAddress2.Name = "XRLabel5";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // The company name and both address lines share x = 12 and the width 452.99, ending at
            // 464.99. This keeps them well left of the picture box at 659.66.
            this.xrAddress2.SizeF = new System.Drawing.SizeF(452.9893F, 17F);
            this.xrAddress2.StyleName = "MainCaption";
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.Text = "XRLabel5";
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Address2
            // 
            this.Address2.Name = "Address2";
            // Hidden like the other company-block parameters, so its value has to come from code
            // and not from the preview panel.
            this.Address2.Visible = false;
            // 
            // XRLabel4
            // 
            this.xrCompanyName.BorderColor = System.Drawing.Color.Black;
            // Binds the label to the CompanyName Parameter object in the same way as the other
            // company-block labels. When the report prints, the parameter's value replaces the
            // placeholder Text "XRLabel4".
            this.xrCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.xrCompanyName.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            // UseForeColor is left on, as it is for the ReportHeader label. Because of that, the
            // MainCaption style's colour still takes priority over this local orange, and the
            // local value only matters if the style is removed.
            this.xrCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.xrCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(12F, 25F);
            this.xrCompanyName.Name = "XRLabel4";
            this.xrCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompanyName.SizeF = new System.Drawing.SizeF(452.9893F, 23F);
            this.xrCompanyName.StyleName = "MainCaption";
            this.xrCompanyName.StylePriority.UseBorderColor = false;
            this.xrCompanyName.StylePriority.UseFont = false;
            this.xrCompanyName.StylePriority.UseTextAlignment = false;
            this.xrCompanyName.Text = "XRLabel4";
            this.xrCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CompanyName
            // 
            this.CompanyName.Name = "CompanyName";
            // CompanyName is hidden, so the print-preview parameter panel never asks for it.
            this.CompanyName.Visible = false;
            // 
            // XRLabel3
            // 
            this.xrAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Address1, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            // Both address lines use 6 points, well below the 11.25-point company name, so a full
            // address fits in the 17-unit rows.
            this.xrAddress1.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(12F, 48F);
            this.xrAddress1.Name = "XRLabel3";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(452.9893F, 17F);
            this.xrAddress1.StyleName = "MainCaption";
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.Text = "XRLabel3";
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // WordWrap = false keeps address line 1 on a single line, so a long value is clipped
            // instead of running into the line below it.
            this.xrAddress1.WordWrap = false;
            // 
            // Address1
            // 
            this.Address1.Name = "Address1";
            // Address1 is hidden like Address2 and CompanyName, so the calling code is the only
            // source of its value.
            this.Address1.Visible = false;
            // 
            // XRPageInfo1
            // 
            this.xrPrintDate.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // The date starts at 636.35, which is 580.10 + 56.25, the right edge of the "Printed
            // On:" caption. The caption and its value therefore touch with no gap.
            this.xrPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(636.3459F, 0F);
            this.xrPrintDate.Name = "XRPageInfo1";
            this.xrPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // PageInfo.DateTime prints the time the document is generated, not a value from the
            // data.
            this.xrPrintDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            // At 46.93 wide the date box ends at 683.28, leaving a gap of about 15.5 units before
            // "Time:" starts at 698.74.
            this.xrPrintDate.SizeF = new System.Drawing.SizeF(46.93307F, 17F);
            this.xrPrintDate.StylePriority.UseFont = false;
            this.xrPrintDate.StylePriority.UseTextAlignment = false;
            this.xrPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // The format prints the day, month and year only, for example 05/03/2024.
            this.xrPrintDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // XRLabel1
            // 
            this.c646f5d50630e49a020634d09128b4cb6.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // "Time:" covers 698.74 to 749.78, and its value control starts exactly at 749.78.
            this.c646f5d50630e49a020634d09128b4cb6.LocationFloat = new DevExpress.Utils.PointFloat(698.7358F, 0F);
            this.c646f5d50630e49a020634d09128b4cb6.Name = "XRLabel1";
            this.c646f5d50630e49a020634d09128b4cb6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c646f5d50630e49a020634d09128b4cb6.SizeF = new System.Drawing.SizeF(51.04187F, 17F);
            // This label and the page-info control to its right make up the "Time:" pair in the
            // top row. The row runs left to right across the page from x = 386.65 to about 792.
            this.c646f5d50630e49a020634d09128b4cb6.StylePriority.UseFont = false;
            this.c646f5d50630e49a020634d09128b4cb6.Text = "Time:";
            // 
            // XRPageInfo3
            // 
            this.ccc0f83c6646c7bf038123a4004ec92d4.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // This control starts at 749.78, which is 698.74 + 51.04. At 42.22 wide it ends at
            // 792.0, the right end of the top row.
            this.ccc0f83c6646c7bf038123a4004ec92d4.LocationFloat = new DevExpress.Utils.PointFloat(749.7777F, 0F);
            this.ccc0f83c6646c7bf038123a4004ec92d4.Name = "XRPageInfo3";
            this.ccc0f83c6646c7bf038123a4004ec92d4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ccc0f83c6646c7bf038123a4004ec92d4.SizeF = new System.Drawing.SizeF(42.22229F, 17F);
            this.ccc0f83c6646c7bf038123a4004ec92d4.StylePriority.UseFont = false;
            // 
            // XRLabel7
            // 
            this.cc5ce78cb74af5520e2e133e69e145dd3.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // "Page No:" starts at 461.65, where XRLabel11 ends (386.65 + 75).
            this.cc5ce78cb74af5520e2e133e69e145dd3.LocationFloat = new DevExpress.Utils.PointFloat(461.6535F, 0F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.Name = "XRLabel7";
            this.cc5ce78cb74af5520e2e133e69e145dd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.SizeF = new System.Drawing.SizeF(56.25F, 17F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseFont = false;
            this.cc5ce78cb74af5520e2e133e69e145dd3.Text = "Page No:";
            // 
            // XRPageInfo1
            // 
            this.c4605937b7285b350d525e2b6ac7600d8.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // The page counter starts at 517.90, where "Page No:" ends (461.65 + 56.25). At 58.33
            // wide it ends at 576.24, 3.86 units before "Printed On:".
            this.c4605937b7285b350d525e2b6ac7600d8.LocationFloat = new DevExpress.Utils.PointFloat(517.9037F, 0F);
            this.c4605937b7285b350d525e2b6ac7600d8.Name = "XRPageInfo1";
            this.c4605937b7285b350d525e2b6ac7600d8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // NumberOfTotal supplies the current page and the total page count. On the third of
            // twelve pages, for example, these are 3 and 12, and the format below turns them into
            // "3 of 12".
            this.c4605937b7285b350d525e2b6ac7600d8.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.c4605937b7285b350d525e2b6ac7600d8.SizeF = new System.Drawing.SizeF(58.33337F, 17F);
            this.c4605937b7285b350d525e2b6ac7600d8.StylePriority.UseFont = false;
            // "{0} of {1}" is formatted with the values supplied by the PageInfo kind set above.
            this.c4605937b7285b350d525e2b6ac7600d8.TextFormatString = "{0} of {1}";
            // 
            // XRLabel16
            // 
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // "Printed On:" covers 580.10 to 636.35, and the date control continues from there.
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.LocationFloat = new DevExpress.Utils.PointFloat(580.0958F, 0F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Name = "XRLabel16";
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.SizeF = new System.Drawing.SizeF(56.25006F, 17F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseFont = false;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseTextAlignment = false;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = "Printed On:";
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XRPictureBox1
            // 
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e.LocationFloat = new DevExpress.Utils.PointFloat(659.6624F, 29F);
            // The box starts at 659.66, 29 and is 122.92 × 57, so it ends at x = 782.58 and y =
            // 86. That falls just below the company name row and inside the 105.24-unit header.
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Name = "XRPictureBox1";
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e.SizeF = new System.Drawing.SizeF(122.9167F, 57F);
            // ZoomImage scales the picture to fit 122.92 × 57 while keeping its aspect ratio. No
            // image is set here, so the box prints empty unless one is assigned elsewhere.
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // XRLabel18
            // 
            this.c06403f7d10f001bc186c982dcbe802a4.BackColor = System.Drawing.Color.Transparent;
            this.c06403f7d10f001bc186c982dcbe802a4.BorderColor = System.Drawing.Color.Transparent;
            this.c06403f7d10f001bc186c982dcbe802a4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c06403f7d10f001bc186c982dcbe802a4.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            // The title starts at y = 84.64, 2.64 units below the second address line, and shares
            // x = 12 with the labels above it.
            this.c06403f7d10f001bc186c982dcbe802a4.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 84.63904F);
            this.c06403f7d10f001bc186c982dcbe802a4.Name = "XRLabel18";
            this.c06403f7d10f001bc186c982dcbe802a4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // At 98 wide the title ends at x = 110, where the TxnDate label starts.
            this.c06403f7d10f001bc186c982dcbe802a4.SizeF = new System.Drawing.SizeF(97.99999F, 20.59717F);
            // TitleCaption supplies black text and a white background. UseBackColor is switched
            // off below, so the local transparent background is used instead of the style's white.
            this.c06403f7d10f001bc186c982dcbe802a4.StyleName = "TitleCaption";
            this.c06403f7d10f001bc186c982dcbe802a4.StylePriority.UseBackColor = false;
            this.c06403f7d10f001bc186c982dcbe802a4.StylePriority.UseBorderColor = false;
            this.c06403f7d10f001bc186c982dcbe802a4.StylePriority.UseBorders = false;
            this.c06403f7d10f001bc186c982dcbe802a4.StylePriority.UseFont = false;
            this.c06403f7d10f001bc186c982dcbe802a4.StylePriority.UseTextAlignment = false;
            this.c06403f7d10f001bc186c982dcbe802a4.Text = "Delivery Position";
            this.c06403f7d10f001bc186c982dcbe802a4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRLabel41
            // 
            this.cbd85dbd89257b1f67094c025b0171d24.BackColor = System.Drawing.Color.Transparent;
            this.cbd85dbd89257b1f67094c025b0171d24.BorderColor = System.Drawing.Color.Transparent;
            // Top, bottom and right borders are set but drawn in a transparent colour, so the date
            // label shows no frame.
            this.cbd85dbd89257b1f67094c025b0171d24.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            // Binds to the TxnDate Parameter object. The label prints the parameter's value, with
            // no data-source field involved.
            this.cbd85dbd89257b1f67094c025b0171d24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TxnDate, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            this.cbd85dbd89257b1f67094c025b0171d24.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F);
            // This label is placed right after the "Delivery Position" title (x 12 + 98 = 110) at
            // the same height, so the two read as one line.
            this.cbd85dbd89257b1f67094c025b0171d24.LocationFloat = new DevExpress.Utils.PointFloat(110F, 84.63904F);
            this.cbd85dbd89257b1f67094c025b0171d24.Name = "XRLabel41";
            this.cbd85dbd89257b1f67094c025b0171d24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // At 79.21 wide, and starting at 110, the date label ends at 189.21 on the same
            // 20.6-unit row as the title.
            this.cbd85dbd89257b1f67094c025b0171d24.SizeF = new System.Drawing.SizeF(79.2076F, 20.59717F);
            // The style named "Barcode" only sets white background and black text. It is applied
            // to a plain label, so nothing here renders a barcode symbol.
            this.cbd85dbd89257b1f67094c025b0171d24.StyleName = "Barcode";
            this.cbd85dbd89257b1f67094c025b0171d24.StylePriority.UseBackColor = false;
            this.cbd85dbd89257b1f67094c025b0171d24.StylePriority.UseBorderColor = false;
            this.cbd85dbd89257b1f67094c025b0171d24.StylePriority.UseBorders = false;
            this.cbd85dbd89257b1f67094c025b0171d24.StylePriority.UseFont = false;
            this.cbd85dbd89257b1f67094c025b0171d24.StylePriority.UseTextAlignment = false;
            this.cbd85dbd89257b1f67094c025b0171d24.Text = "cbd85dbd89257b1f67094c025b0171d24";
            this.cbd85dbd89257b1f67094c025b0171d24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TxnDate
            // 
            this.TxnDate.Name = "TxnDate";
            // TxnDate is hidden, so its value must be assigned in code before printing.
            this.TxnDate.Visible = false;
            // 
            // ExchBookType
            // 
            this.ExchBookType.Name = "ExchBookType";
            this.ExchBookType.Visible = false;
            // 
            // FinYear
            // 
            this.FinYear.Name = "FinYear";
            this.FinYear.Visible = false;
            // 
            // GroupHeaderFifteen
            // 
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c8e626c8b8375c1642681fbb05d3290ca,
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29});
            // The band height is the table height (17.5) plus the 2-unit rule at y = 17.5, which
            // gives 19.5.
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.HeightF = 19.50002F;
            // Level stays at its default of 0 here, which makes this the innermost group header.
            // It prints just above the detail rows and inside GroupHeader1.
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Name = "GroupHeaderFifteen";
            // Zero padding keeps the header table and the rule at their exact coordinates inside
            // the band.
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // RepeatEveryPage reprints this group header at the top of every page the group spans,
            // so a long group keeps its heading on continuation pages.
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.RepeatEveryPage = true;
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.StylePriority.UsePadding = false;
            // 
            // XRLine13
            // 
            this.c8e626c8b8375c1642681fbb05d3290ca.BackColor = System.Drawing.Color.Transparent;
            // A 2-unit border width makes this the thick rule that separates the header table from
            // the data rows.
            this.c8e626c8b8375c1642681fbb05d3290ca.BorderWidth = 2F;
            // The rule starts at y = 17.5, exactly where the 17.5-tall header table ends. Its x of
            // 3.55 is the data table's left edge.
            this.c8e626c8b8375c1642681fbb05d3290ca.LocationFloat = new DevExpress.Utils.PointFloat(3.550225F, 17.5F);
            this.c8e626c8b8375c1642681fbb05d3290ca.Name = "XRLine13";
            // At 800.07 wide the rule matches the data table's width exactly and ends at 803.62.
            this.c8e626c8b8375c1642681fbb05d3290ca.SizeF = new System.Drawing.SizeF(800.0683F, 2.000017F);
            this.c8e626c8b8375c1642681fbb05d3290ca.StylePriority.UseBackColor = false;
            this.c8e626c8b8375c1642681fbb05d3290ca.StylePriority.UseBorderWidth = false;
            // 
            // XRTable33
            // 
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.BorderColor = System.Drawing.Color.White;
            // No borders and a white border colour make this header row borderless. The cells show
            // text on the style backgrounds only.
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The 9-point table font is the fallback for the four header cells that set no font of
            // their own. The other four set 9-point bold.
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F);
            // The header table starts at x = 10, not at 3.55 like the data grid. With its 793.62
            // width it still ends at 803.62, the same right edge as the data table.
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.Name = "XRTable33";
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.cd4fa34f5f9a8555018948c2899bdcb69});
            // The 17.5-unit height plus the 2-unit rule fills the band's 19.5 units.
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.SizeF = new System.Drawing.SizeF(793.6184F, 17.5F);
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.StylePriority.UseBorderColor = false;
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.StylePriority.UseBorders = false;
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.StylePriority.UseFont = false;
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.StylePriority.UseTextAlignment = false;
            // MiddleLeft at table level reaches the header cells that set no alignment of their
            // own.
            this.cd57bc88a1ce2751c6ba6ecdf4ac37a29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRTableRow44
            // 
            this.cd4fa34f5f9a8555018948c2899bdcb69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cb35effec94a8f922e719d77725c7d4e7,
            this.xrDispatchNo,
            this.c60e655c1485df56955ed75614525aaf1,
            this.c54e8a49681366d252b6e1aeb11406360,
            this.xrRemarksHeader,
            this.xrCancelReason,
            this.cd374da589d94770951cb87e0fc7a62a3,
            this.c763fc2a050f82380cbf2bab379e24c4e});
            // Unlike the other controls, this row's Name is the same string as its field
            // identifier.
            this.cd4fa34f5f9a8555018948c2899bdcb69.Name = "cd4fa34f5f9a8555018948c2899bdcb69";
            this.cd4fa34f5f9a8555018948c2899bdcb69.Weight = 1.0D;
            // 
            // TxnModeName
            // 
            this.cb35effec94a8f922e719d77725c7d4e7.BackColor = System.Drawing.Color.Transparent;
            this.cb35effec94a8f922e719d77725c7d4e7.BorderColor = System.Drawing.Color.Black;
            // CanGrow off holds the header row at 17.5 units however long a cell's text is, so the
            // rule below it never moves.
            this.cb35effec94a8f922e719d77725c7d4e7.CanGrow = false;
            this.cb35effec94a8f922e719d77725c7d4e7.Name = "TxnModeName";
            // Two statements share this line. The style is assigned after padding, and
            // StylePriority below keeps the local padding over the style.
            this.cb35effec94a8f922e719d77725c7d4e7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F); this.cb35effec94a8f922e719d77725c7d4e7.StyleName = "XrControlStyle4";
            this.cb35effec94a8f922e719d77725c7d4e7.StylePriority.UseBackColor = false;
            this.cb35effec94a8f922e719d77725c7d4e7.StylePriority.UseBorderColor = false;
            this.cb35effec94a8f922e719d77725c7d4e7.StylePriority.UsePadding = false;
            this.cb35effec94a8f922e719d77725c7d4e7.Text = "cb35effec94a8f922e719d77725c7d4e7";
            // Worked width: the eight header weights add up to about 2.8937, so each weight unit
            // is 793.62 / 2.8937 ≈ 274.25 wide. 0.26570 × 274.25 ≈ 72.9, so this cell spans x = 10
            // to 82.9.
            this.cb35effec94a8f922e719d77725c7d4e7.Weight = 0.26569841575353226D;
            // 
            // DispatchNo
            // 
            this.xrDispatchNo.BackColor = System.Drawing.Color.Transparent;
            this.xrDispatchNo.BorderColor = System.Drawing.Color.Black;
            this.xrDispatchNo.CanGrow = false;
            // Bold 9-point text is set locally on the four XrControlStyle6 cells. The
            // XrControlStyle4 cells print in the table's regular 9-point font.
            this.xrDispatchNo.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrDispatchNo.Name = "DispatchNo";
            this.xrDispatchNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDispatchNo.StyleName = "XrControlStyle6";
            this.xrDispatchNo.StylePriority.UseBackColor = false;
            this.xrDispatchNo.StylePriority.UseBorderColor = false;
            this.xrDispatchNo.StylePriority.UseFont = false;
            this.xrDispatchNo.StylePriority.UsePadding = false;
            // Worked width: 0.39858 × 274.25 ≈ 109.3, spanning 82.9 to 192.2. With WordWrap off
            // and CanGrow off, text longer than that is cut at the cell edge.
            this.xrDispatchNo.Weight = 0.3985761376934991D;
            this.xrDispatchNo.WordWrap = false;
            // 
            // XRTableCell59
            // 
            this.c60e655c1485df56955ed75614525aaf1.BackColor = System.Drawing.Color.Transparent;
            this.c60e655c1485df56955ed75614525aaf1.BorderColor = System.Drawing.Color.Black;
            this.c60e655c1485df56955ed75614525aaf1.CanGrow = false;
            this.c60e655c1485df56955ed75614525aaf1.ForeColor = System.Drawing.Color.Black;
            this.c60e655c1485df56955ed75614525aaf1.Name = "XRTableCell59";
            this.c60e655c1485df56955ed75614525aaf1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c60e655c1485df56955ed75614525aaf1.StyleName = "XrControlStyle4";
            this.c60e655c1485df56955ed75614525aaf1.StylePriority.UseBackColor = false;
            this.c60e655c1485df56955ed75614525aaf1.StylePriority.UseBorderColor = false;
            this.c60e655c1485df56955ed75614525aaf1.StylePriority.UsePadding = false;
            this.c60e655c1485df56955ed75614525aaf1.StylePriority.UseTextAlignment = false;
            this.c60e655c1485df56955ed75614525aaf1.Text = "DocumentNo";
            this.c60e655c1485df56955ed75614525aaf1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Worked width: 0.28642 × 274.25 ≈ 78.6, spanning 192.2 to 270.7.
            this.c60e655c1485df56955ed75614525aaf1.Weight = 0.28642037864619946D;
            // 
            // Remarks
            // 
            this.c54e8a49681366d252b6e1aeb11406360.BackColor = System.Drawing.Color.Transparent;
            this.c54e8a49681366d252b6e1aeb11406360.BorderColor = System.Drawing.Color.Black;
            this.c54e8a49681366d252b6e1aeb11406360.CanGrow = false;
            this.c54e8a49681366d252b6e1aeb11406360.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.c54e8a49681366d252b6e1aeb11406360.Name = "Remarks";
            this.c54e8a49681366d252b6e1aeb11406360.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c54e8a49681366d252b6e1aeb11406360.StyleName = "XrControlStyle6";
            this.c54e8a49681366d252b6e1aeb11406360.StylePriority.UseBackColor = false;
            this.c54e8a49681366d252b6e1aeb11406360.StylePriority.UseBorderColor = false;
            this.c54e8a49681366d252b6e1aeb11406360.StylePriority.UseFont = false;
            this.c54e8a49681366d252b6e1aeb11406360.StylePriority.UsePadding = false;
            // Worked width: 0.99230 × 274.25 ≈ 272.1, spanning 270.7 to 542.9. This is the widest
            // header cell, about a third of the row.
            this.c54e8a49681366d252b6e1aeb11406360.Weight = 0.9923005706918114D;
            this.c54e8a49681366d252b6e1aeb11406360.WordWrap = false;
            // 
            // XRTableCell16
            // 
            this.xrRemarksHeader.BackColor = System.Drawing.Color.Transparent;
            // This cell does not set CanGrow, unlike the cells around it. Since it is hidden, it
            // never prints and cannot grow the row.
            this.xrRemarksHeader.ForeColor = System.Drawing.Color.Black;
            this.xrRemarksHeader.Name = "XRTableCell16";
            this.xrRemarksHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F); this.xrRemarksHeader.StyleName = "XrControlStyle4";
            this.xrRemarksHeader.StylePriority.UsePadding = false;
            this.xrRemarksHeader.Text = "Remarks";
            // Hidden cells keep their width in the row, so the visible cells do not move when
            // these are hidden.
            this.xrRemarksHeader.Visible = false;
            // Worked width: 0.19097 × 274.25 ≈ 52.4, spanning 542.9 to 595.2. The space stays
            // reserved even though the cell is hidden.
            this.xrRemarksHeader.Weight = 0.19096931322658453D;
            // 
            // CancelReason
            // 
            this.xrCancelReason.BackColor = System.Drawing.Color.Transparent;
            this.xrCancelReason.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrCancelReason.ForeColor = System.Drawing.Color.Black;
            this.xrCancelReason.Name = "CancelReason";
            this.xrCancelReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCancelReason.StyleName = "XrControlStyle6";
            this.xrCancelReason.StylePriority.UseBackColor = false;
            this.xrCancelReason.StylePriority.UseFont = false;
            this.xrCancelReason.StylePriority.UsePadding = false;
            // This cell is also hidden. Its weight still reserves space in the row.
            this.xrCancelReason.Visible = false;
            // Worked width: 0.24139 × 274.25 ≈ 66.2, spanning 595.2 to 661.4.
            this.xrCancelReason.Weight = 0.2413924684017382D;
            // 
            // XRTableCell36
            // 
            this.cd374da589d94770951cb87e0fc7a62a3.BackColor = System.Drawing.Color.Transparent;
            this.cd374da589d94770951cb87e0fc7a62a3.CanGrow = false;
            this.cd374da589d94770951cb87e0fc7a62a3.ForeColor = System.Drawing.Color.Black;
            this.cd374da589d94770951cb87e0fc7a62a3.Name = "XRTableCell36";
            this.cd374da589d94770951cb87e0fc7a62a3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F); this.cd374da589d94770951cb87e0fc7a62a3.StyleName = "XrControlStyle4";
            this.cd374da589d94770951cb87e0fc7a62a3.StylePriority.UseBorderColor = false;
            this.cd374da589d94770951cb87e0fc7a62a3.StylePriority.UsePadding = false;
            this.cd374da589d94770951cb87e0fc7a62a3.StylePriority.UseTextAlignment = false;
            this.cd374da589d94770951cb87e0fc7a62a3.Text = "cb35effec94a8f922e719d77725c7d4e7";
            // Worked width: 0.17885 × 274.25 ≈ 49.0, spanning 661.4 to 710.5.
            this.cd374da589d94770951cb87e0fc7a62a3.Weight = 0.17884628370601552D;
            // 
            // XRTableCell37
            // 
            this.c763fc2a050f82380cbf2bab379e24c4e.BackColor = System.Drawing.Color.Transparent;
            this.c763fc2a050f82380cbf2bab379e24c4e.CanGrow = false;
            this.c763fc2a050f82380cbf2bab379e24c4e.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.c763fc2a050f82380cbf2bab379e24c4e.ForeColor = System.Drawing.Color.Black;
            this.c763fc2a050f82380cbf2bab379e24c4e.Name = "XRTableCell37";
            this.c763fc2a050f82380cbf2bab379e24c4e.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F); this.c763fc2a050f82380cbf2bab379e24c4e.StyleName = "XrControlStyle6";
            this.c763fc2a050f82380cbf2bab379e24c4e.StylePriority.UseBorderColor = false;
            this.c763fc2a050f82380cbf2bab379e24c4e.StylePriority.UseFont = false;
            this.c763fc2a050f82380cbf2bab379e24c4e.StylePriority.UsePadding = false;
            this.c763fc2a050f82380cbf2bab379e24c4e.StylePriority.UseTextAlignment = false;
            // Worked width: 0.33952 × 274.25 ≈ 93.1, spanning 710.5 to 803.6, which closes the row
            // at the table's right edge.
            this.c763fc2a050f82380cbf2bab379e24c4e.Weight = 0.339520877741085D;
            // 
            // GroupHeader1
            // 
            this.c9be709545d68f90b324abedf75bb58da.BackColor = System.Drawing.Color.Transparent;
            // No borders on the band itself. All grid lines in this header come from the caption
            // labels' own borders.
            this.c9be709545d68f90b324abedf75bb58da.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c9be709545d68f90b324abedf75bb58da.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cc5d13990003759a309fbbf27a5ba75da,
            this.xrOriginalToHeader,
            this.c792df3cc54ba4c931b29e1d2aa8ca366,
            this.ca8cfe2b2f1088c95080ac74093ae7c31,
            this.c6bf906f99b09a0b2ed6d8a80db52a237,
            this.xrFormNoCaption,
            this.c608501b82d8893ca39ecc25faca90ab7,
            this.c34d36efac4409fc95cec46b5714698b0,
            this.xrChallanNoHeader,
            this.c0545612ec84e7e6901e10f09f7350883,
            this.c01102aa502e277562496d8e4cbf591b0,
            this.xrEwbDetailsCaption,
            this.xrRefDateHeader,
            this.xrRefferTimeHeader,
            this.xrActDisDateHeader,
            this.ca7ab205c6de43ade529576f5c38e69b3,
            this.xrFinalFormNoCaption,
            this.xrActDisDateCaption});
            // Level 1 places this header outside the Level 0 header, so it prints above the group
            // header band. Its two-tier caption grid (two rows of 25 units) fills the 50-unit
            // height.
            this.c9be709545d68f90b324abedf75bb58da.HeightF = 50.00001F; this.c9be709545d68f90b324abedf75bb58da.Level = 1;
            // The Name "GroupHeader1" is the designer's default numbering, while the level-0
            // header carries the name GroupHeaderFifteen. Neither name affects how the bands nest.
            this.c9be709545d68f90b324abedf75bb58da.Name = "GroupHeader1";
            // Zero padding keeps each caption at its exact x, so the captions stay over the data
            // columns, whose positions come from the table's cell weights.
            this.c9be709545d68f90b324abedf75bb58da.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // Repeating the column captions on every page keeps the columns labelled on
            // continuation pages.
            this.c9be709545d68f90b324abedf75bb58da.RepeatEveryPage = true;
            // UseBackColor is off together with a transparent background, so no style can paint
            // the band behind the captions.
            this.c9be709545d68f90b324abedf75bb58da.StylePriority.UseBackColor = false;
            this.c9be709545d68f90b324abedf75bb58da.StylePriority.UseBorders = false;
            this.c9be709545d68f90b324abedf75bb58da.StylePriority.UsePadding = false;
            // 
            // XRLabel8
            // 
            this.cc5d13990003759a309fbbf27a5ba75da.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cc5d13990003759a309fbbf27a5ba75da.BorderColor = System.Drawing.Color.Black;
            // The top, bottom and left borders are drawn here. The right edge is drawn by the left
            // border of the next caption, so adjacent captions share one line.
            this.cc5d13990003759a309fbbf27a5ba75da.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.cc5d13990003759a309fbbf27a5ba75da.CanGrow = false;
            this.cc5d13990003759a309fbbf27a5ba75da.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.cc5d13990003759a309fbbf27a5ba75da.ForeColor = System.Drawing.Color.White;
            // "St" covers 142.55 to 171.21, the same span as the third data column (3.55 + 44 + 95
            // = 142.55).
            this.cc5d13990003759a309fbbf27a5ba75da.LocationFloat = new DevExpress.Utils.PointFloat(142.5503F, 0F);
            this.cc5d13990003759a309fbbf27a5ba75da.Name = "XRLabel8";
            this.cc5d13990003759a309fbbf27a5ba75da.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // Full-height (50) captions span both caption tiers. Only the grouped captions are
            // split into a 25-unit top part and 25-unit sub-captions.
            this.cc5d13990003759a309fbbf27a5ba75da.SizeF = new System.Drawing.SizeF(28.65742F, 50F);
            // XrControlStyle1 sets the same CornflowerBlue background and a black text colour.
            // UseForeColor is left on, so the style's black takes priority over the local white,
            // as the StylePriority rule in this method implies. The same holds for every caption
            // that uses this style.
            this.cc5d13990003759a309fbbf27a5ba75da.StyleName = "XrControlStyle1";
            this.cc5d13990003759a309fbbf27a5ba75da.StylePriority.UseBorderColor = false;
            this.cc5d13990003759a309fbbf27a5ba75da.StylePriority.UseBorders = false;
            this.cc5d13990003759a309fbbf27a5ba75da.StylePriority.UseFont = false;
            this.cc5d13990003759a309fbbf27a5ba75da.StylePriority.UseTextAlignment = false;
            // A two-letter caption fits the 28.66-wide column on one line without wrapping.
            this.cc5d13990003759a309fbbf27a5ba75da.Text = "St";
            this.cc5d13990003759a309fbbf27a5ba75da.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel14
            // 
            this.xrOriginalToHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrOriginalToHeader.BorderColor = System.Drawing.Color.Black;
            this.xrOriginalToHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrOriginalToHeader.CanGrow = false;
            this.xrOriginalToHeader.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrOriginalToHeader.ForeColor = System.Drawing.Color.White;
            // OriginalTo covers 171.21 to 238.21, matching the 67-wide fourth data column.
            this.xrOriginalToHeader.LocationFloat = new DevExpress.Utils.PointFloat(171.2077F, 0F);
            // Multiline lets a newline in the caption text break onto a second line inside the
            // 50-unit height.
            this.xrOriginalToHeader.Multiline = true;
            this.xrOriginalToHeader.Name = "XRLabel14";
            this.xrOriginalToHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrOriginalToHeader.SizeF = new System.Drawing.SizeF(66.99998F, 50F);
            this.xrOriginalToHeader.StyleName = "XrControlStyle1";
            this.xrOriginalToHeader.StylePriority.UseBorderColor = false;
            this.xrOriginalToHeader.StylePriority.UseBorders = false;
            this.xrOriginalToHeader.StylePriority.UseFont = false;
            this.xrOriginalToHeader.StylePriority.UseTextAlignment = false;
            this.xrOriginalToHeader.Text = "OriginalTo";
            this.xrOriginalToHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel35
            // 
            this.c792df3cc54ba4c931b29e1d2aa8ca366.BackColor = System.Drawing.Color.CornflowerBlue;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.BorderColor = System.Drawing.Color.Black;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.CanGrow = false;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c792df3cc54ba4c931b29e1d2aa8ca366.ForeColor = System.Drawing.Color.White;
            // HoldTo covers 238.21 to 276.43, matching VisitedClient. The Refference group starts
            // where it ends.
            this.c792df3cc54ba4c931b29e1d2aa8ca366.LocationFloat = new DevExpress.Utils.PointFloat(238.2077F, 0F);
            this.c792df3cc54ba4c931b29e1d2aa8ca366.Name = "XRLabel35";
            this.c792df3cc54ba4c931b29e1d2aa8ca366.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c792df3cc54ba4c931b29e1d2aa8ca366.SizeF = new System.Drawing.SizeF(38.22304F, 50F);
            this.c792df3cc54ba4c931b29e1d2aa8ca366.StyleName = "XrControlStyle1";
            this.c792df3cc54ba4c931b29e1d2aa8ca366.StylePriority.UseBorderColor = false;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.StylePriority.UseBorders = false;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.StylePriority.UseFont = false;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.StylePriority.UseTextAlignment = false;
            this.c792df3cc54ba4c931b29e1d2aa8ca366.Text = "HoldTo";
            this.c792df3cc54ba4c931b29e1d2aa8ca366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel24
            // 
            this.ca8cfe2b2f1088c95080ac74093ae7c31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.ca8cfe2b2f1088c95080ac74093ae7c31.BorderColor = System.Drawing.Color.Black;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.CanGrow = false;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.ca8cfe2b2f1088c95080ac74093ae7c31.ForeColor = System.Drawing.Color.White;
            // Inward Details starts at 404.43, the right end of the 128-wide Refference caption
            // (276.43 + 128).
            this.ca8cfe2b2f1088c95080ac74093ae7c31.LocationFloat = new DevExpress.Utils.PointFloat(404.4307F, 0F);
            this.ca8cfe2b2f1088c95080ac74093ae7c31.Name = "XRLabel24";
            this.ca8cfe2b2f1088c95080ac74093ae7c31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // This top-tier caption is 200.49 wide, spanning the four sub-captions beneath it: 47
            // + 50 + 49.38 + 54.12 ≈ 200.49.
            this.ca8cfe2b2f1088c95080ac74093ae7c31.SizeF = new System.Drawing.SizeF(200.493F, 25F);
            // SubSectionCaption also sets a background and black text. UseBackColor and
            // UseForeColor stay on, so the style's orange and black take priority over this
            // label's local orange and white. The same applies to the Refference and EWBDetails
            // captions.
            this.ca8cfe2b2f1088c95080ac74093ae7c31.StyleName = "SubSectionCaption";
            this.ca8cfe2b2f1088c95080ac74093ae7c31.StylePriority.UseBorderColor = false;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.StylePriority.UseBorders = false;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.StylePriority.UseFont = false;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.StylePriority.UseTextAlignment = false;
            this.ca8cfe2b2f1088c95080ac74093ae7c31.Text = "Inward Details";
            this.ca8cfe2b2f1088c95080ac74093ae7c31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel25
            // 
            this.c6bf906f99b09a0b2ed6d8a80db52a237.BackColor = System.Drawing.Color.CornflowerBlue;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.BorderColor = System.Drawing.Color.Black;
            // Bottom-row captions on the right draw bottom and right borders. Their left edge is
            // drawn by the right border of the caption before them.
            this.c6bf906f99b09a0b2ed6d8a80db52a237.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.CanGrow = false;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c6bf906f99b09a0b2ed6d8a80db52a237.ForeColor = System.Drawing.Color.White;
            // This sub-caption covers 749.78 to 803.62. That is the span of MrpTimes, and it ends
            // at the grid's right edge.
            this.c6bf906f99b09a0b2ed6d8a80db52a237.LocationFloat = new DevExpress.Utils.PointFloat(749.7777F, 25F);
            this.c6bf906f99b09a0b2ed6d8a80db52a237.Name = "XRLabel25";
            this.c6bf906f99b09a0b2ed6d8a80db52a237.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c6bf906f99b09a0b2ed6d8a80db52a237.SizeF = new System.Drawing.SizeF(53.84082F, 24.99999F);
            this.c6bf906f99b09a0b2ed6d8a80db52a237.StyleName = "XrControlStyle1";
            this.c6bf906f99b09a0b2ed6d8a80db52a237.StylePriority.UseBorderColor = false;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.StylePriority.UseBorders = false;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.StylePriority.UseFont = false;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.StylePriority.UseTextAlignment = false;
            this.c6bf906f99b09a0b2ed6d8a80db52a237.Text = "FinalFormNo";
            this.c6bf906f99b09a0b2ed6d8a80db52a237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel28
            // 
            this.xrFormNoCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrFormNoCaption.BorderColor = System.Drawing.Color.Black;
            this.xrFormNoCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrFormNoCaption.CanGrow = false;
            this.xrFormNoCaption.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrFormNoCaption.ForeColor = System.Drawing.Color.White;
            // FormNo covers 700.92 to 749.78, over AdvTimes. Its right border is the line between
            // AdvTimes and MrpTimes.
            this.xrFormNoCaption.LocationFloat = new DevExpress.Utils.PointFloat(700.9236F, 25F);
            this.xrFormNoCaption.Name = "XRLabel28";
            this.xrFormNoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFormNoCaption.SizeF = new System.Drawing.SizeF(48.85406F, 24.99999F);
            this.xrFormNoCaption.StyleName = "XrControlStyle1";
            this.xrFormNoCaption.StylePriority.UseBorderColor = false;
            this.xrFormNoCaption.StylePriority.UseBorders = false;
            this.xrFormNoCaption.StylePriority.UseFont = false;
            this.xrFormNoCaption.StylePriority.UseTextAlignment = false;
            this.xrFormNoCaption.Text = "FormNo";
            this.xrFormNoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel29
            // 
            this.c608501b82d8893ca39ecc25faca90ab7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.c608501b82d8893ca39ecc25faca90ab7.BorderColor = System.Drawing.Color.Black;
            this.c608501b82d8893ca39ecc25faca90ab7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.c608501b82d8893ca39ecc25faca90ab7.CanGrow = false;
            this.c608501b82d8893ca39ecc25faca90ab7.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c608501b82d8893ca39ecc25faca90ab7.ForeColor = System.Drawing.Color.White;
            // FormDate covers 651.92 to 700.92, over SchemeTimes. Its y of 25.00001 differs from
            // 25 by a rounding amount only.
            this.c608501b82d8893ca39ecc25faca90ab7.LocationFloat = new DevExpress.Utils.PointFloat(651.9236F, 25.00001F);
            this.c608501b82d8893ca39ecc25faca90ab7.Name = "XRLabel29";
            this.c608501b82d8893ca39ecc25faca90ab7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c608501b82d8893ca39ecc25faca90ab7.SizeF = new System.Drawing.SizeF(48.99994F, 24.99999F);
            this.c608501b82d8893ca39ecc25faca90ab7.StyleName = "XrControlStyle1";
            this.c608501b82d8893ca39ecc25faca90ab7.StylePriority.UseBorderColor = false;
            this.c608501b82d8893ca39ecc25faca90ab7.StylePriority.UseBorders = false;
            this.c608501b82d8893ca39ecc25faca90ab7.StylePriority.UseFont = false;
            this.c608501b82d8893ca39ecc25faca90ab7.StylePriority.UseTextAlignment = false;
            this.c608501b82d8893ca39ecc25faca90ab7.Text = "FormDate";
            this.c608501b82d8893ca39ecc25faca90ab7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel26
            // 
            this.c34d36efac4409fc95cec46b5714698b0.BackColor = System.Drawing.Color.CornflowerBlue;
            this.c34d36efac4409fc95cec46b5714698b0.BorderColor = System.Drawing.Color.Black;
            this.c34d36efac4409fc95cec46b5714698b0.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.c34d36efac4409fc95cec46b5714698b0.CanGrow = false;
            this.c34d36efac4409fc95cec46b5714698b0.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c34d36efac4409fc95cec46b5714698b0.ForeColor = System.Drawing.Color.White;
            // The leftmost caption starts at 3.55, the same x as the data table, and is 44 wide to
            // match the Scanned column.
            this.c34d36efac4409fc95cec46b5714698b0.LocationFloat = new DevExpress.Utils.PointFloat(3.550227F, 0F);
            this.c34d36efac4409fc95cec46b5714698b0.Name = "XRLabel26";
            this.c34d36efac4409fc95cec46b5714698b0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c34d36efac4409fc95cec46b5714698b0.SizeF = new System.Drawing.SizeF(44.00004F, 50F);
            this.c34d36efac4409fc95cec46b5714698b0.StyleName = "XrControlStyle1";
            this.c34d36efac4409fc95cec46b5714698b0.StylePriority.UseBorderColor = false;
            this.c34d36efac4409fc95cec46b5714698b0.StylePriority.UseBorders = false;
            this.c34d36efac4409fc95cec46b5714698b0.StylePriority.UseFont = false;
            // This caption is the only one that switches off UsePadding. The caption styles set no
            // padding, so every caption currently ends up with the same 2-unit side padding.
            this.c34d36efac4409fc95cec46b5714698b0.StylePriority.UsePadding = false;
            this.c34d36efac4409fc95cec46b5714698b0.StylePriority.UseTextAlignment = false;
            this.c34d36efac4409fc95cec46b5714698b0.Text = "FormRateLW";
            this.c34d36efac4409fc95cec46b5714698b0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel32
            // 
            this.xrChallanNoHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrChallanNoHeader.BorderColor = System.Drawing.Color.Black;
            this.xrChallanNoHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrChallanNoHeader.CanGrow = false;
            this.xrChallanNoHeader.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrChallanNoHeader.ForeColor = System.Drawing.Color.White;
            // ChallanNo covers 47.55 to 142.55, the 95-unit span of the second data column.
            this.xrChallanNoHeader.LocationFloat = new DevExpress.Utils.PointFloat(47.55026F, 0F);
            this.xrChallanNoHeader.Name = "XRLabel32";
            this.xrChallanNoHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChallanNoHeader.SizeF = new System.Drawing.SizeF(95F, 50F);
            this.xrChallanNoHeader.StyleName = "XrControlStyle1";
            this.xrChallanNoHeader.StylePriority.UseBorderColor = false;
            this.xrChallanNoHeader.StylePriority.UseBorders = false;
            this.xrChallanNoHeader.StylePriority.UseFont = false;
            this.xrChallanNoHeader.StylePriority.UseTextAlignment = false;
            this.xrChallanNoHeader.Text = "ChallanNo";
            this.xrChallanNoHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel19
            // 
            this.c0545612ec84e7e6901e10f09f7350883.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.c0545612ec84e7e6901e10f09f7350883.BorderColor = System.Drawing.Color.Black;
            this.c0545612ec84e7e6901e10f09f7350883.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            this.c0545612ec84e7e6901e10f09f7350883.CanGrow = false;
            this.c0545612ec84e7e6901e10f09f7350883.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c0545612ec84e7e6901e10f09f7350883.ForeColor = System.Drawing.Color.White;
            // Refference spans 276.43 to 404.43, the top tier over TransportName and RemTimes.
            this.c0545612ec84e7e6901e10f09f7350883.LocationFloat = new DevExpress.Utils.PointFloat(276.4307F, 0F);
            this.c0545612ec84e7e6901e10f09f7350883.Name = "XRLabel19";
            this.c0545612ec84e7e6901e10f09f7350883.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // The 128-unit caption spans the two 64-wide sub-captions beneath it, which start at
            // 276.43 and 340.43.
            this.c0545612ec84e7e6901e10f09f7350883.SizeF = new System.Drawing.SizeF(128F, 25F);
            this.c0545612ec84e7e6901e10f09f7350883.StyleName = "SubSectionCaption";
            this.c0545612ec84e7e6901e10f09f7350883.StylePriority.UseBorderColor = false;
            this.c0545612ec84e7e6901e10f09f7350883.StylePriority.UseBorders = false;
            this.c0545612ec84e7e6901e10f09f7350883.StylePriority.UseFont = false;
            this.c0545612ec84e7e6901e10f09f7350883.StylePriority.UseTextAlignment = false;
            this.c0545612ec84e7e6901e10f09f7350883.Text = "Refference";
            this.c0545612ec84e7e6901e10f09f7350883.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel34
            // 
            this.c01102aa502e277562496d8e4cbf591b0.BackColor = System.Drawing.Color.CornflowerBlue;
            this.c01102aa502e277562496d8e4cbf591b0.BorderColor = System.Drawing.Color.Black;
            this.c01102aa502e277562496d8e4cbf591b0.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.c01102aa502e277562496d8e4cbf591b0.CanGrow = false;
            this.c01102aa502e277562496d8e4cbf591b0.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.c01102aa502e277562496d8e4cbf591b0.ForeColor = System.Drawing.Color.White;
            // This sub-caption covers 451.43 to 501.43, over AdjustTimes. It draws its own left
            // border, the line between ReportTimes and AdjustTimes.
            this.c01102aa502e277562496d8e4cbf591b0.LocationFloat = new DevExpress.Utils.PointFloat(451.4307F, 25.00001F);
            this.c01102aa502e277562496d8e4cbf591b0.Name = "XRLabel34";
            this.c01102aa502e277562496d8e4cbf591b0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c01102aa502e277562496d8e4cbf591b0.SizeF = new System.Drawing.SizeF(50F, 24.99999F);
            this.c01102aa502e277562496d8e4cbf591b0.StyleName = "XrControlStyle1";
            this.c01102aa502e277562496d8e4cbf591b0.StylePriority.UseBorderColor = false;
            this.c01102aa502e277562496d8e4cbf591b0.StylePriority.UseBorders = false;
            this.c01102aa502e277562496d8e4cbf591b0.StylePriority.UseFont = false;
            this.c01102aa502e277562496d8e4cbf591b0.StylePriority.UseTextAlignment = false;
            this.c01102aa502e277562496d8e4cbf591b0.Text = "FormDate";
            this.c01102aa502e277562496d8e4cbf591b0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // XRLabel36
            // 
            this.xrEwbDetailsCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.xrEwbDetailsCaption.BorderColor = System.Drawing.Color.Black;
            // Borders on all four sides close this caption group on the right, matching the right
            // border of the last data cell.
            this.xrEwbDetailsCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrEwbDetailsCaption.CanGrow = false;
            this.xrEwbDetailsCaption.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrEwbDetailsCaption.ForeColor = System.Drawing.Color.White;
            // EWBDetails starts at 604.92, where Inward Details ends (404.43 + 200.49).
            this.xrEwbDetailsCaption.LocationFloat = new DevExpress.Utils.PointFloat(604.9237F, 0F);
            this.xrEwbDetailsCaption.Name = "XRLabel36";
            this.xrEwbDetailsCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // Spans the four sub-captions beneath it: 47 + 49 + 48.85 + 53.84 ≈ 198.69, ending at
            // about 803.6.
            this.xrEwbDetailsCaption.SizeF = new System.Drawing.SizeF(198.6946F, 25F);
            this.xrEwbDetailsCaption.StyleName = "SubSectionCaption";
            this.xrEwbDetailsCaption.StylePriority.UseBorderColor = false;
            this.xrEwbDetailsCaption.StylePriority.UseBorders = false;
            this.xrEwbDetailsCaption.StylePriority.UseFont = false;
            this.xrEwbDetailsCaption.StylePriority.UseTextAlignment = false;
            this.xrEwbDetailsCaption.Text = "EWBDetails";
            this.xrEwbDetailsCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel20
            // 
            this.xrRefDateHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrRefDateHeader.BorderColor = System.Drawing.Color.Black;
            // Sub-captions draw no top border. The bottom border of the Refference caption above,
            // at y = 25, already separates the two tiers.
            this.xrRefDateHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrRefDateHeader.CanGrow = false;
            this.xrRefDateHeader.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrRefDateHeader.ForeColor = System.Drawing.Color.White;
            // ReffDate covers 276.43 to 340.43, over TransportName. It starts in the bottom tier
            // at y ≈ 25, right under Refference.
            this.xrRefDateHeader.LocationFloat = new DevExpress.Utils.PointFloat(276.4307F, 24.99999F);
            this.xrRefDateHeader.Name = "XRLabel20";
            this.xrRefDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRefDateHeader.SizeF = new System.Drawing.SizeF(64F, 24.99999F);
            this.xrRefDateHeader.StyleName = "XrControlStyle1";
            this.xrRefDateHeader.StylePriority.UseBorderColor = false;
            this.xrRefDateHeader.StylePriority.UseBorders = false;
            this.xrRefDateHeader.StylePriority.UseFont = false;
            this.xrRefDateHeader.StylePriority.UseTextAlignment = false;
            this.xrRefDateHeader.Text = "ReffDate";
            this.xrRefDateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel21
            // 
            this.xrRefferTimeHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrRefferTimeHeader.BorderColor = System.Drawing.Color.Black;
            this.xrRefferTimeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrRefferTimeHeader.CanGrow = false;
            this.xrRefferTimeHeader.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrRefferTimeHeader.ForeColor = System.Drawing.Color.White;
            // RefferTime covers 340.43 to 404.43, over RemTimes. Its right edge is drawn by the
            // left border of ActDisDate.
            this.xrRefferTimeHeader.LocationFloat = new DevExpress.Utils.PointFloat(340.4307F, 25.00001F);
            this.xrRefferTimeHeader.Name = "XRLabel21";
            // Two statements share this line. The size is set right after padding.
            this.xrRefferTimeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F); this.xrRefferTimeHeader.SizeF = new System.Drawing.SizeF(64F, 25F);
            this.xrRefferTimeHeader.StyleName = "XrControlStyle1";
            this.xrRefferTimeHeader.StylePriority.UseBorderColor = false;
            this.xrRefferTimeHeader.StylePriority.UseBorders = false;
            this.xrRefferTimeHeader.StylePriority.UseFont = false;
            this.xrRefferTimeHeader.StylePriority.UseTextAlignment = false;
            this.xrRefferTimeHeader.Text = "RefferTime";
            this.xrRefferTimeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel22
            // 
            this.xrActDisDateHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrActDisDateHeader.BorderColor = System.Drawing.Color.Black;
            this.xrActDisDateHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrActDisDateHeader.CanGrow = false;
            this.xrActDisDateHeader.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrActDisDateHeader.ForeColor = System.Drawing.Color.White;
            // This ActDisDate sub-caption covers 404.43 to 451.43, over ReportTimes, as the first
            // of four under Inward Details.
            this.xrActDisDateHeader.LocationFloat = new DevExpress.Utils.PointFloat(404.4307F, 24.99999F);
            this.xrActDisDateHeader.Name = "XRLabel22";
            this.xrActDisDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrActDisDateHeader.SizeF = new System.Drawing.SizeF(47F, 25.00001F);
            this.xrActDisDateHeader.StyleName = "XrControlStyle1";
            this.xrActDisDateHeader.StylePriority.UseBorderColor = false;
            this.xrActDisDateHeader.StylePriority.UseBorders = false;
            this.xrActDisDateHeader.StylePriority.UseFont = false;
            this.xrActDisDateHeader.StylePriority.UseTextAlignment = false;
            this.xrActDisDateHeader.Text = "ActDisDate";
            this.xrActDisDateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel23
            // 
            this.ca7ab205c6de43ade529576f5c38e69b3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ca7ab205c6de43ade529576f5c38e69b3.BorderColor = System.Drawing.Color.Black;
            this.ca7ab205c6de43ade529576f5c38e69b3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
            this.ca7ab205c6de43ade529576f5c38e69b3.CanGrow = false;
            this.ca7ab205c6de43ade529576f5c38e69b3.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.ca7ab205c6de43ade529576f5c38e69b3.ForeColor = System.Drawing.Color.White;
            // FormNo here covers 501.43 to 550.81, over SalesManTimes. Its left and right borders
            // separate it from the sub-captions on both sides.
            this.ca7ab205c6de43ade529576f5c38e69b3.LocationFloat = new DevExpress.Utils.PointFloat(501.4307F, 24.99999F);
            this.ca7ab205c6de43ade529576f5c38e69b3.Name = "XRLabel23";
            this.ca7ab205c6de43ade529576f5c38e69b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ca7ab205c6de43ade529576f5c38e69b3.SizeF = new System.Drawing.SizeF(49.37732F, 25.00001F);
            this.ca7ab205c6de43ade529576f5c38e69b3.StyleName = "XrControlStyle1";
            this.ca7ab205c6de43ade529576f5c38e69b3.StylePriority.UseBorderColor = false;
            this.ca7ab205c6de43ade529576f5c38e69b3.StylePriority.UseBorders = false;
            this.ca7ab205c6de43ade529576f5c38e69b3.StylePriority.UseFont = false;
            this.ca7ab205c6de43ade529576f5c38e69b3.StylePriority.UseTextAlignment = false;
            this.ca7ab205c6de43ade529576f5c38e69b3.Text = "FormNo";
            this.ca7ab205c6de43ade529576f5c38e69b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel30
            // 
            this.xrFinalFormNoCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrFinalFormNoCaption.BorderColor = System.Drawing.Color.Black;
            // Only a bottom border is drawn here. The sub-captions on each side supply the
            // vertical lines.
            this.xrFinalFormNoCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFinalFormNoCaption.CanGrow = false;
            this.xrFinalFormNoCaption.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrFinalFormNoCaption.ForeColor = System.Drawing.Color.White;
            // FinalFormNo covers 550.81 to 604.92, over XRTableCell15. It closes the Inward
            // Details group at 604.92.
            this.xrFinalFormNoCaption.LocationFloat = new DevExpress.Utils.PointFloat(550.808F, 25F);
            this.xrFinalFormNoCaption.Name = "XRLabel30";
            this.xrFinalFormNoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFinalFormNoCaption.SizeF = new System.Drawing.SizeF(54.11572F, 25F);
            this.xrFinalFormNoCaption.StyleName = "XrControlStyle1";
            this.xrFinalFormNoCaption.StylePriority.UseBorderColor = false;
            this.xrFinalFormNoCaption.StylePriority.UseBorders = false;
            this.xrFinalFormNoCaption.StylePriority.UseFont = false;
            this.xrFinalFormNoCaption.StylePriority.UseTextAlignment = false;
            this.xrFinalFormNoCaption.Text = "FinalFormNo";
            this.xrFinalFormNoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // XRLabel33
            // 
            this.xrActDisDateCaption.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrActDisDateCaption.BorderColor = System.Drawing.Color.Black;
            this.xrActDisDateCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrActDisDateCaption.CanGrow = false;
            this.xrActDisDateCaption.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8F);
            this.xrActDisDateCaption.ForeColor = System.Drawing.Color.White;
            // This ActDisDate sub-caption covers 604.92 to 651.92, over the field named
            // xrSchemeTimes, as the first of four under EWBDetails.
            this.xrActDisDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(604.9237F, 24.99999F);
            this.xrActDisDateCaption.Name = "XRLabel33";
            this.xrActDisDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrActDisDateCaption.SizeF = new System.Drawing.SizeF(46.99994F, 25F);
            this.xrActDisDateCaption.StyleName = "XrControlStyle1";
            this.xrActDisDateCaption.StylePriority.UseBorderColor = false;
            this.xrActDisDateCaption.StylePriority.UseBorders = false;
            this.xrActDisDateCaption.StylePriority.UseFont = false;
            this.xrActDisDateCaption.StylePriority.UseTextAlignment = false;
            this.xrActDisDateCaption.Text = "ActDisDate";
            this.xrActDisDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FileName
            // 
            this.FileName.Name = "FileName";
            // FileName is hidden and is not bound to any label in this layout.
            this.FileName.Visible = false;
            // 
            // FinYear1
            // 
            this.c19eb0bdff3fb611409d63174a38acefc.Name = "FinYear1";
            // The default value "0" is used when the calling code does not set this parameter.
            this.c19eb0bdff3fb611409d63174a38acefc.ValueInfo = "0";
            // Hidden, so the "0" default stays in force unless code assigns another value.
            this.c19eb0bdff3fb611409d63174a38acefc.Visible = false;
            // 
            // DelStatus
            // 
            this.DeliveryStatus.Name = "DelStatus";
            // The Name "DelStatus" is what the Parameters collection exposes, even though the
            // field is called DeliveryStatus.
            this.DeliveryStatus.Visible = false;
            // 
            // SchCode
            // 
            this.SchCode.Name = "SchCode";
            // SchCode is hidden and private. Code outside the class can set it only through the
            // Parameters collection, by this name.
            this.SchCode.Visible = false;
            // 
            // GroupFooterTen
            // 
            this.c5ec88f829d83ac7df080b60fed976e2b.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49});
            // The footer is only as tall as its 2.17-unit closing rule, so each group ends with a
            // thick line and no extra space.
            this.c5ec88f829d83ac7df080b60fed976e2b.HeightF = 2.173901F;
            // The Name "GroupFooterTen" does not set the nesting. The default level 0 pairs it
            // with GroupHeaderFifteen.
            this.c5ec88f829d83ac7df080b60fed976e2b.Name = "GroupFooterTen";
            // The left and right band padding of 10 and 8 does not move the rule, which is placed
            // by its own location and has zero padding.
            this.c5ec88f829d83ac7df080b60fed976e2b.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 8, 0, 0, 100F);
            // UsePadding off keeps the local 10 and 8 side padding even if a style with padding is
            // assigned later.
            this.c5ec88f829d83ac7df080b60fed976e2b.StylePriority.UsePadding = false;

            // 
            // XRLine14
            // 
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.BackColor = System.Drawing.Color.Transparent;
            // The 2-unit width matches the rule under the header table, so each group opens and
            // closes with lines of the same weight.
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.BorderWidth = 2F;
            // The closing rule starts at 3.55, the data table's left edge, so it lines up with the
            // grid above it.
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.LocationFloat = new DevExpress.Utils.PointFloat(3.550236F, 0F);
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.Name = "XRLine14";
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // The 800.07 width equals the data table's width, so the rule ends exactly at 803.62,
            // the grid's right edge.
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.SizeF = new System.Drawing.SizeF(800.0681F, 2.173901F);
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.StylePriority.UseBackColor = false;
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.StylePriority.UseBorderWidth = false;
            this.c5b9259ff4ed4e568ac0a456f7bdb6e49.StylePriority.UsePadding = false;

            // 
            // MainCaption
            // 
            this.MainCaptionStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            // MainCaption sets only a text colour. Labels that use it keep their own fonts and
            // alignments, because each of them switches off UseFont and UseTextAlignment.
            this.MainCaptionStyle.Name = "MainCaption";

            // 
            // TitleCaption
            // 
            this.TitleCaptionStyle.BackColor = System.Drawing.Color.White;
            // TitleCaption sets white and black. The title label turns off the background part, so
            // only the black text colour comes from here.
            this.TitleCaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.TitleCaptionStyle.Name = "TitleCaption";

            // 
            // Barcode
            // 
            this.BarcodeStyle.BackColor = System.Drawing.Color.White;
            this.BarcodeStyle.ForeColor = System.Drawing.Color.Black;
            this.BarcodeStyle.Name = "Barcode";

            // 
            // XrControlStyle4
            // 
            this.cc2b0aaf4ecca8ea7f75c25048025187e.BackColor = System.Drawing.Color.White;
            // XrControlStyle4 gives its four header cells a white background and dark-blue text.
            // Those cells also switch off UseBackColor, so their local transparent background is
            // what shows.
            this.cc2b0aaf4ecca8ea7f75c25048025187e.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.cc2b0aaf4ecca8ea7f75c25048025187e.Name = "XrControlStyle4";

            // 
            // XrControlStyle6
            // 
            this.c9c09168d2fa79a7335c53875ec48ee08.BackColor = System.Drawing.Color.White;
            // XrControlStyle6 gives black text on white. Its four cells switch off UseBackColor as
            // well, so only the text colour comes from the style.
            this.c9c09168d2fa79a7335c53875ec48ee08.ForeColor = System.Drawing.Color.Black;
            this.c9c09168d2fa79a7335c53875ec48ee08.Name = "XrControlStyle6";

            // 
            // SubSectionCaption
            // 
            this.SubSectionCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            // This orange background and black text apply to the three top-tier group captions.
            this.SubSectionCaption.ForeColor = System.Drawing.Color.Black;
            this.SubSectionCaption.Name = "SubSectionCaption";

            // 
            // XrControlStyle1
            // 
            this.c70459f691cf4429abc3c944f61e5afc1.BackColor = System.Drawing.Color.CornflowerBlue;
            // This is the style of the fifteen single-column captions. Its CornflowerBlue matches
            // their local backgrounds, and its black text colour is the one that prints.
            this.c70459f691cf4429abc3c944f61e5afc1.ForeColor = System.Drawing.Color.Black;
            this.c70459f691cf4429abc3c944f61e5afc1.Name = "XrControlStyle1";

            // 
            // XrControlStyle8
            // 
            this.cb742850fc53c82aa719993ec8fe6a0e9.BackColor = System.Drawing.Color.Orange;
            this.cb742850fc53c82aa719993ec8fe6a0e9.ForeColor = System.Drawing.Color.White;
            this.cb742850fc53c82aa719993ec8fe6a0e9.Name = "XrControlStyle8";

            // 
            // Details1
            // 
            this.c7223c0aed4aaf8c129ff93faf630efd6.BackColor = System.Drawing.Color.White;
            // The white even-row background alternates with the grey odd rows of the Details
            // style.
            this.c7223c0aed4aaf8c129ff93faf630efd6.ForeColor = System.Drawing.Color.Black;
            this.c7223c0aed4aaf8c129ff93faf630efd6.Name = "Details1";

            // 
            // Details
            // 
            this.DetailsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            // The grey of 191, 191, 191 on odd rows gives the banding against the white even rows.
            // Black text is kept in both.
            this.DetailsStyle.ForeColor = System.Drawing.Color.Black;
            this.DetailsStyle.Name = "Details";

            // 
            // GroupFooter1
            // 
            this.c07bdd37dd3fd40a3ab1412969e56a856.HeightF = 0F;
            // Level 1 pairs this footer with GroupHeader1. At zero height it takes no space on the
            // page, so only the level-0 footer's rule marks the end of a group.
            this.c07bdd37dd3fd40a3ab1412969e56a856.Level = 1;
            this.c07bdd37dd3fd40a3ab1412969e56a856.Name = "GroupFooter1";
            this.c07bdd37dd3fd40a3ab1412969e56a856.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 8, 0, 0, 100F);
            this.c07bdd37dd3fd40a3ab1412969e56a856.StylePriority.UsePadding = false;

            // 
            // RPTDeliveryPosition
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.c84c2de18c434843e8e4fbb88f71ce638,
            this.ccc11624532f7fa1c0fafb2e143a24bc9,
            this.c7f4a597312cd0a66fba213b67bf8af57,
            this.c53f4b70da7e5dabf0b11ce3e02b54d28,
            this.cc868f79ab1c0cc18dc902a1a9386d5c8,
            this.c9be709545d68f90b324abedf75bb58da,
            this.c5ec88f829d83ac7df080b60fed976e2b,
            this.c07bdd37dd3fd40a3ab1412969e56a856});
            // The 10-unit margins on all sides leave 807 × 1149 of printable area on the 827 ×
            // 1169 page.
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 10F);
            // These page dimensions are in the same units as every location and size set in this
            // method. The widest content, ending at 803.62, lies inside 827 minus the two 10-unit
            // side margins.
            this.PageHeight = 1169;
            this.PageWidth = 827;
            // The paper kind and the explicit page size agree (827 × 1169 in hundredths of an
            // inch). Changing one without the other lets them disagree.
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // Eleven parameters are registered here, in an order unrelated to their field order.
            // The Parameters collection identifies each by its Name, so code looking them up must
            // use strings such as "DelStatus" and "FinYear1", not the field identifiers.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Address1,
            this.Address2,
            this.CompanyName,
            this.FileName,
            this.FinYear,
            this.TxnDate,
            this.ReportHeader,
            this.ExchBookType,
            this.c19eb0bdff3fb611409d63174a38acefc,
            this.DeliveryStatus,
            this.SchCode});
            // Styles must be in the style sheet before any control can use them by name. A name
            // that is not found leaves the control unstyled, without any error.
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.MainCaptionStyle,
            this.TitleCaptionStyle,
            this.BarcodeStyle,
            this.cc2b0aaf4ecca8ea7f75c25048025187e,
            this.c9c09168d2fa79a7335c53875ec48ee08,
            this.SubSectionCaption,
            this.c70459f691cf4429abc3c944f61e5afc1,
            this.cb742850fc53c82aa719993ec8fe6a0e9,
            this.c7223c0aed4aaf8c129ff93faf630efd6,
            this.DetailsStyle});
            this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
            // The data source is attached only when the report asks for it, so the parameters must
            // be set before this event fires.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.Report_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.caec5721492dbc6fc725421799a431a60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cd57bc88a1ce2751c6ba6ecdf4ac37a29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}

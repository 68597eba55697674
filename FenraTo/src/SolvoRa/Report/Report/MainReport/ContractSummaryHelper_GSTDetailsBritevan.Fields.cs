/*
 * Declares the bands, tables, cells, styles and rich-text boxes of the Britevan GST details
 * layout. Read-only properties with generated names map onto these layout fields, so both names
 * reach the same object. The layout's event handlers pass straight on to handlers of other names.
 * totalCell8's calculated summary text is parsed into amountForWords. CreateFormatCells builds the
 * separate set of bands, tables and cells that the constructor relabels.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// The rest of the GST details sub-report of the Britevan contract notes. Its layout (Designer)
    /// names the controls afresh; ContractSummaryHelper_GSTDetailsBritevan.PrintHandlers.cs reads them under their generated names, joined here
    /// onto the layout's cells (the layout is the one ContractSummaryHelper_GSTDetails_Fast builds
    /// under the generated names, cell for cell; the resource keys of the heading texts give the
    /// same pairs). The layout's handlers hand on to those of ContractSummaryHelper_GSTDetailsBritevan.PrintHandlers.cs; the constructor's own cells
    /// (xrTableCell…) are created by CreateFormatCells and stand outside the printed bands.
    /// </summary>
    public partial class ContractSummaryHelper_GSTDetailsBritevan
    {
        private GroupFooterBand GroupFooter;
        private GroupHeaderBand GroupHeader;
        private XRControlStyle silverStyle;
        private XRLabel shipmentCurrencyLabel, valuesLabel;
        private XRRichText headerRichText3, headerRichText4, headerRichText5, headerRichText6, headerRichText9;
        private XRTable detailTable, footerTable, headerTable, remarksTable;
        private XRTableCell detailCell1, detailCell2, detailCell3, detailCell4, detailCell5, detailCell6, detailCell7, detailCell8, detailCell9, headerCell1,
            headerCell2, headerCell3, headerCell4, headerCell5, headerCell6, headerCell7, headerCell8, headerCell9, headerRow2Cell1, headerRow2Cell2,
            headerRow2Cell3, headerRow2Cell4, headerRow2Cell5, headerRow2Cell6, headerRow2Cell7, headerRow2Cell8, headerRow2Cell9, recordCountCell,
            recordCountCell2, remarksCell1, remarksCell2, remarksCell3, totalCell1, totalCell2, totalCell3, totalCell4, totalCell5, totalCell6, totalCell7,
            totalCell8, totalCell9;
        private XRTableRow detailRow, headerRow1, headerRow2, recordCountRow, remarksRow, totalRow;
        /// <summary>
        /// Each property reads its layout field on every access, so it returns null until that
        /// field has been created and follows any later reassignment.
        /// </summary>
        private XRTableCell c35a36cd23fa19880170efeb99ebb81d6 { get { return detailCell1; } }
        private XRTableCell c58430640879c8d2c17a75177ab2590ee { get { return recordCountCell; } }
        private XRTableCell c6937483495cde0547abab66ca59c30a4 { get { return headerCell4; } }
        private XRTableCell c710254d80f9d4d4ed253bccd57145b39 { get { return headerCell5; } }
        private XRTableCell c311d421b9b9dbf0356bd640d7affbdcb { get { return headerCell6; } }
        private XRTableCell c9742623b7e8b45683b6bd5a7f0a76d31 { get { return headerCell7; } }
        private XRTableCell c213a07108e8100f1a444eaf0eef908d0 { get { return headerRow2Cell4; } }
        private XRTableCell c7be2eb486ff0e1a9f68b73fe18dc53fd { get { return headerRow2Cell5; } }
        private XRTableCell cbc852c4d7d950f1364c70af44cc60b35 { get { return headerRow2Cell6; } }
        private XRTableCell c82faacfb8e4a84a1e65d583de6bd3b92 { get { return headerRow2Cell7; } }
        private XRTableCell ccb5c4fe0ed36d27218752feed0ab35af { get { return remarksCell1; } }
        private XRRichText c40266170cc085a72060cc012000330b8 { get { return headerRichText3; } }
        private XRRichText c8429e6d595489210b9649562fc87ad6a { get { return headerRichText4; } }
        private XRRichText cf8624f5ba56c70af7bd1ee906754fa1f { get { return headerRichText5; } }
        private XRRichText c0b9a56a510ac1cc25531abc697b5830c { get { return headerRichText6; } }
        /// <summary>
        /// Reads Format each time, so currencyCode always matches the current format value.
        /// </summary>
        private string currencyCode { get { return Format; } }
        /// <summary>
        /// Set only by totalCell8_SummaryCalculated; it stays 0 when no total has been calculated.
        /// </summary>
        private double amountForWords;

        /// <summary>
        /// Each handler passes its sender and arguments unchanged to the handler named in its body.
        /// </summary>
        private void detailCell1_BeforePrint(object sender, CancelEventArgs e) { xrTableCell_PrintOnPage(sender, e); }
        private void headerCell3_BeforePrint(object sender, CancelEventArgs e) { xrTableCell_BeforePrint(sender, e); }
        private void headerCell4_BeforePrint(object sender, CancelEventArgs e) { xrTableCell62_BeforePrint(sender, e); }
        private void headerCell5_BeforePrint(object sender, CancelEventArgs e) { xrTableCell54_BeforePrint(sender, e); }
        private void headerCell6_BeforePrint(object sender, CancelEventArgs e) { xrTableCellOtherTax_BeforePrint(sender, e); }
        /// <summary>
        /// recordCountCell's PrintOnPage event is served by
        /// ContractSummaryHelper_GSTDetailsBritevan_BeforePrint, and its BeforePrint event by
        /// ContractSummaryHelper_GSTDetailsBritevan_PrintProgress.
        /// </summary>
        private void recordCountCell_PrintOnPage(object sender, PrintOnPageEventArgs e) { ContractSummaryHelper_GSTDetailsBritevan_BeforePrint(sender, e); }
        private void recordCountCell_BeforePrint(object sender, CancelEventArgs e) { ContractSummaryHelper_GSTDetailsBritevan_PrintProgress(sender, e); }
        /// <summary>
        /// With e.Handled left unset, the record count keeps the summary's default result.
        /// </summary>
        private void recordCountCell_SummaryGetResult(object sender, SummaryGetResultEventArgs e) { }
        // The total the amount-in-words line prints (as ContractSummaryHelper_GST_Fast keeps its total).
        private void totalCell8_SummaryCalculated(object sender, TextFormatEventArgs e) { double.TryParse(Convert.ToString(e.Text), out amountForWords); }
        /// <summary>
        /// No per-row work is done, so the summary accumulates rows by its own function alone.
        /// </summary>
        private void totalCell8_SummaryRowChanged(object sender, EventArgs e) { }

        /// <summary>The cells the constructor relabels and binds per format.</summary>
        private void CreateFormatCells()
        {
            // Only instances are made here: no cell is put in a row, no row in a table and no band
            // in Bands. Any relabelling or binding of these cells must therefore come after this
            // call, or it meets null fields. Calling it again replaces every instance.
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            // EvenStyle is created without a name or settings.
            this.EvenStyle = new XRControlStyle();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell88 = new XRTableCell();
            this.xrTableCell74 = new XRTableCell();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell90 = new XRTableCell();
            // The rich-text boxes start with no content.
            this.xrRichText2 = new XRRichText();
            this.xrRichText1 = new XRRichText();
            this.xrRichText3 = new XRRichText();
            this.xrRichText4 = new XRRichText();
            this.xrRichText5 = new XRRichText();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
        }
    }
}

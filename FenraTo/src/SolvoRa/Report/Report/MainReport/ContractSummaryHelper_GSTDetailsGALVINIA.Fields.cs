/*
 * Exposes the GALVINIA GST sub-report's controls to two sets of code at once. Fields with readable
 * names hold the cells the layout builds, and read-only properties under generated names hand back
 * those same objects, so code written against the generated names works on the printed cells.
 * Events the layout wires land in one-line handlers that pass sender and arguments unchanged to
 * existing report methods. CreateFormatCells then gives instances to a further set of bands,
 * tables and cells without attaching any of them to the report.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// The rest of the GST details sub-report of the GALVINIA contract notes. Its layout (ContractSummaryHelper_GSTDetailsGALVINIA.Layout.cs) is the
    /// layout ContractSummaryHelper_GSTDetails_Fast builds under generated names, control for control,
    /// with readable names; the pieces ContractSummaryHelper_GSTDetailsGALVINIA.cs and ContractSummaryHelper_GSTDetailsGALVINIA.TableColor.cs read the generated names, joined here onto the
    /// layout's cells. The layout's handlers hand on to the report's own (the same signatures, in the
    /// same order). The cells the constructor relabels per format that the layout does not hold are
    /// created by CreateFormatCells and stand outside the printed bands.
    /// </summary>
    public partial class ContractSummaryHelper_GSTDetailsGALVINIA
    {
        /// <summary>
        /// Bands, style, labels, rich-text boxes and tables that the layout assigns; they hold null
        /// until it runs, and the generated-name properties below return whatever these fields hold
        /// at the moment of the call.
        /// </summary>
        private BottomMarginBand BottomMargin;
        private CalculatedField calculateHeaderTotalIGST;
        private GroupFooterBand ToPayCurrency_InvoiceType_TemplateWise_Footer;
        private GroupHeaderBand ToPayCurrency_InvoiceType_TemplateWise;
        private TopMarginBand TopMargin;
        private XRControlStyle NavyBlue;
        private XRLabel InvoiceNo_InvoiceTypeHeader, xrLabel6;
        private XRRichText Header_BillingFromRichText, Header_BillingToRichText, Header_InvoiceDateRichText, Header_InvoiceNoRichText,
            Header_InvoiceReferenceNoRichText;
        private XRTable xrTable2, xrTable6;
        /// <summary>
        /// Ten of these cells are named directly by a property below, so renaming one of those
        /// fields must be carried into its property or the build breaks.
        /// </summary>
        private XRTableCell BillingAmount, Currency, Footer_BillingAmount, Footer_GSTAmount, Footer_GSTAmountTotal, Footer_HSNorSAC, Footer_IGSTRate,
            Footer_SGSTAmount, Footer_SGSTRate, Footer_ServiceDesc, GSTAmount, GSTAmountTotal, HSNorSAC, Header_BillingAmount, Header_BillingFrom,
            Header_BillingTo, Header_Currency, Header_CustomerGSTNo, Header_GSTAmountTotal, Header_HSNorSAC, Header_IGSTRate, Header_InvoiceDate,
            Header_InvoiceNo, Header_InvoiceReferenceNo, Header_ProState, Header_Remark, Header_SGSTRate, Header_SN, Header_ServiceDesc, IGSTRate,
            InvoiceAmount, SGSTAmount, SGSTRate, SN, ServiceDesc, xrTableCell3;
        private XRTableRow xrTableRow7, xrTableRow8;
        /// <summary>
        /// These cells and the rich-text boxes on the next line but one get their instances in
        /// CreateFormatCells at the end of this file, after the per-format cells.
        /// </summary>
        private XRTableCell xrTableCell2, xrTableCell14, xrTableCell31, xrTableCell32, xrTableCell52, xrTableCell57, xrTableCell60, xrTableCell62,
            xrTableCell71, xrTableCell72, xrTableCell78;
        private XRRichText xrRichText7, xrRichText8, xrRichText26, xrRichText27;
        /// <summary>
        /// Each getter reads its field on every call, so code using the generated name sees
        /// whichever cell the layout assigned, and null before the layout has run. With no setter,
        /// that code can change the cell's Text or style but cannot swap the cell itself, so its
        /// writes land on the readable cell that prints.
        /// </summary>
        private XRTableCell c35a36cd23fa19880170efeb99ebb81d6 { get { return SN; } }
        private XRTableCell ccb5c4fe0ed36d27218752feed0ab35af { get { return ServiceDesc; } }
        private XRTableCell c6937483495cde0547abab66ca59c30a4 { get { return Header_InvoiceNo; } }
        private XRTableCell c710254d80f9d4d4ed253bccd57145b39 { get { return Header_BillingTo; } }
        private XRTableCell c311d421b9b9dbf0356bd640d7affbdcb { get { return Header_InvoiceReferenceNo; } }
        private XRTableCell c9742623b7e8b45683b6bd5a7f0a76d31 { get { return Header_CustomerGSTNo; } }
        private XRTableCell c213a07108e8100f1a444eaf0eef908d0 { get { return Header_SGSTRate; } }
        private XRTableCell c7be2eb486ff0e1a9f68b73fe18dc53fd { get { return Header_Currency; } }
        private XRTableCell cbc852c4d7d950f1364c70af44cc60b35 { get { return Header_BillingAmount; } }
        private XRTableCell c82faacfb8e4a84a1e65d583de6bd3b92 { get { return Header_IGSTRate; } }
        /// <summary>
        /// The same mapping for four rich-text boxes, each returning one of the Header_…RichText
        /// fields declared above.
        /// </summary>
        private XRRichText c40266170cc085a72060cc012000330b8 { get { return Header_InvoiceDateRichText; } }
        private XRRichText c8429e6d595489210b9649562fc87ad6a { get { return Header_InvoiceNoRichText; } }
        private XRRichText cf8624f5ba56c70af7bd1ee906754fa1f { get { return Header_BillingToRichText; } }
        private XRRichText c0b9a56a510ac1cc25531abc697b5830c { get { return Header_InvoiceReferenceNoRichText; } }
        /// <summary>
        /// Read from MCSFormat at each access, so comparisons against currencyCode follow any later
        /// change to MCSFormat rather than a copy taken at construction.
        /// </summary>
        private string currencyCode { get { return MCSFormat; } }
        // The layout SetTableColor recolours for; nothing in the repository sets it.
        private string report = string.Empty;

        /// <summary>
        /// Every handler here adds no logic, so a change in behaviour belongs in the target method.
        /// A handler's name only tells which layout event it serves; for example, SN1_BeforePrint
        /// runs Period_BeforePrint.
        /// </summary>
        private void SN1_BeforePrint(object sender, CancelEventArgs e) { Period_BeforePrint(sender, e); }
        private void Header_InvoiceNo2_BeforePrint(object sender, CancelEventArgs e) { FirstTaxCell_BeforePrint(sender, e); }
        private void Header_InvoiceNo_BeforePrint(object sender, CancelEventArgs e) { SecondTaxCell_BeforePrint(sender, e); }
        private void Header_BillingTo_BeforePrint(object sender, CancelEventArgs e) { ThirdTaxCell_BeforePrint(sender, e); }
        private void Header_InvoiceReferenceNo_BeforePrint(object sender, CancelEventArgs e) { FourthTaxCell_BeforePrint(sender, e); }
        private void Footer_SGSTAmount_SummaryCalculated(object sender, TextFormatEventArgs e) { DoubleValue_GetValue(sender, e); }
        private void Footer_SGSTAmount_SummaryRowChanged(object sender, EventArgs e) { InterestAmount_EvaluateBinding(sender, e); }
        /// <summary>
        /// The value CalculateTotal places on e is the result of this cell's summary, so the total
        /// is decided in that method.
        /// </summary>
        private void xrTableCell3_SummaryGetResult(object sender, SummaryGetResultEventArgs e) { CalculateTotal(sender, e); }
        private void xrTableCell3_BeforePrint(object sender, CancelEventArgs e) { interestAmountIn_EvaluateBinding(sender, e); }
        /// <summary>
        /// The print-on-page event goes to a method named for a BeforePrint handler; it passes
        /// PrintOnPageEventArgs, so that method's signature must accept them.
        /// </summary>
        private void xrTableCell3_PrintOnPage(object sender, PrintOnPageEventArgs e) { xrLabel1_BeforePrint(sender, e); }

        /// <summary>The cells the constructor relabels and binds per format.</summary>
        private void CreateFormatCells()
        {
            // Only creates objects: nothing is added to Bands, to a table's rows or to a row's
            // cells, and no property is set, so whoever uses these controls must place and
            // configure them. A second call replaces every instance and drops any settings made on
            // the earlier ones.
            this.TopMarginBand1 = new TopMarginBand();
            this.BottomMarginBand1 = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            // A calculated field created here without being added to the report's CalculatedFields
            // collection.
            this._interestAmount = new CalculatedField();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.cmgstTotal = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            // The style is created unnamed and is not added to the report's style sheet here.
            this.xrStyle1 = new XRControlStyle();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.Cell71 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            // These rich-text boxes are created empty; nothing here loads text or RTF into them.
            this.xrRichText2 = new XRRichText();
            this.xrRichText3 = new XRRichText();
            this.xrRichText5 = new XRRichText();
            this.xrRichText6 = new XRRichText();
            this.xrRichText1 = new XRRichText();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrRichText7 = new XRRichText();
            this.xrRichText8 = new XRRichText();
            this.xrRichText26 = new XRRichText();
            this.xrRichText27 = new XRRichText();
        }
    }
}

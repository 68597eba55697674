/*
 * Configures a DevExpress summary report whose four table rows are reshaped column by column
 * according to a format code, then fills an amount-in-words cell while printing. The constructor
 * first applies the label changes chosen by its flags, then the cell removals or rebuilds for the
 * format code. The cell removals take one cell from each row at a time, so the rows shrink
 * together. At print time, a text-format handler parses a displayed value into a shared field, and
 * a print-on-page handler reads that field to write the amount in rupees as words.
 */
using System;
using System.Drawing;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GST : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shared between ValueTextBox_TextFormat, which writes it, and xrLabel28_PrintOnPage,
        /// which reads it; it stays 0.0 until a parse succeeds.
        /// </summary>
        private double _numberInWord;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        /// <summary>
        /// Assigned below as the Detail band's even-row style when alternate colours are requested,
        /// so even rows print with the style named OddStyle.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        /// <summary>
        /// Only _mcsFormat is read again in this class, in the label-text condition of the
        /// constructor.
        /// </summary>
        private string _mcsFormat = string.Empty;
        private string _firmNumber = string.Empty;
        private string _finityorfisdom = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the column layout for one report. pMCSFormat picks the layout; AlternateColors
        /// and ComodityMergedContract act only on the exact value "Y". FirmNumber and
        /// tcFINITYorGALVINIA default to empty, which matches no firm case below.
        /// </summary>
        public ContractSummaryHelper_GST(string pMCSFormat, string AlternateColors, string FirmNumber = "", string tcFINITYorGALVINIA = "", string ComodityMergedContract = "N")
        {

            // This call is required by the Designer.
            InitializeComponent();

            // The settings are stored before any layout change so that the format tests below can
            // use _mcsFormat.
            _mcsFormat = pMCSFormat;
            _firmNumber = FirmNumber;
            _finityorfisdom = tcFINITYorGALVINIA;
            AddDynamicColumns(tcFINITYorGALVINIA);
            if (ComodityMergedContract == "Y")
            {
                // This relabelling happens before any format edits, so it survives the 8A or 8B
                // rebuild, which re-adds xrTableCell32 and xrTableCell63 rather than creating new
                // cells.
                xrTableCell32.Text = "Post Rate";
                xrTableCell63.Text = "";
            }
            // Add any initialization after the InitializeComponent() call.
            if (_mcsFormat == "1" || _mcsFormat == "1A" || _mcsFormat == "8B" || _mcsFormat == "6")
            {
                // Format 8A is not in this list, so it keeps the designer texts for xrTableCell23
                // and xrTableCell38 even though its rebuilt rows contain both cells.
                xrTableCell23.Text = "Post Rate";
                xrTableCell38.Text = "Other Income";
                xrTableCell1.Font = new System.Drawing.Font("Footlight MT Light", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }

            if (AlternateColors == "Y")
            {
                // Only the exact string "Y" switches this on; "y", "Yes" or null leave the
                // designer's styling unchanged.
                Detail.EvenStyleName = "OddStyle";
            }

            // These two tests are complementary, so exactly one of Format_6 and Format_1 runs for
            // every format code, including unknown ones. For example, "1" goes to Format_1, while
            // "1A" and "X" both go to Format_6.
            if (pMCSFormat != "1") Format_6();
            if (pMCSFormat == "1") Format_1();
            // This runs after Format_6, and Format_8AB clears the rows, so the removals done by
            // Format_6 have no lasting effect for 8A and 8B. Each row ends with exactly five
            // cells.
            if (pMCSFormat == "8A" || pMCSFormat == "8B") Format_8AB(pMCSFormat);
            if (pMCSFormat == "6")
            {
                // For format "6", Format_6 has already taken one cell per row. This block takes
                // five more from each row, two to five of them per row coming from the set
                // Format_1 would remove and the set the final block would remove. Each row ends
                // six cells shorter than the designer layout.
                xrTableRow2.Cells.Remove(xrTableCell16);
                xrTableRow3.Cells.Remove(xrTableCell31);
                xrTableRow1.Cells.Remove(xrTableCell24);
                xrTableRow4.Cells.Remove(xrTableCell27);
                xrTableRow2.Cells.Remove(xrTableCell17);
                xrTableRow3.Cells.Remove(xrTableCell29);
                xrTableRow1.Cells.Remove(xrTableCell8);
                xrTableRow4.Cells.Remove(xrTableCell35);
                xrTableRow2.Cells.Remove(xrTableCell46);
                xrTableRow3.Cells.Remove(xrTableCell33);
                xrTableRow1.Cells.Remove(xrTableCell6);
                xrTableRow4.Cells.Remove(xrTableCell34);
                xrTableRow2.Cells.Remove(xrTableCell7);
                xrTableRow3.Cells.Remove(xrTableCell44);
                xrTableRow1.Cells.Remove(xrTableCell5);
                xrTableRow4.Cells.Remove(xrTableCell45);
                xrTableRow2.Cells.Remove(xrTableCell4);
                xrTableRow3.Cells.Remove(xrTableCell43);
                xrTableRow1.Cells.Remove(xrTableCell3);
                xrTableRow4.Cells.Remove(xrTableCell41);
            }
            // Only format 1A replaces the title text in xrLabel16, and it uses a fixed string.
            if (pMCSFormat == "1A") xrLabel16.Text = "Contract Sales Management Summary For June 2018 Sales";
            // Firm numbers "1" through "11" relabel xrTableCell9. The default empty FirmNumber, or
            // any other value, leaves it as designed. In this class, xrTableCell9 is placed into a
            // row only by the 8B rebuild.
            switch (FirmNumber)
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                case "10":
                case "11":
                    xrTableCell9.Text = "Application No";
                    break;
            }
            // The non-short-circuit | evaluates all three comparisons but gives the same result as
            // ||. Formats 8A and 8B skip this because their rows were rebuilt without these cells,
            // and format 6 skips it because its own block already removed them. Traced for "1":
            // Format_1 takes one cell per row and this block one more, so each row is two cells
            // shorter. "1A" ends the same way via Format_6.
            if (!(pMCSFormat == "8A" | pMCSFormat == "8B" | pMCSFormat =="6"))
            {
                xrTableRow2.Cells.Remove(xrTableCell4);
                xrTableRow3.Cells.Remove(xrTableCell43);
                xrTableRow1.Cells.Remove(xrTableCell3);
                xrTableRow4.Cells.Remove(xrTableCell41);
            }
        }

        /// <summary>
        /// Removes one cell from each of the four rows. Any exception from the removals is caught
        /// and discarded, so the constructor continues with its remaining steps.
        /// </summary>
        private void Format_1()
        {
            try {
                xrTableRow2.Cells.Remove(xrTableCell46);
                xrTableRow3.Cells.Remove(xrTableCell33);
                xrTableRow1.Cells.Remove(xrTableCell6);
                xrTableRow4.Cells.Remove(xrTableCell34);
            } catch (Exception ex) {
            }
        }
        /// <summary>
        /// Runs for every format other than "1". Like Format_1, it removes one cell per row and
        /// discards any exception.
        /// </summary>
        private void Format_6()
        {
            try {
                xrTableRow2.Cells.Remove(xrTableCell58);
                xrTableRow3.Cells.Remove(xrTableCell56);
                xrTableRow1.Cells.Remove(xrTableCell59);
                xrTableRow4.Cells.Remove(xrTableCell55);
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Replaces the whole content of the four rows with five fixed cells each. The first,
        /// second, third and fifth cells are shared by both layouts, and only the fourth column
        /// differs: 8A uses xrTableCell51, 61, 53 and 48, while 8B uses xrTableCell9, 60, 50 and
        /// 42. The constructor calls this only for 8A and 8B, so the "6" test inside takes effect
        /// only through 8A.
        /// </summary>
        private void Format_8AB(string pMCSFormat)
        {
            try {
                // Clearing first means earlier removals do not matter, and the AddRange calls
                // determine the final column order left to right.
                xrTableRow2.Cells.Clear();
                xrTableRow3.Cells.Clear();
                xrTableRow4.Cells.Clear();
                xrTableRow1.Cells.Clear();
                if (pMCSFormat == "8A" || pMCSFormat == "6") {
                    xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell23,
                        this.xrTableCell2,
                        this.xrTableCell32,
                        this.xrTableCell51,
                        this.xrTableCell10});
                    xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell38,
                        this.xrTableCell54,
                        this.xrTableCell63,
                        this.xrTableCell61,
                        this.xrTableCell64});
                    xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell40,
                        this.xrTableCell30,
                        this.xrTableCell36,
                        this.xrTableCell48,
                        this.xrTableCell13});
                    xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell1,
                        this.xrTableCell26,
                        this.xrTableCell12,
                        this.xrTableCell53,
                        this.xrTableCell14});
                    // Only the 8A layout retitles its fourth-column cell in xrTableRow3.
                    xrTableCell61.Text = "Additional Margin";
                } else if (pMCSFormat == "8B") {
                    xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell23,
                        this.xrTableCell2,
                        this.xrTableCell32,
                        this.xrTableCell9,
                        this.xrTableCell10});
                    xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell38,
                        this.xrTableCell54,
                        this.xrTableCell63,
                        this.xrTableCell60,
                        this.xrTableCell64});
                    xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell40,
                        this.xrTableCell30,
                        this.xrTableCell36,
                        this.xrTableCell42,
                        this.xrTableCell13});
                    xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell1,
                        this.xrTableCell26,
                        this.xrTableCell12,
                        this.xrTableCell50,
                        this.xrTableCell14});
                }
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Empty handler; attaching it to a summary event does not change the printed result.
        /// </summary>
        private void xrTableCell11_PrintOnPage(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }

        private void ValueTextBox_TextFormat(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try {
                // On a failed parse, double.TryParse writes 0 into _numberInWord, so unreadable
                // text leads to the non-positive branch in xrLabel28_PrintOnPage. For example,
                // "1250.50" stores 1250.5, and an empty text stores 0.
                bool flag = double.TryParse(System.Convert.ToString(e.Text), out _numberInWord);
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Empty handler; the double-click event is not cancelled or acted on.
        /// </summary>
        private void ValueTextBox_PreviewMouseDoubleClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Empty handler; it has no effect on the calculated field.
        /// </summary>
        private void CalculatedField1_BeforePrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Uses whatever value the last ValueTextBox_TextFormat call left in _numberInWord, so it
        /// depends on that handler having run first for the same value; otherwise it prints words
        /// for 0.
        /// </summary>
        private void xrLabel28_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            try {
                // A positive amount gets the "Only" suffix, while zero and negative amounts take
                // the else branch. That branch has no suffix and a leading space. For example,
                // 1250.5 prints "( Rupees … Only )", while 0 prints " ( Rupees … )".
                if (_numberInWord > 0.0) {
                    // The result is written to xrTableCell49 rather than to xrLabel28 itself. Any
                    // exception from converting the number to words is discarded, leaving the
                    // cell's previous text in place.
                    xrTableCell49.Text = string.Format("( Rupees {0} Only )", ExtendedMethods.GetNoInWords(_numberInWord));
                } else {
                    xrTableCell49.Text = string.Format(" ( Rupees {0} )", ExtendedMethods.GetNoInWords(_numberInWord));
                }
            } catch (Exception ex) {
            }
        }
    }
}

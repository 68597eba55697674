/*
 * Builds the layout of a DevExpress report whose table cells are relabelled, dropped or reordered
 * in the constructor according to a format code, a colour flag, a merged-contract flag and a firm
 * number, and which prints an amount in words. The constructor stores the settings and calls
 * setZeroFormat. It then changes header texts and calls removeA3A, removeA3B or arrangeA2LColumns
 * to shape the four table rows. When the report renders, the text-formatting handler for
 * xrTableCell11 parses that cell's shown text into gdSumTotalNoM. The print-on-page handler for
 * lblInWords reads that field, so the label reflects whatever number xrTableCell11 last formatted
 * before the label is printed.
 */
using System;
using System.Windows;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Web.ModelBinding;
using Model;
using System.Data.SqlClient;
using System.Collections.Generic;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GST_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shared between the two render-time handlers: the last number parsed from xrTableCell11's
        /// text, or 0 when that text was not a number.
        /// </summary>
        private double gdSumTotalNoM;
        private DevExpress.XtraReports.UI.DetailBand DetailBand1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblMarkAuction;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrLabelClass;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lblInWords;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRControlStyle ConAlter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellECartNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellECartNoHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellECartNoHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellECartNoTotal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        /// <summary>
        /// Keeps the constructor arguments; msMCSFormat is the code that decides which cells
        /// survive in the layout.
        /// </summary>
        private string msMCSFormat = string.Empty;
        private string msFirmNumber = string.Empty;
        private string msFINITYorGALVINIA = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public ContractSummaryHelper_GST_Fast(string pMCSFormat, string AlternateColors, string FirmNumber = "", string tcFINITYorGALVINIA = "", string ComodityMergedContract = "N")
        {
            InitializeComponent();
            msMCSFormat = pMCSFormat;
            msFirmNumber = FirmNumber;
            msFINITYorGALVINIA = tcFINITYorGALVINIA;
            // Runs before the format-specific changes below, so any cell it sets up is still in
            // place when later steps drop or reorder cells.
            setZeroFormat(tcFINITYorGALVINIA);
            // For merged commodity contracts, the header cell reads "Bales" and xrTableCell11's
            // text is emptied.
            if (ComodityMergedContract == "Y")
            {
                xrTableCell22.Text = "Bales";
                xrTableCell11.Text = "";
            }
            // These four formats swap the header texts to "Buyer" and "Seller" and shrink
            // lblMarkAuction's font to Arial 6.75 pt.
            if (msMCSFormat == "A3B" || msMCSFormat == "NG2" || msMCSFormat == "ICA" || msMCSFormat == "A3A")
            {
                xrTableCell20.Text = "Buyer";
                xrTableCell1.Text = "Seller";
                lblMarkAuction.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
            // With the flag "Y", even detail rows take the ConAlter control style; any other value
            // leaves all rows unstyled.
            if (AlternateColors == "Y")
            {
                DetailBand1.EvenStyleName = "ConAlter";
            }
            // Exactly one of these two calls runs. A3B keeps cells 31–34 and drops 35–38, while
            // any other format drops 31–34; for A3A the block below also removes 35–38.
            if (msMCSFormat != "A3B") removeA3B();
            if (msMCSFormat == "A3B") removeA3A();
            // Both codes go through arrangeA2LColumns, which rebuilds all four rows from scratch.
            // Cell removals made before this point therefore do not matter for these formats.
            if (msMCSFormat == "A2L" || msMCSFormat == "A2T")      // added A2T on 20 -APR-2020
            {
                arrangeA2LColumns(msMCSFormat);
            }
            // Each group of four removals takes one cell from each of rows 3, 4, 1 and 2, so a
            // column disappears from every row together and the rows stay aligned.
            if (msMCSFormat == "A3A")
            {
                xrTableRow3.Cells.Remove(xrTableCell40);
                xrTableRow4.Cells.Remove(xrTableCell41);
                xrTableRow1.Cells.Remove(xrTableCell39);
                xrTableRow2.Cells.Remove(xrTableCell42);
                xrTableRow3.Cells.Remove(xrTableCell19);
                xrTableRow4.Cells.Remove(xrTableCell25);
                xrTableRow1.Cells.Remove(xrTableCell5);
                xrTableRow2.Cells.Remove(xrTableCell13);
                xrTableRow3.Cells.Remove(xrTableCell36);
                xrTableRow4.Cells.Remove(xrTableCell37);
                xrTableRow1.Cells.Remove(xrTableCell35);
                xrTableRow2.Cells.Remove(xrTableCell38);
                xrTableRow3.Cells.Remove(xrTableCell18);
                xrTableRow4.Cells.Remove(xrTableCell24);
                xrTableRow1.Cells.Remove(xrTableCell4);
                xrTableRow2.Cells.Remove(xrTableCell12);
                xrTableRow3.Cells.Remove(xrTableCellECartNoHeader);
                xrTableRow4.Cells.Remove(xrTableCellECartNoHeader2);
                xrTableRow1.Cells.Remove(xrTableCellECartNo);
                xrTableRow2.Cells.Remove(xrTableCellECartNoTotal);
            }
            if (msMCSFormat == "NG2") xrLabel1.Text = "AUCTION CONTRACT FORM";
            // For the firm numbers listed, the header cell xrTableCell17 reads "(Block)". Any
            // other number, including the default empty string, leaves its designed text.
            string Panno = FirmNumber;
            switch (Panno)
            {
                case "13579":
                case "13600":
                case "13621":
                case "13642":
                case "13663":
                case "13684":
                case "10337":
                case "13811":
                case "13832":
                case "13853":
                case "13874":
                    xrTableCell17.Text = "(Block)";
                    break;
            }
            // The four ECartNo cells, one per row, are dropped here for every format except A2L,
            // A2T and A3A. A3A removes them in its own block above.
            if (msMCSFormat != "A2L" && msMCSFormat != "A2T" && msMCSFormat != "A3A")
            {
                xrTableRow3.Cells.Remove(xrTableCellECartNoHeader);
                xrTableRow4.Cells.Remove(xrTableCellECartNoHeader2);
                xrTableRow1.Cells.Remove(xrTableCellECartNo);
                xrTableRow2.Cells.Remove(xrTableCellECartNoTotal);
            }
        }
        /// <summary>
        /// Removes cells 35–38, one from each of the four rows. Any exception is swallowed, so the
        /// constructor goes on with whatever removals had already succeeded.
        /// </summary>
        private void removeA3A()
        {
            try
            {
                //A3A
                xrTableRow3.Cells.Remove(xrTableCell36);
                xrTableRow4.Cells.Remove(xrTableCell37);
                xrTableRow1.Cells.Remove(xrTableCell35);
                xrTableRow2.Cells.Remove(xrTableCell38);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Removes cells 31–34, one from each of the four rows. As in removeA3A, an exception is
        /// swallowed and construction continues.
        /// </summary>
        private void removeA3B()
        {
            try
            {
                //A3B
                xrTableRow3.Cells.Remove(xrTableCell32);
                xrTableRow4.Cells.Remove(xrTableCell33);
                xrTableRow1.Cells.Remove(xrTableCell31);
                xrTableRow2.Cells.Remove(xrTableCell34);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Empties all four rows, then refills each one with five cells in a fixed order so that
        /// columns line up across rows. A cell not re-added here is no longer part of the layout.
        /// </summary>
        private void arrangeA2LColumns(string tcFormat)
        {
            try
            {
                xrTableRow3.Cells.Clear();
                xrTableRow4.Cells.Clear();
                xrTableRow2.Cells.Clear();
                xrTableRow1.Cells.Clear();
                // In this branch the fourth column uses cells 29, xrLabelClass, 30 and 28 for rows
                // 3, 4, 2 and 1.
                if (tcFormat == "A2L" || tcFormat == "A3A")
                {
                    xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell20, xrTableCell16, xrTableCell22, xrTableCell29, xrTableCell21 });
                    xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell23, xrTableCell11, xrLabelClass, xrTableCell27 });
                    xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell30, xrTableCell15 });
                    xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lblMarkAuction, xrTableCell2, xrTableCell3, xrTableCell28, xrTableCell7 });
                    // For A2L format the text is "Class:" because Class is mandatory, Grade may or may not be there.
                    xrLabelClass.Text = "Class:";
                }
                else if (tcFormat == "A2T")
                {
                    // A2T uses cells 17, 26, 14 and 6 in the fourth column instead; the other four
                    // columns match the branch above.
                    xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell20, xrTableCell16, xrTableCell22, xrTableCell17, xrTableCell21 });
                    xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell23, xrTableCell11, xrTableCell26, xrTableCell27 });
                    xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell14, xrTableCell15 });
                    xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lblMarkAuction, xrTableCell2, xrTableCell3, xrTableCell6, xrTableCell7 });
                }
            }
            catch (Exception)
            {
            }
        }
        private void xrTableCell5_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
        }

        /// <summary>
        /// Runs while xrTableCell11's text is formatted and records that text as a number for the
        /// in-words label.
        /// </summary>
        private void xrTableCell11_TextFormatting(object sender, TextFormatEventArgs e)
        {
            try
            {
                double xlTsSumTotalNoM;
                // TryParse sets the out value to 0 when parsing fails. For example, "1234.50"
                // stores 1234.5, while "" or "abc" stores 0.
                var laSum = double.TryParse(Convert.ToString(e.Text), out xlTsSumTotalNoM);
                gdSumTotalNoM = xlTsSumTotalNoM;
            }
            catch (Exception ex)
            {
            }

        }

        private void xrLabel42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void xrLblInWords_BeforePrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets lblInWords at print time from the value captured by xrTableCell11_TextFormatting.
        /// If that handler has not run yet, the field still holds its default of 0.
        /// </summary>
        private void xrLblInWords_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // A positive total, such as 1234.5, yields the prefix followed by GetNoInWords'
                // result in parentheses. Zero or a negative value yields just "IN WORDS : INDIAN",
                // because that format string has no placeholder.
                if (gdSumTotalNoM > 0)
                {
                    lblInWords.Text = string.Format("IN WORDS : INDIAN  ( {0} )", gdSumTotalNoM.GetNoInWords());
                }
                else
                {
                    lblInWords.Text = string.Format("IN WORDS : INDIAN", gdSumTotalNoM.GetNoInWords());
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}

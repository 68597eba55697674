/*
 * Builds a DevExpress report with a repeating group heading, a detail row per record, a group
 * footer and a one-line report footer, then writes some cell texts while it prints. The
 * constructor calls InitializeComponent to create the bands and cells, then uses the format string
 * to choose the shading, the columns, the footer rows and the note that show. While printing, the
 * heading subtotal cells read the current row's subtotal columns. The detail amount cell adds to
 * _Tot_Charges and rewrites the words cell each time. _Tot_Sno is set from the text of the group
 * running sum that TblCellCgFine7 computes.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// Subreport for a contract summary: tax lines under repeating group headings, per-group
    /// running totals in the footer, and the grand total in words.
    /// </summary>
    public class ContractSummaryHelperMCX_GSTDetails : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the number parsed from TblCellCgFine7's running-sum text. It is overwritten on
        /// each SummaryCalculated, so it keeps the last value.
        /// </summary>
        private double _Tot_Sno;
        /// <summary>
        /// Sum of every printed detail amount, each rounded to 2 places. Only txttot_BeforePrint
        /// adds to it, so it spans all groups.
        /// </summary>
        private double _Tot_Charges;
        private DevExpress.XtraReports.UI.DetailBand DetailBand1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Detail-row table. Its single row holds eight cells, as each heading row does, until the
        /// constructor removes the leading cell from all three.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrCgTable;
        private DevExpress.XtraReports.UI.XRTableRow xrCgRow;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg2;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg3;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg4;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg5;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg6;
        private DevExpress.XtraReports.UI.XRTableCell txttot;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField16;
        /// <summary>
        /// Footer table holding the group running-sums row and the words row. Only the COC layout
        /// shows it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tbldetails;
        private DevExpress.XtraReports.UI.XRTableRow xrCgRowFine;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine2;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine3;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine4;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine5;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine6;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine7;
        private DevExpress.XtraReports.UI.XRTable xrCgHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgHeading2;
        /// <summary>
        /// The four subtotal heading cells get their text from their own BeforePrint handlers, not
        /// from bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tblCellhsncgsubtotalgst;
        private DevExpress.XtraReports.UI.XRTableCell tblCellhsncgsubtotaligst;
        private DevExpress.XtraReports.UI.XRTableCell tblCellhsncgsubtotalcgst;
        private DevExpress.XtraReports.UI.XRTableCell tblCellhsncgsubtotalsgst;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgHeading7;
        private DevExpress.XtraReports.UI.XRTableRow XrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading2;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading3;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading4;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading5;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading6;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading7;
        private DevExpress.XtraReports.UI.XRTableRow TblCell15;
        /// <summary>
        /// Its text is written by txttot_BeforePrint. Its Custom summary and print events go to the
        /// empty handlers below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell labelgtotalwords;
        /// <summary>
        /// Row shading style. The constructor refers to it only by the name "Silver".
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Silver;
        private DevExpress.XtraReports.UI.XRLabel lblFooterNote;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel VOCNote;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalAmountDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalAmountTitle;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgHeadingtotalchgs;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine1;
        private DevExpress.XtraReports.UI.XRTableCell TblCellWords1;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCg8;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgHeading8;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgSubHeading8;
        private DevExpress.XtraReports.UI.XRTableCell TblCellCgFine8;
        private DevExpress.XtraReports.UI.XRTableCell TblCellWords3;
        /// <summary>
        /// Kept after construction. SetFirmLogoIndv also receives it as its argument.
        /// </summary>
        private string pMCSFormat = string.Empty;
        private string FirmNumber = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pMCSFormat picks the layout. "COC" keeps the total-amount column and the footer totals
        /// table; any other value drops both. Shading applies only when AlternateColors is exactly
        /// "AlternateColors", which is a case-sensitive match.
        /// </summary>
        public ContractSummaryHelperMCX_GSTDetails(string pMCSFormat,string AlternateColors, string FirmNumber="")
        {
            InitializeComponent();
            this.FirmNumber = FirmNumber;
            this.pMCSFormat = pMCSFormat;
            // EvenStyleName refers to the style by name, so it must match the "Silver" entry added
            // to the StyleSheet in InitializeComponent.
            if(AlternateColors== "AlternateColors")
                {
                    this.DetailBand1.EvenStyleName = "Silver";
                }

            // The two tests are opposites, so exactly one of SetFirmLogo and SetFirmLogo_COC runs.
            if (pMCSFormat != "COC")
            SetFirmLogo();

            if (pMCSFormat == "COC")
                SetFirmLogo_COC();

            // VOC is not COC, so this note appears only in the reduced layout. It sits at the top
            // of the group header, and the heading table starts at y 15, which leaves room for its
            // 12-unit height.
            if (pMCSFormat == "VOC")
            {
                this.VOCNote.Text = "NOTE: A-Rate charges are applicable on import & export only. Chequed Baggage exempted from CGST/SGST & IGST";
                this.VOCNote.Visible = true;
            }

            // This must run after InitializeComponent, because the cells exist only from then on.
            if (pMCSFormat != "COC")
            {
                // The same leading column is removed from both header rows and the detail row.
                // Weights are relative within each row, so the remaining cells widen evenly and
                // the columns stay aligned. Removing the cell from only one row would shift that
                // row's columns.
                xrTableRow1.Cells.Remove(cellTotalAmountDetail);
                XrTableRow2.Cells.Remove(cellTotalAmountTitle);
                xrCgRow.Cells.Remove(TblCellCgHeadingtotalchgs);
                // The non-COC layout hides both footer rows and their table. txttot_BeforePrint
                // still updates the hidden words cell.
                xrCgRowFine.Visible = false;
                TblCell15.Visible = false;
                tbldetails.Visible = false;
            }
            else
            {
                // InitializeComponent creates xrCgRowFine hidden, so for COC this line is what
                // makes the running sums print.
                xrCgRowFine.Visible = true;
                TblCell15.Visible = true;
                tbldetails.Visible = true;
            }

            // INDV and GroupTotal are not COC, so SetFirmLogo has already run by the time this
            // call is made.
            if (pMCSFormat == "INDV" || pMCSFormat == "GroupTotal")
                SetFirmLogoIndv(pMCSFormat);

        }


        private void SetFirmLogo_COC()
        {

        }

        private void SetFirmLogo()
        {
        }

        private void SetFirmLogoIndv(string cINDV_GroupTotal)
        {
        }
        /// <summary>
        /// Handles SummaryGetResult for the Custom summary on labelgtotalwords and leaves e as it
        /// is.
        /// </summary>
        private void CalculatedField16_TotalCount(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            
        }

        /// <summary>
        /// Attached to SummaryCalculated of TblCellCgFine7. It sees that cell's formatted group
        /// running sum; for example, the text "125.50" stores 125.5.
        /// </summary>
        private void xrLabel42_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // TryParse sets _Tot_Sno to 0 when the summary text isn't a number, so the handler
            // never throws.
            double.TryParse(Convert.ToString(e.Text), out _Tot_Sno);
          
        }

        /// <summary>
        /// Attached to BeforePrint of labelgtotalwords and does nothing, so the text from
        /// txttot_BeforePrint stays in place.
        /// </summary>
        private void labelgtotalwords_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Attached to SummaryRowChanged of TblCellCgFine7.
        /// </summary>
        private void xrLabel11_SummaryRowChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Attached to PrintOnPage of labelgtotalwords.
        /// </summary>
        private void ColumnFooter_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
           
        }

        private void PageHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Detail1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void txtCgGstSubtotchg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tblCellhsncgsubtotalgst.Text = "TOTAL" + (' ') + (Convert.ToDouble(GetCurrentColumnValue("hsncgsubtotalgst")) != 0 ? Convert.ToString(GetCurrentColumnValue("hsncgsubtotalgst")) + "" : "");
        }

        private void txtCgIgstSubtotchg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Follows the same rule as the GST cell, using the hsncgsubtotaligst column.
            tblCellhsncgsubtotaligst.Text = "TOTAL" + (' ') + (Convert.ToDouble(GetCurrentColumnValue("hsncgsubtotaligst")) != 0 ? Convert.ToString(GetCurrentColumnValue("hsncgsubtotaligst")) + "" : "");
        }

        private void txtCgCgstSubtotchg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Follows the same rule, using the hsncgsubtotalcgst column.
            tblCellhsncgsubtotalcgst.Text = "TOTAL" + (' ') + (Convert.ToDouble(GetCurrentColumnValue("hsncgsubtotalcgst")) != 0 ? Convert.ToString(GetCurrentColumnValue("hsncgsubtotalcgst")) + "" : "");
        }

        private void txtCgSgstSubtotchg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Follows the same rule, using the hsncgsubtotalsgst column.
            tblCellhsncgsubtotalsgst.Text = "TOTAL" + (' ') + (Convert.ToDouble(GetCurrentColumnValue("hsncgsubtotalsgst")) != 0 ? Convert.ToString(GetCurrentColumnValue("hsncgsubtotalsgst")) + "" : "");
        }

        private void txttot_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank or whitespace cell adds nothing and leaves the words label unchanged. For
            // example, rows of 10.00, blank and 5.00 give a total of 15.
            if (!string.IsNullOrWhiteSpace(txttot.Text))
            {
                // Each row is rounded before it is added. For example, 12.346 and 7.004 add 12.35
                // + 7.00 = 19.35. The words label is rewritten on every row, so it shows the total
                // as of the last printed row.
                _Tot_Charges += Math.Round(Convert.ToDouble(txttot.Text.ToString()), 2);
                // A positive total reads "... RUPEES ONLY". A zero or negative total drops the
                // currency word, giving "... ONLY".
                if (_Tot_Charges > 0)
                {
                   labelgtotalwords.Text = string.Format("{0} RUPEES ONLY", ExtendedMethods.GetNoInWords(_Tot_Charges));
                }
                else
                {
                    labelgtotalwords.Text = string.Format("{0} ONLY", ExtendedMethods.GetNoInWords(_Tot_Charges));
                }
            }
          
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created. The base class still releases the
            // report bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control between BeginInit and EndInit, then sets each one's layout,
        /// bindings, styles and event handlers. Footer cells TblCellCgFine2 to TblCellCgFine8 carry
        /// summaries formatted as f2 that run over each group, so every group's sums start again
        /// from zero. The detail band and both group bands are kept together. The heading repeats
        /// on each page, is joined to the group's first row, and the footer is joined to the
        /// group's last row.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.DetailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrCgTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrCgRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.TblCellCgHeadingtotalchgs = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txttot = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCg8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.VOCNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCgHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalAmountDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgHeading2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCellhsncgsubtotalgst = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCellhsncgsubtotaligst = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCellhsncgsubtotalcgst = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCellhsncgsubtotalsgst = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgHeading7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgHeading8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalAmountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgSubHeading8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tbldetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrCgRowFine = new DevExpress.XtraReports.UI.XRTableRow();
            this.TblCellCgFine1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellCgFine8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCell15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TblCellWords1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelgtotalwords = new DevExpress.XtraReports.UI.XRTableCell();
            this.TblCellWords3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculatedField16 = new DevExpress.XtraReports.UI.CalculatedField();
            this.Silver = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lblFooterNote = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrCgTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrCgHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbldetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailBand1
            // 
            this.DetailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCgTable});
            this.DetailBand1.HeightF = 14.59667F;
            this.DetailBand1.KeepTogether = true;
            this.DetailBand1.Name = "DetailBand1";
            this.DetailBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCgTable
            // 
            this.xrCgTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCgTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrCgTable.Name = "xrCgTable";
            this.xrCgTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrCgRow});
            this.xrCgTable.SizeF = new System.Drawing.SizeF(775F, 14.59667F);
            this.xrCgTable.StylePriority.UseBorders = false;
            this.xrCgTable.StylePriority.UseFont = false;
            this.xrCgTable.StylePriority.UseTextAlignment = false;
            this.xrCgTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCgRow
            // 
            this.xrCgRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TblCellCgHeadingtotalchgs,
            this.TblCellCg2,
            this.TblCellCg3,
            this.TblCellCg4,
            this.TblCellCg5,
            this.TblCellCg6,
            this.txttot,
            this.TblCellCg8});
            this.xrCgRow.Name = "xrCgRow";
            this.xrCgRow.Weight = 1D;
            // 
            // TblCellCgHeadingtotalchgs
            // 
            this.TblCellCgHeadingtotalchgs.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgHeadingtotalchgs.BorderWidth = 0.5F;
            this.TblCellCgHeadingtotalchgs.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgHeadingtotalchgs.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgHeadingtotalchgs.Name = "TblCellCgHeadingtotalchgs";
            this.TblCellCgHeadingtotalchgs.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.TblCellCgHeadingtotalchgs.StylePriority.UseBorders = false;
            this.TblCellCgHeadingtotalchgs.StylePriority.UseBorderWidth = false;
            this.TblCellCgHeadingtotalchgs.StylePriority.UseFont = false;
            this.TblCellCgHeadingtotalchgs.StylePriority.UsePadding = false;
            this.TblCellCgHeadingtotalchgs.StylePriority.UseTextAlignment = false;
            this.TblCellCgHeadingtotalchgs.Text = "TblCellCgHeadingtotalchgs";
            this.TblCellCgHeadingtotalchgs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TblCellCgHeadingtotalchgs.Weight = 0.10562793493766971D;
            // 
            // TblCellCg2
            // 
            this.TblCellCg2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCg2.BorderWidth = 0.5F;
            this.TblCellCg2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg2.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg2.Name = "TblCellCg2";
            this.TblCellCg2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg2.StylePriority.UseBorders = false;
            this.TblCellCg2.StylePriority.UseBorderWidth = false;
            this.TblCellCg2.StylePriority.UseFont = false;
            this.TblCellCg2.StylePriority.UsePadding = false;
            this.TblCellCg2.StylePriority.UseTextAlignment = false;
            this.TblCellCg2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg2.Weight = 0.10562793493766971D;
            // 
            // TblCellCg3
            // 
            this.TblCellCg3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TblCellCg3.BorderWidth = 0.5F;
            this.TblCellCg3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg3.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg3.Name = "TblCellCg3";
            this.TblCellCg3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg3.StylePriority.UseBorders = false;
            this.TblCellCg3.StylePriority.UseBorderWidth = false;
            this.TblCellCg3.StylePriority.UseFont = false;
            this.TblCellCg3.StylePriority.UsePadding = false;
            this.TblCellCg3.StylePriority.UseTextAlignment = false;
            this.TblCellCg3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg3.Weight = 0.11491811402007995D;
            // 
            // TblCellCg4
            // 
            this.TblCellCg4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TblCellCg4.BorderWidth = 0.5F;
            this.TblCellCg4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg4.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg4.Name = "TblCellCg4";
            this.TblCellCg4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg4.StylePriority.UseBorders = false;
            this.TblCellCg4.StylePriority.UseBorderWidth = false;
            this.TblCellCg4.StylePriority.UseFont = false;
            this.TblCellCg4.StylePriority.UsePadding = false;
            this.TblCellCg4.StylePriority.UseTextAlignment = false;
            this.TblCellCg4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg4.Weight = 0.1192185196466291D;
            // 
            // TblCellCg5
            // 
            this.TblCellCg5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TblCellCg5.BorderWidth = 0.5F;
            this.TblCellCg5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg5.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg5.Name = "TblCellCg5";
            this.TblCellCg5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg5.StylePriority.UseBorders = false;
            this.TblCellCg5.StylePriority.UseBorderWidth = false;
            this.TblCellCg5.StylePriority.UseFont = false;
            this.TblCellCg5.StylePriority.UsePadding = false;
            this.TblCellCg5.StylePriority.UseTextAlignment = false;
            this.TblCellCg5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg5.Weight = 0.11349559571556966D;
            // 
            // TblCellCg6
            // 
            this.TblCellCg6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TblCellCg6.BorderWidth = 0.5F;
            this.TblCellCg6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg6.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg6.Name = "TblCellCg6";
            this.TblCellCg6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg6.StylePriority.UseBorders = false;
            this.TblCellCg6.StylePriority.UseBorderWidth = false;
            this.TblCellCg6.StylePriority.UseFont = false;
            this.TblCellCg6.StylePriority.UsePadding = false;
            this.TblCellCg6.StylePriority.UseTextAlignment = false;
            this.TblCellCg6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg6.Weight = 0.10096642765151423D;
            // 
            // txttot
            // 
            this.txttot.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txttot.BorderWidth = 0.5F;
            this.txttot.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.txttot.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.txttot.Name = "txttot";
            this.txttot.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.txttot.StylePriority.UseBorders = false;
            this.txttot.StylePriority.UseBorderWidth = false;
            this.txttot.StylePriority.UseFont = false;
            this.txttot.StylePriority.UsePadding = false;
            this.txttot.StylePriority.UseTextAlignment = false;
            this.txttot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txttot.Weight = 0.09409454336109846D;
            this.txttot.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txttot_BeforePrint);
            // 
            // TblCellCg8
            // 
            this.TblCellCg8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TblCellCg8.BorderWidth = 0.5F;
            this.TblCellCg8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:f2}")});
            this.TblCellCg8.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCg8.Name = "TblCellCg8";
            this.TblCellCg8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCg8.StylePriority.UseBorders = false;
            this.TblCellCg8.StylePriority.UseBorderWidth = false;
            this.TblCellCg8.StylePriority.UseFont = false;
            this.TblCellCg8.StylePriority.UsePadding = false;
            this.TblCellCg8.StylePriority.UseTextAlignment = false;
            this.TblCellCg8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCg8.Weight = 0.09409456472289501D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 2F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.VOCNote,
            this.xrCgHeaderTable});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader1.HeightF = 44.19F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // VOCNote
            // 
            this.VOCNote.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.VOCNote.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.VOCNote.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.4999956F);
            this.VOCNote.Name = "VOCNote";
            this.VOCNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VOCNote.SizeF = new System.Drawing.SizeF(775F, 12F);
            this.VOCNote.StylePriority.UseBorders = false;
            this.VOCNote.StylePriority.UseFont = false;
            this.VOCNote.StylePriority.UseTextAlignment = false;
            this.VOCNote.Text = "";
            this.VOCNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.VOCNote.Visible = false;
            // 
            // xrCgHeaderTable
            // 
            this.xrCgHeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCgHeaderTable.BorderWidth = 0.5F;
            this.xrCgHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 14.99999F);
            this.xrCgHeaderTable.Name = "xrCgHeaderTable";
            this.xrCgHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.XrTableRow2});
            this.xrCgHeaderTable.SizeF = new System.Drawing.SizeF(775F, 29.19F);
            this.xrCgHeaderTable.StylePriority.UseBorders = false;
            this.xrCgHeaderTable.StylePriority.UseBorderWidth = false;
            this.xrCgHeaderTable.StylePriority.UseFont = false;
            this.xrCgHeaderTable.StylePriority.UseTextAlignment = false;
            this.xrCgHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalAmountDetail,
            this.TblCellCgHeading2,
            this.tblCellhsncgsubtotalgst,
            this.tblCellhsncgsubtotaligst,
            this.tblCellhsncgsubtotalcgst,
            this.tblCellhsncgsubtotalsgst,
            this.TblCellCgHeading7,
            this.TblCellCgHeading8});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // cellTotalAmountDetail
            // 
            this.cellTotalAmountDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.cellTotalAmountDetail.BorderWidth = 0.5F;
            this.cellTotalAmountDetail.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.cellTotalAmountDetail.Name = "cellTotalAmountDetail";
            this.cellTotalAmountDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTotalAmountDetail.StylePriority.UseBorders = false;
            this.cellTotalAmountDetail.StylePriority.UseBorderWidth = false;
            this.cellTotalAmountDetail.StylePriority.UseFont = false;
            this.cellTotalAmountDetail.StylePriority.UsePadding = false;
            this.cellTotalAmountDetail.StylePriority.UseTextAlignment = false;
            this.cellTotalAmountDetail.Text = "";
            this.cellTotalAmountDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalAmountDetail.Weight = 0.22193860730988196D;
            // 
            // TblCellCgHeading2
            // 
            this.TblCellCgHeading2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.TblCellCgHeading2.BorderWidth = 0.5F;
            this.TblCellCgHeading2.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgHeading2.Name = "TblCellCgHeading2";
            this.TblCellCgHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgHeading2.StylePriority.UseBorders = false;
            this.TblCellCgHeading2.StylePriority.UseBorderWidth = false;
            this.TblCellCgHeading2.StylePriority.UseFont = false;
            this.TblCellCgHeading2.StylePriority.UsePadding = false;
            this.TblCellCgHeading2.StylePriority.UseTextAlignment = false;
            this.TblCellCgHeading2.Text = "";
            this.TblCellCgHeading2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgHeading2.Weight = 0.22193860730988196D;
            // 
            // tblCellhsncgsubtotalgst
            // 
            this.tblCellhsncgsubtotalgst.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.tblCellhsncgsubtotalgst.BorderWidth = 0.5F;
            this.tblCellhsncgsubtotalgst.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.tblCellhsncgsubtotalgst.Name = "tblCellhsncgsubtotalgst";
            this.tblCellhsncgsubtotalgst.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tblCellhsncgsubtotalgst.StylePriority.UseBorders = false;
            this.tblCellhsncgsubtotalgst.StylePriority.UseBorderWidth = false;
            this.tblCellhsncgsubtotalgst.StylePriority.UseFont = false;
            this.tblCellhsncgsubtotalgst.StylePriority.UsePadding = false;
            this.tblCellhsncgsubtotalgst.StylePriority.UseTextAlignment = false;
            this.tblCellhsncgsubtotalgst.Text = "";
            this.tblCellhsncgsubtotalgst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tblCellhsncgsubtotalgst.Weight = 0.2414699587112138D;
            this.tblCellhsncgsubtotalgst.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtCgGstSubtotchg_BeforePrint);
            // 
            // tblCellhsncgsubtotaligst
            // 
            this.tblCellhsncgsubtotaligst.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.tblCellhsncgsubtotaligst.BorderWidth = 0.5F;
            this.tblCellhsncgsubtotaligst.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.tblCellhsncgsubtotaligst.Name = "tblCellhsncgsubtotaligst";
            this.tblCellhsncgsubtotaligst.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tblCellhsncgsubtotaligst.StylePriority.UseBorders = false;
            this.tblCellhsncgsubtotaligst.StylePriority.UseBorderWidth = false;
            this.tblCellhsncgsubtotaligst.StylePriority.UseFont = false;
            this.tblCellhsncgsubtotaligst.StylePriority.UsePadding = false;
            this.tblCellhsncgsubtotaligst.StylePriority.UseTextAlignment = false;
            this.tblCellhsncgsubtotaligst.Text = "";
            this.tblCellhsncgsubtotaligst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tblCellhsncgsubtotaligst.Weight = 0.25051013735666294D;
            this.tblCellhsncgsubtotaligst.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtCgIgstSubtotchg_BeforePrint);
            // 
            // tblCellhsncgsubtotalcgst
            // 
            this.tblCellhsncgsubtotalcgst.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.tblCellhsncgsubtotalcgst.BorderWidth = 0.5F;
            this.tblCellhsncgsubtotalcgst.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.tblCellhsncgsubtotalcgst.Name = "tblCellhsncgsubtotalcgst";
            this.tblCellhsncgsubtotalcgst.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tblCellhsncgsubtotalcgst.StylePriority.UseBorders = false;
            this.tblCellhsncgsubtotalcgst.StylePriority.UseBorderWidth = false;
            this.tblCellhsncgsubtotalcgst.StylePriority.UseFont = false;
            this.tblCellhsncgsubtotalcgst.StylePriority.UsePadding = false;
            this.tblCellhsncgsubtotalcgst.StylePriority.UseTextAlignment = false;
            this.tblCellhsncgsubtotalcgst.Text = "";
            this.tblCellhsncgsubtotalcgst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tblCellhsncgsubtotalcgst.Weight = 0.23848357647462823D;
            this.tblCellhsncgsubtotalcgst.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtCgCgstSubtotchg_BeforePrint);
            // 
            // tblCellhsncgsubtotalsgst
            // 
            this.tblCellhsncgsubtotalsgst.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.tblCellhsncgsubtotalsgst.BorderWidth = 0.5F;
            this.tblCellhsncgsubtotalsgst.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.tblCellhsncgsubtotalsgst.Name = "tblCellhsncgsubtotalsgst";
            this.tblCellhsncgsubtotalsgst.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tblCellhsncgsubtotalsgst.StylePriority.UseBorders = false;
            this.tblCellhsncgsubtotalsgst.StylePriority.UseBorderWidth = false;
            this.tblCellhsncgsubtotalsgst.StylePriority.UseFont = false;
            this.tblCellhsncgsubtotalsgst.StylePriority.UsePadding = false;
            this.tblCellhsncgsubtotalsgst.StylePriority.UseTextAlignment = false;
            this.tblCellhsncgsubtotalsgst.Text = "";
            this.tblCellhsncgsubtotalsgst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tblCellhsncgsubtotalsgst.Weight = 0.21215134939905061D;
            this.tblCellhsncgsubtotalsgst.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.txtCgSgstSubtotchg_BeforePrint);
            // 
            // TblCellCgHeading7
            // 
            this.TblCellCgHeading7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.TblCellCgHeading7.BorderWidth = 0.5F;
            this.TblCellCgHeading7.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgHeading7.Name = "TblCellCgHeading7";
            this.TblCellCgHeading7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TblCellCgHeading7.StylePriority.UseBorders = false;
            this.TblCellCgHeading7.StylePriority.UseBorderWidth = false;
            this.TblCellCgHeading7.StylePriority.UseFont = false;
            this.TblCellCgHeading7.StylePriority.UsePadding = false;
            this.TblCellCgHeading7.StylePriority.UseTextAlignment = false;
            this.TblCellCgHeading7.Text = "";
            this.TblCellCgHeading7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgHeading7.Weight = 0.19772668676453548D;
            // 
            // TblCellCgHeading8
            // 
            this.TblCellCgHeading8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right));
            this.TblCellCgHeading8.BorderWidth = 0.5F;
            this.TblCellCgHeading8.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgHeading8.Name = "TblCellCgHeading8";
            this.TblCellCgHeading8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TblCellCgHeading8.StylePriority.UseBorders = false;
            this.TblCellCgHeading8.StylePriority.UseBorderWidth = false;
            this.TblCellCgHeading8.StylePriority.UseFont = false;
            this.TblCellCgHeading8.StylePriority.UsePadding = false;
            this.TblCellCgHeading8.StylePriority.UseTextAlignment = false;
            this.TblCellCgHeading8.Text = "";
            this.TblCellCgHeading8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgHeading8.Weight = 0.19772668676453548D;
            // 
            // XrTableRow2
            // 
            this.XrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalAmountTitle,
            this.TblCellCgSubHeading2,
            this.TblCellCgSubHeading3,
            this.TblCellCgSubHeading4,
            this.TblCellCgSubHeading5,
            this.TblCellCgSubHeading6,
            this.TblCellCgSubHeading7,
            this.TblCellCgSubHeading8});
            this.XrTableRow2.Name = "XrTableRow2";
            this.XrTableRow2.Weight = 1D;
            // 
            // cellTotalAmountTitle
            // 
            this.cellTotalAmountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.cellTotalAmountTitle.BorderWidth = 0.5F;
            this.cellTotalAmountTitle.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.cellTotalAmountTitle.Name = "cellTotalAmountTitle";
            this.cellTotalAmountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTotalAmountTitle.StylePriority.UseBorders = false;
            this.cellTotalAmountTitle.StylePriority.UseBorderWidth = false;
            this.cellTotalAmountTitle.StylePriority.UseFont = false;
            this.cellTotalAmountTitle.StylePriority.UsePadding = false;
            this.cellTotalAmountTitle.StylePriority.UseTextAlignment = false;
            this.cellTotalAmountTitle.Text = "";
            this.cellTotalAmountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalAmountTitle.Weight = 0.221937933765606D;
            // 
            // TblCellCgSubHeading2
            // 
            this.TblCellCgSubHeading2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading2.BorderWidth = 0.5F;
            this.TblCellCgSubHeading2.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading2.Name = "TblCellCgSubHeading2";
            this.TblCellCgSubHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgSubHeading2.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading2.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading2.StylePriority.UseFont = false;
            this.TblCellCgSubHeading2.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading2.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgSubHeading2.Weight = 0.221937933765606D;
            // 
            // TblCellCgSubHeading3
            // 
            this.TblCellCgSubHeading3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading3.BorderWidth = 0.5F;
            this.TblCellCgSubHeading3.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading3.Name = "TblCellCgSubHeading3";
            this.TblCellCgSubHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgSubHeading3.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading3.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading3.StylePriority.UseFont = false;
            this.TblCellCgSubHeading3.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading3.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgSubHeading3.Weight = 0.24146911507289257D;
            // 
            // TblCellCgSubHeading4
            // 
            this.TblCellCgSubHeading4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading4.BorderWidth = 0.5F;
            this.TblCellCgSubHeading4.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading4.Name = "TblCellCgSubHeading4";
            this.TblCellCgSubHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TblCellCgSubHeading4.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading4.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading4.StylePriority.UseFont = false;
            this.TblCellCgSubHeading4.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading4.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgSubHeading4.Weight = 0.2505094139151505D;
            // 
            // TblCellCgSubHeading5
            // 
            this.TblCellCgSubHeading5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading5.BorderWidth = 0.5F;
            this.TblCellCgSubHeading5.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading5.Name = "TblCellCgSubHeading5";
            this.TblCellCgSubHeading5.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading5.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading5.StylePriority.UseFont = false;
            this.TblCellCgSubHeading5.Weight = 0.23848283545344776D;
            // 
            // TblCellCgSubHeading6
            // 
            this.TblCellCgSubHeading6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading6.BorderWidth = 0.5F;
            this.TblCellCgSubHeading6.Font = new DevExpress.Drawing.DXFont("Arial", 4.8F);
            this.TblCellCgSubHeading6.Name = "TblCellCgSubHeading6";
            this.TblCellCgSubHeading6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.TblCellCgSubHeading6.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading6.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading6.StylePriority.UseFont = false;
            this.TblCellCgSubHeading6.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading6.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TblCellCgSubHeading6.Weight = 0.21215083713275124D;
            // 
            // TblCellCgSubHeading7
            // 
            this.TblCellCgSubHeading7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading7.BorderWidth = 0.5F;
            this.TblCellCgSubHeading7.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading7.Name = "TblCellCgSubHeading7";
            this.TblCellCgSubHeading7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TblCellCgSubHeading7.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading7.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading7.StylePriority.UseFont = false;
            this.TblCellCgSubHeading7.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading7.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading7.Text = "";
            this.TblCellCgSubHeading7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgSubHeading7.Weight = 0.19772593219019613D;
            // 
            // TblCellCgSubHeading8
            // 
            this.TblCellCgSubHeading8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TblCellCgSubHeading8.BorderWidth = 0.5F;
            this.TblCellCgSubHeading8.Font = new DevExpress.Drawing.DXFont("Arial", 6.25F);
            this.TblCellCgSubHeading8.Name = "TblCellCgSubHeading8";
            this.TblCellCgSubHeading8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TblCellCgSubHeading8.StylePriority.UseBorders = false;
            this.TblCellCgSubHeading8.StylePriority.UseBorderWidth = false;
            this.TblCellCgSubHeading8.StylePriority.UseFont = false;
            this.TblCellCgSubHeading8.StylePriority.UsePadding = false;
            this.TblCellCgSubHeading8.StylePriority.UseTextAlignment = false;
            this.TblCellCgSubHeading8.Text = "";
            this.TblCellCgSubHeading8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TblCellCgSubHeading8.Weight = 0.19772593219019613D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbldetails});
            this.GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1.HeightF = 27.09627F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tbldetails
            // 
            this.tbldetails.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbldetails.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.tbldetails.Name = "tbldetails";
            this.tbldetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrCgRowFine,
            this.TblCell15});
            this.tbldetails.SizeF = new System.Drawing.SizeF(775F, 27.09627F);
            this.tbldetails.StylePriority.UseBorders = false;
            this.tbldetails.StylePriority.UseFont = false;
            this.tbldetails.StylePriority.UseTextAlignment = false;
            this.tbldetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCgRowFine
            // 
            this.xrCgRowFine.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TblCellCgFine1,
            this.TblCellCgFine2,
            this.TblCellCgFine3,
            this.TblCellCgFine4,
            this.TblCellCgFine5,
            this.TblCellCgFine6,
            this.TblCellCgFine7,
            this.TblCellCgFine8});
            this.xrCgRowFine.Name = "xrCgRowFine";
            this.xrCgRowFine.Visible = false;
            this.xrCgRowFine.Weight = 1.6370332280512627D;
            // 
            // TblCellCgFine1
            // 
            this.TblCellCgFine1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine1.BorderWidth = 0.5F;
            this.TblCellCgFine1.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine1.Name = "TblCellCgFine1";
            this.TblCellCgFine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.TblCellCgFine1.StylePriority.UseBorders = false;
            this.TblCellCgFine1.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine1.StylePriority.UseFont = false;
            this.TblCellCgFine1.StylePriority.UsePadding = false;
            this.TblCellCgFine1.StylePriority.UseTextAlignment = false;
            this.TblCellCgFine1.Text = "";
            this.TblCellCgFine1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TblCellCgFine1.Weight = 0.20765355373553535D;
            // 
            // TblCellCgFine2
            // 
            this.TblCellCgFine2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine2.BorderWidth = 0.5F;
            this.TblCellCgFine2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine2.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine2.Name = "TblCellCgFine2";
            this.TblCellCgFine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine2.StylePriority.UseBorders = false;
            this.TblCellCgFine2.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine2.StylePriority.UseFont = false;
            this.TblCellCgFine2.StylePriority.UsePadding = false;
            this.TblCellCgFine2.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:f2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine2.Summary = xrSummary1;
            this.TblCellCgFine2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine2.Weight = 0.20765355373553535D;
            // 
            // TblCellCgFine3
            // 
            this.TblCellCgFine3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine3.BorderWidth = 0.5F;
            this.TblCellCgFine3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine3.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine3.Name = "TblCellCgFine3";
            this.TblCellCgFine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine3.StylePriority.UseBorders = false;
            this.TblCellCgFine3.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine3.StylePriority.UseFont = false;
            this.TblCellCgFine3.StylePriority.UsePadding = false;
            this.TblCellCgFine3.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:f2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine3.Summary = xrSummary2;
            this.TblCellCgFine3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine3.Weight = 0.22592768316931786D;
            // 
            // TblCellCgFine4
            // 
            this.TblCellCgFine4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine4.BorderWidth = 0.5F;
            this.TblCellCgFine4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine4.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine4.Name = "TblCellCgFine4";
            this.TblCellCgFine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine4.StylePriority.UseBorders = false;
            this.TblCellCgFine4.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine4.StylePriority.UseFont = false;
            this.TblCellCgFine4.StylePriority.UsePadding = false;
            this.TblCellCgFine4.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:f2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine4.Summary = xrSummary3;
            this.TblCellCgFine4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine4.Weight = 0.23438591874582423D;
            // 
            // TblCellCgFine5
            // 
            this.TblCellCgFine5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine5.BorderWidth = 0.5F;
            this.TblCellCgFine5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine5.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine5.Name = "TblCellCgFine5";
            this.TblCellCgFine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine5.StylePriority.UseBorders = false;
            this.TblCellCgFine5.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine5.StylePriority.UseFont = false;
            this.TblCellCgFine5.StylePriority.UsePadding = false;
            this.TblCellCgFine5.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:f2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine5.Summary = xrSummary4;
            this.TblCellCgFine5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine5.Weight = 0.22313353820491874D;
            // 
            // TblCellCgFine6
            // 
            this.TblCellCgFine6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine6.BorderWidth = 0.5F;
            this.TblCellCgFine6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine6.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine6.Name = "TblCellCgFine6";
            this.TblCellCgFine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine6.StylePriority.UseBorders = false;
            this.TblCellCgFine6.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine6.StylePriority.UseFont = false;
            this.TblCellCgFine6.StylePriority.UsePadding = false;
            this.TblCellCgFine6.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:f2}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine6.Summary = xrSummary5;
            this.TblCellCgFine6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine6.Weight = 0.1984965911742265D;
            // 
            // TblCellCgFine7
            // 
            this.TblCellCgFine7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine7.BorderWidth = 0.5F;
            this.TblCellCgFine7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine7.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine7.Name = "TblCellCgFine7";
            this.TblCellCgFine7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine7.StylePriority.UseBorders = false;
            this.TblCellCgFine7.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine7.StylePriority.UseFont = false;
            this.TblCellCgFine7.StylePriority.UsePadding = false;
            this.TblCellCgFine7.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:f2}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine7.Summary = xrSummary6;
            this.TblCellCgFine7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine7.Weight = 0.18499957149539176D;
            this.TblCellCgFine7.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.xrLabel42_SummaryCalculated);
            this.TblCellCgFine7.SummaryRowChanged += new System.EventHandler(this.xrLabel11_SummaryRowChanged);
            // 
            // TblCellCgFine8
            // 
            this.TblCellCgFine8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TblCellCgFine8.BorderWidth = 0.5F;
            this.TblCellCgFine8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.TblCellCgFine8.Font = new DevExpress.Drawing.DXFont("Arial", 6.5F);
            this.TblCellCgFine8.Name = "TblCellCgFine8";
            this.TblCellCgFine8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TblCellCgFine8.StylePriority.UseBorders = false;
            this.TblCellCgFine8.StylePriority.UseBorderWidth = false;
            this.TblCellCgFine8.StylePriority.UseFont = false;
            this.TblCellCgFine8.StylePriority.UsePadding = false;
            this.TblCellCgFine8.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:f2}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TblCellCgFine8.Summary = xrSummary7;
            this.TblCellCgFine8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TblCellCgFine8.Weight = 0.18499957149539176D;
            // 
            // TblCell15
            // 
            this.TblCell15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TblCellWords1,
            this.labelgtotalwords,
            this.TblCellWords3});
            this.TblCell15.Name = "TblCell15";
            this.TblCell15.Weight = 1.7499999960545722D;
            // 
            // TblCellWords1
            // 
            this.TblCellWords1.BorderWidth = 0.5F;
            this.TblCellWords1.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.TblCellWords1.Name = "TblCellWords1";
            this.TblCellWords1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.TblCellWords1.StylePriority.UseBorderWidth = false;
            this.TblCellWords1.StylePriority.UseFont = false;
            this.TblCellWords1.StylePriority.UsePadding = false;
            this.TblCellWords1.StylePriority.UseTextAlignment = false;
            this.TblCellWords1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TblCellWords1.Weight = 0.006815643713784004D;
            // 
            // labelgtotalwords
            // 
            this.labelgtotalwords.BorderWidth = 0.5F;
            this.labelgtotalwords.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.labelgtotalwords.Name = "labelgtotalwords";
            this.labelgtotalwords.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.labelgtotalwords.StylePriority.UseBorderWidth = false;
            this.labelgtotalwords.StylePriority.UseFont = false;
            this.labelgtotalwords.StylePriority.UsePadding = false;
            this.labelgtotalwords.StylePriority.UseTextAlignment = false;
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.labelgtotalwords.Summary = xrSummary8;
            this.labelgtotalwords.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelgtotalwords.Weight = 2.346837186985578D;
            this.labelgtotalwords.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.CalculatedField16_TotalCount);
            this.labelgtotalwords.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.labelgtotalwords_BeforePrint);
            this.labelgtotalwords.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.ColumnFooter_PrintOnPage);
            // 
            // TblCellWords3
            // 
            this.TblCellWords3.BorderWidth = 0.5F;
            this.TblCellWords3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.TblCellWords3.Name = "TblCellWords3";
            this.TblCellWords3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.TblCellWords3.StylePriority.UseBorderWidth = false;
            this.TblCellWords3.StylePriority.UseFont = false;
            this.TblCellWords3.StylePriority.UsePadding = false;
            this.TblCellWords3.StylePriority.UseTextAlignment = false;
            this.TblCellWords3.Text = "TblCellWords3";
            this.TblCellWords3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TblCellWords3.Weight = 2.346837186985578D;
            // 
            // calculatedField16
            // 
            this.calculatedField16.Expression = "";
            this.calculatedField16.Name = "calculatedField16";
            // 
            // Silver
            // 
            this.Silver.BackColor = System.Drawing.Color.Silver;
            this.Silver.Name = "Silver";
            this.Silver.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // lblFooterNote
            // 
            this.lblFooterNote.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFooterNote.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.lblFooterNote.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.999999F);
            this.lblFooterNote.Name = "lblFooterNote";
            this.lblFooterNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterNote.SizeF = new System.Drawing.SizeF(542.203F, 12F);
            this.lblFooterNote.StylePriority.UseBorders = false;
            this.lblFooterNote.StylePriority.UseFont = false;
            this.lblFooterNote.StylePriority.UseTextAlignment = false;
            this.lblFooterNote.Text = "";
            this.lblFooterNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooterNote});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ContractSummaryHelperMCX_GSTDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand1,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField16});
            this.Margins = new DevExpress.Drawing.DXMargins(6F, 41F, 2F, 12F);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Silver});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrCgTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrCgHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbldetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

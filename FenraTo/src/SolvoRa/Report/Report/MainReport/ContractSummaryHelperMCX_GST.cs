/*
 * Builds a DevExpress XtraReport that prints bound rows as an eight-column table. The table sits
 * under a two-row column heading that repeats on every page, with a group footer table of running
 * group summaries and a report footer below. The constructor first lays out all bands and cells
 * through InitializeComponent. It then drops columns, depending on the format and firm values
 * passed in, by removing the same-position cell from every row. At print time, BeforePrint
 * handlers blank zero values and swap some cell text. The detail table's handler adds six cell
 * values from each row into the shared TotalAmount field, which the footer total cell turns into
 * figure-and-words text when it prints.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
namespace SolvoRa.Report.Report.MainReport
{

    /// <summary>
    /// Column layout is fixed at construction: cells are removed from rows in the constructor, and
    /// nothing in the class puts them back.
    /// </summary>
    public class ContractSummaryHelperMCX_GST : DevExpress.XtraReports.UI.XtraReport
    {
        private double T3;
        /// <summary>
        /// Running total fed by TableRowITots_BeforePrint and read by
        /// DetailSummaryReport_PrintOnPage; as a double field it starts at 0.
        /// </summary>
        private double TotalAmount;
        private DevExpress.XtraReports.UI.DetailBand DetailSummaryReport;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand ReportHeaderBand1;
        private DevExpress.XtraReports.UI.XRTable DetailReportSummary;
        private DevExpress.XtraReports.UI.XRTableRow TableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell OrderString;
        private DevExpress.XtraReports.UI.XRTableCell xr_InvRefNo;
        private DevExpress.XtraReports.UI.XRTableCell OrderDay;
        private DevExpress.XtraReports.UI.XRTableCell OrderNo;
        private DevExpress.XtraReports.UI.XRTableCell OrderDate;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1_Repeat_MCX;
        private DevExpress.XtraReports.UI.CalculatedField calcInvTotAmt;
        private DevExpress.XtraReports.UI.XRTable table17;
        private DevExpress.XtraReports.UI.XRTableRow TableRowITots;
        private DevExpress.XtraReports.UI.XRTableCell xr_AssValueHSN;
        private DevExpress.XtraReports.UI.XRTableCell XR_HSNCGST;
        private DevExpress.XtraReports.UI.XRTableCell XR_HSNSGST;
        private DevExpress.XtraReports.UI.XRTable table11;
        private DevExpress.XtraReports.UI.XRTableRow tableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xr_RefDt;
        private DevExpress.XtraReports.UI.XRTableCell XR_MinMumdLandmk;
        private DevExpress.XtraReports.UI.XRTableCell XR_Market;
        private DevExpress.XtraReports.UI.XRTableCell XR_MBI;
        private DevExpress.XtraReports.UI.XRTableCell XR_MCI;
        private DevExpress.XtraReports.UI.XRTableRow TableRowHeader_Footer;
        private DevExpress.XtraReports.UI.XRTableCell xr_RefDt2;
        private DevExpress.XtraReports.UI.XRTableCell XR_MinMumdLandmk2;
        private DevExpress.XtraReports.UI.XRTableCell XR_Market2;
        private DevExpress.XtraReports.UI.XRTableCell XR_MBI2;
        private DevExpress.XtraReports.UI.XRTableCell XR_MCI2;
        private DevExpress.XtraReports.UI.XRTableCell OrderAmt_Hide;
        private DevExpress.XtraReports.UI.XRTableCell XR_PriceDisc;
        private DevExpress.XtraReports.UI.XRTableCell XR_PriceDisc2;
        private DevExpress.XtraReports.UI.XRTableCell XR_HSNIGSTRate;
        private DevExpress.XtraReports.UI.XRTableRow TableRowITots_Footer;
        private DevExpress.XtraReports.UI.XRTableCell OrderTotalAmt;
        private DevExpress.XtraReports.UI.XRControlStyle StyleDetailReportSummary_Even;
        private DevExpress.XtraReports.UI.XRLabel CheckBoxLabel;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel xr_Note;
        private DevExpress.XtraReports.UI.XRTableCell InvoiceAssessValue;
        private DevExpress.XtraReports.UI.XRTableCell XR_Qty_Repeat;
        private DevExpress.XtraReports.UI.XRTableCell XR_Qty_Repeat2;
        private DevExpress.XtraReports.UI.XRTableCell XR_HSNTax;
        private DevExpress.XtraReports.UI.XRLabel GroupType;
        private DevExpress.XtraReports.UI.XRTableCell xr_RefNo;
        private DevExpress.XtraReports.UI.XRTableCell xr_RefNo2;
        private DevExpress.XtraReports.UI.XRTableCell xr_Description;
        private DevExpress.XtraReports.UI.XRTableCell tableCell44;
        private DevExpress.XtraReports.UI.XRTableCell text19;
        private DevExpress.XtraReports.UI.XRTableCell tableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xr_HSNCode;
        /// <summary>
        /// Set from the constructor's pMCSFormat and compared with fixed values in
        /// Hide_Cols_For_TBX_LDS_SIS and OrderString_BeforePrint, so it must hold its final value
        /// before printing starts.
        /// </summary>
        private string MCSFormat = string.Empty;
        /// <summary>
        /// Copy of the constructor's FirmNumber, which defaults to an empty string when the caller
        /// omits it; only Hide_Cols_For_TBX_LDS_SIS reads it.
        /// </summary>
        private string FirmType = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout depends on the arguments given here: pMCSFormat and FirmNumber choose which
        /// columns survive and which headings and note text appear, and AlternateColors switches on
        /// the even-row style.
        /// </summary>
        public ContractSummaryHelperMCX_GST(string pMCSFormat, string AlternateColors, string pHeading1, string FirmNumber = "")
        {
           
            // Must run first: every cell and band field is null until InitializeComponent creates
            // it.
            InitializeComponent();

            FirmType = FirmNumber;
            MCSFormat = pMCSFormat;

            // The even-row style name set here matches the name given to
            // StyleDetailReportSummary_Even in InitializeComponent, so alternate rows get its
            // silver background.
            if (A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142) == AlternateColors)
            {
                // Any other AlternateColors value, including null, leaves the detail band without
                // an even-row style.
                DetailSummaryReport.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
            }

            // Cleared before the format check so the note is blank unless the matching format sets
            // it below.
            xr_Note.Text = "";

            // For every format except one, the reference column is dropped from all four rows and
            // the totals table is hidden. The totals footer row stays hidden either way.
            if (pMCSFormat != A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322830))
            {
                // All four are the first cell of their row, so the leading column goes from both
                // heading rows, the detail row and the totals row at once.
                tableRow21.Cells.Remove(xr_RefNo);
                TableRowHeader_Footer.Cells.Remove(xr_RefNo2);
                TableRowHeader.Cells.Remove(xr_Description);
                TableRowITots.Cells.Remove(tableCell44);
                TableRowITots.Visible = false;
                TableRowITots_Footer.Visible = false;
                table17.Visible = false;
            }
            else
            {
                // table17 and TableRowITots are hidden by default in InitializeComponent, so this
                // branch is what makes the group totals print for the one matching format.
                TableRowITots.Visible = true;
                TableRowITots_Footer.Visible = false;
                table17.Visible = true;
            }

            // This format value is separate from the one tested above and is the same one that
            // switches on the text swap in OrderString_BeforePrint.
            if (pMCSFormat == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(317539))
                xr_Note.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320013);

            var _with1 = FirmNumber;
            // For either of two firm values, the heading of the XR_MCI column is replaced.
            // Hide_Cols_For_TBX_LDS_SIS below may still remove that column.
            if (_with1 == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10206) || _with1 == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10227))
            {
                XR_MCI.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320094);
            }
            
            
            // Called after MCSFormat and FirmType are assigned, because both are read inside.
            Hide_Cols_For_TBX_LDS_SIS();

        }

        /// <summary>
        /// Removal is by cell reference, not by index, so it works the same whether or not the
        /// constructor already removed the first column. The cells taken out sit at positions 3 to
        /// 6 of each eight-cell row; if the first column was removed too, each row goes from 8
        /// cells to 3.
        /// </summary>
        private void Hide_Cols_For_TBX_LDS_SIS()
        {
            // Runs when either of two format values or any of four firm values matches. It removes
            // the matching cells from both header rows, the detail row and the totals row
            // together.
            if (MCSFormat == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677) || MCSFormat == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(194062) || FirmType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12969) || FirmType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12990) || FirmType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13011) || FirmType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13032))
            {
                // Cells are removed in sets of four, one per row, at the same position. Each row
                // then keeps the same count and order of columns, so headings stay above their
                // values. Removing from one row alone would shift every later column.
                tableRow21.Cells.Remove(XR_Market);
                TableRowHeader_Footer.Cells.Remove(XR_Market2);
                TableRowHeader.Cells.Remove(OrderDay);
                TableRowITots.Cells.Remove(xr_AssValueHSN);
                tableRow21.Cells.Remove(XR_MBI);
                TableRowHeader_Footer.Cells.Remove(XR_MBI2);
                TableRowHeader.Cells.Remove(OrderNo);
                TableRowITots.Cells.Remove(XR_HSNCGST);
                tableRow21.Cells.Remove(XR_MCI);
                TableRowHeader_Footer.Cells.Remove(XR_MCI2);
                TableRowHeader.Cells.Remove(OrderDate);
                TableRowITots.Cells.Remove(XR_HSNSGST);
                tableRow21.Cells.Remove(XR_PriceDisc);
                TableRowHeader_Footer.Cells.Remove(XR_PriceDisc2);
                TableRowHeader.Cells.Remove(OrderAmt_Hide);
                TableRowITots.Cells.Remove(XR_HSNIGSTRate);
            }

        }

        private void OrderTotalAmt_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
        }

        private void DetailSummaryReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }
        /// <summary>
        /// Hooked to OrderTotalAmt.PrintOnPage rather than BeforePrint, so the total is read after
        /// the detail rows have been laid out.
        /// </summary>
        private void DetailSummaryReport_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Builds the footer text at print time from the running TotalAmount, using one format
            // for the figure and ExtendedMethods.GetNoInWords for the words. It shows only rows
            // summed before this cell prints.
            OrderTotalAmt.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322244), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), TotalAmount), ExtendedMethods.GetNoInWords(TotalAmount));
        }

        /// <summary>
        /// Blanks the cell when its text reads as zero, so zero amounts print empty. For example,
        /// 0.00 parses to 0 and is cleared, 12.50 stays, and a negative figure such as -3 is
        /// skipped by the sign check and prints as is. Empty or whitespace-only text is left
        /// untouched.
        /// </summary>
        private void InvoiceAssessValue_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(InvoiceAssessValue.Text))
            {
                double value = Convert.ToDouble(InvoiceAssessValue.Text.ToString().Trim());
                if (!(value < 0))
                {
                    // The second parse prepends a fixed prefix to the untrimmed text, and the cell
                    // is blanked only when that result equals 0.
                    if (Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + InvoiceAssessValue.Text.ToString()) == 0)
                    {
                        InvoiceAssessValue.Text = "";
                    }
                }
            }
        }

        private void OrderString_BeforePrint(object sender, CancelEventArgs e)
        {
            // The text is replaced only in one format. The comparison ignores surrounding spaces
            // and letter case; any other text prints unchanged.
            if (MCSFormat == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(317539))
            {
                if ((OrderString.Text.Trim().ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177595)))
                {
                    OrderString.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(318975);
                }
                else if ((OrderString.Text.Trim().ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153363)))
                {
                    OrderString.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(318994);
                }
            }

        }

        private void DiscPer_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            // Parses the group summary text of XR_HSNTax into T3. If parsing fails, TryParse
            // leaves T3 at 0.
            bool vOK = double.TryParse(Convert.ToString(e.Text), out T3);
        }

        /// <summary>
        /// Wired to the detail table's BeforePrint, so it runs once per printed detail row. The
        /// footer total depends on every row passing through here before the footer prints.
        /// </summary>
        private void TableRowITots_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each of the six cells is read the same way: text that trims to empty gets a fixed
            // prefix prepended before parsing, and any other text is parsed as it is. This first
            // value uses TryParse, so unparseable text counts as 0.
            double.TryParse((OrderString.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + OrderString.Text : OrderString.Text, out double eamount);
            double SGST = Convert.ToDouble((xr_InvRefNo.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + xr_InvRefNo.Text : xr_InvRefNo.Text);
            double CGST = Convert.ToDouble((OrderDay.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + OrderDay.Text : OrderDay.Text);
            double IGST = Convert.ToDouble((OrderNo.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + OrderNo.Text : OrderNo.Text);
            double STax = Convert.ToDouble((OrderDate.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + OrderDate.Text : OrderDate.Text);
            // Example: cells reading 100, 9, 9, 0, 0 and 18 add 136 to TotalAmount; a second row
            // of 50, 4.5, 4.5, 0, 0 and 9 brings it to 204.
            double TaxTotal = Convert.ToDouble((OrderAmt_Hide.Text.ToString().Trim() == string.Empty) ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) + OrderAmt_Hide.Text : OrderAmt_Hide.Text);
            // Nothing in this class resets TotalAmount, so the sum covers every row printed since
            // the report was constructed.
            TotalAmount = TotalAmount + eamount + SGST + CGST + IGST + STax + TaxTotal;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless a container is created, so it is guarded here;
            // base.Dispose always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, table, row and cell, sets their look and data bindings, and wires
        /// the event handlers; the constructor depends on every field being set here. The cell
        /// order in each Cells.AddRange fixes the column positions that the constructor's removals
        /// line up across rows. The heading band repeats on every page and is kept with the first
        /// detail row, and the footer band is kept with the last one. Each footer summary uses the
        /// default sum and runs per group.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ContractSummaryHelperMCX_GST));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();

            this.DetailSummaryReport = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReportSummary = new DevExpress.XtraReports.UI.XRTable();
            this.TableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xr_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderString = new DevExpress.XtraReports.UI.XRTableCell();
            this.xr_InvRefNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderAmt_Hide = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvoiceAssessValue = new DevExpress.XtraReports.UI.XRTableCell();

            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();

            this.ReportHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupType = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_Note = new DevExpress.XtraReports.UI.XRLabel();

            this.table11 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xr_RefNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xr_RefDt = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MinMumdLandmk = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_Market = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MBI = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MCI = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_PriceDisc = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_Qty_Repeat = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableRowHeader_Footer = new DevExpress.XtraReports.UI.XRTableRow();
            this.xr_RefNo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xr_RefDt2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MinMumdLandmk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_Market2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MBI2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_MCI2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_PriceDisc2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_Qty_Repeat2 = new DevExpress.XtraReports.UI.XRTableCell();

            this.GroupFooter1_Repeat_MCX = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.table17 = new DevExpress.XtraReports.UI.XRTable();
            this.TableRowITots = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xr_HSNCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xr_AssValueHSN = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_HSNCGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_HSNSGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_HSNIGSTRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.XR_HSNTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableRowITots_Footer = new DevExpress.XtraReports.UI.XRTableRow();
            this.text19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderTotalAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.calcInvTotAmt = new DevExpress.XtraReports.UI.CalculatedField();
            this.StyleDetailReportSummary_Even = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CheckBoxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooterBand1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.DetailReportSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailSummaryReport
            // 
            this.DetailSummaryReport.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailReportSummary});

            this.DetailSummaryReport.HeightF = 14.59667F;
            ((DevExpress.XtraReports.UI.XRControl)this.DetailSummaryReport).KeepTogether = true;
            this.DetailSummaryReport.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            this.DetailSummaryReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailSummaryReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReportSummary
            // 
            this.DetailReportSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailReportSummary.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.DetailReportSummary.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152492);

            this.DetailReportSummary.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRowHeader});
            this.DetailReportSummary.SizeF = new System.Drawing.SizeF(774.8252F, 14.59667F);
            this.DetailReportSummary.StylePriority.UseBorders = false;
            this.DetailReportSummary.StylePriority.UseFont = false;
            this.DetailReportSummary.StylePriority.UseTextAlignment = false;
            this.DetailReportSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.DetailReportSummary.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TableRowITots_BeforePrint);
            // 
            // TableRowHeader
            // 
            this.TableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr_Description,
            this.OrderString,
            this.xr_InvRefNo,
            this.OrderDay,
            this.OrderNo,
            this.OrderDate,
            this.OrderAmt_Hide,
            this.InvoiceAssessValue});
            this.TableRowHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151996);
            this.TableRowHeader.Weight = 1D;
            // 
            // xr_Description
            // 
            this.xr_Description.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));

            this.xr_Description.BorderWidth = 0.5F;
            this.xr_Description.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152019))});
            this.xr_Description.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.xr_Description.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164607);
            this.xr_Description.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xr_Description.StylePriority.UseBorders = false;
            this.xr_Description.StylePriority.UseBorderWidth = false;
            this.xr_Description.StylePriority.UseFont = false;
            this.xr_Description.StylePriority.UsePadding = false;
            this.xr_Description.StylePriority.UseTextAlignment = false;
            this.xr_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xr_Description.Weight = 0.099289420370641955D;
            // 
            // OrderString
            // 
            this.OrderString.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                                         | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.OrderString.BorderWidth = 0.5F;
            this.OrderString.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319019), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.OrderString.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.OrderString.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164688);
            this.OrderString.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OrderString.StylePriority.UseBorders = false;
            this.OrderString.StylePriority.UseBorderWidth = false;
            this.OrderString.StylePriority.UseFont = false;
            this.OrderString.StylePriority.UsePadding = false;
            this.OrderString.StylePriority.UseTextAlignment = false;
            this.OrderString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderString.Weight = 0.13206478252265955D;
            this.OrderString.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OrderString_BeforePrint);
            // 
            // xr_InvRefNo
            // 
            this.xr_InvRefNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xr_InvRefNo.BorderWidth = 0.5F;
            this.xr_InvRefNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322804), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.xr_InvRefNo.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.xr_InvRefNo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164830);
            this.xr_InvRefNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xr_InvRefNo.StylePriority.UseBorders = false;
            this.xr_InvRefNo.StylePriority.UseBorderWidth = false;
            this.xr_InvRefNo.StylePriority.UseFont = false;
            this.xr_InvRefNo.StylePriority.UsePadding = false;
            this.xr_InvRefNo.StylePriority.UseTextAlignment = false;
            this.xr_InvRefNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr_InvRefNo.Weight = 0.12423767531463645D;
            // 
            // OrderDay
            // 
            this.OrderDay.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.OrderDay.BorderWidth = 0.5F;
            this.OrderDay.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319063), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.OrderDay.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.OrderDay.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164776);
            this.OrderDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OrderDay.StylePriority.UseBorders = false;
            this.OrderDay.StylePriority.UseBorderWidth = false;
            this.OrderDay.StylePriority.UseFont = false;
            this.OrderDay.StylePriority.UsePadding = false;
            this.OrderDay.StylePriority.UseTextAlignment = false;
            this.OrderDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderDay.Weight = 0.13255191773586222D;
            // 
            // OrderNo
            // 
            this.OrderNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.OrderNo.BorderWidth = 0.5F;
            this.OrderNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319108), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.OrderNo.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.OrderNo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164884);
            this.OrderNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OrderNo.StylePriority.UseBorders = false;
            this.OrderNo.StylePriority.UseBorderWidth = false;
            this.OrderNo.StylePriority.UseFont = false;
            this.OrderNo.StylePriority.UsePadding = false;
            this.OrderNo.StylePriority.UseTextAlignment = false;
            this.OrderNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderNo.Weight = 0.12380298871476955D;
            // 
            // OrderDate
            // 
            this.OrderDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.OrderDate.BorderWidth = 0.5F;
            this.OrderDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319139), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.OrderDate.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.OrderDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165528);
            this.OrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OrderDate.StylePriority.UseBorders = false;
            this.OrderDate.StylePriority.UseBorderWidth = false;
            this.OrderDate.StylePriority.UseFont = false;
            this.OrderDate.StylePriority.UsePadding = false;
            this.OrderDate.StylePriority.UseTextAlignment = false;
            this.OrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderDate.Weight = 0.12093920306329882D;
            // 
            // OrderAmt_Hide
            // 
            this.OrderAmt_Hide.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.OrderAmt_Hide.BorderWidth = 0.5F;
            this.OrderAmt_Hide.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319158), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.OrderAmt_Hide.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.OrderAmt_Hide.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152803);
            this.OrderAmt_Hide.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.OrderAmt_Hide.StylePriority.UseBorders = false;
            this.OrderAmt_Hide.StylePriority.UseBorderWidth = false;
            this.OrderAmt_Hide.StylePriority.UseFont = false;
            this.OrderAmt_Hide.StylePriority.UsePadding = false;
            this.OrderAmt_Hide.StylePriority.UseTextAlignment = false;
            this.OrderAmt_Hide.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderAmt_Hide.Weight = 0.11544372225593136D;
            // 
            // InvoiceAssessValue
            // 
            this.InvoiceAssessValue.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.InvoiceAssessValue.BorderWidth = 0.5F;
            this.InvoiceAssessValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321323), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.InvoiceAssessValue.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.InvoiceAssessValue.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164650);
            this.InvoiceAssessValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.InvoiceAssessValue.StylePriority.UseBorders = false;
            this.InvoiceAssessValue.StylePriority.UseBorderWidth = false;
            this.InvoiceAssessValue.StylePriority.UseFont = false;
            this.InvoiceAssessValue.StylePriority.UsePadding = false;
            this.InvoiceAssessValue.StylePriority.UseTextAlignment = false;
            this.InvoiceAssessValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InvoiceAssessValue.Weight = 0.10624593430428457D;
            this.InvoiceAssessValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.InvoiceAssessValue_BeforePrint);
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 2F;
            this.TopMarginBand1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 12F;
            this.BottomMarginBand1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeaderBand1
            // 
            this.ReportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.GroupType,
            this.xr_Note,
            this.table11});
            this.ReportHeaderBand1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ReportHeaderBand1.HeightF = 83.19001F;
            this.ReportHeaderBand1.KeepTogether = true;
            this.ReportHeaderBand1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            this.ReportHeaderBand1.RepeatEveryPage = true;
            // 
            // GroupType
            // 
            this.GroupType.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.GroupType.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 7.000008F);
            this.GroupType.Multiline = true;
            this.GroupType.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
            this.GroupType.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 7, 0, 0, 100F);
            this.GroupType.SizeF = new System.Drawing.SizeF(774.8254F, 26.70833F);
            this.GroupType.StylePriority.UseFont = false;
            this.GroupType.StylePriority.UsePadding = false;
            this.GroupType.StylePriority.UseTextAlignment = false;
            this.GroupType.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(216155));
            this.GroupType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xr_Note
            // 
            this.xr_Note.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xr_Note.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xr_Note.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 39.5F);
            this.xr_Note.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
            this.xr_Note.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_Note.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
            this.xr_Note.StylePriority.UseBorders = false;
            this.xr_Note.StylePriority.UseFont = false;
            this.xr_Note.StylePriority.UseTextAlignment = false;
            this.xr_Note.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319205);
            this.xr_Note.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // table11
            // 
            this.table11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table11.BorderWidth = 0.5F;
            this.table11.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 54.00001F);
            this.table11.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(195933);
            this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow21,
            this.TableRowHeader_Footer});
            this.table11.SizeF = new System.Drawing.SizeF(774.8256F, 29.19F);
            this.table11.StylePriority.UseBorders = false;
            this.table11.StylePriority.UseBorderWidth = false;
            this.table11.StylePriority.UseFont = false;
            this.table11.StylePriority.UseTextAlignment = false;
            this.table11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableRow21
            // 
            this.tableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr_RefNo,
            this.xr_RefDt,
            this.XR_MinMumdLandmk,
            this.XR_Market,
            this.XR_MBI,
            this.XR_MCI,
            this.XR_PriceDisc,
            this.XR_Qty_Repeat});

            this.tableRow21.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159505);
            this.tableRow21.Weight = 1D;
            // 
            // xr_RefNo
            // 
            this.xr_RefNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.xr_RefNo.BorderWidth = 0.5F;
            this.xr_RefNo.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.xr_RefNo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152532);
            this.xr_RefNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_RefNo.StylePriority.UseBorders = false;
            this.xr_RefNo.StylePriority.UseBorderWidth = false;
            this.xr_RefNo.StylePriority.UseFont = false;
            this.xr_RefNo.StylePriority.UsePadding = false;
            this.xr_RefNo.StylePriority.UseTextAlignment = false;
            this.xr_RefNo.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322811);
            this.xr_RefNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xr_RefNo.Weight = 0.1682800259014249D;
            // 
            // xr_RefDt
            // 
            this.xr_RefDt.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.xr_RefDt.BorderWidth = 0.5F;
            this.xr_RefDt.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.xr_RefDt.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            this.xr_RefDt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_RefDt.StylePriority.UseBorders = false;
            this.xr_RefDt.StylePriority.UseBorderWidth = false;
            this.xr_RefDt.StylePriority.UseFont = false;
            this.xr_RefDt.StylePriority.UsePadding = false;
            this.xr_RefDt.StylePriority.UseTextAlignment = false;
            this.xr_RefDt.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322339);
            this.xr_RefDt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xr_RefDt.Weight = 0.223829087499702D;
            // 
            // XR_MinMumdLandmk
            // 
            this.XR_MinMumdLandmk.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.XR_MinMumdLandmk.BorderWidth = 0.5F;
            this.XR_MinMumdLandmk.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_MinMumdLandmk.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152557);
            this.XR_MinMumdLandmk.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_MinMumdLandmk.StylePriority.UseBorders = false;
            this.XR_MinMumdLandmk.StylePriority.UseBorderWidth = false;
            this.XR_MinMumdLandmk.StylePriority.UseFont = false;
            this.XR_MinMumdLandmk.StylePriority.UsePadding = false;
            this.XR_MinMumdLandmk.StylePriority.UseTextAlignment = false;
            this.XR_MinMumdLandmk.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322364);
            this.XR_MinMumdLandmk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_MinMumdLandmk.Weight = 0.21056355283804368D;
            // 
            // XR_Market
            // 
            this.XR_Market.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.XR_Market.BorderWidth = 0.5F;
            this.XR_Market.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_Market.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175289);
            this.XR_Market.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_Market.StylePriority.UseBorders = false;
            this.XR_Market.StylePriority.UseBorderWidth = false;
            this.XR_Market.StylePriority.UseFont = false;
            this.XR_Market.StylePriority.UsePadding = false;
            this.XR_Market.StylePriority.UseTextAlignment = false;
            this.XR_Market.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152019);
            this.XR_Market.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_Market.Weight = 0.22465487201143636D;
            // 
            // XR_MBI
            // 
            this.XR_MBI.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.XR_MBI.BorderWidth = 0.5F;
            this.XR_MBI.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_MBI.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(197944);
            this.XR_MBI.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_MBI.StylePriority.UseBorders = false;
            this.XR_MBI.StylePriority.UseBorderWidth = false;
            this.XR_MBI.StylePriority.UseFont = false;
            this.XR_MBI.StylePriority.UsePadding = false;
            this.XR_MBI.StylePriority.UseTextAlignment = false;
            this.XR_MBI.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322467);
            this.XR_MBI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_MBI.Weight = 0.2098268326721251D;
            // 
            // XR_MCI
            // 
            this.XR_MCI.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.XR_MCI.BorderWidth = 0.5F;
            this.XR_MCI.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_MCI.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198285);
            this.XR_MCI.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_MCI.StylePriority.UseBorders = false;
            this.XR_MCI.StylePriority.UseBorderWidth = false;
            this.XR_MCI.StylePriority.UseFont = false;
            this.XR_MCI.StylePriority.UsePadding = false;
            this.XR_MCI.StylePriority.UseTextAlignment = false;
            this.XR_MCI.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294556);
            this.XR_MCI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_MCI.Weight = 0.2049729803192834D;
            // 
            // XR_PriceDisc
            // 
            this.XR_PriceDisc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));

            this.XR_PriceDisc.BorderWidth = 0.5F;
            this.XR_PriceDisc.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_PriceDisc.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152657);
            this.XR_PriceDisc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_PriceDisc.StylePriority.UseBorders = false;
            this.XR_PriceDisc.StylePriority.UseBorderWidth = false;
            this.XR_PriceDisc.StylePriority.UseFont = false;
            this.XR_PriceDisc.StylePriority.UsePadding = false;
            this.XR_PriceDisc.StylePriority.UseTextAlignment = false;
            this.XR_PriceDisc.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319158);
            this.XR_PriceDisc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_PriceDisc.Weight = 0.19565918804178087D;
            // 
            // XR_Qty_Repeat
            // 
            this.XR_Qty_Repeat.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right));
            this.XR_Qty_Repeat.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_Qty_Repeat.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160497);
            this.XR_Qty_Repeat.StylePriority.UseBorders = false;
            this.XR_Qty_Repeat.StylePriority.UseFont = false;
            this.XR_Qty_Repeat.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321402);
            this.XR_Qty_Repeat.Weight = 0.18007108021704432D;
            // 
            // TableRowHeader_Footer
            // 
            this.TableRowHeader_Footer.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr_RefNo2,
            this.xr_RefDt2,
            this.XR_MinMumdLandmk2,
            this.XR_Market2,
            this.XR_MBI2,
            this.XR_MCI2,
            this.XR_PriceDisc2,
            this.XR_Qty_Repeat2});

            this.TableRowHeader_Footer.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(206318);
            this.TableRowHeader_Footer.Weight = 1D;
            // 
            // xr_RefNo2
            // 
            this.xr_RefNo2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xr_RefNo2.BorderWidth = 0.5F;
            this.xr_RefNo2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.xr_RefNo2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152609);
            this.xr_RefNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_RefNo2.StylePriority.UseBorders = false;
            this.xr_RefNo2.StylePriority.UseBorderWidth = false;
            this.xr_RefNo2.StylePriority.UseFont = false;
            this.xr_RefNo2.StylePriority.UsePadding = false;
            this.xr_RefNo2.StylePriority.UseTextAlignment = false;
            this.xr_RefNo2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(320647);
            this.xr_RefNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xr_RefNo2.Weight = 0.16828003809376363D;
            // 
            // xr_RefDt2
            // 
            this.xr_RefDt2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xr_RefDt2.BorderWidth = 0.5F;
            this.xr_RefDt2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.xr_RefDt2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198427);
            this.xr_RefDt2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xr_RefDt2.StylePriority.UseBorders = false;
            this.xr_RefDt2.StylePriority.UseBorderWidth = false;
            this.xr_RefDt2.StylePriority.UseFont = false;
            this.xr_RefDt2.StylePriority.UsePadding = false;
            this.xr_RefDt2.StylePriority.UseTextAlignment = false;
            this.xr_RefDt2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322494);
            this.xr_RefDt2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xr_RefDt2.Weight = 0.22382913198157617D;
            // 
            // XR_MinMumdLandmk2
            // 
            this.XR_MinMumdLandmk2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_MinMumdLandmk2.BorderWidth = 0.5F;
            this.XR_MinMumdLandmk2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_MinMumdLandmk2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198497);
            this.XR_MinMumdLandmk2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_MinMumdLandmk2.StylePriority.UseBorders = false;
            this.XR_MinMumdLandmk2.StylePriority.UseBorderWidth = false;
            this.XR_MinMumdLandmk2.StylePriority.UseFont = false;
            this.XR_MinMumdLandmk2.StylePriority.UsePadding = false;
            this.XR_MinMumdLandmk2.StylePriority.UseTextAlignment = false;
            this.XR_MinMumdLandmk2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322533);
            this.XR_MinMumdLandmk2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_MinMumdLandmk2.Weight = 0.21056355312928263D;
            // 
            // XR_Market2
            // 
            this.XR_Market2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_Market2.BorderWidth = 0.5F;
            this.XR_Market2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_Market2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198707);
            this.XR_Market2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_Market2.StylePriority.UseBorders = false;
            this.XR_Market2.StylePriority.UseBorderWidth = false;
            this.XR_Market2.StylePriority.UseFont = false;
            this.XR_Market2.StylePriority.UsePadding = false;
            this.XR_Market2.StylePriority.UseTextAlignment = false;
            this.XR_Market2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322548);
            this.XR_Market2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_Market2.Weight = 0.22465488796718647D;
            // 
            // XR_MBI2
            // 
            this.XR_MBI2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_MBI2.BorderWidth = 0.5F;
            this.XR_MBI2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_MBI2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198031);
            this.XR_MBI2.StylePriority.UseBorders = false;
            this.XR_MBI2.StylePriority.UseBorderWidth = false;
            this.XR_MBI2.StylePriority.UseFont = false;
            this.XR_MBI2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319612);
            this.XR_MBI2.Weight = 0.2098267850422721D;
            // 
            // XR_MCI2
            // 
            this.XR_MCI2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_MCI2.BorderWidth = 0.5F;
            this.XR_MCI2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 4.8F);
            this.XR_MCI2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189980);
            this.XR_MCI2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_MCI2.StylePriority.UseBorders = false;
            this.XR_MCI2.StylePriority.UseBorderWidth = false;
            this.XR_MCI2.StylePriority.UseFont = false;
            this.XR_MCI2.StylePriority.UsePadding = false;
            this.XR_MCI2.StylePriority.UseTextAlignment = false;
            this.XR_MCI2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.XR_MCI2.Weight = 0.20497298026575703D;
            // 
            // XR_PriceDisc2
            // 
            this.XR_PriceDisc2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_PriceDisc2.BorderWidth = 0.5F;
            this.XR_PriceDisc2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_PriceDisc2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152755);
            this.XR_PriceDisc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.XR_PriceDisc2.StylePriority.UseBorders = false;
            this.XR_PriceDisc2.StylePriority.UseBorderWidth = false;
            this.XR_PriceDisc2.StylePriority.UseFont = false;
            this.XR_PriceDisc2.StylePriority.UsePadding = false;
            this.XR_PriceDisc2.StylePriority.UseTextAlignment = false;
            this.XR_PriceDisc2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322587);
            this.XR_PriceDisc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.XR_PriceDisc2.Weight = 0.1956590768647875D;
            // 
            // XR_Qty_Repeat2
            // 
            this.XR_Qty_Repeat2.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XR_Qty_Repeat2.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            this.XR_Qty_Repeat2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160365);
            this.XR_Qty_Repeat2.StylePriority.UseBorders = false;
            this.XR_Qty_Repeat2.StylePriority.UseFont = false;
            this.XR_Qty_Repeat2.Weight = 0.1800711786436619D;
            // 
            // GroupFooter1_Repeat_MCX
            // 
            this.GroupFooter1_Repeat_MCX.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table17});
            this.GroupFooter1_Repeat_MCX.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1_Repeat_MCX.HeightF = 16.6F;
            this.GroupFooter1_Repeat_MCX.KeepTogether = true;
            this.GroupFooter1_Repeat_MCX.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152998);
            // 
            // table17
            // 
            this.table17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table17.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.table17.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151979);
            this.table17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TableRowITots,
            this.TableRowITots_Footer});
            this.table17.SizeF = new System.Drawing.SizeF(774.8256F, 16.6F);
            this.table17.StylePriority.UseBorders = false;
            this.table17.StylePriority.UseFont = false;
            this.table17.StylePriority.UseTextAlignment = false;
            this.table17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.table17.Visible = false;
            // 
            // TableRowITots
            // 
            this.TableRowITots.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell44,
            this.tableCell59,
            this.xr_HSNCode,
            this.xr_AssValueHSN,
            this.XR_HSNCGST,
            this.XR_HSNSGST,
            this.XR_HSNIGSTRate,
            this.XR_HSNTax});

            this.TableRowITots.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157089);
            this.TableRowITots.Visible = false;
            this.TableRowITots.Weight = 1.958904167204294D;
            // 
            // tableCell44
            // 
            this.tableCell44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableCell44.BorderWidth = 0.5F;
            this.tableCell44.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.tableCell44.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158456);
            this.tableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tableCell44.StylePriority.UseBorders = false;
            this.tableCell44.StylePriority.UseBorderWidth = false;
            this.tableCell44.StylePriority.UseFont = false;
            this.tableCell44.StylePriority.UsePadding = false;
            this.tableCell44.StylePriority.UseTextAlignment = false;
            this.tableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell44.Weight = 0.3133515532221762D;
            // 
            // tableCell59
            // 
            this.tableCell59.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableCell59.BorderWidth = 0.5F;
            this.tableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319019))});
            this.tableCell59.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.tableCell59.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164857);
            this.tableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.tableCell59.StylePriority.UseBorders = false;
            this.tableCell59.StylePriority.UseBorderWidth = false;
            this.tableCell59.StylePriority.UseFont = false;
            this.tableCell59.StylePriority.UsePadding = false;
            this.tableCell59.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary1.Running = SummaryRunning.Group;
            this.tableCell59.Summary = xrSummary1;
            this.tableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell59.Weight = 0.4167887827933149D;
            // 
            // xr_HSNCode
            // 
            this.xr_HSNCode.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xr_HSNCode.BorderWidth = 0.5F;
            this.xr_HSNCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322804))});
            this.xr_HSNCode.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.xr_HSNCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164803);
            this.xr_HSNCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xr_HSNCode.StylePriority.UseBorders = false;
            this.xr_HSNCode.StylePriority.UseBorderWidth = false;
            this.xr_HSNCode.StylePriority.UseFont = false;
            this.xr_HSNCode.StylePriority.UsePadding = false;
            this.xr_HSNCode.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary2.Running = SummaryRunning.Group;
            this.xr_HSNCode.Summary = xrSummary2;
            this.xr_HSNCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr_HSNCode.Weight = 0.3920869359010376D;
            // 
            // xr_AssValueHSN
            // 
            this.xr_AssValueHSN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xr_AssValueHSN.BorderWidth = 0.5F;
            this.xr_AssValueHSN.CanShrink = true;
            this.xr_AssValueHSN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319063))});
            this.xr_AssValueHSN.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.xr_AssValueHSN.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165628);
            this.xr_AssValueHSN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xr_AssValueHSN.StylePriority.UseBorders = false;
            this.xr_AssValueHSN.StylePriority.UseBorderWidth = false;
            this.xr_AssValueHSN.StylePriority.UseFont = false;
            this.xr_AssValueHSN.StylePriority.UsePadding = false;
            this.xr_AssValueHSN.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary3.Running = SummaryRunning.Group;
            this.xr_AssValueHSN.Summary = xrSummary3;
            this.xr_AssValueHSN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr_AssValueHSN.Weight = 0.41832643543408987D;
            // 
            // XR_HSNCGST
            // 
            this.XR_HSNCGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XR_HSNCGST.BorderWidth = 0.5F;
            this.XR_HSNCGST.CanShrink = true;
            this.XR_HSNCGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319108))});
            this.XR_HSNCGST.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.XR_HSNCGST.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165676);
            this.XR_HSNCGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.XR_HSNCGST.StylePriority.UseBorders = false;
            this.XR_HSNCGST.StylePriority.UseBorderWidth = false;
            this.XR_HSNCGST.StylePriority.UseFont = false;
            this.XR_HSNCGST.StylePriority.UsePadding = false;
            this.XR_HSNCGST.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary4.Running = SummaryRunning.Group;
            this.XR_HSNCGST.Summary = xrSummary4;
            this.XR_HSNCGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XR_HSNCGST.Weight = 0.39071499485970185D;
            // 
            // XR_HSNSGST
            // 
            this.XR_HSNSGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XR_HSNSGST.BorderWidth = 0.5F;
            this.XR_HSNSGST.CanShrink = true;
            this.XR_HSNSGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319139))});
            this.XR_HSNSGST.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.XR_HSNSGST.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165722);
            this.XR_HSNSGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.XR_HSNSGST.StylePriority.UseBorders = false;
            this.XR_HSNSGST.StylePriority.UseBorderWidth = false;
            this.XR_HSNSGST.StylePriority.UseFont = false;
            this.XR_HSNSGST.StylePriority.UsePadding = false;
            this.XR_HSNSGST.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary5.Running = SummaryRunning.Group;
            this.XR_HSNSGST.Summary = xrSummary5;
            this.XR_HSNSGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XR_HSNSGST.Weight = 0.3816772497536088D;
            // 
            // XR_HSNIGSTRate
            // 
            this.XR_HSNIGSTRate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XR_HSNIGSTRate.BorderWidth = 0.5F;
            this.XR_HSNIGSTRate.CanShrink = true;
            this.XR_HSNIGSTRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319158))});
            this.XR_HSNIGSTRate.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.XR_HSNIGSTRate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152705);
            this.XR_HSNIGSTRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.XR_HSNIGSTRate.StylePriority.UseBorders = false;
            this.XR_HSNIGSTRate.StylePriority.UseBorderWidth = false;
            this.XR_HSNIGSTRate.StylePriority.UseFont = false;
            this.XR_HSNIGSTRate.StylePriority.UsePadding = false;
            this.XR_HSNIGSTRate.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary6.Running = SummaryRunning.Group;
            this.XR_HSNIGSTRate.Summary = xrSummary6;
            this.XR_HSNIGSTRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XR_HSNIGSTRate.Weight = 0.3643337086401073D;
            // 
            // XR_HSNTax
            // 
            this.XR_HSNTax.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XR_HSNTax.BorderWidth = 0.5F;
            this.XR_HSNTax.CanShrink = true;
            this.XR_HSNTax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(321323), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504))});
            this.XR_HSNTax.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.5F);
            this.XR_HSNTax.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155880);
            this.XR_HSNTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.XR_HSNTax.StylePriority.UseBorders = false;
            this.XR_HSNTax.StylePriority.UseBorderWidth = false;
            this.XR_HSNTax.StylePriority.UseFont = false;
            this.XR_HSNTax.StylePriority.UsePadding = false;
            this.XR_HSNTax.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504);
            xrSummary7.Running = SummaryRunning.Group;
            this.XR_HSNTax.Summary = xrSummary7;
            this.XR_HSNTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XR_HSNTax.Weight = 0.33530737043209735D;
            this.XR_HSNTax.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.DiscPer_SummaryCalculated);
            // 
            // TableRowITots_Footer
            // 
            this.TableRowITots_Footer.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.text19,
            this.OrderTotalAmt});
            
            this.TableRowITots_Footer.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
            this.TableRowITots_Footer.Visible = false;
            this.TableRowITots_Footer.Weight = 0.2683430071253712D;
            // 
            // text19
            // 
            this.text19.BorderWidth = 0.5F;
            this.text19.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F);
            this.text19.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164722);
            this.text19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.text19.StylePriority.UseBorderWidth = false;
            this.text19.StylePriority.UseFont = false;
            this.text19.StylePriority.UsePadding = false;
            this.text19.StylePriority.UseTextAlignment = false;
            this.text19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.text19.Weight = 1.325575912811201D;
            // 
            // OrderTotalAmt
            // 
            this.OrderTotalAmt.BorderWidth = 0.5F;
            this.OrderTotalAmt.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F);
            this.OrderTotalAmt.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164749);
            this.OrderTotalAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);

            this.OrderTotalAmt.StylePriority.UseBorderWidth = false;
            this.OrderTotalAmt.StylePriority.UseFont = false;
            this.OrderTotalAmt.StylePriority.UsePadding = false;
            this.OrderTotalAmt.StylePriority.UseTextAlignment = false;
            xrSummary8.Func = SummaryFunc.Custom;
            this.OrderTotalAmt.Summary = xrSummary8;
            this.OrderTotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OrderTotalAmt.Visible = false;
            this.OrderTotalAmt.Weight = 1.325575912811201D;
            this.OrderTotalAmt.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.OrderTotalAmt_SummaryGetResult);
            this.OrderTotalAmt.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DetailSummaryReport_BeforePrint);
            this.OrderTotalAmt.PrintOnPage += new PrintOnPageEventHandler(this.DetailSummaryReport_PrintOnPage);
            // 
            // calcInvTotAmt
            // 
            this.calcInvTotAmt.Expression = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(322600);
            this.calcInvTotAmt.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174132);
            // 
            // StyleDetailReportSummary_Even
            // 
            this.StyleDetailReportSummary_Even.BackColor = System.Drawing.Color.Silver;
            this.StyleDetailReportSummary_Even.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
            this.StyleDetailReportSummary_Even.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // CheckBoxLabel
            //             
            this.CheckBoxLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CheckBoxLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F);
            this.CheckBoxLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999994F, 1F);
            this.CheckBoxLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
            this.CheckBoxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.CheckBoxLabel.SizeF = new System.Drawing.SizeF(774.8253F, 2F);

            this.CheckBoxLabel.StylePriority.UseBorders = false;
            this.CheckBoxLabel.StylePriority.UseFont = false;
            this.CheckBoxLabel.StylePriority.UseTextAlignment = false;
            this.CheckBoxLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(319932);
            this.CheckBoxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CheckBoxLabel.Visible = false;
            
            // 
            // ReportFooterBand1
            // 
            this.ReportFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckBoxLabel});
            this.ReportFooterBand1.HeightF = 5.011778F;
            this.ReportFooterBand1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153071);
            // 
            // ContractSummaryHelperMCX_GST
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailSummaryReport,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.ReportHeaderBand1,
            this.GroupFooter1_Repeat_MCX,
            this.ReportFooterBand1});
     
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
        this.calcInvTotAmt});
            this.Margins = (DevExpress.Drawing.DXMargins)(new System.Drawing.Printing.Margins(6, 41, 2, 12));
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.StyleDetailReportSummary_Even});
            this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156082);
            ((System.ComponentModel.ISupportInitialize)(this.DetailReportSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}

/*
 * Builds a contract summary report from a bound data source: a repeated two-row column header, one
 * detail row per record bound to Specification, Quantity, Packing and similar fields, a footer row
 * of per-group totals, and a closing note. The constructor picks which of the twelve columns
 * survive from a format code, a firm number and a merged-contract flag. It does this by removing
 * the same column's cell from all four table rows so headers, details and totals stay aligned. At
 * print time, handlers rewrite particular cells. The Balance total is parsed into a field that the
 * following footer line reads to build its "NOW ZERO" sentence.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// Column widths come from each cell's Weight relative to the other cells left in its row, so
    /// removing cells widens the remaining ones proportionally.
    /// </summary>
    public class ContractSummaryHelper : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrRowHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrRowBudget;
        private DevExpress.XtraReports.UI.XRTableRow xrRowContract;
        private DevExpress.XtraReports.UI.XRTableRow xrRowZero;
        private DevExpress.XtraReports.UI.XRTableCell xrlSpecification;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail2;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail3;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail4;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail5;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail6;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail7;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail8;
        private DevExpress.XtraReports.UI.XRTableCell xrlPrintedApprovedBy;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail10;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail11;
        private DevExpress.XtraReports.UI.XRTableCell xrlDetail12;
        private DevExpress.XtraReports.UI.XRTableCell xrtblHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop2;
        private DevExpress.XtraReports.UI.XRTableCell xrlTitleQty;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop4;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop5;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop6;
        private DevExpress.XtraReports.UI.XRTableCell xrlFORMNAME;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop8;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop9;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop10;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop11;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderTop12;
        private DevExpress.XtraReports.UI.XRTableCell xrttlTitleContractItem;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom2;
        private DevExpress.XtraReports.UI.XRTableCell xrlTitleLowLimit;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom4;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom5;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom6;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom7;
        private DevExpress.XtraReports.UI.XRTableCell xrlTitleRating;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom9;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom10;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom11;
        private DevExpress.XtraReports.UI.XRTableCell xrlHeaderBottom12;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal1;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal2;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal3;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal4;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal5;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal6;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal7;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal8;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal9;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal10;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal11;
        private DevExpress.XtraReports.UI.XRTableCell xrlTotal12;
        private DevExpress.XtraReports.UI.XRTableCell xrlZero;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleEven;
        private DevExpress.XtraReports.UI.XRLabel xrlFormatMCS;
        private DevExpress.XtraReports.UI.XRLabel xrlFooterNote;
        /// <summary>
        /// Kept after construction because FnAltColors checks it while each detail row prints, long
        /// after the constructor returns.
        /// </summary>
        private string srMCSFormat = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the layout must be built before texts are changed or cells removed.
        /// Checks on "Y" and on format codes are exact, case-sensitive string comparisons.
        /// </summary>
        public ContractSummaryHelper(string pMCSFormat, string AlternateColors, string FirmNumber = "", string ComodityMergedContract = "N")
        {
            InitializeComponent();
            srMCSFormat = pMCSFormat;
            if (ComodityMergedContract == "Y")
            {
                xrlTitleQty.Text = "MIXED PACK - QTY / UNIT";
                xrlTitleLowLimit.Text = "";
            }
            // For formats C, M, D and W, the first header column is retitled and the specification
            // text grows from the designer's 3.75 pt to 6.75 pt.
            if (srMCSFormat == "C" || srMCSFormat == "M" || srMCSFormat == "D" || srMCSFormat == "W")
            {
                xrtblHeaderRow.Text = "APPROVED DATE";
                xrttlTitleContractItem.Text = "OTHER SPECIFICATIONS (IF ANY ELSE SEE ***)";
                xrlSpecification.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75f, DevExpress.Drawing.DXFontStyle.Regular);
            }
            if (AlternateColors == "Y")
            {
                // "even" matches the Name given to xrStyleEven, so alternate detail rows print
                // with a silver background.
                Detail.EvenStyleName = "even";
            }
            // Trace for format "C" with firm "123": column 9 is removed here, then column 11
            // below, leaving 10 cells per row. Format "M" with firm "000" loses only column 12,
            // leaving 11 cells.
            if (pMCSFormat != "C")
                SetReportColumnEvenColor();
            if (pMCSFormat == "C")
                SetFitoCF1ReportColoumSummary();
            // For F and T, this runs after column 12 was already removed and rebuilds each row
            // from scratch, so that earlier removal has no lasting effect.
            if (pMCSFormat == "F" || pMCSFormat == "T")
                SetFitoTableStyle(pMCSFormat);
            if (pMCSFormat == "M")
                xrlFormatMCS.Text = "Monthly Size Analysis Report";
            switch (FirmNumber)
            {
                case "10206":
                case "10227":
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
                    xrlFORMNAME.Text = "Contoso Provisions Co. Purchase Order";
                    break;
                default:
                    break;
            }
            // F and T are excluded because their rebuilt rows never contain column 11.
            if (FirmNumber != "000")
            {
                if (pMCSFormat != "F" && pMCSFormat != "T")
                {
                    this.xrRowHeader.Cells.Remove(xrlHeaderTop11);
                    this.xrRowDetail.Cells.Remove(xrlHeaderBottom11);
                    this.xrRowContract.Cells.Remove(xrlDetail11);
                    this.xrRowBudget.Cells.Remove(xrlTotal11);
                }
            }
        }
        /// <summary>
        /// Drops the ninth column in all four rows together, including the ApprovedDays cell whose
        /// BeforePrint handler then has nothing to print.
        /// </summary>
        void SetFitoCF1ReportColoumSummary()
        {
            this.xrRowHeader.Cells.Remove(xrlHeaderTop9);
            this.xrRowDetail.Cells.Remove(xrlHeaderBottom9);
            this.xrRowContract.Cells.Remove(xrlPrintedApprovedBy);
            this.xrRowBudget.Cells.Remove(xrlTotal9);
        }
        /// <summary>
        /// Drops the twelfth column (REMARKS / NOTES / Variance) from every row.
        /// </summary>
        void SetReportColumnEvenColor()
        {
            this.xrRowHeader.Cells.Remove(xrlHeaderTop12);
            this.xrRowDetail.Cells.Remove(xrlHeaderBottom12);
            this.xrRowContract.Cells.Remove(xrlDetail12);
            this.xrRowBudget.Cells.Remove(xrlTotal12);
        }
        /// <summary>
        /// Clears all four rows and re-adds a fixed subset in the same positions per row. F keeps 6
        /// columns (1, 2, 3, 4, 8, 10) and T keeps 5 (1, 2, 3, 4, 10). Any other code leaves every
        /// row empty.
        /// </summary>
        void SetFitoTableStyle(String FitoStyle)
        {
            this.xrRowHeader.Cells.Clear();
            this.xrRowDetail.Cells.Clear();
            this.xrRowBudget.Cells.Clear();
            this.xrRowContract.Cells.Clear();
            if (FitoStyle == "F")
            {
                this.xrRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrtblHeaderRow,xrlHeaderTop2,xrlTitleQty,xrlHeaderTop4,xrlHeaderTop8,xrlHeaderTop10});
                this.xrRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                 xrttlTitleContractItem,xrlHeaderBottom2,xrlTitleLowLimit,xrlHeaderBottom4,xrlTitleRating,xrlHeaderBottom10});

                this.xrRowBudget.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                 xrlTotal1,xrlTotal2,xrlTotal3,xrlTotal4,xrlTotal8,xrlTotal10});

                this.xrRowContract.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrlSpecification,xrlDetail2,xrlDetail3,xrlDetail4,xrlDetail8,xrlDetail10});
                xrlTitleRating.Text = "RATING 1 - 5";
            }
            else if (FitoStyle == "T")
            {
                this.xrRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrtblHeaderRow, xrlHeaderTop2, xrlTitleQty, xrlHeaderTop4, xrlHeaderTop10 });
                this.xrRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrttlTitleContractItem, xrlHeaderBottom2, xrlTitleLowLimit, xrlHeaderBottom4, xrlHeaderBottom10 });
                this.xrRowBudget.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrlTotal1, xrlTotal2, xrlTotal3, xrlTotal4, xrlTotal10 });
                this.xrRowContract.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrlSpecification, xrlDetail2, xrlDetail3, xrlDetail4, xrlDetail10 });
            }
        }
        void FnBeforePrint(object sender, CancelEventArgs e)
        {

        }
        void FnSummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {

        }
        /// <summary>
        /// Shared between the Balance total's SummaryCalculated handler, which writes it, and
        /// xrlZero's PrintOnPage handler, which reads it. It relies on the total in the row above
        /// being calculated before the zero line prints.
        /// </summary>
        double o_Dcontract;
        void FnSummaryCalculated(object sender, TextFormatEventArgs e)
        {
            // The summary text is already formatted as "{0:n2}", for example "1,250.00". TryParse
            // accepts the group separator under the current culture. On failure it stores 0.
            Boolean isGerman = double.TryParse(Convert.ToString(e.Text), out o_Dcontract);
        }
        void FnSummaryRowChanged(object sender, EventArgs e)
        {


        }
        void FnPrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Picks the singular wording when the stored value is positive and the plural wording
            // otherwise, passing the same value to GetNoInWords in both cases.
            if (o_Dcontract > 0)
            {
                xrlZero.Text = String.Format("NOW ZERO ({0} DAY IS NOT DELIVERED)", o_Dcontract.GetNoInWords());
            }
            else
            {
                xrlZero.Text = String.Format("NOW ZERO ({0} DAYS ARE NOT DELIVERED)", o_Dcontract.GetNoInWords());
            }
        }


        void FnBeforePrintApprovedDate(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(xrlPrintedApprovedBy.Text))
            {
                Double k = Convert.ToDouble(xrlPrintedApprovedBy.Text.ToString().Trim());
                if (k >= 0)
                {
                    if (Convert.ToDouble("40179" + xrlPrintedApprovedBy.Text.ToString()) == 0)
                    {
                        xrlPrintedApprovedBy.Text = "";
                    }
                }

            }
        }
        /// <summary>
        /// Only in format "M", replaces two specific specification values with fixed captions.
        /// Matching is on trimmed text ignoring case, so " red " also matches. Other values print
        /// unchanged.
        /// </summary>
        void FnAltColors(object sender, CancelEventArgs e)
        {
            if (srMCSFormat == "M")
            {
                if (xrlSpecification.Text.Trim().ToUpper() == "Red".ToUpper())
                {
                    xrlSpecification.Text = "RED BRINE - BLUE CHEESE, CARRY - OVER";
                }
                else if (xrlSpecification.Text.Trim().ToUpper() == "Maroon".ToUpper())
                {
                    xrlSpecification.Text = "HONG KONG STYLE ZHASAN";
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Every numeric footer cell uses a group-running summary
        /// formatted "{0:n2}", so totals restart for each group. xrlZero has a custom summary whose
        /// handlers are wired here. The header band repeats on every page, and the header and
        /// footer are kept with their first and last detail rows.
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
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowContract = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlSpecification = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlPrintedApprovedBy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlDetail12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlFormatMCS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtblHeaderRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTitleQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlFORMNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderTop12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrttlTitleContractItem = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTitleLowLimit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTitleRating = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlHeaderBottom12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTableFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowBudget = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrlTotal12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowZero = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrlZero = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrlFooterNote = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 14.59667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowContract});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(774.8201F, 14.59667F);
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRowContract
            // 
            this.xrRowContract.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlSpecification,
            this.xrlDetail2,
            this.xrlDetail3,
            this.xrlDetail4,
            this.xrlDetail5,
            this.xrlDetail6,
            this.xrlDetail7,
            this.xrlDetail8,
            this.xrlPrintedApprovedBy,
            this.xrlDetail10,
            this.xrlDetail11,
            this.xrlDetail12});
            this.xrRowContract.Name = "xrRowContract";
            this.xrRowContract.Weight = 1D;
            // 
            // xrlSpecification
            // 
            this.xrlSpecification.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlSpecification.BorderWidth = 0.5F;
            this.xrlSpecification.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Specification")});
            this.xrlSpecification.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 3.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlSpecification.Name = "xrlSpecification";
            this.xrlSpecification.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrlSpecification.StylePriority.UseBorders = false;
            this.xrlSpecification.StylePriority.UseBorderWidth = false;
            this.xrlSpecification.StylePriority.UseFont = false;
            this.xrlSpecification.StylePriority.UsePadding = false;
            this.xrlSpecification.StylePriority.UseTextAlignment = false;
            this.xrlSpecification.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlSpecification.Weight = 0.17284311146236295D;
            this.xrlSpecification.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FnAltColors);
            // 
            // xrlDetail2
            // 
            this.xrlDetail2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail2.BorderWidth = 0.5F;
            this.xrlDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity", "{0:n2}")});
            this.xrlDetail2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail2.Name = "xrlDetail2";
            this.xrlDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail2.StylePriority.UseBorders = false;
            this.xrlDetail2.StylePriority.UseBorderWidth = false;
            this.xrlDetail2.StylePriority.UseFont = false;
            this.xrlDetail2.StylePriority.UsePadding = false;
            this.xrlDetail2.StylePriority.UseTextAlignment = false;
            this.xrlDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail2.Weight = 0.1177284183784843D;
            // 
            // xrlDetail3
            // 
            this.xrlDetail3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail3.BorderWidth = 0.5F;
            this.xrlDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Packing", "{0:n2}")});
            this.xrlDetail3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail3.Name = "xrlDetail3";
            this.xrlDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail3.StylePriority.UseBorders = false;
            this.xrlDetail3.StylePriority.UseBorderWidth = false;
            this.xrlDetail3.StylePriority.UseFont = false;
            this.xrlDetail3.StylePriority.UsePadding = false;
            this.xrlDetail3.StylePriority.UseTextAlignment = false;
            this.xrlDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail3.Weight = 0.11009650394445006D;
            // 
            // xrlDetail4
            // 
            this.xrlDetail4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail4.BorderWidth = 0.5F;
            this.xrlDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ordered", "{0:n2}")});
            this.xrlDetail4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail4.Name = "xrlDetail4";
            this.xrlDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail4.StylePriority.UseBorders = false;
            this.xrlDetail4.StylePriority.UseBorderWidth = false;
            this.xrlDetail4.StylePriority.UseFont = false;
            this.xrlDetail4.StylePriority.UsePadding = false;
            this.xrlDetail4.StylePriority.UseTextAlignment = false;
            this.xrlDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail4.Weight = 0.14397120506250546D;
            // 
            // xrlDetail5
            // 
            this.xrlDetail5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail5.BorderWidth = 0.5F;
            this.xrlDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Delivered", "{0:n2}")});
            this.xrlDetail5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail5.Name = "xrlDetail5";
            this.xrlDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail5.StylePriority.UseBorders = false;
            this.xrlDetail5.StylePriority.UseBorderWidth = false;
            this.xrlDetail5.StylePriority.UseFont = false;
            this.xrlDetail5.StylePriority.UsePadding = false;
            this.xrlDetail5.StylePriority.UseTextAlignment = false;
            this.xrlDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail5.Weight = 0.12113133321562282D;
            // 
            // xrlDetail6
            // 
            this.xrlDetail6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail6.BorderWidth = 0.5F;
            this.xrlDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Received", "{0:n2}")});
            this.xrlDetail6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail6.Name = "xrlDetail6";
            this.xrlDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail6.StylePriority.UseBorders = false;
            this.xrlDetail6.StylePriority.UseBorderWidth = false;
            this.xrlDetail6.StylePriority.UseFont = false;
            this.xrlDetail6.StylePriority.UsePadding = false;
            this.xrlDetail6.StylePriority.UseTextAlignment = false;
            this.xrlDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail6.Weight = 0.10162670103187926D;
            // 
            // xrlDetail7
            // 
            this.xrlDetail7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail7.BorderWidth = 0.5F;
            this.xrlDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Returned", "{0:n2}")});
            this.xrlDetail7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail7.Name = "xrlDetail7";
            this.xrlDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail7.StylePriority.UseBorders = false;
            this.xrlDetail7.StylePriority.UseBorderWidth = false;
            this.xrlDetail7.StylePriority.UseFont = false;
            this.xrlDetail7.StylePriority.UsePadding = false;
            this.xrlDetail7.StylePriority.UseTextAlignment = false;
            this.xrlDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail7.Weight = 0.10162674939606706D;
            // 
            // xrlDetail8
            // 
            this.xrlDetail8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail8.BorderWidth = 0.5F;
            this.xrlDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rate", "{0:n2}")});
            this.xrlDetail8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail8.Name = "xrlDetail8";
            this.xrlDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail8.StylePriority.UseBorders = false;
            this.xrlDetail8.StylePriority.UseBorderWidth = false;
            this.xrlDetail8.StylePriority.UseFont = false;
            this.xrlDetail8.StylePriority.UsePadding = false;
            this.xrlDetail8.StylePriority.UseTextAlignment = false;
            this.xrlDetail8.Text = "xrlDetail8";
            this.xrlDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail8.Weight = 0.11856432201789932D;
            // 
            // xrlPrintedApprovedBy
            // 
            this.xrlPrintedApprovedBy.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlPrintedApprovedBy.BorderWidth = 0.5F;
            this.xrlPrintedApprovedBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ApprovedDays", "{0:n2}")});
            this.xrlPrintedApprovedBy.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlPrintedApprovedBy.Name = "xrlPrintedApprovedBy";
            this.xrlPrintedApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlPrintedApprovedBy.StylePriority.UseBorders = false;
            this.xrlPrintedApprovedBy.StylePriority.UseBorderWidth = false;
            this.xrlPrintedApprovedBy.StylePriority.UseFont = false;
            this.xrlPrintedApprovedBy.StylePriority.UsePadding = false;
            this.xrlPrintedApprovedBy.StylePriority.UseTextAlignment = false;
            this.xrlPrintedApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlPrintedApprovedBy.Weight = 0.1100956820875909D;
            this.xrlPrintedApprovedBy.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FnBeforePrintApprovedDate);
            // 
            // xrlDetail10
            // 
            this.xrlDetail10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail10.BorderWidth = 0.5F;
            this.xrlDetail10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Balance", "{0:n2}")});
            this.xrlDetail10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail10.Name = "xrlDetail10";
            this.xrlDetail10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail10.StylePriority.UseBorders = false;
            this.xrlDetail10.StylePriority.UseBorderWidth = false;
            this.xrlDetail10.StylePriority.UseFont = false;
            this.xrlDetail10.StylePriority.UsePadding = false;
            this.xrlDetail10.StylePriority.UseTextAlignment = false;
            this.xrlDetail10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail10.Weight = 0.11587410844437573D;
            // 
            // xrlDetail11
            // 
            this.xrlDetail11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlDetail11.BorderWidth = 0.5F;
            this.xrlDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LowQty", "{0:n2}")});
            this.xrlDetail11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlDetail11.Name = "xrlDetail11";
            this.xrlDetail11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlDetail11.StylePriority.UseBorders = false;
            this.xrlDetail11.StylePriority.UseBorderWidth = false;
            this.xrlDetail11.StylePriority.UseFont = false;
            this.xrlDetail11.StylePriority.UsePadding = false;
            this.xrlDetail11.StylePriority.UseTextAlignment = false;
            this.xrlDetail11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlDetail11.Weight = 0.126988620601136D;
            // 
            // xrlDetail12
            // 
            this.xrlDetail12.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlDetail12.BorderWidth = 0.5F;
            this.xrlDetail12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Variance", "{0:0.00}")});
            this.xrlDetail12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlDetail12.Name = "xrlDetail12";
            this.xrlDetail12.StylePriority.UseBorders = false;
            this.xrlDetail12.StylePriority.UseBorderWidth = false;
            this.xrlDetail12.StylePriority.UseFont = false;
            this.xrlDetail12.StylePriority.UseTextAlignment = false;
            this.xrlDetail12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlDetail12.Weight = 0.10607521236917508D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 1.791668F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12.05667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlFormatMCS,
            this.xrTableHeader});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader1.HeightF = 44.19F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrlFormatMCS
            // 
            this.xrlFormatMCS.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlFormatMCS.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlFormatMCS.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
            this.xrlFormatMCS.Name = "xrlFormatMCS";
            this.xrlFormatMCS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFormatMCS.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
            this.xrlFormatMCS.StylePriority.UseBorders = false;
            this.xrlFormatMCS.StylePriority.UseFont = false;
            this.xrlFormatMCS.StylePriority.UseTextAlignment = false;
            this.xrlFormatMCS.Text = "CONTRACT SUMMARY";
            this.xrlFormatMCS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableHeader.BorderWidth = 0.5F;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 14.99999F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowHeader,
            this.xrRowDetail});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(774.8201F, 29.19F);
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseBorderWidth = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRowHeader
            // 
            this.xrRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtblHeaderRow,
            this.xrlHeaderTop2,
            this.xrlTitleQty,
            this.xrlHeaderTop4,
            this.xrlHeaderTop5,
            this.xrlHeaderTop6,
            this.xrlFORMNAME,
            this.xrlHeaderTop8,
            this.xrlHeaderTop9,
            this.xrlHeaderTop10,
            this.xrlHeaderTop11,
            this.xrlHeaderTop12});
            this.xrRowHeader.Name = "xrRowHeader";
            this.xrRowHeader.Weight = 1D;
            // 
            // xrtblHeaderRow
            // 
            this.xrtblHeaderRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtblHeaderRow.BorderWidth = 0.5F;
            this.xrtblHeaderRow.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrtblHeaderRow.Name = "xrtblHeaderRow";
            this.xrtblHeaderRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrtblHeaderRow.StylePriority.UseBorders = false;
            this.xrtblHeaderRow.StylePriority.UseBorderWidth = false;
            this.xrtblHeaderRow.StylePriority.UseFont = false;
            this.xrtblHeaderRow.StylePriority.UsePadding = false;
            this.xrtblHeaderRow.StylePriority.UseTextAlignment = false;
            this.xrtblHeaderRow.Text = "ITEM";
            this.xrtblHeaderRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtblHeaderRow.Weight = 0.1858796334107641D;
            // 
            // xrlHeaderTop2
            // 
            this.xrlHeaderTop2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop2.BorderWidth = 0.5F;
            this.xrlHeaderTop2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop2.Name = "xrlHeaderTop2";
            this.xrlHeaderTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlHeaderTop2.StylePriority.UseBorders = false;
            this.xrlHeaderTop2.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop2.StylePriority.UseFont = false;
            this.xrlHeaderTop2.StylePriority.UsePadding = false;
            this.xrlHeaderTop2.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop2.Text = "QTY";
            this.xrlHeaderTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop2.Weight = 0.12660795577830386D;
            // 
            // xrlTitleQty
            // 
            this.xrlTitleQty.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlTitleQty.BorderWidth = 0.5F;
            this.xrlTitleQty.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlTitleQty.Name = "xrlTitleQty";
            this.xrlTitleQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTitleQty.StylePriority.UseBorders = false;
            this.xrlTitleQty.StylePriority.UseBorderWidth = false;
            this.xrlTitleQty.StylePriority.UseFont = false;
            this.xrlTitleQty.StylePriority.UsePadding = false;
            this.xrlTitleQty.StylePriority.UseTextAlignment = false;
            this.xrlTitleQty.Text = "QTY / UNIT";
            this.xrlTitleQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlTitleQty.Weight = 0.11839906574421437D;
            // 
            // xrlHeaderTop4
            // 
            this.xrlHeaderTop4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop4.BorderWidth = 0.5F;
            this.xrlHeaderTop4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop4.Name = "xrlHeaderTop4";
            this.xrlHeaderTop4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop4.StylePriority.UseBorders = false;
            this.xrlHeaderTop4.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop4.StylePriority.UseFont = false;
            this.xrlHeaderTop4.StylePriority.UsePadding = false;
            this.xrlHeaderTop4.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop4.Text = "PACKING";
            this.xrlHeaderTop4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop4.Weight = 0.15482954078831174D;
            // 
            // xrlHeaderTop5
            // 
            this.xrlHeaderTop5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop5.BorderWidth = 0.5F;
            this.xrlHeaderTop5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop5.Name = "xrlHeaderTop5";
            this.xrlHeaderTop5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop5.StylePriority.UseBorders = false;
            this.xrlHeaderTop5.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop5.StylePriority.UseFont = false;
            this.xrlHeaderTop5.StylePriority.UsePadding = false;
            this.xrlHeaderTop5.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop5.Text = "ORDERED";
            this.xrlHeaderTop5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop5.Weight = 0.1302670961451305D;
            // 
            // xrlHeaderTop6
            // 
            this.xrlHeaderTop6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop6.BorderWidth = 0.5F;
            this.xrlHeaderTop6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop6.Name = "xrlHeaderTop6";
            this.xrlHeaderTop6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop6.StylePriority.UseBorders = false;
            this.xrlHeaderTop6.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop6.StylePriority.UseFont = false;
            this.xrlHeaderTop6.StylePriority.UsePadding = false;
            this.xrlHeaderTop6.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop6.Text = "DELIVERED";
            this.xrlHeaderTop6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop6.Weight = 0.10929143753453172D;
            // 
            // xrlFORMNAME
            // 
            this.xrlFORMNAME.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlFORMNAME.BorderWidth = 0.5F;
            this.xrlFORMNAME.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlFORMNAME.Name = "xrlFORMNAME";
            this.xrlFORMNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlFORMNAME.StylePriority.UseBorders = false;
            this.xrlFORMNAME.StylePriority.UseBorderWidth = false;
            this.xrlFORMNAME.StylePriority.UseFont = false;
            this.xrlFORMNAME.StylePriority.UsePadding = false;
            this.xrlFORMNAME.StylePriority.UseTextAlignment = false;
            this.xrlFORMNAME.Text = "FORM";
            this.xrlFORMNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlFORMNAME.Weight = 0.10929143739813402D;
            // 
            // xrlHeaderTop8
            // 
            this.xrlHeaderTop8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop8.BorderWidth = 0.5F;
            this.xrlHeaderTop8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop8.Name = "xrlHeaderTop8";
            this.xrlHeaderTop8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop8.StylePriority.UseBorders = false;
            this.xrlHeaderTop8.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop8.StylePriority.UseFont = false;
            this.xrlHeaderTop8.StylePriority.UsePadding = false;
            this.xrlHeaderTop8.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop8.Text = "Rate";
            this.xrlHeaderTop8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop8.Weight = 0.12750668355572994D;
            // 
            // xrlHeaderTop9
            // 
            this.xrlHeaderTop9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F);
            this.xrlHeaderTop9.Name = "xrlHeaderTop9";
            this.xrlHeaderTop9.StylePriority.UseBorders = false;
            this.xrlHeaderTop9.StylePriority.UseFont = false;
            this.xrlHeaderTop9.Text = "APPROVED BY";
            this.xrlHeaderTop9.Weight = 0.11839906332354777D;
            // 
            // xrlHeaderTop10
            // 
            this.xrlHeaderTop10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop10.BorderWidth = 0.5F;
            this.xrlHeaderTop10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop10.Name = "xrlHeaderTop10";
            this.xrlHeaderTop10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop10.StylePriority.UseBorders = false;
            this.xrlHeaderTop10.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop10.StylePriority.UseFont = false;
            this.xrlHeaderTop10.StylePriority.UsePadding = false;
            this.xrlHeaderTop10.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop10.Text = "BALANCE";
            this.xrlHeaderTop10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop10.Weight = 0.1246175942919325D;
            // 
            // xrlHeaderTop11
            // 
            this.xrlHeaderTop11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop11.BorderWidth = 0.5F;
            this.xrlHeaderTop11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderTop11.Name = "xrlHeaderTop11";
            this.xrlHeaderTop11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderTop11.StylePriority.UseBorders = false;
            this.xrlHeaderTop11.StylePriority.UseBorderWidth = false;
            this.xrlHeaderTop11.StylePriority.UseFont = false;
            this.xrlHeaderTop11.StylePriority.UsePadding = false;
            this.xrlHeaderTop11.StylePriority.UseTextAlignment = false;
            this.xrlHeaderTop11.Text = "LOW QTY";
            this.xrlHeaderTop11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderTop11.Weight = 0.13656660759974537D;
            // 
            // xrlHeaderTop12
            // 
            this.xrlHeaderTop12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlHeaderTop12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F);
            this.xrlHeaderTop12.Name = "xrlHeaderTop12";
            this.xrlHeaderTop12.StylePriority.UseBorders = false;
            this.xrlHeaderTop12.StylePriority.UseFont = false;
            this.xrlHeaderTop12.Text = "REMARKS";
            this.xrlHeaderTop12.Weight = 0.11407582329072362D;
            // 
            // xrRowDetail
            // 
            this.xrRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrttlTitleContractItem,
            this.xrlHeaderBottom2,
            this.xrlTitleLowLimit,
            this.xrlHeaderBottom4,
            this.xrlHeaderBottom5,
            this.xrlHeaderBottom6,
            this.xrlHeaderBottom7,
            this.xrlTitleRating,
            this.xrlHeaderBottom9,
            this.xrlHeaderBottom10,
            this.xrlHeaderBottom11,
            this.xrlHeaderBottom12});
            this.xrRowDetail.Name = "xrRowDetail";
            this.xrRowDetail.Weight = 1D;
            // 
            // xrttlTitleContractItem
            // 
            this.xrttlTitleContractItem.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrttlTitleContractItem.BorderWidth = 0.5F;
            this.xrttlTitleContractItem.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrttlTitleContractItem.Name = "xrttlTitleContractItem";
            this.xrttlTitleContractItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrttlTitleContractItem.StylePriority.UseBorders = false;
            this.xrttlTitleContractItem.StylePriority.UseBorderWidth = false;
            this.xrttlTitleContractItem.StylePriority.UseFont = false;
            this.xrttlTitleContractItem.StylePriority.UsePadding = false;
            this.xrttlTitleContractItem.StylePriority.UseTextAlignment = false;
            this.xrttlTitleContractItem.Text = "SPECIFICATION";
            this.xrttlTitleContractItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrttlTitleContractItem.Weight = 0.18587904583809042D;
            // 
            // xrlHeaderBottom2
            // 
            this.xrlHeaderBottom2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom2.BorderWidth = 0.5F;
            this.xrlHeaderBottom2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom2.Name = "xrlHeaderBottom2";
            this.xrlHeaderBottom2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlHeaderBottom2.StylePriority.UseBorders = false;
            this.xrlHeaderBottom2.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom2.StylePriority.UseFont = false;
            this.xrlHeaderBottom2.StylePriority.UsePadding = false;
            this.xrlHeaderBottom2.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom2.Text = "UNIT";
            this.xrlHeaderBottom2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderBottom2.Weight = 0.12660854223237922D;
            // 
            // xrlTitleLowLimit
            // 
            this.xrlTitleLowLimit.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlTitleLowLimit.BorderWidth = 0.5F;
            this.xrlTitleLowLimit.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlTitleLowLimit.Name = "xrlTitleLowLimit";
            this.xrlTitleLowLimit.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTitleLowLimit.StylePriority.UseBorders = false;
            this.xrlTitleLowLimit.StylePriority.UseBorderWidth = false;
            this.xrlTitleLowLimit.StylePriority.UseFont = false;
            this.xrlTitleLowLimit.StylePriority.UsePadding = false;
            this.xrlTitleLowLimit.StylePriority.UseTextAlignment = false;
            this.xrlTitleLowLimit.Text = "LOW LIMIT";
            this.xrlTitleLowLimit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlTitleLowLimit.Weight = 0.11839906574421408D;
            // 
            // xrlHeaderBottom4
            // 
            this.xrlHeaderBottom4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom4.BorderWidth = 0.5F;
            this.xrlHeaderBottom4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnitType")});
            this.xrlHeaderBottom4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom4.Name = "xrlHeaderBottom4";
            this.xrlHeaderBottom4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlHeaderBottom4.StylePriority.UseBorders = false;
            this.xrlHeaderBottom4.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom4.StylePriority.UseFont = false;
            this.xrlHeaderBottom4.StylePriority.UsePadding = false;
            this.xrlHeaderBottom4.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderBottom4.Weight = 0.1548295408135295D;
            // 
            // xrlHeaderBottom5
            // 
            this.xrlHeaderBottom5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom5.BorderWidth = 0.5F;
            this.xrlHeaderBottom5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom5.Name = "xrlHeaderBottom5";
            this.xrlHeaderBottom5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderBottom5.StylePriority.UseBorders = false;
            this.xrlHeaderBottom5.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom5.StylePriority.UseFont = false;
            this.xrlHeaderBottom5.StylePriority.UsePadding = false;
            this.xrlHeaderBottom5.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom5.Text = "RATING";
            this.xrlHeaderBottom5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderBottom5.Weight = 0.13026715173379708D;
            // 
            // xrlHeaderBottom6
            // 
            this.xrlHeaderBottom6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom6.BorderWidth = 0.5F;
            this.xrlHeaderBottom6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F);
            this.xrlHeaderBottom6.Name = "xrlHeaderBottom6";
            this.xrlHeaderBottom6.StylePriority.UseBorders = false;
            this.xrlHeaderBottom6.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom6.StylePriority.UseFont = false;
            this.xrlHeaderBottom6.Text = "DAYS";
            this.xrlHeaderBottom6.Weight = 0.10929143753452793D;
            // 
            // xrlHeaderBottom7
            // 
            this.xrlHeaderBottom7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom7.BorderWidth = 0.5F;
            this.xrlHeaderBottom7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 4.8F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom7.Name = "xrlHeaderBottom7";
            this.xrlHeaderBottom7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrlHeaderBottom7.StylePriority.UseBorders = false;
            this.xrlHeaderBottom7.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom7.StylePriority.UseFont = false;
            this.xrlHeaderBottom7.StylePriority.UsePadding = false;
            this.xrlHeaderBottom7.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlHeaderBottom7.Weight = 0.1092914373445976D;
            // 
            // xrlTitleRating
            // 
            this.xrlTitleRating.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlTitleRating.BorderWidth = 0.5F;
            this.xrlTitleRating.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlTitleRating.Name = "xrlTitleRating";
            this.xrlTitleRating.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlTitleRating.StylePriority.UseBorders = false;
            this.xrlTitleRating.StylePriority.UseBorderWidth = false;
            this.xrlTitleRating.StylePriority.UseFont = false;
            this.xrlTitleRating.StylePriority.UsePadding = false;
            this.xrlTitleRating.StylePriority.UseTextAlignment = false;
            this.xrlTitleRating.Text = "RATING";
            this.xrlTitleRating.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlTitleRating.Weight = 0.12750668355573413D;
            // 
            // xrlHeaderBottom9
            // 
            this.xrlHeaderBottom9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F);
            this.xrlHeaderBottom9.Name = "xrlHeaderBottom9";
            this.xrlHeaderBottom9.StylePriority.UseBorders = false;
            this.xrlHeaderBottom9.StylePriority.UseFont = false;
            this.xrlHeaderBottom9.Text = "DATE";
            this.xrlHeaderBottom9.Weight = 0.11839906332355198D;
            // 
            // xrlHeaderBottom10
            // 
            this.xrlHeaderBottom10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom10.BorderWidth = 0.5F;
            this.xrlHeaderBottom10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom10.Name = "xrlHeaderBottom10";
            this.xrlHeaderBottom10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderBottom10.StylePriority.UseBorders = false;
            this.xrlHeaderBottom10.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom10.StylePriority.UseFont = false;
            this.xrlHeaderBottom10.StylePriority.UsePadding = false;
            this.xrlHeaderBottom10.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom10.Text = "NO.";
            this.xrlHeaderBottom10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderBottom10.Weight = 0.12461353086153837D;
            // 
            // xrlHeaderBottom11
            // 
            this.xrlHeaderBottom11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom11.BorderWidth = 0.5F;
            this.xrlHeaderBottom11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlHeaderBottom11.Name = "xrlHeaderBottom11";
            this.xrlHeaderBottom11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrlHeaderBottom11.StylePriority.UseBorders = false;
            this.xrlHeaderBottom11.StylePriority.UseBorderWidth = false;
            this.xrlHeaderBottom11.StylePriority.UseFont = false;
            this.xrlHeaderBottom11.StylePriority.UsePadding = false;
            this.xrlHeaderBottom11.StylePriority.UseTextAlignment = false;
            this.xrlHeaderBottom11.Text = "MIN";
            this.xrlHeaderBottom11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlHeaderBottom11.Weight = 0.1365661804952385D;
            // 
            // xrlHeaderBottom12
            // 
            this.xrlHeaderBottom12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlHeaderBottom12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.25F);
            this.xrlHeaderBottom12.Name = "xrlHeaderBottom12";
            this.xrlHeaderBottom12.StylePriority.UseBorders = false;
            this.xrlHeaderBottom12.StylePriority.UseFont = false;
            this.xrlHeaderBottom12.Text = "NOTES";
            this.xrlHeaderBottom12.Weight = 0.1140754098606D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableFooter});
            this.GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1.HeightF = 29.19334F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTableFooter
            // 
            this.xrTableFooter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrTableFooter.Name = "xrTableFooter";
            this.xrTableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowBudget,
            this.xrRowZero});
            this.xrTableFooter.SizeF = new System.Drawing.SizeF(774.8253F, 29.19F);
            this.xrTableFooter.StylePriority.UseBorders = false;
            this.xrTableFooter.StylePriority.UseFont = false;
            this.xrTableFooter.StylePriority.UseTextAlignment = false;
            this.xrTableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRowBudget
            // 
            this.xrRowBudget.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlTotal1,
            this.xrlTotal2,
            this.xrlTotal3,
            this.xrlTotal4,
            this.xrlTotal5,
            this.xrlTotal6,
            this.xrlTotal7,
            this.xrlTotal8,
            this.xrlTotal9,
            this.xrlTotal10,
            this.xrlTotal11,
            this.xrlTotal12});
            this.xrRowBudget.Name = "xrRowBudget";
            this.xrRowBudget.Weight = 1D;
            // 
            // xrlTotal1
            // 
            this.xrlTotal1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal1.BorderWidth = 0.5F;
            this.xrlTotal1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal1.Name = "xrlTotal1";
            this.xrlTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrlTotal1.StylePriority.UseBorders = false;
            this.xrlTotal1.StylePriority.UseBorderWidth = false;
            this.xrlTotal1.StylePriority.UseFont = false;
            this.xrlTotal1.StylePriority.UsePadding = false;
            this.xrlTotal1.StylePriority.UseTextAlignment = false;
            this.xrlTotal1.Text = "TOTAL";
            this.xrlTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlTotal1.Weight = 0.17391436514554312D;
            // 
            // xrlTotal2
            // 
            this.xrlTotal2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal2.BorderWidth = 0.5F;
            this.xrlTotal2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity")});
            this.xrlTotal2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal2.Name = "xrlTotal2";
            this.xrlTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal2.StylePriority.UseBorders = false;
            this.xrlTotal2.StylePriority.UseBorderWidth = false;
            this.xrlTotal2.StylePriority.UseFont = false;
            this.xrlTotal2.StylePriority.UsePadding = false;
            this.xrlTotal2.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal2.Summary = xrSummary1;
            this.xrlTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal2.Weight = 0.11845896211273663D;
            // 
            // xrlTotal3
            // 
            this.xrlTotal3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal3.BorderWidth = 0.5F;
            this.xrlTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Packing")});
            this.xrlTotal3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal3.Name = "xrlTotal3";
            this.xrlTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal3.StylePriority.UseBorders = false;
            this.xrlTotal3.StylePriority.UseBorderWidth = false;
            this.xrlTotal3.StylePriority.UseFont = false;
            this.xrlTotal3.StylePriority.UsePadding = false;
            this.xrlTotal3.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal3.Summary = xrSummary2;
            this.xrlTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal3.Weight = 0.11077795975143645D;
            // 
            // xrlTotal4
            // 
            this.xrlTotal4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal4.BorderWidth = 0.5F;
            this.xrlTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ordered")});
            this.xrlTotal4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal4.Name = "xrlTotal4";
            this.xrlTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal4.StylePriority.UseBorders = false;
            this.xrlTotal4.StylePriority.UseBorderWidth = false;
            this.xrlTotal4.StylePriority.UseFont = false;
            this.xrlTotal4.StylePriority.UsePadding = false;
            this.xrlTotal4.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal4.Summary = xrSummary3;
            this.xrlTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal4.Weight = 0.14486344636407622D;
            // 
            // xrlTotal5
            // 
            this.xrlTotal5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal5.BorderWidth = 0.5F;
            this.xrlTotal5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Delivered")});
            this.xrlTotal5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal5.Name = "xrlTotal5";
            this.xrlTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal5.StylePriority.UseBorders = false;
            this.xrlTotal5.StylePriority.UseBorderWidth = false;
            this.xrlTotal5.StylePriority.UseFont = false;
            this.xrlTotal5.StylePriority.UsePadding = false;
            this.xrlTotal5.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal5.Summary = xrSummary4;
            this.xrlTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal5.Weight = 0.12188201054273372D;
            // 
            // xrlTotal6
            // 
            this.xrlTotal6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal6.BorderWidth = 0.5F;
            this.xrlTotal6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Received")});
            this.xrlTotal6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal6.Name = "xrlTotal6";
            this.xrlTotal6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal6.StylePriority.UseBorders = false;
            this.xrlTotal6.StylePriority.UseBorderWidth = false;
            this.xrlTotal6.StylePriority.UseFont = false;
            this.xrlTotal6.StylePriority.UsePadding = false;
            this.xrlTotal6.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n2}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal6.Summary = xrSummary5;
            this.xrlTotal6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal6.Weight = 0.10225660777425588D;
            // 
            // xrlTotal7
            // 
            this.xrlTotal7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal7.BorderWidth = 0.5F;
            this.xrlTotal7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Returned")});
            this.xrlTotal7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal7.Name = "xrlTotal7";
            this.xrlTotal7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal7.StylePriority.UseBorders = false;
            this.xrlTotal7.StylePriority.UseBorderWidth = false;
            this.xrlTotal7.StylePriority.UseFont = false;
            this.xrlTotal7.StylePriority.UsePadding = false;
            this.xrlTotal7.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n2}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal7.Summary = xrSummary6;
            this.xrlTotal7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal7.Weight = 0.10225660486307958D;
            // 
            // xrlTotal8
            // 
            this.xrlTotal8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal8.BorderWidth = 0.5F;
            this.xrlTotal8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Rate")});
            this.xrlTotal8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal8.Name = "xrlTotal8";
            this.xrlTotal8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal8.StylePriority.UseBorders = false;
            this.xrlTotal8.StylePriority.UseBorderWidth = false;
            this.xrlTotal8.StylePriority.UseFont = false;
            this.xrlTotal8.StylePriority.UsePadding = false;
            this.xrlTotal8.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:n2}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal8.Summary = xrSummary7;
            this.xrlTotal8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal8.Weight = 0.11929926188705565D;
            // 
            // xrlTotal9
            // 
            this.xrlTotal9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal9.BorderWidth = 0.5F;
            this.xrlTotal9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ApprovedDays")});
            this.xrlTotal9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal9.Name = "xrlTotal9";
            this.xrlTotal9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlTotal9.StylePriority.UseBorders = false;
            this.xrlTotal9.StylePriority.UseBorderWidth = false;
            this.xrlTotal9.StylePriority.UseFont = false;
            this.xrlTotal9.StylePriority.UsePadding = false;
            this.xrlTotal9.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:n2}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal9.Summary = xrSummary8;
            this.xrlTotal9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal9.Weight = 0.11077790649059595D;
            // 
            // xrlTotal10
            // 
            this.xrlTotal10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal10.BorderWidth = 0.5F;
            this.xrlTotal10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Balance")});
            this.xrlTotal10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal10.Name = "xrlTotal10";
            this.xrlTotal10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal10.StylePriority.UseBorders = false;
            this.xrlTotal10.StylePriority.UseBorderWidth = false;
            this.xrlTotal10.StylePriority.UseFont = false;
            this.xrlTotal10.StylePriority.UsePadding = false;
            this.xrlTotal10.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:n2}";
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal10.Summary = xrSummary9;
            this.xrlTotal10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal10.Weight = 0.1165922673489199D;
            this.xrlTotal10.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.FnSummaryCalculated);
            this.xrlTotal10.SummaryRowChanged += new System.EventHandler(this.FnSummaryRowChanged);
            // 
            // xrlTotal11
            // 
            this.xrlTotal11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal11.BorderWidth = 0.5F;
            this.xrlTotal11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LowQty")});
            this.xrlTotal11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.5F);
            this.xrlTotal11.Name = "xrlTotal11";
            this.xrlTotal11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrlTotal11.StylePriority.UseBorders = false;
            this.xrlTotal11.StylePriority.UseBorderWidth = false;
            this.xrlTotal11.StylePriority.UseFont = false;
            this.xrlTotal11.StylePriority.UsePadding = false;
            this.xrlTotal11.StylePriority.UseTextAlignment = false;
            xrSummary10.FormatString = "{0:n2}";
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlTotal11.Summary = xrSummary10;
            this.xrlTotal11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrlTotal11.Weight = 0.12777577152350983D;
            // 
            // xrlTotal12
            // 
            this.xrlTotal12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrlTotal12.BorderWidth = 0.5F;
            this.xrlTotal12.Name = "xrlTotal12";
            this.xrlTotal12.StylePriority.UseBorders = false;
            this.xrlTotal12.StylePriority.UseBorderWidth = false;
            this.xrlTotal12.Weight = 0.10674229381823816D;
            // 
            // xrRowZero
            // 
            this.xrRowZero.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlZero});
            this.xrRowZero.Name = "xrRowZero";
            this.xrRowZero.Weight = 1D;
            // 
            // xrlZero
            // 
            this.xrlZero.BorderWidth = 0.5F;
            this.xrlZero.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7F);
            this.xrlZero.Name = "xrlZero";
            this.xrlZero.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrlZero.StylePriority.UseBorderWidth = false;
            this.xrlZero.StylePriority.UseFont = false;
            this.xrlZero.StylePriority.UsePadding = false;
            this.xrlZero.StylePriority.UseTextAlignment = false;
            xrSummary11.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrlZero.Summary = xrSummary11;
            this.xrlZero.Text = "xrlZero";
            this.xrlZero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlZero.Weight = 1.3205310735441151D;
            this.xrlZero.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.FnSummaryGetResult);
            this.xrlZero.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FnBeforePrint);
            this.xrlZero.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.FnPrintOnPage);
            // 
            // calculatedField1
            // 
            this.calculatedField1.Expression = "[Quantity] - [Delivered]";
            this.calculatedField1.Name = "calculatedField1";
            // 
            // xrStyleEven
            // 
            this.xrStyleEven.BackColor = System.Drawing.Color.Silver;
            this.xrStyleEven.Name = "even";
            this.xrStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrlFooterNote
            // 
            this.xrlFooterNote.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlFooterNote.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlFooterNote.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1F);
            this.xrlFooterNote.Name = "xrlFooterNote";
            this.xrlFooterNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFooterNote.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
            this.xrlFooterNote.StylePriority.UseBorders = false;
            this.xrlFooterNote.StylePriority.UseFont = false;
            this.xrlFooterNote.StylePriority.UseTextAlignment = false;
            this.xrlFooterNote.Text = "*** ALL QUANTITIES AS PER CONTRACT";
            this.xrlFooterNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlFooterNote});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ContractSummaryHelper
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1});
            this.Margins = new DevExpress.Drawing.DXMargins(6, 41, 2, 12);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrStyleEven});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

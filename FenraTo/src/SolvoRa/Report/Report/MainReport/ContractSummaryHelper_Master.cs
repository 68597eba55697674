/*
 * Builds a DevExpress report that prints a contract-value summary table once per data record,
 * under a header that repeats on every page. The constructor takes format strings and adjusts
 * labels, row visibility and even-row shading. At print time, BeforePrint handlers fill the value
 * cells from the current record's columns, and they check the stored format to choose their
 * formulas. The total cell then parses the text already printed in earlier cells, and the words
 * cell parses the total's text. Both depend on the row order of the DetailReport table.
 */
namespace SolvoRa.Report.Report.MainReport
{
    #region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Model;
    using System.Drawing.Printing;

    #endregion

    /// <summary>
    /// The detail band holds the DetailReport table. CustomerHeader holds the title row and repeats
    /// on every page. CustomerFooter has zero height, and ReportFooter holds a hidden label.
    /// </summary>
    public class ContractSummaryHelper_Master : XtraReport
    {
        /// <summary>
        /// Format selector read by every formula handler at print time. The constructor sets it,
        /// and a "Merged" format is rewritten to "EL Merged" before any handler runs.
        /// </summary>
        string MCSFormat = string.Empty;
        double lHeaderRowHeightTotalPixels = 0;

        private DevExpress.XtraReports.UI.DetailBand LineDetailBand;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand CustomerHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtdMerged;
        private DevExpress.XtraReports.UI.GroupFooterBand CustomerFooter;
        private DevExpress.XtraReports.UI.CalculatedField forecastcodename;
        private DevExpress.XtraReports.UI.XRTable DetailReport;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3_1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrtdPrevContractValue_1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRControlStyle Style;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrtdMCSContractValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow trcFreightAdjustment;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrtdFreightAdjustment;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrcPrevContract;
        private DevExpress.XtraReports.UI.XRTableCell xrtdPrevContractValue_2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrtdSSPContractValue;
        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose is what
        /// stops it being disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ContractSummaryHelper_Master(string pMCSFormat, string AlternateColors,string FirmNumber="",string ComodityMergedContract="N") 
        {
            // This must run first, because every line after it changes controls, bands or styles
            // that InitializeComponent creates.
            InitializeComponent();

            // Stored in a field because the BeforePrint handlers run later, during document
            // creation, and have no access to the constructor arguments.
            MCSFormat = pMCSFormat;

            // Labels are only changed for "EL Merged" itself; "Merged" is remapped below, after
            // this check, so it keeps the designer labels.
            if (MCSFormat == "EL Merged")
            {
                xrtdMerged.Text = "EL(Merged)";
                xrCell8.Text="EL Comps";
            }
            // "Merged" hides the freight row and is then treated as "EL Merged". Both the field
            // and the parameter are overwritten, so the handlers and the calls below see "EL
            // Merged".
            if (MCSFormat == "Merged")
            {
                trcFreightAdjustment.Visible = false;
                MCSFormat = pMCSFormat = "EL Merged";
            }

            // Shading needs both flags to be "Y". The style name must match the Style entry in
            // InitializeComponent.
            if (ComodityMergedContract == "Y")
            {
                if (AlternateColors == "Y")
                {
                    // Applies the silver back colour of that style to even detail records. Odd
                    // records keep the default background.
                    LineDetailBand.EvenStyleName = "ReportEvenStyle_Gray";
                }
            }

            // Exactly one of these two setup methods runs for any format.
            if(pMCSFormat != "MCS SSP")
                SetUpTotalContractValueRow();
            if (pMCSFormat == "MCS SSP")
                SetUpTotalContractValueRow_MCS_SSP();
            // Footer setup runs only for the plain "MCS" and "EL" formats. A "Merged" input has
            // already been rewritten to "EL Merged", so it never reaches this call.
            if (pMCSFormat =="MCS" || pMCSFormat == "EL")
                SetUpFooterRows(pMCSFormat);
        }
        private void SetUpTotalContractValueRow_MCS_SSP()
        {
        }
        private void SetUpTotalContractValueRow()
        {
        }

        private void xrtdFreightAdjustment_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            double lFreightAdj = Convert.ToDouble(GetCurrentColumnValue("Mon_FSC_TOT_EL_Amt"));
            xrtdFreightAdjustment.Text = string.Format("{0:n0}", lFreightAdj);
        }

        /// <summary>
        /// Losses minus the new LOM value plus the freight surcharge. For example, 500 - 200 + 30
        /// prints "330". Other formats leave the cell at its designer content.
        /// </summary>
        private void xrtdPrevContractValue_1_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (MCSFormat == "EL Merged")
            {
                double lPrevContrctValue = Convert.ToDouble(GetCurrentColumnValue("Mon_Loss_TOT_EL_Amt"));
                double lNewMCSContractValue = Convert.ToDouble(GetCurrentColumnValue("Mon_NC_LOM_TOT_EL_Amt"));
                double lFreightAdj = Convert.ToDouble(GetCurrentColumnValue("Mon_FSC_TOT_EL_Amt"));

                xrtdPrevContractValue_1.Text = string.Format("{0:n0}", lPrevContrctValue - lNewMCSContractValue + lFreightAdj);
            }
        }

        /// <summary>
        /// InitializeComponent wires this to xrtdPrevContractValue_2, despite its name. Outside "EL
        /// Merged" that cell has no designer text and no binding, so the total handler reads it as
        /// blank and counts 0.
        /// </summary>
        private void xrtdNewMCSContractValue_2_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (MCSFormat == "EL Merged")
            {
                double lPrevContrctValue = Convert.ToDouble(GetCurrentColumnValue("MON_NC_FREIGHT_TOT_EL_Amt"));
                xrtdPrevContractValue_2.Text = string.Format("{0:n0}", lPrevContrctValue);
            }
        }
        /// <summary>
        /// This is the same difference as the merged row without the surcharge. For example, 500 -
        /// 200 prints "300".
        /// </summary>
        private void xrtdSSPContractValue_BeforePrint(object sender,
       System.ComponentModel.CancelEventArgs e)
        {
            if (MCSFormat == "EL Merged")
            {
                double lPrevContrctValue = Convert.ToDouble(GetCurrentColumnValue("Mon_Loss_TOT_EL_Amt"));
                double lNewMCSContractValue = Convert.ToDouble(GetCurrentColumnValue("Mon_NC_LOM_TOT_EL_Amt"));

                xrtdSSPContractValue.Text = string.Format("{0:n0}", lPrevContrctValue - lNewMCSContractValue);
            }
        }
        /// <summary>
        /// The total is rebuilt from the printed text of the merged, LOM, SSP and second contract
        /// cells. Their rows sit above this one in DetailReport, so they are already filled.
        /// Reordering the rows would make this read stale or empty text. Blank cells count as 0.
        /// The "n0" text with group separators parses back only under the same current culture.
        /// </summary>
        private void xrtdMCSContractValue_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            double lPrevContrctValue = Convert.ToDouble(string.IsNullOrWhiteSpace(xrtdPrevContractValue_1.Text) ? "0" : xrtdPrevContractValue_1.Text);
            // xrTableCell16 has no handler, so its text comes from its data binding to
            // NC_LOM_EL_Amt. Its row prints before the total row.
            double lNewMCSContractValue = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell16.Text) ? "0" : xrTableCell16.Text);
            double lPrevContrctValue1 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrTableCell49.Text) ? "0" : xrTableCell49.Text);
            double lPrevContrctValue2 = Convert.ToDouble(string.IsNullOrWhiteSpace(xrtdPrevContractValue_2.Text) ? "0" : xrtdPrevContractValue_2.Text);
            // This value from the data decides only the sign of the printed total. The four parsed
            // cells supply its size.
            double lTotalValue = Convert.ToDouble(GetCurrentColumnValue("Mon_TOT_EL_Amt"));

            // The sign comes from Mon_TOT_EL_Amt, not from the parsed cells. With cells 100, 20,
            // 30, 40 and a negative total, this prints "-190". With a non-negative total, it prints
            // "190".
            if (lTotalValue < 0)
                xrtdMCSContractValue.Text = "-" + string.Format("{0:n0}", Math.Abs(lPrevContrctValue + lNewMCSContractValue + lPrevContrctValue1 + lPrevContrctValue2));
            else
                xrtdMCSContractValue.Text = string.Format("{0:n0}", lPrevContrctValue + lNewMCSContractValue + lPrevContrctValue1 + lPrevContrctValue2);
        }
        private void SetUpFooterRows(string pMCSFormat)
        {
        }

        /// <summary>
        /// This reads the total cell's text, so its row must print before this one, as it does in
        /// DetailReport. If that text is "-" alone or blank it is not a number, and only blank is
        /// mapped to 0.
        /// </summary>
        private void xrTableCell5_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            double lTotal = Convert.ToDouble(string.IsNullOrWhiteSpace(xrtdMCSContractValue.Text) ? "0" : xrtdMCSContractValue.Text);
            // The number parsed from the total's text, minus sign included, is turned into words
            // by ExtendedMethods.GetNoInWords.
            xrTableCell5.Text = ExtendedMethods.GetNoInWords(lTotal);
        }

        /// <summary>
        /// In merged mode, the eight component columns are summed in pairs. Otherwise it sums the
        /// transfer, transfer-merge, miscellaneous and SSP amounts. Either way the result feeds the
        /// total cell.
        /// </summary>
        private void xrTableCell49_BeforePrint(object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            if (MCSFormat == "EL Merged")
            {
                // The eight component columns are added two at a time and the pairs are then
                // summed. For example, components 10, 20, 30, 40, 50, 60, 70 and 80 give 30 + 70 +
                // 110 + 150 = 360, printed as "360".
                double lComp1 = Convert.ToDouble(GetCurrentColumnValue("Mon_Comp1_TOT_EL_Amt")) + Convert.ToDouble(GetCurrentColumnValue("Mon_Comp2_TOT_EL_Amt"));
                double lComp2 = Convert.ToDouble(GetCurrentColumnValue("Mon_Comp3_TOT_EL_Amt")) + Convert.ToDouble(GetCurrentColumnValue("Mon_Comp4_TOT_EL_Amt"));
                double lComp3 = Convert.ToDouble(GetCurrentColumnValue("Mon_Comp5_TOT_EL_Amt")) + Convert.ToDouble(GetCurrentColumnValue("Mon_Comp6_TOT_EL_Amt"));
                double lComp4 = Convert.ToDouble(GetCurrentColumnValue("Mon_Comp7_TOT_EL_Amt")) + Convert.ToDouble(GetCurrentColumnValue("Mon_Comp8_TOT_EL_Amt"));

                xrTableCell49.Text = string.Format("{0:n0}", lComp1 + lComp2 + lComp3 + lComp4);
            }
            else
            {
                // Four separate columns make up the non-merged sum. For example, 1000 + 250 + 50 +
                // 200 prints "1,500". The row holding this cell prints before the total row, which
                // parses this text back.
                double ltransferstock = Convert.ToDouble(GetCurrentColumnValue("MCSTF_TOT_EL_Amt"));
                double ltransmerchandize = Convert.ToDouble(GetCurrentColumnValue("MCSTFMerge_TOT_EL_Amt"));
                double lMSCMiscell = Convert.ToDouble(GetCurrentColumnValue("MCSM_TOT_EL_Amt"));
                double lSSP = Convert.ToDouble(GetCurrentColumnValue("SSPM_TOT_EL_Amt"));

                xrTableCell49.Text = string.Format("{0:n0}", ltransferstock + ltransmerchandize + lMSCMiscell + lSSP);
            }
        }

        /// <summary>
        /// Only the designer container is disposed here. The bands and controls are released by the
        /// base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Designer generated code

        /// <summary>
        /// Designer-maintained setup that creates every band, table, row, cell, calculated field
        /// and style, and wires the BeforePrint handlers. The BeginInit and EndInit calls bracket
        /// the configuration. The order of rows in DetailReport.Rows.AddRange sets the
        /// top-to-bottom print order that the total and words handlers rely on: SSP, freight,
        /// merged, LOM, second contract, component sum, total, words and fees. The style named
        /// "ReportEvenStyle_Gray" is the one the constructor assigns to even records.
        /// </summary>
        private void InitializeComponent()
        {
            this.LineDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtdSSPContractValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trcFreightAdjustment = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtdFreightAdjustment = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtdMerged = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtdPrevContractValue_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrcPrevContract = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtdPrevContractValue_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtdMCSContractValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.CustomerHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CustomerFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.forecastcodename = new DevExpress.XtraReports.UI.CalculatedField();
            this.Style = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.DetailReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // LineDetailBand
            // 
            this.LineDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailReport});
            this.LineDetailBand.HeightF = 245.2082F;
            this.LineDetailBand.KeepTogether = true;
            this.LineDetailBand.Name = "LineDetailBand";
            this.LineDetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.LineDetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailReport.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.trcFreightAdjustment,
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow13,
            this.xrTableRow6,
            this.xrTableRow8});
            this.DetailReport.SizeF = new System.Drawing.SizeF(774.8201F, 214F);
            this.DetailReport.StylePriority.UseBorders = false;
            this.DetailReport.StylePriority.UseFont = false;
            this.DetailReport.StylePriority.UseTextAlignment = false;
            this.DetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCell8,
            this.xrtdSSPContractValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.915078017742212D;
            // 
            // xrCell8
            // 
            this.xrCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCell8.BorderWidth = 0.5F;
            this.xrCell8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrCell8.Name = "xrCell8";
            this.xrCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrCell8.StylePriority.UseBorders = false;
            this.xrCell8.StylePriority.UseBorderWidth = false;
            this.xrCell8.StylePriority.UseFont = false;
            this.xrCell8.StylePriority.UsePadding = false;
            this.xrCell8.StylePriority.UseTextAlignment = false;
            this.xrCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCell8.Weight = 0.22737244661435518D;
            // 
            // xrtdSSPContractValue
            // 
            this.xrtdSSPContractValue.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdSSPContractValue.BorderWidth = 0.5F;
            this.xrtdSSPContractValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrtdSSPContractValue.Name = "xrtdSSPContractValue";
            this.xrtdSSPContractValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtdSSPContractValue.StylePriority.UseBorders = false;
            this.xrtdSSPContractValue.StylePriority.UseBorderWidth = false;
            this.xrtdSSPContractValue.StylePriority.UseFont = false;
            this.xrtdSSPContractValue.StylePriority.UsePadding = false;
            this.xrtdSSPContractValue.StylePriority.UseTextAlignment = false;
            this.xrtdSSPContractValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtdSSPContractValue.Weight = 0.05306362513032711D;
            this.xrtdSSPContractValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrtdSSPContractValue_BeforePrint);
            // 
            // trcFreightAdjustment
            // 
            this.trcFreightAdjustment.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrtdFreightAdjustment});
            this.trcFreightAdjustment.Name = "trcFreightAdjustment";
            this.trcFreightAdjustment.Weight = 0.915078017742212D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.BorderWidth = 0.5F;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseBorderWidth = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "M";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.22737244661435518D;
            // 
            // xrtdFreightAdjustment
            // 
            this.xrtdFreightAdjustment.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdFreightAdjustment.BorderWidth = 0.5F;
            this.xrtdFreightAdjustment.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrtdFreightAdjustment.Name = "xrtdFreightAdjustment";
            this.xrtdFreightAdjustment.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtdFreightAdjustment.StylePriority.UseBorders = false;
            this.xrtdFreightAdjustment.StylePriority.UseBorderWidth = false;
            this.xrtdFreightAdjustment.StylePriority.UseFont = false;
            this.xrtdFreightAdjustment.StylePriority.UsePadding = false;
            this.xrtdFreightAdjustment.StylePriority.UseTextAlignment = false;
            this.xrtdFreightAdjustment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtdFreightAdjustment.Weight = 0.05306362513032711D;
            this.xrtdFreightAdjustment.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrtdFreightAdjustment_BeforePrint);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtdMerged,
            this.xrtdPrevContractValue_1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.915078017742212D;
            // 
            // xrtdMerged
            // 
            this.xrtdMerged.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdMerged.BorderWidth = 0.5F;
            this.xrtdMerged.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrtdMerged.Name = "xrtdMerged";
            this.xrtdMerged.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrtdMerged.StylePriority.UseBorders = false;
            this.xrtdMerged.StylePriority.UseBorderWidth = false;
            this.xrtdMerged.StylePriority.UseFont = false;
            this.xrtdMerged.StylePriority.UsePadding = false;
            this.xrtdMerged.StylePriority.UseTextAlignment = false;
            this.xrtdMerged.Text = "New Merged Value";
            this.xrtdMerged.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtdMerged.Weight = 0.22737244661435518D;
            // 
            // xrtdPrevContractValue_1
            // 
            this.xrtdPrevContractValue_1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdPrevContractValue_1.BorderWidth = 0.5F;
            this.xrtdPrevContractValue_1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrtdPrevContractValue_1.Name = "xrtdPrevContractValue_1";
            this.xrtdPrevContractValue_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtdPrevContractValue_1.StylePriority.UseBorders = false;
            this.xrtdPrevContractValue_1.StylePriority.UseBorderWidth = false;
            this.xrtdPrevContractValue_1.StylePriority.UseFont = false;
            this.xrtdPrevContractValue_1.StylePriority.UsePadding = false;
            this.xrtdPrevContractValue_1.StylePriority.UseTextAlignment = false;
            this.xrtdPrevContractValue_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtdPrevContractValue_1.TextFormatString = "{0:n0}";
            this.xrtdPrevContractValue_1.Weight = 0.05306362513032711D;
            this.xrtdPrevContractValue_1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrtdPrevContractValue_1_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell16});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.9150780177422121D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell7.BorderWidth = 0.5F;
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseBorderWidth = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "New LOM Monthly Value";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 0.22737244661435518D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.BorderWidth = 0.5F;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "plschedulelioh.NC_LOM_EL_Amt")});
            this.xrTableCell16.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseBorderWidth = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.TextFormatString = "{0:n0}";
            this.xrTableCell16.Weight = 0.05306362513032711D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrcPrevContract,
            this.xrtdPrevContractValue_2});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.9150780177422122D;
            // 
            // xrcPrevContract
            // 
            this.xrcPrevContract.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrcPrevContract.BorderWidth = 0.5F;
            this.xrcPrevContract.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrcPrevContract.Name = "xrcPrevContract";
            this.xrcPrevContract.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrcPrevContract.StylePriority.UseBorders = false;
            this.xrcPrevContract.StylePriority.UseBorderWidth = false;
            this.xrcPrevContract.StylePriority.UseFont = false;
            this.xrcPrevContract.StylePriority.UsePadding = false;
            this.xrcPrevContract.StylePriority.UseTextAlignment = false;
            this.xrcPrevContract.Text = "M";
            this.xrcPrevContract.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrcPrevContract.Weight = 0.22737244661435518D;
            // 
            // xrtdPrevContractValue_2
            // 
            this.xrtdPrevContractValue_2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdPrevContractValue_2.BorderWidth = 0.5F;
            this.xrtdPrevContractValue_2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrtdPrevContractValue_2.Name = "xrtdPrevContractValue_2";
            this.xrtdPrevContractValue_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtdPrevContractValue_2.StylePriority.UseBorders = false;
            this.xrtdPrevContractValue_2.StylePriority.UseBorderWidth = false;
            this.xrtdPrevContractValue_2.StylePriority.UseFont = false;
            this.xrtdPrevContractValue_2.StylePriority.UsePadding = false;
            this.xrtdPrevContractValue_2.StylePriority.UseTextAlignment = false;
            this.xrtdPrevContractValue_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtdPrevContractValue_2.Weight = 0.05306362513032711D;
            this.xrtdPrevContractValue_2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrtdNewMCSContractValue_2_BeforePrint);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell49});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.9150779965861776D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.BorderWidth = 0.5F;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseBorderWidth = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Monthly Value SSP";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.22737244661435518D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell49.BorderWidth = 0.5F;
            this.xrTableCell49.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseBorderWidth = false;
            this.xrTableCell49.StylePriority.UseFont = false;
            this.xrTableCell49.StylePriority.UsePadding = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell49.TextFormatString = "{0:n0}";
            this.xrTableCell49.Weight = 0.05306362513032711D;
            this.xrTableCell49.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell49_BeforePrint);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrtdMCSContractValue});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.9150780917883317D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.BorderWidth = 0.5F;
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseBorderWidth = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Total Contract Value";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.22737244661435518D;
            // 
            // xrtdMCSContractValue
            // 
            this.xrtdMCSContractValue.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtdMCSContractValue.BorderWidth = 0.5F;
            this.xrtdMCSContractValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "plschedulelioh.EL_Amt_EL", "{0:n0}")});
            this.xrtdMCSContractValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrtdMCSContractValue.Name = "xrtdMCSContractValue";
            this.xrtdMCSContractValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrtdMCSContractValue.StylePriority.UseBorders = false;
            this.xrtdMCSContractValue.StylePriority.UseBorderWidth = false;
            this.xrtdMCSContractValue.StylePriority.UseFont = false;
            this.xrtdMCSContractValue.StylePriority.UsePadding = false;
            this.xrtdMCSContractValue.StylePriority.UseTextAlignment = false;
            this.xrtdMCSContractValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtdMCSContractValue.Weight = 0.05306362513032711D;
            this.xrtdMCSContractValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrtdMCSContractValue_BeforePrint);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.2478337422967847D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.BorderWidth = 0.5F;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseBorderWidth = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Monthly Merged Value";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.058091509321017906D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell5.BorderWidth = 0.5F;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseBorderWidth = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 0.2223445624236644D;
            this.xrTableCell5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell5_BeforePrint);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell20});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1.2478337422967847D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell9.BorderWidth = 0.5F;
            this.xrTableCell9.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseBorderWidth = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Contoso Administration Fees";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.058091509321017906D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell20.BorderWidth = 0.5F;
            this.xrTableCell20.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseBorderWidth = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell20.Weight = 0.2223445624236644D;
            // 
            // TopMarginBand
            // 
            this.TopMarginBand.HeightF = 2F;
            this.TopMarginBand.Name = "TopMarginBand";
            this.TopMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand
            // 
            this.BottomMarginBand.HeightF = 12F;
            this.BottomMarginBand.Name = "BottomMarginBand";
            this.BottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CustomerHeader
            // 
            this.CustomerHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrTable1});
            this.CustomerHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.CustomerHeader.HeightF = 39.99999F;
            this.CustomerHeader.KeepTogether = true;
            this.CustomerHeader.Name = "CustomerHeader";
            this.CustomerHeader.RepeatEveryPage = true;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.BorderWidth = 0.5F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 14.99999F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3_1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(774.8201F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3_1
            // 
            this.xrTableRow3_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15});
            this.xrTableRow3_1.Name = "xrTableRow3_1";
            this.xrTableRow3_1.Weight = 1.7129153506407848D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell14.BorderWidth = 0.5F;
            this.xrTableCell14.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseBorderWidth = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Monthly Format";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.38227420279774943D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "Current Contract";
            this.xrTableCell15.Weight = 0.08921193177395978D;
            // 
            // CustomerFooter
            // 
            this.CustomerFooter.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.CustomerFooter.HeightF = 0F;
            this.CustomerFooter.KeepTogether = true;
            this.CustomerFooter.Name = "CustomerFooter";
            // 
            // forecastcodename
            // 
            this.forecastcodename.Expression = "[forecastcodename] + \' \\nProposal Number: \\n\' + [ProposalNumber]";
            this.forecastcodename.Name = "forecastcodename";
            // 
            // Style
            // 
            this.Style.BackColor = System.Drawing.Color.Silver;
            this.Style.Name = "ReportEvenStyle_Gray";
            this.Style.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(774.8253F, 12F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ContractSummaryHelper_Master
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.LineDetailBand,
            this.TopMarginBand,
            this.BottomMarginBand,
            this.CustomerHeader,
            this.CustomerFooter,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.forecastcodename});
            this.Margins = new DevExpress.Drawing.DXMargins(6F, 41F, 2F, 12F);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Style});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.DetailReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

#endregion

        
    }
}

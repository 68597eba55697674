using System;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    public class CDSLInstructionsRpt : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Title;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_PageNofM;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_from;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Date;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_to;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_CompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_CompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_CompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Heading;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_BillHead;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_FirmNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Fromdate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_FirmValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_ToDateValue;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell colDPName;
        private DevExpress.XtraReports.UI.XRTableCell colDPId;
        private DevExpress.XtraReports.UI.XRTableCell colClientCode;
        private DevExpress.XtraReports.UI.XRTableCell colClientName;
        private DevExpress.XtraReports.UI.XRTableCell colISIN;
        private DevExpress.XtraReports.UI.XRTableCell colScripName;
        private DevExpress.XtraReports.UI.XRTableCell colFlow;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell colISEBRemark;
        private DevExpress.XtraReports.UI.XRTableCell colUploadDate;
        private DevExpress.XtraReports.UI.XRTableCell colExecutionDate;
        private DevExpress.XtraReports.UI.XRTableCell colBooked_UnBooked;
        private DevExpress.XtraReports.UI.XRTableCell colTaskExecutionTime;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine_ReportFooter;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle TableRowTotals;
        private DevExpress.XtraReports.UI.XRControlStyle TableRowNoProc;
        private DevExpress.XtraReports.UI.XRControlStyle TableROWTAP;
        private DevExpress.XtraReports.UI.XRControlStyle TableRowPackageHeader;
        private DevExpress.XtraReports.UI.XRControlStyle TableRowPackage;
        private DevExpress.XtraReports.UI.XRControlStyle TableROWNomiee;
        private DevExpress.XtraReports.Parameters.Parameter parameter_Todate;
        private DevExpress.XtraReports.Parameters.Parameter parameter_FromDate;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CDSLInstructionsRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            colDPName = new DevExpress.XtraReports.UI.XRTableCell();
            colDPId = new DevExpress.XtraReports.UI.XRTableCell();
            colClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            colClientName = new DevExpress.XtraReports.UI.XRTableCell();
            colISIN = new DevExpress.XtraReports.UI.XRTableCell();
            colScripName = new DevExpress.XtraReports.UI.XRTableCell();
            colFlow = new DevExpress.XtraReports.UI.XRTableCell();
            colQty = new DevExpress.XtraReports.UI.XRTableCell();
            colISEBRemark = new DevExpress.XtraReports.UI.XRTableCell();
            colUploadDate = new DevExpress.XtraReports.UI.XRTableCell();
            colExecutionDate = new DevExpress.XtraReports.UI.XRTableCell();
            colBooked_UnBooked = new DevExpress.XtraReports.UI.XRTableCell();
            colTaskExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel_Title = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo_PageNofM = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel_FirmNo = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo_from = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel_Date = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo_to = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPictureBox_CompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_CompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_Heading = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLine_ReportFooter = new DevExpress.XtraReports.UI.XRLine();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            TableRowTotals = new DevExpress.XtraReports.UI.XRControlStyle();
            TableRowNoProc = new DevExpress.XtraReports.UI.XRControlStyle();
            TableROWTAP = new DevExpress.XtraReports.UI.XRControlStyle();
            TableRowPackageHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            TableRowPackage = new DevExpress.XtraReports.UI.XRControlStyle();
            TableROWNomiee = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLabel_BillHead = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_Fromdate = new DevExpress.XtraReports.UI.XRLabel();
            parameter_Todate = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel_FirmValue = new DevExpress.XtraReports.UI.XRLabel();
            parameter_FromDate = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel_ToDateValue = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.Add(xrTable3);
            Detail.HeightF = 20.00001F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.BackColor = System.Drawing.Color.Transparent;
            xrTable3.EvenStyleName = "TableRowPackage";
            xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 6.75F);
            xrTable3.ForeColor = System.Drawing.Color.Black;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(8.000183F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.OddStyleName = "TableROWNomiee";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5 });
            xrTable3.SizeF = new System.Drawing.SizeF(1079F, 20.00001F);
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { colDPName, colDPId, colClientCode, colClientName, colISIN, colScripName, colFlow, colQty, colISEBRemark, colUploadDate, colExecutionDate, colBooked_UnBooked, colTaskExecutionTime });
            xrTableRow5.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.StylePriority.UseFont = false;
            xrTableRow5.Weight = 1D;
            // 
            // colDPName
            // 
            colDPName.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            colDPName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DP_AND_DPName") });
            colDPName.Name = "colDPName";
            colDPName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            colDPName.StylePriority.UseBorders = false;
            colDPName.StylePriority.UsePadding = false;
            colDPName.StylePriority.UseTextAlignment = false;
            colDPName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            colDPName.TextFormatString = "{0:dd/MM/yyyy}";
            colDPName.Weight = 1.131881631906246D;
            // 
            // colDPId
            // 
            colDPId.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colDPId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DPId") });
            colDPId.Name = "colDPId";
            colDPId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            colDPId.StylePriority.UseBorders = false;
            colDPId.StylePriority.UsePadding = false;
            colDPId.StylePriority.UseTextAlignment = false;
            colDPId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            colDPId.Weight = 2.060367117503268D;
            // 
            // colClientCode
            // 
            colClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colClientCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientId") });
            colClientCode.Name = "colClientCode";
            colClientCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            colClientCode.StylePriority.UseBorders = false;
            colClientCode.StylePriority.UsePadding = false;
            colClientCode.StylePriority.UseTextAlignment = false;
            colClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            colClientCode.Weight = 1.7216289718063669D;
            // 
            // colClientName
            // 
            colClientName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientName") });
            colClientName.Name = "colClientName";
            colClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            colClientName.StylePriority.UseBorders = false;
            colClientName.StylePriority.UsePadding = false;
            colClientName.StylePriority.UseTextAlignment = false;
            colClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            colClientName.Weight = 1.8501710654088503D;
            // 
            // colISIN
            // 
            colISIN.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colISIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ISINNo") });
            colISIN.Name = "colISIN";
            colISIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            colISIN.StylePriority.UseBorders = false;
            colISIN.StylePriority.UsePadding = false;
            colISIN.StylePriority.UseTextAlignment = false;
            colISIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            colISIN.Weight = 1.1170033601608842D;
            // 
            // colScripName
            // 
            colScripName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colScripName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scrip_Name") });
            colScripName.Name = "colScripName";
            colScripName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colScripName.StylePriority.UseBorders = false;
            colScripName.StylePriority.UsePadding = false;
            colScripName.StylePriority.UseTextAlignment = false;
            colScripName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colScripName.Weight = 1.0694600926279278D;
            // 
            // colFlow
            // 
            colFlow.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colFlow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow") });
            colFlow.Name = "colFlow";
            colFlow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colFlow.StylePriority.UseBorders = false;
            colFlow.StylePriority.UsePadding = false;
            colFlow.StylePriority.UseTextAlignment = false;
            colFlow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colFlow.Weight = 1.6923508746704945D;
            // 
            // colQty
            // 
            colQty.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colQty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity") });
            colQty.Name = "colQty";
            colQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colQty.StylePriority.UseBorders = false;
            colQty.StylePriority.UsePadding = false;
            colQty.StylePriority.UseTextAlignment = false;
            colQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colQty.Weight = 1.4706511327941931D;
            // 
            // colISEBRemark
            // 
            colISEBRemark.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colISEBRemark.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remark") });
            colISEBRemark.Name = "colISEBRemark";
            colISEBRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colISEBRemark.StylePriority.UseBorders = false;
            colISEBRemark.StylePriority.UsePadding = false;
            colISEBRemark.StylePriority.UseTextAlignment = false;
            colISEBRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colISEBRemark.Weight = 1.1113983567513321D;
            // 
            // colUploadDate
            // 
            colUploadDate.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colUploadDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UploadDate") });
            colUploadDate.Name = "colUploadDate";
            colUploadDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colUploadDate.StylePriority.UseBorders = false;
            colUploadDate.StylePriority.UsePadding = false;
            colUploadDate.StylePriority.UseTextAlignment = false;
            colUploadDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colUploadDate.Weight = 1.1113983567513321D;
            // 
            // colExecutionDate
            // 
            colExecutionDate.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colExecutionDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExecuteDate") });
            colExecutionDate.Name = "colExecutionDate";
            colExecutionDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colExecutionDate.StylePriority.UseBorders = false;
            colExecutionDate.StylePriority.UsePadding = false;
            colExecutionDate.StylePriority.UseTextAlignment = false;
            colExecutionDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colExecutionDate.Weight = 1.1113983567513321D;
            // 
            // colBooked_UnBooked
            // 
            colBooked_UnBooked.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colBooked_UnBooked.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Booked_UnBooked") });
            colBooked_UnBooked.Name = "colBooked_UnBooked";
            colBooked_UnBooked.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colBooked_UnBooked.StylePriority.UseBorders = false;
            colBooked_UnBooked.StylePriority.UsePadding = false;
            colBooked_UnBooked.StylePriority.UseTextAlignment = false;
            colBooked_UnBooked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colBooked_UnBooked.Weight = 1.1113983567513321D;
            // 
            // colTaskExecutionTime
            // 
            colTaskExecutionTime.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            colTaskExecutionTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TaskExecutionTime") });
            colTaskExecutionTime.Name = "colTaskExecutionTime";
            colTaskExecutionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            colTaskExecutionTime.StylePriority.UseBorders = false;
            colTaskExecutionTime.StylePriority.UsePadding = false;
            colTaskExecutionTime.StylePriority.UseTextAlignment = false;
            colTaskExecutionTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            colTaskExecutionTime.Weight = 1.1113983567513321D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 100F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2, xrTable1 });
            GroupHeader2.HeightF = 50F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel_Fromdate, xrLabel_FirmValue, xrLabel_ToDateValue, xrLabel_BillHead });
            GroupHeader1.HeightF = 23.95833F;
            GroupHeader1.Level = 1;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            xrTable2.BorderColor = System.Drawing.Color.White;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable2.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(8.000183F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(1079F, 25F);
            xrTable2.StyleName = "TableROWTAP";
            xrTable2.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell1.BorderColor = System.Drawing.Color.Black;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell1.CanGrow = false;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrTableCell1.ForeColor = System.Drawing.Color.Black;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Depository Participant";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.35247893935662006D;
            xrTableCell1.WordWrap = false;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            xrTable1.BorderColor = System.Drawing.Color.White;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable1.ForeColor = System.Drawing.Color.Black;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(8.000183F, 25F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(1079F, 25F);
            xrTable1.StyleName = "TableRowNoProc";
            xrTable1.StylePriority.UseForeColor = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderColor = System.Drawing.Color.Black;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "DP Name";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.027618752532807978D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BorderColor = System.Drawing.Color.Black;
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell3.CanGrow = false;
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorderColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "DP Id";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.0502744919836962D;
            xrTableCell3.WordWrap = false;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderColor = System.Drawing.Color.Black;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell4.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Client Code";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.042009039653983046D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = System.Drawing.Color.Black;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Client Name";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.045145531092845D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = System.Drawing.Color.Black;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "ISIN";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.027255725005368187D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = System.Drawing.Color.Black;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.CanGrow = false;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Scrip Name";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.026095632862904616D;
            xrTableCell7.WordWrap = false;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BorderColor = System.Drawing.Color.Black;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell8.CanGrow = false;
            xrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Flow";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.04129459303639274D;
            xrTableCell8.WordWrap = false;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BorderColor = System.Drawing.Color.Black;
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell9.StylePriority.UseBorderColor = false;
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Quantity";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.035884994576247956D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BorderColor = System.Drawing.Color.Black;
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorderColor = false;
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Remark";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.027118899684665812D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BorderColor = System.Drawing.Color.Black;
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorderColor = false;
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "Upload Date";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell11.Weight = 0.027118899684665812D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BorderColor = System.Drawing.Color.Black;
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBorderColor = false;
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Execution Date";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.027118899684665812D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BorderColor = System.Drawing.Color.Black;
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell13.StylePriority.UseBorderColor = false;
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UsePadding = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Booked/UnBooked";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell13.Weight = 0.027118899684665812D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BorderColor = System.Drawing.Color.Black;
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "Task Execution Time";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 0.027118899684665812D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel_Title, xrPageInfo_PageNofM, xrLabel_FirmNo, xrPageInfo_from, xrLabel_Date, xrPageInfo_to, xrPictureBox_CompanyLogo, xrLabel_CompanyName, xrLabel_CompanyAddress, xrLabel_Heading });
            PageHeader.HeightF = 92.70834F;
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel_Title
            // 
            xrLabel_Title.CanGrow = false;
            xrLabel_Title.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel_Title.ForeColor = System.Drawing.Color.Black;
            xrLabel_Title.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            xrLabel_Title.Name = "xrLabel_Title";
            xrLabel_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Title.SizeF = new System.Drawing.SizeF(47.95836F, 18F);
            xrLabel_Title.StylePriority.UseFont = false;
            xrLabel_Title.StylePriority.UseForeColor = false;
            xrLabel_Title.Text = "Page No:";
            xrLabel_Title.WordWrap = false;
            // 
            // xrPageInfo_PageNofM
            // 
            xrPageInfo_PageNofM.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrPageInfo_PageNofM.ForeColor = System.Drawing.Color.Black;
            xrPageInfo_PageNofM.LocationFloat = new DevExpress.Utils.PointFloat(57.95837F, 0F);
            xrPageInfo_PageNofM.Name = "xrPageInfo_PageNofM";
            xrPageInfo_PageNofM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo_PageNofM.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo_PageNofM.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
            xrPageInfo_PageNofM.StylePriority.UseFont = false;
            xrPageInfo_PageNofM.StylePriority.UseForeColor = false;
            xrPageInfo_PageNofM.TextFormatString = "Page {0} of {1}";
            // 
            // xrLabel_FirmNo
            // 
            xrLabel_FirmNo.CanGrow = false;
            xrLabel_FirmNo.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel_FirmNo.ForeColor = System.Drawing.Color.Black;
            xrLabel_FirmNo.LocationFloat = new DevExpress.Utils.PointFloat(367.8152F, 0F);
            xrLabel_FirmNo.Name = "xrLabel_FirmNo";
            xrLabel_FirmNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FirmNo.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            xrLabel_FirmNo.StylePriority.UseFont = false;
            xrLabel_FirmNo.StylePriority.UseForeColor = false;
            xrLabel_FirmNo.Text = "Firm No          :";
            xrLabel_FirmNo.WordWrap = false;
            // 
            // xrPageInfo_from
            // 
            xrPageInfo_from.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrPageInfo_from.ForeColor = System.Drawing.Color.Black;
            xrPageInfo_from.LocationFloat = new DevExpress.Utils.PointFloat(435.0397F, 0F);
            xrPageInfo_from.Name = "xrPageInfo_from";
            xrPageInfo_from.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo_from.SizeF = new System.Drawing.SizeF(84.91821F, 18F);
            xrPageInfo_from.StylePriority.UseFont = false;
            xrPageInfo_from.StylePriority.UseForeColor = false;
            // 
            // xrLabel_Date
            // 
            xrLabel_Date.CanGrow = false;
            xrLabel_Date.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel_Date.ForeColor = System.Drawing.Color.Black;
            xrLabel_Date.LocationFloat = new DevExpress.Utils.PointFloat(966.7496F, 0F);
            xrLabel_Date.Name = "xrLabel_Date";
            xrLabel_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Date.SizeF = new System.Drawing.SizeF(66.08331F, 18F);
            xrLabel_Date.StylePriority.UseFont = false;
            xrLabel_Date.StylePriority.UseForeColor = false;
            xrLabel_Date.Text = "Date The";
            xrLabel_Date.WordWrap = false;
            // 
            // xrPageInfo_to
            // 
            xrPageInfo_to.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrPageInfo_to.ForeColor = System.Drawing.Color.Black;
            xrPageInfo_to.LocationFloat = new DevExpress.Utils.PointFloat(1032.833F, 0F);
            xrPageInfo_to.Name = "xrPageInfo_to";
            xrPageInfo_to.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo_to.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo_to.SizeF = new System.Drawing.SizeF(54.16681F, 18F);
            xrPageInfo_to.StylePriority.UseFont = false;
            xrPageInfo_to.StylePriority.UseForeColor = false;
            xrPageInfo_to.TextFormatString = "{0:dd-MM-yyyy hh:mm tt}";
            // 
            // xrPictureBox_CompanyLogo
            // 
            xrPictureBox_CompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(969.6459F, 27.31784F);
            xrPictureBox_CompanyLogo.Name = "xrPictureBox_CompanyLogo";
            xrPictureBox_CompanyLogo.SizeF = new System.Drawing.SizeF(118.3541F, 60.12492F);
            xrPictureBox_CompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel_CompanyName
            // 
            xrLabel_CompanyName.BorderColor = System.Drawing.Color.Black;
            xrLabel_CompanyName.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel_CompanyName.ForeColor = System.Drawing.Color.FromArgb(186, 85, 211);
            xrLabel_CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(10F, 27.31785F);
            xrLabel_CompanyName.Name = "xrLabel_CompanyName";
            xrLabel_CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_CompanyName.SizeF = new System.Drawing.SizeF(519.3749F, 21F);
            xrLabel_CompanyName.StylePriority.UseBorderColor = false;
            xrLabel_CompanyName.StylePriority.UseFont = false;
            // 
            // xrLabel_CompanyAddress
            // 
            xrLabel_CompanyAddress.BorderColor = System.Drawing.Color.Black;
            xrLabel_CompanyAddress.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrLabel_CompanyAddress.ForeColor = System.Drawing.Color.Black;
            xrLabel_CompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(10F, 48.31785F);
            xrLabel_CompanyAddress.Multiline = true;
            xrLabel_CompanyAddress.Name = "xrLabel_CompanyAddress";
            xrLabel_CompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_CompanyAddress.SizeF = new System.Drawing.SizeF(519.9582F, 21F);
            xrLabel_CompanyAddress.StylePriority.UseBorderColor = false;
            xrLabel_CompanyAddress.StylePriority.UseFont = false;
            // 
            // xrLabel_Heading
            // 
            xrLabel_Heading.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel_Heading.BorderColor = System.Drawing.Color.Black;
            xrLabel_Heading.CanGrow = false;
            xrLabel_Heading.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel_Heading.ForeColor = System.Drawing.Color.FromArgb(243, 120, 0);
            xrLabel_Heading.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 69.70834F);
            xrLabel_Heading.Name = "xrLabel_Heading";
            xrLabel_Heading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Heading.SizeF = new System.Drawing.SizeF(677.3765F, 22.99998F);
            xrLabel_Heading.StylePriority.UseBorderColor = false;
            xrLabel_Heading.StylePriority.UseFont = false;
            xrLabel_Heading.StylePriority.UseTextAlignment = false;
            xrLabel_Heading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel_Heading.WordWrap = false;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine_ReportFooter });
            ReportFooter.HeightF = 26.04167F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLine_ReportFooter
            // 
            xrLine_ReportFooter.ForeColor = System.Drawing.Color.Black;
            xrLine_ReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(8.000183F, 0F);
            xrLine_ReportFooter.Name = "xrLine_ReportFooter";
            xrLine_ReportFooter.SizeF = new System.Drawing.SizeF(1080F, 2.083336F);
            xrLine_ReportFooter.StylePriority.UseForeColor = false;
            // 
            // Title
            // 
            Title.ForeColor = System.Drawing.Color.FromArgb(247, 150, 70);
            Title.Name = "Title";
            // 
            // DetailCaption1
            // 
            DetailCaption1.BackColor = System.Drawing.Color.FromArgb(247, 150, 70);
            DetailCaption1.ForeColor = System.Drawing.Color.Black;
            DetailCaption1.Name = "DetailCaption1";
            // 
            // DetailData1
            // 
            DetailData1.BackColor = System.Drawing.Color.FromArgb(238, 236, 225);
            DetailData1.ForeColor = System.Drawing.Color.White;
            DetailData1.Name = "DetailData1";
            // 
            // PageInfo
            // 
            PageInfo.BackColor = System.Drawing.Color.FromArgb(238, 236, 225);
            PageInfo.ForeColor = System.Drawing.Color.Black;
            PageInfo.Name = "PageInfo";
            // 
            // TableRowTotals
            // 
            TableRowTotals.BackColor = System.Drawing.Color.FromArgb(238, 236, 225);
            TableRowTotals.ForeColor = System.Drawing.Color.FromArgb(127, 127, 127);
            TableRowTotals.Name = "TableRowTotals";
            // 
            // TableRowNoProc
            // 
            TableRowNoProc.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            TableRowNoProc.ForeColor = System.Drawing.Color.FromArgb(127, 127, 127);
            TableRowNoProc.Name = "TableRowNoProc";
            // 
            // TableROWTAP
            // 
            TableROWTAP.BackColor = System.Drawing.Color.CornflowerBlue;
            TableROWTAP.ForeColor = System.Drawing.Color.White;
            TableROWTAP.Name = "TableROWTAP";
            // 
            // TableRowPackageHeader
            // 
            TableRowPackageHeader.BackColor = System.Drawing.Color.FromArgb(247, 150, 70);
            TableRowPackageHeader.ForeColor = System.Drawing.Color.White;
            TableRowPackageHeader.Name = "TableRowPackageHeader";
            // 
            // TableRowPackage
            // 
            TableRowPackage.BackColor = System.Drawing.Color.White;
            TableRowPackage.ForeColor = System.Drawing.Color.Black;
            TableRowPackage.Name = "TableRowPackage";
            // 
            // TableROWNomiee
            // 
            TableROWNomiee.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            TableROWNomiee.ForeColor = System.Drawing.Color.Black;
            TableROWNomiee.Name = "TableROWNomiee";
            // 
            // xrLabel_BillHead
            // 
            xrLabel_BillHead.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel_BillHead.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xrLabel_BillHead.BorderColor = System.Drawing.Color.FromArgb(169, 169, 169);
            xrLabel_BillHead.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel_BillHead.CanGrow = false;
            xrLabel_BillHead.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter_Todate, "Text", "") });
            xrLabel_BillHead.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrLabel_BillHead.ForeColor = System.Drawing.Color.Black;
            xrLabel_BillHead.LocationFloat = new DevExpress.Utils.PointFloat(421.6251F, 0F);
            xrLabel_BillHead.Name = "xrLabel_BillHead";
            xrLabel_BillHead.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrLabel_BillHead.SizeF = new System.Drawing.SizeF(133.7664F, 21F);
            xrLabel_BillHead.StylePriority.UseBorderColor = false;
            xrLabel_BillHead.StylePriority.UseBorders = false;
            xrLabel_BillHead.StylePriority.UseFont = false;
            xrLabel_BillHead.StylePriority.UsePadding = false;
            xrLabel_BillHead.StylePriority.UseTextAlignment = false;
            xrLabel_BillHead.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel_BillHead.WordWrap = false;
            // 
            // xrLabel_Fromdate
            // 
            xrLabel_Fromdate.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel_Fromdate.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xrLabel_Fromdate.BorderColor = System.Drawing.Color.FromArgb(169, 169, 169);
            xrLabel_Fromdate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel_Fromdate.CanGrow = false;
            xrLabel_Fromdate.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel_Fromdate.ForeColor = System.Drawing.Color.Black;
            xrLabel_Fromdate.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            xrLabel_Fromdate.Name = "xrLabel_Fromdate";
            xrLabel_Fromdate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            xrLabel_Fromdate.SizeF = new System.Drawing.SizeF(88.72917F, 21F);
            xrLabel_Fromdate.StylePriority.UseBorderColor = false;
            xrLabel_Fromdate.StylePriority.UseBorders = false;
            xrLabel_Fromdate.StylePriority.UseFont = false;
            xrLabel_Fromdate.StylePriority.UsePadding = false;
            xrLabel_Fromdate.StylePriority.UseTextAlignment = false;
            xrLabel_Fromdate.Text = "From Date";
            xrLabel_Fromdate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel_Fromdate.WordWrap = false;
            // 
            // parameter_Todate
            // 
            parameter_Todate.Description = "Select Date";
            parameter_Todate.Name = "parameter_Todate";
            // 
            // xrLabel_FirmValue
            // 
            xrLabel_FirmValue.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel_FirmValue.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xrLabel_FirmValue.BorderColor = System.Drawing.Color.FromArgb(169, 169, 169);
            xrLabel_FirmValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel_FirmValue.CanGrow = false;
            xrLabel_FirmValue.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrLabel_FirmValue.ForeColor = System.Drawing.Color.Black;
            xrLabel_FirmValue.LocationFloat = new DevExpress.Utils.PointFloat(98.72914F, 0F);
            xrLabel_FirmValue.Name = "xrLabel_FirmValue";
            xrLabel_FirmValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrLabel_FirmValue.SizeF = new System.Drawing.SizeF(219.4583F, 21F);
            xrLabel_FirmValue.StylePriority.UseBorderColor = false;
            xrLabel_FirmValue.StylePriority.UseBorders = false;
            xrLabel_FirmValue.StylePriority.UseFont = false;
            xrLabel_FirmValue.StylePriority.UsePadding = false;
            xrLabel_FirmValue.StylePriority.UseTextAlignment = false;
            xrLabel_FirmValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel_FirmValue.WordWrap = false;
            xrLabel_FirmValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(parameter_FromDate, "Text", "") });
            // 
            // parameter_FromDate
            // 
            parameter_FromDate.Description = "Select Date";
            parameter_FromDate.Name = "parameter_FromDate";
            // 
            // xrLabel_ToDateValue
            // 
            xrLabel_ToDateValue.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel_ToDateValue.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xrLabel_ToDateValue.BorderColor = System.Drawing.Color.FromArgb(169, 169, 169);
            xrLabel_ToDateValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel_ToDateValue.CanGrow = false;
            xrLabel_ToDateValue.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel_ToDateValue.ForeColor = System.Drawing.Color.Black;
            xrLabel_ToDateValue.LocationFloat = new DevExpress.Utils.PointFloat(348.7578F, 0F);
            xrLabel_ToDateValue.Name = "xrLabel_ToDateValue";
            xrLabel_ToDateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            xrLabel_ToDateValue.SizeF = new System.Drawing.SizeF(71.13672F, 21F);
            xrLabel_ToDateValue.StylePriority.UseBorderColor = false;
            xrLabel_ToDateValue.StylePriority.UseBorders = false;
            xrLabel_ToDateValue.StylePriority.UseFont = false;
            xrLabel_ToDateValue.StylePriority.UsePadding = false;
            xrLabel_ToDateValue.StylePriority.UseTextAlignment = false;
            xrLabel_ToDateValue.Text = "To Date";
            xrLabel_ToDateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel_ToDateValue.WordWrap = false;
            // 
            // CDSLInstructionsRpt
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeader2, GroupHeader1, PageHeader, ReportFooter });
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(6, 6, 0, 100);
            PageHeight = 850;
            PageWidth = 1100;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { parameter_Todate, parameter_FromDate });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Title, DetailCaption1, DetailData1, PageInfo, TableRowTotals, TableRowNoProc, TableROWTAP, TableRowPackageHeader, TableRowPackage, TableROWNomiee });
            Version = "23.1";
            DataSourceDemanded += CDSLInstructions_RPT_DataSourceDemanded;
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion

        private void CDSLInstructions_RPT_DataSourceDemanded(object sender, EventArgs e)
        {            
            string strClientLogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if(!string.IsNullOrWhiteSpace(strClientLogoPath)) 
                xrPictureBox_CompanyLogo.ImageUrl = strClientLogoPath;
            xrLabel_CompanyName.Text = CurrentUser.CompanyName;
            xrLabel_CompanyAddress.Text = CurrentUser.CompanyAddress1 + " | " + CurrentUser.CompanyAddress2;
            xrLabel_Heading.Text = "Firm No:";
        }       
    }
}

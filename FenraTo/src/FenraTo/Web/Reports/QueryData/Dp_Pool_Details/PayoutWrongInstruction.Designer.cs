namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    partial class PayoutWrongInstruction
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblPageCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRLabel lblDateCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel lblTimeCaption;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderIsin;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellClientCode;
        private DevExpress.XtraReports.UI.XRTableCell cellClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellIsin;
        private DevExpress.XtraReports.UI.XRTableCell cellQuantity;
        private DevExpress.XtraReports.UI.XRTableCell cellRemark;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderClientCode;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderQuantity;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderRemark;
        private DevExpress.XtraReports.Parameters.Parameter paramReportDate;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyName;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleLightGray;
        private DevExpress.XtraReports.UI.XRLabel lblExchange;
        private DevExpress.XtraReports.UI.XRLabel lblExchangeCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacerStart;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacerEnd;
        private DevExpress.XtraReports.Parameters.Parameter paramFilePath;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer1;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer2;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer3;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer4;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer5;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle stylePageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle styleDataField;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeaderCell;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight;
        private DevExpress.XtraReports.UI.XRControlStyle styleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleOddRow;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSpacerStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellIsin = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacerEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblExchange = new DevExpress.XtraReports.UI.XRLabel();
            this.lblExchangeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.paramReportDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderIsin = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPageCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTimeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.styleLightGray = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.stylePageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleDataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableHeaderCell = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "EvenRow";
            this.tblDetail.Font = new System.Drawing.Font("Calibri", 9.25F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddRow";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(741.5833F, 22.91666F);
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSpacerStart,
            this.cellSpacer1,
            this.cellClientCode,
            this.cellSpacer2,
            this.cellClientName,
            this.cellSpacer3,
            this.cellIsin,
            this.cellSpacer4,
            this.cellQuantity,
            this.cellSpacer5,
            this.cellRemark,
            this.cellSpacerEnd});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellSpacerStart
            // 
            this.cellSpacerStart.Name = "cellSpacerStart";
            this.cellSpacerStart.Weight = 0.00800483739470087D;
            // 
            // cellSpacer1
            // 
            this.cellSpacer1.Name = "cellSpacer1";
            this.cellSpacer1.Weight = 0.007684621038208106D;
            // 
            // cellClientCode
            // 
            this.cellClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellClientCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientCode")});
            this.cellClientCode.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellClientCode.Name = "cellClientCode";
            this.cellClientCode.StylePriority.UseBorders = false;
            this.cellClientCode.StylePriority.UseFont = false;
            this.cellClientCode.StylePriority.UseTextAlignment = false;
            this.cellClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientCode.Weight = 0.33760459028024753D;
            // 
            // cellSpacer2
            // 
            this.cellSpacer2.Name = "cellSpacer2";
            this.cellSpacer2.Weight = 0.007684621038208106D;
            // 
            // cellClientName
            // 
            this.cellClientName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientName")});
            this.cellClientName.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.StylePriority.UseBorders = false;
            this.cellClientName.StylePriority.UseFont = false;
            this.cellClientName.StylePriority.UseTextAlignment = false;
            this.cellClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientName.Weight = 0.6660772000149839D;
            this.cellClientName.WordWrap = false;
            // 
            // cellSpacer3
            // 
            this.cellSpacer3.Name = "cellSpacer3";
            this.cellSpacer3.Weight = 0.007684621038208106D;
            // 
            // cellIsin
            // 
            this.cellIsin.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellIsin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Isin")});
            this.cellIsin.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellIsin.Name = "cellIsin";
            this.cellIsin.StylePriority.UseBorders = false;
            this.cellIsin.StylePriority.UseFont = false;
            this.cellIsin.StylePriority.UseTextAlignment = false;
            this.cellIsin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellIsin.Weight = 0.2778887204061408D;
            // 
            // cellSpacer4
            // 
            this.cellSpacer4.Name = "cellSpacer4";
            this.cellSpacer4.Weight = 0.007684621038208106D;
            // 
            // cellQuantity
            // 
            this.cellQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity")});
            this.cellQuantity.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellQuantity.Name = "cellQuantity";
            this.cellQuantity.StylePriority.UseBorders = false;
            this.cellQuantity.StylePriority.UseFont = false;
            this.cellQuantity.StylePriority.UseTextAlignment = false;
            this.cellQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellQuantity.Weight = 0.31667038707022727D;
            // 
            // cellSpacer5
            // 
            this.cellSpacer5.Name = "cellSpacer5";
            this.cellSpacer5.Weight = 0.007684621038208106D;
            // 
            // cellRemark
            // 
            this.cellRemark.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remark")});
            this.cellRemark.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellRemark.Name = "cellRemark";
            this.cellRemark.StylePriority.UseFont = false;
            this.cellRemark.StylePriority.UseTextAlignment = false;
            this.cellRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRemark.Weight = 1.1967199342192192D;
            // 
            // cellSpacerEnd
            // 
            this.cellSpacerEnd.Name = "cellSpacerEnd";
            this.cellSpacerEnd.Weight = 0.008004589710349758D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblExchange,
            this.lblExchangeCaption,
            this.lblReportDate,
            this.lblReportTitle,
            this.lblCompanyName,
            this.picLogo,
            this.tblHeader,
            this.lblPageCaption,
            this.pageInfoPageNumber,
            this.pageInfoTime,
            this.lblDateCaption,
            this.pageInfoDate,
            this.lblTimeCaption});
            this.TopMargin.HeightF = 146.3333F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblExchange
            // 
            this.lblExchange.LocationFloat = new DevExpress.Utils.PointFloat(522.8367F, 27.49749F);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblExchange.SizeF = new System.Drawing.SizeF(41.66669F, 18F);
            this.lblExchange.StylePriority.UseTextAlignment = false;
            this.lblExchange.Text = "ALL";
            this.lblExchange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblExchangeCaption
            // 
            this.lblExchangeCaption.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeCaption.LocationFloat = new DevExpress.Utils.PointFloat(435.3367F, 27.49749F);
            this.lblExchangeCaption.Name = "lblExchangeCaption";
            this.lblExchangeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblExchangeCaption.SizeF = new System.Drawing.SizeF(87.50003F, 18F);
            this.lblExchangeCaption.StylePriority.UseFont = false;
            this.lblExchangeCaption.Text = "Exchange :";
            // 
            // lblReportDate
            // 
            this.lblReportDate.CanGrow = false;
            this.lblReportDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramReportDate, "Text", "")});
            this.lblReportDate.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDate.ForeColor = System.Drawing.Color.Black;
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(267.6504F, 79.5025F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.lblReportDate.StyleName = "Title";
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UsePadding = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "Report Date";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblReportDate.WordWrap = false;
            // 
            // paramReportDate
            // 
            this.paramReportDate.Description = "ReportDate";
            this.paramReportDate.Name = "ReportDate";
            this.paramReportDate.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.8333842F, 79.5025F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(266.817F, 18.83334F);
            this.lblReportTitle.StyleName = "Title";
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.Text = "Payout Wrong Instruction";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Black;
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyName, "Text", "")});
            this.lblCompanyName.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.5025F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.lblCompanyName.StyleName = "Title";
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.Text = "Company Name";
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Description = "CompanyName";
            this.paramCompanyName.Name = "CompanyName";
            this.paramCompanyName.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(599.7777F, 54.5F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(142.2223F, 57.20833F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.tblHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 119.7083F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(743.5833F, 21.875F);
            this.tblHeader.StyleName = "TableHeader";
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.BackColor = System.Drawing.Color.DarkOrange;
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderClientCode,
            this.cellHeaderClientName,
            this.cellHeaderIsin,
            this.cellHeaderQuantity,
            this.cellHeaderRemark});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.StylePriority.UseBackColor = false;
            this.rowHeader.StylePriority.UseBorderColor = false;
            this.rowHeader.Weight = 0.8076924593773399D;
            // 
            // cellHeaderClientCode
            // 
            this.cellHeaderClientCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cellHeaderClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeaderClientCode.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellHeaderClientCode.ForeColor = System.Drawing.Color.White;
            this.cellHeaderClientCode.Name = "cellHeaderClientCode";
            this.cellHeaderClientCode.StyleName = "TableHeaderCell";
            this.cellHeaderClientCode.StylePriority.UseBorders = false;
            this.cellHeaderClientCode.StylePriority.UseFont = false;
            this.cellHeaderClientCode.StylePriority.UseTextAlignment = false;
            this.cellHeaderClientCode.Text = "Client Code";
            this.cellHeaderClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellHeaderClientCode.Weight = 0.3535529856047681D;
            // 
            // cellHeaderClientName
            // 
            this.cellHeaderClientName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cellHeaderClientName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeaderClientName.ForeColor = System.Drawing.Color.White;
            this.cellHeaderClientName.Name = "cellHeaderClientName";
            this.cellHeaderClientName.StyleName = "TableHeaderCell";
            this.cellHeaderClientName.StylePriority.UseBorders = false;
            this.cellHeaderClientName.StylePriority.UseTextAlignment = false;
            this.cellHeaderClientName.Text = "Client Name";
            this.cellHeaderClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellHeaderClientName.Weight = 0.6742557643689421D;
            // 
            // cellHeaderIsin
            // 
            this.cellHeaderIsin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cellHeaderIsin.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeaderIsin.ForeColor = System.Drawing.Color.White;
            this.cellHeaderIsin.Name = "cellHeaderIsin";
            this.cellHeaderIsin.StyleName = "TableHeaderCell";
            this.cellHeaderIsin.StylePriority.UseBorders = false;
            this.cellHeaderIsin.StylePriority.UseTextAlignment = false;
            this.cellHeaderIsin.Text = "ISIN";
            this.cellHeaderIsin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellHeaderIsin.Weight = 0.2857825036049494D;
            // 
            // cellHeaderQuantity
            // 
            this.cellHeaderQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cellHeaderQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeaderQuantity.ForeColor = System.Drawing.Color.White;
            this.cellHeaderQuantity.Name = "cellHeaderQuantity";
            this.cellHeaderQuantity.StyleName = "TableHeaderCell";
            this.cellHeaderQuantity.StylePriority.UseBorders = false;
            this.cellHeaderQuantity.StylePriority.UseTextAlignment = false;
            this.cellHeaderQuantity.Text = "Quantity";
            this.cellHeaderQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellHeaderQuantity.Weight = 0.32459297040698776D;
            // 
            // cellHeaderRemark
            // 
            this.cellHeaderRemark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cellHeaderRemark.ForeColor = System.Drawing.Color.White;
            this.cellHeaderRemark.Name = "cellHeaderRemark";
            this.cellHeaderRemark.StyleName = "TableHeaderCell";
            this.cellHeaderRemark.StylePriority.UseTextAlignment = false;
            this.cellHeaderRemark.Text = "Remark";
            this.cellHeaderRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellHeaderRemark.Weight = 1.2209877165035752D;
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(610.5277F, 27.49749F);
            this.lblPageCaption.Name = "lblPageCaption";
            this.lblPageCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new System.Drawing.SizeF(62.125F, 18F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.Text = "Page :";
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(673.6527F, 27.49749F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(68.34729F, 18F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(311.6504F, 27.49749F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(83.3913F, 18F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblDateCaption
            // 
            this.lblDateCaption.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.49749F);
            this.lblDateCaption.Name = "lblDateCaption";
            this.lblDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateCaption.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.lblDateCaption.StylePriority.UseFont = false;
            this.lblDateCaption.Text = "Date :";
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(75F, 27.49749F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(107.29F, 18F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblTimeCaption
            // 
            this.lblTimeCaption.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCaption.LocationFloat = new DevExpress.Utils.PointFloat(236.6504F, 27.49749F);
            this.lblTimeCaption.Name = "lblTimeCaption";
            this.lblTimeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTimeCaption.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.lblTimeCaption.StylePriority.UseFont = false;
            this.lblTimeCaption.Text = "Time :";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30.25001F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleLightGray
            // 
            this.styleLightGray.BackColor = System.Drawing.Color.LightGray;
            this.styleLightGray.Name = "LightGray";
            // 
            // paramFilePath
            // 
            this.paramFilePath.Name = "FilePath";
            this.paramFilePath.Visible = false;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.styleTitle.Name = "Title";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = System.Drawing.Color.White;
            this.styleFieldCaption.ForeColor = System.Drawing.Color.Black;
            this.styleFieldCaption.Name = "FieldCaption";
            // 
            // stylePageInfo
            // 
            this.stylePageInfo.BackColor = System.Drawing.Color.White;
            this.stylePageInfo.ForeColor = System.Drawing.Color.Black;
            this.stylePageInfo.Name = "PageInfo";
            // 
            // styleDataField
            // 
            this.styleDataField.BackColor = System.Drawing.Color.White;
            this.styleDataField.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.styleDataField.Name = "DataField";
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = System.Drawing.Color.White;
            this.styleGroupHeader.ForeColor = System.Drawing.Color.Black;
            this.styleGroupHeader.Name = "GroupHeader";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.styleTableHeader.ForeColor = System.Drawing.Color.Black;
            this.styleTableHeader.Name = "TableHeader";
            // 
            // styleTableHeaderCell
            // 
            this.styleTableHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.styleTableHeaderCell.ForeColor = System.Drawing.Color.Black;
            this.styleTableHeaderCell.Name = "TableHeaderCell";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = System.Drawing.Color.Orange;
            this.styleHighlight.ForeColor = System.Drawing.Color.White;
            this.styleHighlight.Name = "Highlight";
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.BackColor = System.Drawing.Color.White;
            this.styleEvenRow.ForeColor = System.Drawing.Color.Black;
            this.styleEvenRow.Name = "EvenRow";
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.styleOddRow.ForeColor = System.Drawing.Color.Black;
            this.styleOddRow.Name = "OddRow";
            // 
            // PayoutWrongInstruction
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(47, 48, 146, 30);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramReportDate,
            this.paramCompanyName,
            this.paramFilePath});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleLightGray,
            this.styleTitle,
            this.styleFieldCaption,
            this.stylePageInfo,
            this.styleDataField,
            this.styleGroupHeader,
            this.styleTableHeader,
            this.styleTableHeaderCell,
            this.styleHighlight,
            this.styleEvenRow,
            this.styleOddRow});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

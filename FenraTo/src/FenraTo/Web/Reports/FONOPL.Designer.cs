namespace FenraTo.Web.Reports
{
    using System;
    
    public partial class FONOPL : SolvoRa.Report.ReportBase {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FONOPL));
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
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMintCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMintName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell_dj = new DevExpress.XtraReports.UI.XRTableCell();
            this.cell_Z_price = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellYSBWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellWFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellThreeWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFourWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOutUserWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOutUserNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBackWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBackNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCancel = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pictureLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.cmd_band_detail_column_name = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labelDispatchTime = new DevExpress.XtraReports.UI.XRLabel();
            this.cmd_time_dispatch = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelOutcallTime = new DevExpress.XtraReports.UI.XRLabel();
            this.cmd_time_outcall = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelStationName = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labelPageSum = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTotal = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labelStationPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerMintCode = new DevExpress.XtraReports.UI.XRLabel();
            this.headerMintName = new DevExpress.XtraReports.UI.XRLabel();
            this.headerBoxIn = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOuterBox = new DevExpress.XtraReports.UI.XRLabel();
            this.headerBackBox = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOuterBoxWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.headerSortWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOutPickup = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOutWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOutBackWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOutBackBox = new DevExpress.XtraReports.UI.XRLabel();
            this.headerCustomerTake = new DevExpress.XtraReports.UI.XRLabel();
            this.headerCustomerTakeWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.headerDelivery = new DevExpress.XtraReports.UI.XRLabel();
            this.headerOutCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.headerDelivery2 = new DevExpress.XtraReports.UI.XRLabel();
            this.cmd_pCusID = new DevExpress.XtraReports.Parameters.Parameter();
            this.cmd_route = new DevExpress.XtraReports.Parameters.Parameter();
            this.cmd_isNotaskDispatch = new DevExpress.XtraReports.Parameters.Parameter();
            this.cmd_transportNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.labelPageSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPageSubtotalValue = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSubtitle = new DevExpress.XtraReports.UI.XRLabel();
            this.min_callDateTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.groupHeaderInfo = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineGroup = new DevExpress.XtraReports.UI.XRLine();
            this.labelReturnUnitCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelReturnUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.labelContactTelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelContactTel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTransportNoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTransportNo = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDeliveredCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDelivered = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.reportFooterBand1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.labelFooterCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.sumDj = new DevExpress.XtraReports.UI.XRLabel();
            this.sumZPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.sumYSBWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.sumWFee = new DevExpress.XtraReports.UI.XRLabel();
            this.sumThreeWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.sumFourWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.sumOutUserWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.sumOutUserNum = new DevExpress.XtraReports.UI.XRLabel();
            this.sumBackWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.sumBackNum = new DevExpress.XtraReports.UI.XRLabel();
            this.sumCancel = new DevExpress.XtraReports.UI.XRLabel();
            this.labStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.labStyleGrey = new DevExpress.XtraReports.UI.XRControlStyle();
            this.labStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.labStyleEven2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.labStyleGrey2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataGridHeaderStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataGridHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataGridHeaderStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.telStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.telStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // detailBand1
            //
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tableDetail});
            this.detailBand1.HeightF = 20F;
            this.detailBand1.Name = "DetailBand1";
            this.detailBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.Black;
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableDetail.EvenStyleName = "telStyleEven";
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.OddStyleName = "telStyleOdd";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(795.7966F, 20F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // rowDetail
            //
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMintCode,
            this.cellMintName,
            this.cell_dj,
            this.cell_Z_price,
            this.cellYSBWeight,
            this.cellWFee,
            this.cellThreeWeight,
            this.cellFourWeight,
            this.cellOutUserWeight,
            this.cellOutUserNum,
            this.cellBackWeight,
            this.cellBackNum,
            this.cellCancel});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            //
            // cellMintCode
            //
            this.cellMintCode.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellMintCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c_returnCompKey")});
            this.cellMintCode.ForeColor = System.Drawing.Color.Black;
            this.cellMintCode.Name = "cellMintCode";
            this.cellMintCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMintCode.StylePriority.UseBorderColor = false;
            this.cellMintCode.StylePriority.UseBorders = false;
            this.cellMintCode.StylePriority.UsePadding = false;
            this.cellMintCode.StylePriority.UseTextAlignment = false;
            this.cellMintCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMintCode.Weight = 0.8124970867737683D;
            this.cellMintCode.WordWrap = false;
            //
            // cellMintName
            //
            this.cellMintName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellMintName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c_returnMintName")});
            this.cellMintName.ForeColor = System.Drawing.Color.Black;
            this.cellMintName.Name = "cellMintName";
            this.cellMintName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMintName.StylePriority.UseBorderColor = false;
            this.cellMintName.StylePriority.UseBorders = false;
            this.cellMintName.StylePriority.UsePadding = false;
            this.cellMintName.StylePriority.UseTextAlignment = false;
            this.cellMintName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMintName.Weight = 1.9261362739036436D;
            this.cellMintName.WordWrap = false;
            this.cellMintName.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellMintName_BeforePrint);
            //
            // cell_dj
            //
            this.cell_dj.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cell_dj.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "posint", "{0:F2}")});
            this.cell_dj.ForeColor = System.Drawing.Color.Black;
            this.cell_dj.Name = "cell_dj";
            this.cell_dj.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cell_dj.StylePriority.UseBorderColor = false;
            this.cell_dj.StylePriority.UseBorders = false;
            this.cell_dj.StylePriority.UsePadding = false;
            this.cell_dj.StylePriority.UseTextAlignment = false;
            this.cell_dj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cell_dj.Weight = 0.888387961035985D;
            //
            // cell_Z_price
            //
            this.cell_Z_price.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cell_Z_price.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "elong_blank", "{0:F2}")});
            this.cell_Z_price.ForeColor = System.Drawing.Color.Black;
            this.cell_Z_price.Name = "cell_Z_price";
            this.cell_Z_price.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cell_Z_price.StylePriority.UseBorderColor = false;
            this.cell_Z_price.StylePriority.UseBorders = false;
            this.cell_Z_price.StylePriority.UsePadding = false;
            this.cell_Z_price.StylePriority.UseTextAlignment = false;
            this.cell_Z_price.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cell_Z_price.Weight = 0.8883878673300699D;
            //
            // cellYSBWeight
            //
            this.cellYSBWeight.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellYSBWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "YunsBQty", "{0:F2}")});
            this.cellYSBWeight.ForeColor = System.Drawing.Color.Black;
            this.cellYSBWeight.Name = "cellYSBWeight";
            this.cellYSBWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellYSBWeight.StylePriority.UseBorderColor = false;
            this.cellYSBWeight.StylePriority.UseBorders = false;
            this.cellYSBWeight.StylePriority.UsePadding = false;
            this.cellYSBWeight.StylePriority.UseTextAlignment = false;
            this.cellYSBWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellYSBWeight.Weight = 0.8883879594440667D;
            //
            // cellWFee
            //
            this.cellWFee.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellWFee.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "w_fee", "{0:F2}")});
            this.cellWFee.ForeColor = System.Drawing.Color.Black;
            this.cellWFee.Name = "cellWFee";
            this.cellWFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellWFee.StylePriority.UseBorderColor = false;
            this.cellWFee.StylePriority.UseBorders = false;
            this.cellWFee.StylePriority.UsePadding = false;
            this.cellWFee.StylePriority.UseTextAlignment = false;
            this.cellWFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellWFee.Weight = 0.8424368106130871D;
            //
            // cellThreeWeight
            //
            this.cellThreeWeight.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellThreeWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ptSBWeight", "{0:F2}")});
            this.cellThreeWeight.ForeColor = System.Drawing.Color.Black;
            this.cellThreeWeight.Name = "cellThreeWeight";
            this.cellThreeWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellThreeWeight.StylePriority.UseBorderColor = false;
            this.cellThreeWeight.StylePriority.UseBorders = false;
            this.cellThreeWeight.StylePriority.UsePadding = false;
            this.cellThreeWeight.StylePriority.UseTextAlignment = false;
            this.cellThreeWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellThreeWeight.Weight = 0.8424368292909425D;
            //
            // cellFourWeight
            //
            this.cellFourWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellFourWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ptOtherWeight", "{0:F2}")});
            this.cellFourWeight.ForeColor = System.Drawing.Color.Black;
            this.cellFourWeight.Name = "cellFourWeight";
            this.cellFourWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellFourWeight.StylePriority.UseBorderColor = false;
            this.cellFourWeight.StylePriority.UseBorders = false;
            this.cellFourWeight.StylePriority.UsePadding = false;
            this.cellFourWeight.StylePriority.UseTextAlignment = false;
            this.cellFourWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellFourWeight.Weight = 0.8424368105550447D;
            //
            // cellOutUserWeight
            //
            this.cellOutUserWeight.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellOutUserWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSBWeight", "{0:F2}")});
            this.cellOutUserWeight.ForeColor = System.Drawing.Color.Black;
            this.cellOutUserWeight.Name = "cellOutUserWeight";
            this.cellOutUserWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellOutUserWeight.StylePriority.UseBorderColor = false;
            this.cellOutUserWeight.StylePriority.UseBorders = false;
            this.cellOutUserWeight.StylePriority.UsePadding = false;
            this.cellOutUserWeight.StylePriority.UseTextAlignment = false;
            this.cellOutUserWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellOutUserWeight.Weight = 0.8577538779203974D;
            //
            // cellOutUserNum
            //
            this.cellOutUserNum.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellOutUserNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSBQty", "{0:F2}")});
            this.cellOutUserNum.ForeColor = System.Drawing.Color.Black;
            this.cellOutUserNum.Name = "cellOutUserNum";
            this.cellOutUserNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellOutUserNum.StylePriority.UseBorderColor = false;
            this.cellOutUserNum.StylePriority.UseBorders = false;
            this.cellOutUserNum.StylePriority.UsePadding = false;
            this.cellOutUserNum.StylePriority.UseTextAlignment = false;
            this.cellOutUserNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellOutUserNum.Weight = 0.8577538569646465D;
            //
            // cellBackWeight
            //
            this.cellBackWeight.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellBackWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "threadSBWeight", "{0:F2}")});
            this.cellBackWeight.ForeColor = System.Drawing.Color.Black;
            this.cellBackWeight.Name = "cellBackWeight";
            this.cellBackWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellBackWeight.StylePriority.UseBorderColor = false;
            this.cellBackWeight.StylePriority.UseBorders = false;
            this.cellBackWeight.StylePriority.UsePadding = false;
            this.cellBackWeight.StylePriority.UseTextAlignment = false;
            this.cellBackWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBackWeight.Weight = 0.8577538475038875D;
            //
            // cellBackNum
            //
            this.cellBackNum.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellBackNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "threadSBQty", "{0:F2}")});
            this.cellBackNum.ForeColor = System.Drawing.Color.Black;
            this.cellBackNum.Name = "cellBackNum";
            this.cellBackNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellBackNum.StylePriority.UseBorderColor = false;
            this.cellBackNum.StylePriority.UseBorders = false;
            this.cellBackNum.StylePriority.UsePadding = false;
            this.cellBackNum.StylePriority.UseTextAlignment = false;
            this.cellBackNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBackNum.Weight = 0.8577538385417811D;
            //
            // cellCancel
            //
            this.cellCancel.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellCancel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cancelQty", "{0:F2}")});
            this.cellCancel.ForeColor = System.Drawing.Color.Black;
            this.cellCancel.Name = "cellCancel";
            this.cellCancel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellCancel.StylePriority.UseBorderColor = false;
            this.cellCancel.StylePriority.UseBorders = false;
            this.cellCancel.StylePriority.UsePadding = false;
            this.cellCancel.StylePriority.UseTextAlignment = false;
            this.cellCancel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCancel.Weight = 0.827120325740847D;
            //
            // topMarginBand1
            //
            this.topMarginBand1.HeightF = 24F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // bottomMarginBand1
            //
            this.bottomMarginBand1.HeightF = 11F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // pictureLogo
            //
            this.pictureLogo.LocationFloat = new DevExpress.Utils.PointFloat(635.9999F, 32.78421F);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.pictureLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // labelTitle
            //
            this.labelTitle.BorderColor = System.Drawing.Color.Transparent;
            this.labelTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_band_detail_column_name, "Text", "")});
            this.labelTitle.Font = new DevExpress.Drawing.DXFont("宋体", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 21.00001F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(547.78F, 25F);
            this.labelTitle.StyleName = "labStyleEven";
            this.labelTitle.StylePriority.UseBorderColor = false;
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "labelTitle";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // cmd_band_detail_column_name
            //
            this.cmd_band_detail_column_name.Description = "title";
            this.cmd_band_detail_column_name.Name = "cmd_band_detail_column_name";
            this.cmd_band_detail_column_name.Visible = false;
            //
            // pageInfoDate
            //
            this.pageInfoDate.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.pageInfoDate.ForeColor = System.Drawing.Color.Black;
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(717.6001F, 6.67572E-06F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(71.19629F, 18F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseForeColor = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDate.TextFormatString = "{0:D}";
            //
            // labelDispatchTime
            //
            this.labelDispatchTime.BorderColor = System.Drawing.Color.Transparent;
            this.labelDispatchTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_time_dispatch, "Text", "")});
            this.labelDispatchTime.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelDispatchTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.labelDispatchTime.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 66.00002F);
            this.labelDispatchTime.Name = "labelDispatchTime";
            this.labelDispatchTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDispatchTime.SizeF = new System.Drawing.SizeF(625.7965F, 20F);
            this.labelDispatchTime.StyleName = "labStyleEven";
            this.labelDispatchTime.StylePriority.UseBorderColor = false;
            this.labelDispatchTime.StylePriority.UseFont = false;
            this.labelDispatchTime.StylePriority.UseTextAlignment = false;
            this.labelDispatchTime.Text = "labelDispatchTime";
            this.labelDispatchTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // cmd_time_dispatch
            //
            this.cmd_time_dispatch.Name = "cmd_time_dispatch";
            this.cmd_time_dispatch.Visible = false;
            //
            // labelOutcallTime
            //
            this.labelOutcallTime.BorderColor = System.Drawing.Color.Transparent;
            this.labelOutcallTime.CanGrow = false;
            this.labelOutcallTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_time_outcall, "Text", "")});
            this.labelOutcallTime.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelOutcallTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.labelOutcallTime.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 46F);
            this.labelOutcallTime.Name = "labelOutcallTime";
            this.labelOutcallTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOutcallTime.SizeF = new System.Drawing.SizeF(625.7965F, 20F);
            this.labelOutcallTime.StyleName = "labStyleEven";
            this.labelOutcallTime.StylePriority.UseBorderColor = false;
            this.labelOutcallTime.StylePriority.UseFont = false;
            this.labelOutcallTime.StylePriority.UseTextAlignment = false;
            this.labelOutcallTime.Text = "labelOutcallTime";
            this.labelOutcallTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // cmd_time_outcall
            //
            this.cmd_time_outcall.Name = "cmd_time_outcall";
            this.cmd_time_outcall.Visible = false;
            //
            // labelStationName
            //
            this.labelStationName.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelStationName.ForeColor = System.Drawing.Color.Black;
            this.labelStationName.LocationFloat = new DevExpress.Utils.PointFloat(640.0584F, 6.67572E-06F);
            this.labelStationName.Name = "labelStationName";
            this.labelStationName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelStationName.SizeF = new System.Drawing.SizeF(77.54169F, 18F);
            this.labelStationName.StylePriority.UseFont = false;
            this.labelStationName.StylePriority.UseForeColor = false;
            this.labelStationName.StylePriority.UseTextAlignment = false;
            this.labelStationName.Text = "中心名称";
            this.labelStationName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageInfoPage
            //
            this.pageInfoPage.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.pageInfoPage.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(74.08006F, 6.67572E-06F);
            this.pageInfoPage.Name = "pageInfoPage";
            this.pageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoPage.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfoPage.SizeF = new System.Drawing.SizeF(167.71F, 18F);
            this.pageInfoPage.StylePriority.UseBackColor = false;
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseForeColor = false;
            this.pageInfoPage.StylePriority.UsePadding = false;
            this.pageInfoPage.StylePriority.UseTextAlignment = false;
            this.pageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoPage.TextFormatString = "第  {0}  页";
            //
            // labelPageSum
            //
            this.labelPageSum.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelPageSum.ForeColor = System.Drawing.Color.Black;
            this.labelPageSum.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 6.67572E-06F);
            this.labelPageSum.Name = "labelPageSum";
            this.labelPageSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPageSum.SizeF = new System.Drawing.SizeF(70.08F, 18F);
            this.labelPageSum.StylePriority.UseBackColor = false;
            this.labelPageSum.StylePriority.UseFont = false;
            this.labelPageSum.StylePriority.UseForeColor = false;
            this.labelPageSum.StylePriority.UseTextAlignment = false;
            this.labelPageSum.Text = "页合计";
            this.labelPageSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageInfoTotal
            //
            this.pageInfoTotal.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.pageInfoTotal.ForeColor = System.Drawing.Color.Black;
            this.pageInfoTotal.LocationFloat = new DevExpress.Utils.PointFloat(366.67F, 6.67572E-06F);
            this.pageInfoTotal.Name = "pageInfoTotal";
            this.pageInfoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageInfoTotal.SizeF = new System.Drawing.SizeF(54.16342F, 18F);
            this.pageInfoTotal.StylePriority.UseBackColor = false;
            this.pageInfoTotal.StylePriority.UseFont = false;
            this.pageInfoTotal.StylePriority.UseForeColor = false;
            this.pageInfoTotal.StylePriority.UsePadding = false;
            this.pageInfoTotal.StylePriority.UseTextAlignment = false;
            this.pageInfoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelStationPhone
            //
            this.labelStationPhone.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelStationPhone.ForeColor = System.Drawing.Color.Black;
            this.labelStationPhone.LocationFloat = new DevExpress.Utils.PointFloat(300F, 6.67572E-06F);
            this.labelStationPhone.Name = "labelStationPhone";
            this.labelStationPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelStationPhone.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.labelStationPhone.StylePriority.UseBackColor = false;
            this.labelStationPhone.StylePriority.UseFont = false;
            this.labelStationPhone.StylePriority.UseForeColor = false;
            this.labelStationPhone.StylePriority.UseTextAlignment = false;
            this.labelStationPhone.Text = "电话:";
            this.labelStationPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // groupHeaderColumns
            //
            this.groupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerMintCode,
            this.headerMintName,
            this.headerBoxIn,
            this.headerOuterBox,
            this.headerBackBox,
            this.headerOuterBoxWeight,
            this.headerSortWeight,
            this.headerOutPickup,
            this.headerOutWeight,
            this.headerOutBackWeight,
            this.headerOutBackBox,
            this.headerCustomerTake,
            this.headerCustomerTakeWeight,
            this.headerDelivery,
            this.headerOutCustomer,
            this.headerDelivery2});
            this.groupHeaderColumns.HeightF = 50F;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            //
            // headerMintCode
            //
            this.headerMintCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerMintCode.BorderColor = System.Drawing.Color.Black;
            this.headerMintCode.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerMintCode.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerMintCode.ForeColor = System.Drawing.Color.Black;
            this.headerMintCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerMintCode.Name = "headerMintCode";
            this.headerMintCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerMintCode.SizeF = new System.Drawing.SizeF(53.04533F, 50F);
            this.headerMintCode.StyleName = "dataGridHeaderStyle";
            this.headerMintCode.StylePriority.UseBorderColor = false;
            this.headerMintCode.StylePriority.UseFont = false;
            this.headerMintCode.StylePriority.UsePadding = false;
            this.headerMintCode.StylePriority.UseTextAlignment = false;
            this.headerMintCode.Text = "产品编码";
            this.headerMintCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerMintName
            //
            this.headerMintName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerMintName.BorderColor = System.Drawing.Color.Black;
            this.headerMintName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerMintName.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerMintName.ForeColor = System.Drawing.Color.Black;
            this.headerMintName.LocationFloat = new DevExpress.Utils.PointFloat(53.04535F, 0F);
            this.headerMintName.Name = "headerMintName";
            this.headerMintName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerMintName.SizeF = new System.Drawing.SizeF(125.7513F, 50F);
            this.headerMintName.StyleName = "dataGridHeaderStyle";
            this.headerMintName.StylePriority.UseBorderColor = false;
            this.headerMintName.StylePriority.UseFont = false;
            this.headerMintName.StylePriority.UsePadding = false;
            this.headerMintName.StylePriority.UseTextAlignment = false;
            this.headerMintName.Text = "产品名称";
            this.headerMintName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerBoxIn
            //
            this.headerBoxIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerBoxIn.BorderColor = System.Drawing.Color.Black;
            this.headerBoxIn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerBoxIn.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerBoxIn.ForeColor = System.Drawing.Color.Black;
            this.headerBoxIn.LocationFloat = new DevExpress.Utils.PointFloat(178.7966F, 25F);
            this.headerBoxIn.Name = "headerBoxIn";
            this.headerBoxIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerBoxIn.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.headerBoxIn.StyleName = "dataGridHeaderStyle";
            this.headerBoxIn.StylePriority.UseBorderColor = false;
            this.headerBoxIn.StylePriority.UseFont = false;
            this.headerBoxIn.StylePriority.UsePadding = false;
            this.headerBoxIn.StylePriority.UseTextAlignment = false;
            this.headerBoxIn.Text = "箱入";
            this.headerBoxIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOuterBox
            //
            this.headerOuterBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOuterBox.BorderColor = System.Drawing.Color.Black;
            this.headerOuterBox.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOuterBox.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOuterBox.ForeColor = System.Drawing.Color.Black;
            this.headerOuterBox.LocationFloat = new DevExpress.Utils.PointFloat(236.7966F, 25F);
            this.headerOuterBox.Name = "headerOuterBox";
            this.headerOuterBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOuterBox.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.headerOuterBox.StyleName = "dataGridHeaderStyle";
            this.headerOuterBox.StylePriority.UseBorderColor = false;
            this.headerOuterBox.StylePriority.UseFont = false;
            this.headerOuterBox.StylePriority.UsePadding = false;
            this.headerOuterBox.StylePriority.UseTextAlignment = false;
            this.headerOuterBox.Text = "外箱";
            this.headerOuterBox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerBackBox
            //
            this.headerBackBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerBackBox.BorderColor = System.Drawing.Color.Black;
            this.headerBackBox.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerBackBox.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerBackBox.ForeColor = System.Drawing.Color.Black;
            this.headerBackBox.LocationFloat = new DevExpress.Utils.PointFloat(294.7966F, 25F);
            this.headerBackBox.Name = "headerBackBox";
            this.headerBackBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerBackBox.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.headerBackBox.StyleName = "dataGridHeaderStyle";
            this.headerBackBox.StylePriority.UseBorderColor = false;
            this.headerBackBox.StylePriority.UseFont = false;
            this.headerBackBox.StylePriority.UsePadding = false;
            this.headerBackBox.StylePriority.UseTextAlignment = false;
            this.headerBackBox.Text = "退箱";
            this.headerBackBox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOuterBoxWeight
            //
            this.headerOuterBoxWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOuterBoxWeight.BorderColor = System.Drawing.Color.Black;
            this.headerOuterBoxWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOuterBoxWeight.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOuterBoxWeight.ForeColor = System.Drawing.Color.Black;
            this.headerOuterBoxWeight.LocationFloat = new DevExpress.Utils.PointFloat(352.7966F, 25F);
            this.headerOuterBoxWeight.Name = "headerOuterBoxWeight";
            this.headerOuterBoxWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOuterBoxWeight.SizeF = new System.Drawing.SizeF(55F, 25F);
            this.headerOuterBoxWeight.StyleName = "dataGridHeaderStyle";
            this.headerOuterBoxWeight.StylePriority.UseBorderColor = false;
            this.headerOuterBoxWeight.StylePriority.UseFont = false;
            this.headerOuterBoxWeight.StylePriority.UsePadding = false;
            this.headerOuterBoxWeight.StylePriority.UseTextAlignment = false;
            this.headerOuterBoxWeight.Text = "外箱重量";
            this.headerOuterBoxWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerSortWeight
            //
            this.headerSortWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerSortWeight.BorderColor = System.Drawing.Color.Black;
            this.headerSortWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerSortWeight.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerSortWeight.ForeColor = System.Drawing.Color.Black;
            this.headerSortWeight.LocationFloat = new DevExpress.Utils.PointFloat(407.7966F, 25F);
            this.headerSortWeight.Name = "headerSortWeight";
            this.headerSortWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerSortWeight.SizeF = new System.Drawing.SizeF(55F, 25F);
            this.headerSortWeight.StyleName = "dataGridHeaderStyle";
            this.headerSortWeight.StylePriority.UseBorderColor = false;
            this.headerSortWeight.StylePriority.UseFont = false;
            this.headerSortWeight.StylePriority.UsePadding = false;
            this.headerSortWeight.StylePriority.UseTextAlignment = false;
            this.headerSortWeight.Text = "分拣内重";
            this.headerSortWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOutPickup
            //
            this.headerOutPickup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOutPickup.BorderColor = System.Drawing.Color.Black;
            this.headerOutPickup.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOutPickup.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOutPickup.ForeColor = System.Drawing.Color.Black;
            this.headerOutPickup.LocationFloat = new DevExpress.Utils.PointFloat(462.7966F, 25F);
            this.headerOutPickup.Name = "headerOutPickup";
            this.headerOutPickup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOutPickup.SizeF = new System.Drawing.SizeF(55F, 25F);
            this.headerOutPickup.StyleName = "dataGridHeaderStyle";
            this.headerOutPickup.StylePriority.UseBorderColor = false;
            this.headerOutPickup.StylePriority.UseFont = false;
            this.headerOutPickup.StylePriority.UsePadding = false;
            this.headerOutPickup.StylePriority.UseTextAlignment = false;
            this.headerOutPickup.Text = "外出提货";
            this.headerOutPickup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOutWeight
            //
            this.headerOutWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOutWeight.BorderColor = System.Drawing.Color.Black;
            this.headerOutWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOutWeight.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOutWeight.ForeColor = System.Drawing.Color.Black;
            this.headerOutWeight.LocationFloat = new DevExpress.Utils.PointFloat(517.7966F, 25F);
            this.headerOutWeight.Name = "headerOutWeight";
            this.headerOutWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOutWeight.SizeF = new System.Drawing.SizeF(56F, 25F);
            this.headerOutWeight.StyleName = "dataGridHeaderStyle";
            this.headerOutWeight.StylePriority.UseBorderColor = false;
            this.headerOutWeight.StylePriority.UseFont = false;
            this.headerOutWeight.StylePriority.UsePadding = false;
            this.headerOutWeight.StylePriority.UseTextAlignment = false;
            this.headerOutWeight.Text = "外出内重";
            this.headerOutWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOutBackWeight
            //
            this.headerOutBackWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOutBackWeight.BorderColor = System.Drawing.Color.Black;
            this.headerOutBackWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOutBackWeight.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOutBackWeight.ForeColor = System.Drawing.Color.Black;
            this.headerOutBackWeight.LocationFloat = new DevExpress.Utils.PointFloat(573.7966F, 25F);
            this.headerOutBackWeight.Name = "headerOutBackWeight";
            this.headerOutBackWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOutBackWeight.SizeF = new System.Drawing.SizeF(56F, 25F);
            this.headerOutBackWeight.StyleName = "dataGridHeaderStyle";
            this.headerOutBackWeight.StylePriority.UseBorderColor = false;
            this.headerOutBackWeight.StylePriority.UseFont = false;
            this.headerOutBackWeight.StylePriority.UsePadding = false;
            this.headerOutBackWeight.StylePriority.UseTextAlignment = false;
            this.headerOutBackWeight.Text = "外出退内重";
            this.headerOutBackWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOutBackBox
            //
            this.headerOutBackBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerOutBackBox.BorderColor = System.Drawing.Color.Black;
            this.headerOutBackBox.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerOutBackBox.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOutBackBox.ForeColor = System.Drawing.Color.Black;
            this.headerOutBackBox.LocationFloat = new DevExpress.Utils.PointFloat(629.7966F, 25F);
            this.headerOutBackBox.Name = "headerOutBackBox";
            this.headerOutBackBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOutBackBox.SizeF = new System.Drawing.SizeF(56F, 25F);
            this.headerOutBackBox.StyleName = "dataGridHeaderStyle";
            this.headerOutBackBox.StylePriority.UseBorderColor = false;
            this.headerOutBackBox.StylePriority.UseFont = false;
            this.headerOutBackBox.StylePriority.UsePadding = false;
            this.headerOutBackBox.StylePriority.UseTextAlignment = false;
            this.headerOutBackBox.Text = "外出退箱";
            this.headerOutBackBox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerCustomerTake
            //
            this.headerCustomerTake.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerCustomerTake.BorderColor = System.Drawing.Color.Black;
            this.headerCustomerTake.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCustomerTake.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerCustomerTake.ForeColor = System.Drawing.Color.Black;
            this.headerCustomerTake.LocationFloat = new DevExpress.Utils.PointFloat(685.7966F, 25F);
            this.headerCustomerTake.Name = "headerCustomerTake";
            this.headerCustomerTake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerCustomerTake.SizeF = new System.Drawing.SizeF(56F, 25F);
            this.headerCustomerTake.StyleName = "dataGridHeaderStyle";
            this.headerCustomerTake.StylePriority.UseBorderColor = false;
            this.headerCustomerTake.StylePriority.UseFont = false;
            this.headerCustomerTake.StylePriority.UsePadding = false;
            this.headerCustomerTake.StylePriority.UseTextAlignment = false;
            this.headerCustomerTake.Text = "客户带走";
            this.headerCustomerTake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerCustomerTakeWeight
            //
            this.headerCustomerTakeWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerCustomerTakeWeight.BorderColor = System.Drawing.Color.Black;
            this.headerCustomerTakeWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerCustomerTakeWeight.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerCustomerTakeWeight.ForeColor = System.Drawing.Color.Black;
            this.headerCustomerTakeWeight.LocationFloat = new DevExpress.Utils.PointFloat(741.7966F, 25F);
            this.headerCustomerTakeWeight.Name = "headerCustomerTakeWeight";
            this.headerCustomerTakeWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerCustomerTakeWeight.SizeF = new System.Drawing.SizeF(54F, 25F);
            this.headerCustomerTakeWeight.StyleName = "dataGridHeaderStyle";
            this.headerCustomerTakeWeight.StylePriority.UseBorderColor = false;
            this.headerCustomerTakeWeight.StylePriority.UseFont = false;
            this.headerCustomerTakeWeight.StylePriority.UsePadding = false;
            this.headerCustomerTakeWeight.StylePriority.UseTextAlignment = false;
            this.headerCustomerTakeWeight.Text = "客户带走重量";
            this.headerCustomerTakeWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerDelivery
            //
            this.headerDelivery.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerDelivery.BorderColor = System.Drawing.Color.Black;
            this.headerDelivery.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.headerDelivery.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerDelivery.ForeColor = System.Drawing.Color.Black;
            this.headerDelivery.LocationFloat = new DevExpress.Utils.PointFloat(178.7966F, 0F);
            this.headerDelivery.Name = "headerDelivery";
            this.headerDelivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerDelivery.SizeF = new System.Drawing.SizeF(174F, 25F);
            this.headerDelivery.StyleName = "dataGridHeaderStyle2";
            this.headerDelivery.StylePriority.UseBorderColor = false;
            this.headerDelivery.StylePriority.UseBorders = false;
            this.headerDelivery.StylePriority.UseFont = false;
            this.headerDelivery.StylePriority.UsePadding = false;
            this.headerDelivery.StylePriority.UseTextAlignment = false;
            this.headerDelivery.Text = "配送";
            this.headerDelivery.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerOutCustomer
            //
            this.headerOutCustomer.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerOutCustomer.BorderColor = System.Drawing.Color.Black;
            this.headerOutCustomer.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.headerOutCustomer.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerOutCustomer.ForeColor = System.Drawing.Color.Black;
            this.headerOutCustomer.LocationFloat = new DevExpress.Utils.PointFloat(352.7966F, 0F);
            this.headerOutCustomer.Name = "headerOutCustomer";
            this.headerOutCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerOutCustomer.SizeF = new System.Drawing.SizeF(165F, 25F);
            this.headerOutCustomer.StyleName = "dataGridHeaderStyle2";
            this.headerOutCustomer.StylePriority.UseBorderColor = false;
            this.headerOutCustomer.StylePriority.UseBorders = false;
            this.headerOutCustomer.StylePriority.UseFont = false;
            this.headerOutCustomer.StylePriority.UsePadding = false;
            this.headerOutCustomer.StylePriority.UseTextAlignment = false;
            this.headerOutCustomer.Text = "外出客户";
            this.headerOutCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // headerDelivery2
            //
            this.headerDelivery2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerDelivery2.BorderColor = System.Drawing.Color.Black;
            this.headerDelivery2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.headerDelivery2.Font = new DevExpress.Drawing.DXFont("宋体", 6.75F, DevExpress.Drawing.DXFontStyle.Regular);
            this.headerDelivery2.ForeColor = System.Drawing.Color.Black;
            this.headerDelivery2.LocationFloat = new DevExpress.Utils.PointFloat(517.7966F, 0F);
            this.headerDelivery2.Name = "headerDelivery2";
            this.headerDelivery2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerDelivery2.SizeF = new System.Drawing.SizeF(277.9999F, 25F);
            this.headerDelivery2.StyleName = "dataGridHeaderStyle2";
            this.headerDelivery2.StylePriority.UseBorderColor = false;
            this.headerDelivery2.StylePriority.UseBorders = false;
            this.headerDelivery2.StylePriority.UseFont = false;
            this.headerDelivery2.StylePriority.UsePadding = false;
            this.headerDelivery2.StylePriority.UseTextAlignment = false;
            this.headerDelivery2.Text = "配送";
            this.headerDelivery2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // cmd_pCusID
            //
            this.cmd_pCusID.Name = "cmd_pCusID";
            this.cmd_pCusID.Visible = false;
            //
            // cmd_route
            //
            this.cmd_route.Name = "cmd_route";
            this.cmd_route.Visible = false;
            //
            // cmd_isNotaskDispatch
            //
            this.cmd_isNotaskDispatch.Name = "cmd_isNotaskDispatch";
            this.cmd_isNotaskDispatch.Visible = false;
            //
            // cmd_transportNo
            //
            this.cmd_transportNo.Name = "cmd_transportNo";
            this.cmd_transportNo.Visible = false;
            //
            // labelPageSubtotal
            //
            this.labelPageSubtotal.BorderColor = System.Drawing.Color.DarkGray;
            this.labelPageSubtotal.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelPageSubtotal.ForeColor = System.Drawing.Color.Black;
            this.labelPageSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(499.9943F, 6.67572E-06F);
            this.labelPageSubtotal.Name = "labelPageSubtotal";
            this.labelPageSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelPageSubtotal.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.labelPageSubtotal.StylePriority.UseBackColor = false;
            this.labelPageSubtotal.StylePriority.UseBorderColor = false;
            this.labelPageSubtotal.StylePriority.UseFont = false;
            this.labelPageSubtotal.StylePriority.UseForeColor = false;
            this.labelPageSubtotal.StylePriority.UsePadding = false;
            this.labelPageSubtotal.StylePriority.UseTextAlignment = false;
            this.labelPageSubtotal.Text = "页小计：";
            this.labelPageSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelPageSubtotalValue
            //
            this.labelPageSubtotalValue.BackColor = System.Drawing.Color.Transparent;
            this.labelPageSubtotalValue.BorderColor = System.Drawing.Color.Transparent;
            this.labelPageSubtotalValue.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelPageSubtotalValue.ForeColor = System.Drawing.Color.Black;
            this.labelPageSubtotalValue.LocationFloat = new DevExpress.Utils.PointFloat(566.6643F, 6.67572E-06F);
            this.labelPageSubtotalValue.Name = "labelPageSubtotalValue";
            this.labelPageSubtotalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.labelPageSubtotalValue.SizeF = new System.Drawing.SizeF(42F, 18F);
            this.labelPageSubtotalValue.StylePriority.UseBackColor = false;
            this.labelPageSubtotalValue.StylePriority.UseBorderColor = false;
            this.labelPageSubtotalValue.StylePriority.UseFont = false;
            this.labelPageSubtotalValue.StylePriority.UseForeColor = false;
            this.labelPageSubtotalValue.StylePriority.UsePadding = false;
            this.labelPageSubtotalValue.StylePriority.UseTextAlignment = false;
            this.labelPageSubtotalValue.Text = "0";
            this.labelPageSubtotalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelSubtitle
            //
            this.labelSubtitle.BorderColor = System.Drawing.Color.Transparent;
            this.labelSubtitle.CanGrow = false;
            this.labelSubtitle.Font = new DevExpress.Drawing.DXFont("宋体", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.labelSubtitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelSubtitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 86F);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelSubtitle.SizeF = new System.Drawing.SizeF(625.7965F, 25F);
            this.labelSubtitle.StyleName = "labStyleEven";
            this.labelSubtitle.StylePriority.UseBorderColor = false;
            this.labelSubtitle.StylePriority.UseFont = false;
            this.labelSubtitle.StylePriority.UsePadding = false;
            this.labelSubtitle.StylePriority.UseTextAlignment = false;
            this.labelSubtitle.Text = "labelSubtitle";
            this.labelSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // min_callDateTime
            //
            this.min_callDateTime.Name = "min_callDateTime";
            this.min_callDateTime.Visible = false;
            //
            // pageHeaderBand1
            //
            this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineHeader,
            this.pageInfoPage,
            this.labelPageSum,
            this.labelStationPhone,
            this.pageInfoTotal,
            this.labelTitle,
            this.labelOutcallTime,
            this.labelDispatchTime,
            this.labelStationName,
            this.pageInfoDate,
            this.pictureLogo,
            this.labelPageSubtotal,
            this.labelPageSubtotalValue,
            this.labelSubtitle});
            this.pageHeaderBand1.HeightF = 112.0833F;
            this.pageHeaderBand1.Name = "pageHeaderBand1";
            //
            // lineHeader
            //
            this.lineHeader.ForeColor = System.Drawing.Color.Black;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000028F, 18.91666F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(786.9999F, 2.083332F);
            this.lineHeader.StylePriority.UseForeColor = false;
            //
            // groupHeaderInfo
            //
            this.groupHeaderInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineGroup,
            this.labelReturnUnitCaption,
            this.labelReturnUnit,
            this.labelContactTelCaption,
            this.labelContactTel,
            this.labelTransportNoCaption,
            this.labelTransportNo,
            this.labelDeliveredCaption,
            this.labelDelivered});
            this.groupHeaderInfo.HeightF = 40F;
            this.groupHeaderInfo.Level = 1;
            this.groupHeaderInfo.Name = "groupHeaderInfo";
            //
            // lineGroup
            //
            this.lineGroup.ForeColor = System.Drawing.Color.Black;
            this.lineGroup.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.lineGroup.Name = "lineGroup";
            this.lineGroup.SizeF = new System.Drawing.SizeF(795F, 2F);
            this.lineGroup.StylePriority.UseForeColor = false;
            // 
            // labelReturnUnitCaption
            // 
            this.labelReturnUnitCaption.BackColor = System.Drawing.Color.Transparent;
            this.labelReturnUnitCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelReturnUnitCaption.CanGrow = false;
            this.labelReturnUnitCaption.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelReturnUnitCaption.ForeColor = System.Drawing.Color.White;
            this.labelReturnUnitCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 2F);
            this.labelReturnUnitCaption.Name = "labelReturnUnitCaption";
            this.labelReturnUnitCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelReturnUnitCaption.SizeF = new System.Drawing.SizeF(91.67F, 20F);
            this.labelReturnUnitCaption.StyleName = "labStyleGrey";
            this.labelReturnUnitCaption.StylePriority.UseBackColor = false;
            this.labelReturnUnitCaption.StylePriority.UseBorderColor = false;
            this.labelReturnUnitCaption.StylePriority.UsePadding = false;
            this.labelReturnUnitCaption.StylePriority.UseTextAlignment = false;
            this.labelReturnUnitCaption.Text = "退货单位";
            this.labelReturnUnitCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelReturnUnit
            //
            this.labelReturnUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelReturnUnit.BorderColor = System.Drawing.Color.Transparent;
            this.labelReturnUnit.CanGrow = false;
            this.labelReturnUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_pCusID, "Text", "")});
            this.labelReturnUnit.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelReturnUnit.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelReturnUnit.LocationFloat = new DevExpress.Utils.PointFloat(93.66668F, 2F);
            this.labelReturnUnit.Name = "labelReturnUnit";
            this.labelReturnUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelReturnUnit.SizeF = new System.Drawing.SizeF(159F, 20F);
            this.labelReturnUnit.StyleName = "labStyleOdd";
            this.labelReturnUnit.StylePriority.UseBackColor = false;
            this.labelReturnUnit.StylePriority.UseBorderColor = false;
            this.labelReturnUnit.StylePriority.UsePadding = false;
            this.labelReturnUnit.StylePriority.UseTextAlignment = false;
            this.labelReturnUnit.Text = "2912";
            this.labelReturnUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelContactTelCaption
            //
            this.labelContactTelCaption.BackColor = System.Drawing.Color.Transparent;
            this.labelContactTelCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelContactTelCaption.CanGrow = false;
            this.labelContactTelCaption.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelContactTelCaption.ForeColor = System.Drawing.Color.White;
            this.labelContactTelCaption.LocationFloat = new DevExpress.Utils.PointFloat(257.428F, 2F);
            this.labelContactTelCaption.Name = "labelContactTelCaption";
            this.labelContactTelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelContactTelCaption.SizeF = new System.Drawing.SizeF(110.242F, 20F);
            this.labelContactTelCaption.StyleName = "labStyleGrey";
            this.labelContactTelCaption.StylePriority.UseBackColor = false;
            this.labelContactTelCaption.StylePriority.UseBorderColor = false;
            this.labelContactTelCaption.StylePriority.UsePadding = false;
            this.labelContactTelCaption.StylePriority.UseTextAlignment = false;
            this.labelContactTelCaption.Text = "联系电话:";
            this.labelContactTelCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelContactTel
            //
            this.labelContactTel.BackColor = System.Drawing.Color.Transparent;
            this.labelContactTel.BorderColor = System.Drawing.Color.Transparent;
            this.labelContactTel.CanGrow = false;
            this.labelContactTel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_route, "Text", "")});
            this.labelContactTel.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelContactTel.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelContactTel.LocationFloat = new DevExpress.Utils.PointFloat(367.67F, 2F);
            this.labelContactTel.Name = "labelContactTel";
            this.labelContactTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelContactTel.SizeF = new System.Drawing.SizeF(198.0774F, 20F);
            this.labelContactTel.StyleName = "labStyleOdd";
            this.labelContactTel.StylePriority.UseBackColor = false;
            this.labelContactTel.StylePriority.UseBorderColor = false;
            this.labelContactTel.StylePriority.UsePadding = false;
            this.labelContactTel.StylePriority.UseTextAlignment = false;
            this.labelContactTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelTransportNoCaption
            //
            this.labelTransportNoCaption.BackColor = System.Drawing.Color.Transparent;
            this.labelTransportNoCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelTransportNoCaption.CanGrow = false;
            this.labelTransportNoCaption.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelTransportNoCaption.ForeColor = System.Drawing.Color.White;
            this.labelTransportNoCaption.LocationFloat = new DevExpress.Utils.PointFloat(573.8091F, 2F);
            this.labelTransportNoCaption.Name = "labelTransportNoCaption";
            this.labelTransportNoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelTransportNoCaption.SizeF = new System.Drawing.SizeF(105.8382F, 20F);
            this.labelTransportNoCaption.StyleName = "labStyleGrey";
            this.labelTransportNoCaption.StylePriority.UseBackColor = false;
            this.labelTransportNoCaption.StylePriority.UseBorderColor = false;
            this.labelTransportNoCaption.StylePriority.UsePadding = false;
            this.labelTransportNoCaption.StylePriority.UseTextAlignment = false;
            this.labelTransportNoCaption.Text = "运输联系号";
            this.labelTransportNoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelTransportNo
            //
            this.labelTransportNo.BackColor = System.Drawing.Color.Transparent;
            this.labelTransportNo.BorderColor = System.Drawing.Color.Transparent;
            this.labelTransportNo.CanGrow = false;
            this.labelTransportNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_transportNo, "Text", "")});
            this.labelTransportNo.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelTransportNo.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTransportNo.LocationFloat = new DevExpress.Utils.PointFloat(679.6475F, 2F);
            this.labelTransportNo.Name = "labelTransportNo";
            this.labelTransportNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelTransportNo.SizeF = new System.Drawing.SizeF(107.3525F, 20F);
            this.labelTransportNo.StyleName = "labStyleOdd";
            this.labelTransportNo.StylePriority.UseBackColor = false;
            this.labelTransportNo.StylePriority.UseBorderColor = false;
            this.labelTransportNo.StylePriority.UsePadding = false;
            this.labelTransportNo.StylePriority.UseTextAlignment = false;
            this.labelTransportNo.Text = "labelTransportNo";
            this.labelTransportNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelDeliveredCaption
            //
            this.labelDeliveredCaption.BackColor = System.Drawing.Color.Transparent;
            this.labelDeliveredCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.labelDeliveredCaption.CanGrow = false;
            this.labelDeliveredCaption.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelDeliveredCaption.ForeColor = System.Drawing.Color.White;
            this.labelDeliveredCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 22F);
            this.labelDeliveredCaption.Name = "labelDeliveredCaption";
            this.labelDeliveredCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelDeliveredCaption.SizeF = new System.Drawing.SizeF(91.67F, 18F);
            this.labelDeliveredCaption.StyleName = "labStyleGrey";
            this.labelDeliveredCaption.StylePriority.UseBackColor = false;
            this.labelDeliveredCaption.StylePriority.UseBorderColor = false;
            this.labelDeliveredCaption.StylePriority.UsePadding = false;
            this.labelDeliveredCaption.StylePriority.UseTextAlignment = false;
            this.labelDeliveredCaption.Text = "是否送达";
            this.labelDeliveredCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labelDelivered
            //
            this.labelDelivered.BackColor = System.Drawing.Color.Transparent;
            this.labelDelivered.BorderColor = System.Drawing.Color.Transparent;
            this.labelDelivered.CanGrow = false;
            this.labelDelivered.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cmd_isNotaskDispatch, "Text", "")});
            this.labelDelivered.Font = new DevExpress.Drawing.DXFont("宋体", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelDelivered.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelDelivered.LocationFloat = new DevExpress.Utils.PointFloat(93.66668F, 22F);
            this.labelDelivered.Name = "labelDelivered";
            this.labelDelivered.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.labelDelivered.SizeF = new System.Drawing.SizeF(159F, 18F);
            this.labelDelivered.StyleName = "labStyleOdd";
            this.labelDelivered.StylePriority.UseBackColor = false;
            this.labelDelivered.StylePriority.UseBorderColor = false;
            this.labelDelivered.StylePriority.UsePadding = false;
            this.labelDelivered.StylePriority.UseTextAlignment = false;
            this.labelDelivered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageFooterBand1
            //
            this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.pageFooterBand1.HeightF = 6.249995F;
            this.pageFooterBand1.Name = "pageFooterBand1";
            //
            // lineFooter
            //
            this.lineFooter.ForeColor = System.Drawing.Color.Black;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(795F, 2F);
            this.lineFooter.StylePriority.UseForeColor = false;
            //
            // reportFooterBand1
            //
            this.reportFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelFooterCaption,
            this.sumDj,
            this.sumZPrice,
            this.sumYSBWeight,
            this.sumWFee,
            this.sumThreeWeight,
            this.sumFourWeight,
            this.sumOutUserWeight,
            this.sumOutUserNum,
            this.sumBackWeight,
            this.sumBackNum,
            this.sumCancel});
            this.reportFooterBand1.HeightF = 20F;
            this.reportFooterBand1.Name = "reportFooterBand1";
            //
            // labelFooterCaption
            //
            this.labelFooterCaption.BorderColor = System.Drawing.Color.Black;
            this.labelFooterCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelFooterCaption.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.labelFooterCaption.ForeColor = System.Drawing.Color.Black;
            this.labelFooterCaption.LocationFloat = new DevExpress.Utils.PointFloat(5.5631E-05F, 0F);
            this.labelFooterCaption.Name = "labelFooterCaption";
            this.labelFooterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFooterCaption.SizeF = new System.Drawing.SizeF(178.7966F, 20F);
            this.labelFooterCaption.StyleName = "dataGridHeaderStyle2";
            this.labelFooterCaption.StylePriority.UseBorderColor = false;
            this.labelFooterCaption.StylePriority.UseBorders = false;
            this.labelFooterCaption.StylePriority.UseFont = false;
            this.labelFooterCaption.StylePriority.UseTextAlignment = false;
            this.labelFooterCaption.Text = "其他";
            this.labelFooterCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // sumDj
            //
            this.sumDj.BorderColor = System.Drawing.Color.Black;
            this.sumDj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumDj.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "posint")});
            this.sumDj.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumDj.ForeColor = System.Drawing.Color.Black;
            this.sumDj.LocationFloat = new DevExpress.Utils.PointFloat(178.7966F, 0F);
            this.sumDj.Name = "sumDj";
            this.sumDj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumDj.SizeF = new System.Drawing.SizeF(57.99998F, 20F);
            this.sumDj.StyleName = "dataGridHeaderStyle2";
            this.sumDj.StylePriority.UseBorderColor = false;
            this.sumDj.StylePriority.UseBorders = false;
            this.sumDj.StylePriority.UseFont = false;
            this.sumDj.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:F2}";
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumDj.Summary = xrSummary1;
            this.sumDj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumZPrice
            //
            this.sumZPrice.BorderColor = System.Drawing.Color.Black;
            this.sumZPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumZPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "elong_blank")});
            this.sumZPrice.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumZPrice.ForeColor = System.Drawing.Color.Black;
            this.sumZPrice.LocationFloat = new DevExpress.Utils.PointFloat(236.7966F, 0F);
            this.sumZPrice.Name = "sumZPrice";
            this.sumZPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumZPrice.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.sumZPrice.StyleName = "dataGridHeaderStyle2";
            this.sumZPrice.StylePriority.UseBorderColor = false;
            this.sumZPrice.StylePriority.UseBorders = false;
            this.sumZPrice.StylePriority.UseFont = false;
            this.sumZPrice.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:F2}";
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumZPrice.Summary = xrSummary2;
            this.sumZPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumYSBWeight
            //
            this.sumYSBWeight.BorderColor = System.Drawing.Color.Black;
            this.sumYSBWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumYSBWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "YunsBQty")});
            this.sumYSBWeight.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumYSBWeight.ForeColor = System.Drawing.Color.Black;
            this.sumYSBWeight.LocationFloat = new DevExpress.Utils.PointFloat(294.7966F, 0F);
            this.sumYSBWeight.Name = "sumYSBWeight";
            this.sumYSBWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumYSBWeight.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.sumYSBWeight.StyleName = "dataGridHeaderStyle2";
            this.sumYSBWeight.StylePriority.UseBorderColor = false;
            this.sumYSBWeight.StylePriority.UseBorders = false;
            this.sumYSBWeight.StylePriority.UseFont = false;
            this.sumYSBWeight.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:F2}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumYSBWeight.Summary = xrSummary3;
            this.sumYSBWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumWFee
            //
            this.sumWFee.BorderColor = System.Drawing.Color.Black;
            this.sumWFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumWFee.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "w_fee")});
            this.sumWFee.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumWFee.ForeColor = System.Drawing.Color.Black;
            this.sumWFee.LocationFloat = new DevExpress.Utils.PointFloat(352.7966F, 0F);
            this.sumWFee.Name = "sumWFee";
            this.sumWFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumWFee.SizeF = new System.Drawing.SizeF(54.99997F, 20F);
            this.sumWFee.StyleName = "dataGridHeaderStyle2";
            this.sumWFee.StylePriority.UseBorderColor = false;
            this.sumWFee.StylePriority.UseBorders = false;
            this.sumWFee.StylePriority.UseFont = false;
            this.sumWFee.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:F2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumWFee.Summary = xrSummary4;
            this.sumWFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumThreeWeight
            //
            this.sumThreeWeight.BorderColor = System.Drawing.Color.Black;
            this.sumThreeWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumThreeWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ptSBWeight")});
            this.sumThreeWeight.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumThreeWeight.ForeColor = System.Drawing.Color.Black;
            this.sumThreeWeight.LocationFloat = new DevExpress.Utils.PointFloat(407.7966F, 0F);
            this.sumThreeWeight.Name = "sumThreeWeight";
            this.sumThreeWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumThreeWeight.SizeF = new System.Drawing.SizeF(55.00003F, 20F);
            this.sumThreeWeight.StyleName = "dataGridHeaderStyle2";
            this.sumThreeWeight.StylePriority.UseBorderColor = false;
            this.sumThreeWeight.StylePriority.UseBorders = false;
            this.sumThreeWeight.StylePriority.UseFont = false;
            this.sumThreeWeight.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:F2}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumThreeWeight.Summary = xrSummary5;
            this.sumThreeWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumFourWeight
            //
            this.sumFourWeight.BorderColor = System.Drawing.Color.Black;
            this.sumFourWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumFourWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ptOtherWeight")});
            this.sumFourWeight.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumFourWeight.ForeColor = System.Drawing.Color.Black;
            this.sumFourWeight.LocationFloat = new DevExpress.Utils.PointFloat(462.7966F, 0F);
            this.sumFourWeight.Name = "sumFourWeight";
            this.sumFourWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumFourWeight.SizeF = new System.Drawing.SizeF(55F, 20F);
            this.sumFourWeight.StyleName = "dataGridHeaderStyle2";
            this.sumFourWeight.StylePriority.UseBorderColor = false;
            this.sumFourWeight.StylePriority.UseBorders = false;
            this.sumFourWeight.StylePriority.UseFont = false;
            this.sumFourWeight.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:F2}";
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumFourWeight.Summary = xrSummary6;
            this.sumFourWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumOutUserWeight
            //
            this.sumOutUserWeight.BorderColor = System.Drawing.Color.Black;
            this.sumOutUserWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumOutUserWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSBWeight")});
            this.sumOutUserWeight.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumOutUserWeight.ForeColor = System.Drawing.Color.Black;
            this.sumOutUserWeight.LocationFloat = new DevExpress.Utils.PointFloat(517.7967F, 0F);
            this.sumOutUserWeight.Name = "sumOutUserWeight";
            this.sumOutUserWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumOutUserWeight.SizeF = new System.Drawing.SizeF(55.99988F, 20F);
            this.sumOutUserWeight.StyleName = "dataGridHeaderStyle2";
            this.sumOutUserWeight.StylePriority.UseBorderColor = false;
            this.sumOutUserWeight.StylePriority.UseBorders = false;
            this.sumOutUserWeight.StylePriority.UseFont = false;
            this.sumOutUserWeight.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:F2}";
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumOutUserWeight.Summary = xrSummary7;
            this.sumOutUserWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumOutUserNum
            //
            this.sumOutUserNum.BorderColor = System.Drawing.Color.Black;
            this.sumOutUserNum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumOutUserNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSBQty")});
            this.sumOutUserNum.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumOutUserNum.ForeColor = System.Drawing.Color.Black;
            this.sumOutUserNum.LocationFloat = new DevExpress.Utils.PointFloat(573.8091F, 0F);
            this.sumOutUserNum.Name = "sumOutUserNum";
            this.sumOutUserNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumOutUserNum.SizeF = new System.Drawing.SizeF(55.98755F, 20F);
            this.sumOutUserNum.StyleName = "dataGridHeaderStyle2";
            this.sumOutUserNum.StylePriority.UseBorderColor = false;
            this.sumOutUserNum.StylePriority.UseBorders = false;
            this.sumOutUserNum.StylePriority.UseFont = false;
            this.sumOutUserNum.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:F2}";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumOutUserNum.Summary = xrSummary8;
            this.sumOutUserNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumBackWeight
            //
            this.sumBackWeight.BorderColor = System.Drawing.Color.Black;
            this.sumBackWeight.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumBackWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "threadSBWeight")});
            this.sumBackWeight.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumBackWeight.ForeColor = System.Drawing.Color.Black;
            this.sumBackWeight.LocationFloat = new DevExpress.Utils.PointFloat(629.7967F, 0F);
            this.sumBackWeight.Name = "sumBackWeight";
            this.sumBackWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumBackWeight.SizeF = new System.Drawing.SizeF(55.99994F, 20F);
            this.sumBackWeight.StyleName = "dataGridHeaderStyle2";
            this.sumBackWeight.StylePriority.UseBorderColor = false;
            this.sumBackWeight.StylePriority.UseBorders = false;
            this.sumBackWeight.StylePriority.UseFont = false;
            this.sumBackWeight.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:F2}";
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumBackWeight.Summary = xrSummary9;
            this.sumBackWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumBackNum
            //
            this.sumBackNum.BorderColor = System.Drawing.Color.Black;
            this.sumBackNum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumBackNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "threadSBQty")});
            this.sumBackNum.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumBackNum.ForeColor = System.Drawing.Color.Black;
            this.sumBackNum.LocationFloat = new DevExpress.Utils.PointFloat(685.7966F, 0F);
            this.sumBackNum.Name = "sumBackNum";
            this.sumBackNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumBackNum.SizeF = new System.Drawing.SizeF(56F, 20F);
            this.sumBackNum.StyleName = "dataGridHeaderStyle2";
            this.sumBackNum.StylePriority.UseBorderColor = false;
            this.sumBackNum.StylePriority.UseBorders = false;
            this.sumBackNum.StylePriority.UseFont = false;
            this.sumBackNum.StylePriority.UseTextAlignment = false;
            xrSummary10.FormatString = "{0:F2}";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumBackNum.Summary = xrSummary10;
            this.sumBackNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // sumCancel
            //
            this.sumCancel.BorderColor = System.Drawing.Color.Black;
            this.sumCancel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sumCancel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cancelQty")});
            this.sumCancel.Font = new DevExpress.Drawing.DXFont("宋体", 5.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.sumCancel.ForeColor = System.Drawing.Color.Black;
            this.sumCancel.LocationFloat = new DevExpress.Utils.PointFloat(741.7966F, 0F);
            this.sumCancel.Name = "sumCancel";
            this.sumCancel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumCancel.SizeF = new System.Drawing.SizeF(53.99994F, 20F);
            this.sumCancel.StyleName = "dataGridHeaderStyle2";
            this.sumCancel.StylePriority.UseBorderColor = false;
            this.sumCancel.StylePriority.UseBorders = false;
            this.sumCancel.StylePriority.UseFont = false;
            this.sumCancel.StylePriority.UseTextAlignment = false;
            xrSummary11.FormatString = "{0:F2}";
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.sumCancel.Summary = xrSummary11;
            this.sumCancel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // labStyleEven
            //
            this.labStyleEven.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.labStyleEven.Name = "labStyleEven";
            //
            // labStyleGrey
            //
            this.labStyleGrey.BackColor = System.Drawing.Color.White;
            this.labStyleGrey.ForeColor = System.Drawing.Color.Black;
            this.labStyleGrey.Name = "labStyleGrey";
            //
            // labStyleOdd
            //
            this.labStyleOdd.BackColor = System.Drawing.Color.White;
            this.labStyleOdd.ForeColor = System.Drawing.Color.Black;
            this.labStyleOdd.Name = "labStyleOdd";
            //
            // labStyleEven2
            //
            this.labStyleEven2.BackColor = System.Drawing.Color.White;
            this.labStyleEven2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.labStyleEven2.Name = "labStyleEven2";
            //
            // labStyleGrey2
            //
            this.labStyleGrey2.BackColor = System.Drawing.Color.White;
            this.labStyleGrey2.ForeColor = System.Drawing.Color.Black;
            this.labStyleGrey2.Name = "labStyleGrey2";
            //
            // dataGridHeaderStyle2
            //
            this.dataGridHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.dataGridHeaderStyle2.ForeColor = System.Drawing.Color.Black;
            this.dataGridHeaderStyle2.Name = "dataGridHeaderStyle2";
            //
            // dataGridHeaderStyle
            //
            this.dataGridHeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dataGridHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridHeaderStyle.Name = "dataGridHeaderStyle";
            //
            // dataGridHeaderStyle3
            //
            this.dataGridHeaderStyle3.BackColor = System.Drawing.Color.Orange;
            this.dataGridHeaderStyle3.ForeColor = System.Drawing.Color.White;
            this.dataGridHeaderStyle3.Name = "dataGridHeaderStyle3";
            //
            // telStyleEven
            //
            this.telStyleEven.BackColor = System.Drawing.Color.White;
            this.telStyleEven.ForeColor = System.Drawing.Color.Black;
            this.telStyleEven.Name = "telStyleEven";
            //
            // telStyleOdd
            //
            this.telStyleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.telStyleOdd.ForeColor = System.Drawing.Color.Black;
            this.telStyleOdd.Name = "telStyleOdd";
            // 
            // FONOPL
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand1,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.groupHeaderColumns,
            this.pageHeaderBand1,
            this.groupHeaderInfo,
            this.pageFooterBand1,
            this.reportFooterBand1});
            this.Margins = new System.Drawing.Printing.Margins(15, 14, 24, 11);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cmd_band_detail_column_name,
            this.cmd_time_outcall,
            this.cmd_time_dispatch,
            this.cmd_transportNo,
            this.min_callDateTime,
            this.cmd_isNotaskDispatch,
            this.cmd_pCusID,
            this.cmd_route});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.labStyleEven,
            this.labStyleGrey,
            this.labStyleOdd,
            this.labStyleEven2,
            this.labStyleGrey2,
            this.dataGridHeaderStyle2,
            this.dataGridHeaderStyle,
            this.dataGridHeaderStyle3,
            this.telStyleEven,
            this.telStyleOdd});
            this.Version = "8.0";
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

namespace SolvoRa.Report.Report.CrossMonthComparision {

    public partial class Datewise
    : ReportBase {

        private void InitializeComponent() {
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailChannelLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth6Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth7Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailMonth8Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailColumn1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.detailTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailColumn3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.outletNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginLine = new DevExpress.XtraReports.UI.XRLine();
            this.liveMonthCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.liveMonthLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.liveMonthParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.totalCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletIdLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletIdParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.printDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.printedOnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.printTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.timeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.printedCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.brandParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.brandDescriptionParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.systemTitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportTitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletCodeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.clientNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletLocationParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletBrandParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletChannelParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletCategoryParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.localeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.statusParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameterLocaleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.outletCityParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportStartDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.infoGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.columnGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.channelHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.monthsHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month1HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month2HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month3HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month4HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month5HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month6HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month7HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.month8HeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.totalTable = new DevExpress.XtraReports.UI.XRTable();
            this.totalTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth3Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth4Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth5Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth6Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth7Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalMonth8Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.style10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.liveMonthInfoCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.currentMonthCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletBrandLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletLocationLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.districtCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.brandCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletCodeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.locationCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletCityLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.clientNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.reportStartDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletChannelLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.distributorCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.brandDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.statusCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.typeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.systemTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.outletCategoryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.infoLine = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailChannelLabel,
            this.detailMonth1Label,
            this.detailMonth2Label,
            this.detailMonth3Label,
            this.detailMonth4Label,
            this.detailMonth5Label,
            this.detailMonth6Label,
            this.detailMonth7Label,
            this.detailMonth8Label,
            this.detailTable});
            this.Detail.HeightF = 40.24673F;
            this.Detail.Name = "cbddeee4706bbac56008ccc28dba1851e";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailChannelLabel
            // 
            this.detailChannelLabel.BorderColor = System.Drawing.Color.Black;
            this.detailChannelLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailChannelLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c84e5fa49663558c237821b5209080f14", "{0:d}")});
            this.detailChannelLabel.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailChannelLabel.ForeColor = System.Drawing.Color.Black;
            this.detailChannelLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.0369F, 20F);
            this.detailChannelLabel.Name = "c6167917aa48102078b4a4ad94b253a2e";
            this.detailChannelLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.detailChannelLabel.SizeF = new System.Drawing.SizeF(102.8181F, 20F);
            this.detailChannelLabel.StylePriority.UseBorderColor = false;
            this.detailChannelLabel.StylePriority.UseBorders = false;
            this.detailChannelLabel.StylePriority.UseFont = false;
            this.detailChannelLabel.StylePriority.UsePadding = false;
            this.detailChannelLabel.StylePriority.UseTextAlignment = false;
            this.detailChannelLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailChannelLabel.WordWrap = false;
            // 
            // detailMonth1Label
            // 
            this.detailMonth1Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth1Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth1Label.CanGrow = false;
            this.detailMonth1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c2505542cbe88b88cd3c9985c26343c07")});
            this.detailMonth1Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth1Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth1Label.LocationFloat = new DevExpress.Utils.PointFloat(106.855F, 20F);
            this.detailMonth1Label.Name = "cc527f7ba71088cba0dfcae3f4044201f";
            this.detailMonth1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth1Label.SizeF = new System.Drawing.SizeF(127.0664F, 20F);
            this.detailMonth1Label.StylePriority.UseBorderColor = false;
            this.detailMonth1Label.StylePriority.UseBorders = false;
            this.detailMonth1Label.StylePriority.UseFont = false;
            this.detailMonth1Label.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            this.detailMonth1Label.Summary = xrSummary1;
            this.detailMonth1Label.Text = "-";
            this.detailMonth1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth2Label
            // 
            this.detailMonth2Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth2Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth2Label.CanGrow = false;
            this.detailMonth2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cc09654ee928ef39f9b560183a5eff0c2")});
            this.detailMonth2Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth2Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth2Label.LocationFloat = new DevExpress.Utils.PointFloat(233.9213F, 20F);
            this.detailMonth2Label.Name = "cd7c077580248ee58a7df3ff062897156";
            this.detailMonth2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth2Label.SizeF = new System.Drawing.SizeF(93.7112F, 20F);
            this.detailMonth2Label.StylePriority.UseBorderColor = false;
            this.detailMonth2Label.StylePriority.UseBorders = false;
            this.detailMonth2Label.StylePriority.UseFont = false;
            this.detailMonth2Label.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            this.detailMonth2Label.Summary = xrSummary2;
            this.detailMonth2Label.Text = "cd7c077580248ee58a7df3ff062897156";
            this.detailMonth2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth3Label
            // 
            this.detailMonth3Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth3Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth3Label.CanGrow = false;
            this.detailMonth3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cbc09badb29bce5922e9a6ce955aa6ad5")});
            this.detailMonth3Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth3Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth3Label.LocationFloat = new DevExpress.Utils.PointFloat(327.6326F, 20F);
            this.detailMonth3Label.Name = "c6adf1df76d0897d35195acfe8405074a";
            this.detailMonth3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth3Label.SizeF = new System.Drawing.SizeF(109.8335F, 20F);
            this.detailMonth3Label.StylePriority.UseBorderColor = false;
            this.detailMonth3Label.StylePriority.UseBorders = false;
            this.detailMonth3Label.StylePriority.UseFont = false;
            this.detailMonth3Label.StylePriority.UseTextAlignment = false;
            this.detailMonth3Label.Text = "c6adf1df76d0897d35195acfe8405074a";
            this.detailMonth3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth4Label
            // 
            this.detailMonth4Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth4Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth4Label.CanGrow = false;
            this.detailMonth4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c30dfbed95c7cedcbbbbefad47bb55575")});
            this.detailMonth4Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth4Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth4Label.LocationFloat = new DevExpress.Utils.PointFloat(437.4661F, 20F);
            this.detailMonth4Label.Name = "ceb0ebc3df26c69cd0a186fefd130facf";
            this.detailMonth4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth4Label.SizeF = new System.Drawing.SizeF(96.85602F, 20F);
            this.detailMonth4Label.StylePriority.UseBorderColor = false;
            this.detailMonth4Label.StylePriority.UseBorders = false;
            this.detailMonth4Label.StylePriority.UseFont = false;
            this.detailMonth4Label.StylePriority.UseTextAlignment = false;
            this.detailMonth4Label.Text = "ceb0ebc3df26c69cd0a186fefd130facf";
            this.detailMonth4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth5Label
            // 
            this.detailMonth5Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth5Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth5Label.CanGrow = false;
            this.detailMonth5Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c59926ffd9f6951178af5a4fb3d0ce28c")});
            this.detailMonth5Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth5Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth5Label.LocationFloat = new DevExpress.Utils.PointFloat(534.3223F, 20F);
            this.detailMonth5Label.Name = "c109b28855356aec63a2330a76b455092";
            this.detailMonth5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth5Label.SizeF = new System.Drawing.SizeF(72.55103F, 20F);
            this.detailMonth5Label.StylePriority.UseBorderColor = false;
            this.detailMonth5Label.StylePriority.UseBorders = false;
            this.detailMonth5Label.StylePriority.UseFont = false;
            this.detailMonth5Label.StylePriority.UseTextAlignment = false;
            this.detailMonth5Label.Text = "c109b28855356aec63a2330a76b455092";
            this.detailMonth5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth6Label
            // 
            this.detailMonth6Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth6Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth6Label.CanGrow = false;
            this.detailMonth6Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c90b9f91061431c63f46d0b40df3b5b95")});
            this.detailMonth6Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth6Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth6Label.LocationFloat = new DevExpress.Utils.PointFloat(606.8732F, 20F);
            this.detailMonth6Label.Name = "c62b5b8122b28cd23af9095dcbf356fa8";
            this.detailMonth6Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth6Label.SizeF = new System.Drawing.SizeF(60.40985F, 20F);
            this.detailMonth6Label.StylePriority.UseBorderColor = false;
            this.detailMonth6Label.StylePriority.UseBorders = false;
            this.detailMonth6Label.StylePriority.UseFont = false;
            this.detailMonth6Label.StylePriority.UseTextAlignment = false;
            this.detailMonth6Label.Text = "c109b28855356aec63a2330a76b455092";
            this.detailMonth6Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth7Label
            // 
            this.detailMonth7Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth7Label.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailMonth7Label.CanGrow = false;
            this.detailMonth7Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c1c0c2fd765b29756d0d390939477305f")});
            this.detailMonth7Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth7Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth7Label.LocationFloat = new DevExpress.Utils.PointFloat(667.2831F, 20F);
            this.detailMonth7Label.Name = "c6c1fcc9f4ae499b821b0c85ea7cde5d5";
            this.detailMonth7Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailMonth7Label.SizeF = new System.Drawing.SizeF(80.46674F, 20F);
            this.detailMonth7Label.StylePriority.UseBorderColor = false;
            this.detailMonth7Label.StylePriority.UseBorders = false;
            this.detailMonth7Label.StylePriority.UseFont = false;
            this.detailMonth7Label.StylePriority.UseTextAlignment = false;
            this.detailMonth7Label.Text = "c6c1fcc9f4ae499b821b0c85ea7cde5d5";
            this.detailMonth7Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailMonth8Label
            // 
            this.detailMonth8Label.BorderColor = System.Drawing.Color.Black;
            this.detailMonth8Label.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailMonth8Label.CanGrow = false;
            this.detailMonth8Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ce123070dc99e0f3771418e8125aae0c9")});
            this.detailMonth8Label.Font = new System.Drawing.Font("Arial Narrow", 6.5F);
            this.detailMonth8Label.ForeColor = System.Drawing.Color.Black;
            this.detailMonth8Label.LocationFloat = new DevExpress.Utils.PointFloat(747.7498F, 20F);
            this.detailMonth8Label.Name = "c9e258981568b8be0fe0e4ef27e518c22";
            this.detailMonth8Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 3, 0, 0, 100F);
            this.detailMonth8Label.SizeF = new System.Drawing.SizeF(62.54578F, 20F);
            this.detailMonth8Label.StylePriority.UseBorderColor = false;
            this.detailMonth8Label.StylePriority.UseBorders = false;
            this.detailMonth8Label.StylePriority.UseFont = false;
            this.detailMonth8Label.StylePriority.UsePadding = false;
            this.detailMonth8Label.StylePriority.UseTextAlignment = false;
            this.detailMonth8Label.Text = "c109b28855356aec63a2330a76b455092";
            this.detailMonth8Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // detailTable
            // 
            this.detailTable.BorderColor = System.Drawing.Color.Transparent;
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.036903F, 0F);
            this.detailTable.Name = "ce4961a37487d5a190d2ba93b96cd5818";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailTableRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(806.26F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            // 
            // detailTableRow
            // 
            this.detailTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailTableCell});
            this.detailTableRow.Name = "g423e93ba33dede63dd4582fbcf804928";
            this.detailTableRow.Weight = 1;
            // 
            // detailTableCell
            // 
            this.detailTableCell.BackColor = System.Drawing.Color.Transparent;
            this.detailTableCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailColumn2Label,
            this.detailColumn1Label,
            this.detailTotalLabel,
            this.detailColumn3Label});
            this.detailTableCell.Name = "cd7f73b6854085e26658de200242d27d6";
            this.detailTableCell.StylePriority.UseBackColor = false;
            this.detailTableCell.StylePriority.UseForeColor = false;
            this.detailTableCell.Text = "cd7f73b6854085e26658de200242d27d6";
            this.detailTableCell.Weight = 2.097888259606222D;
            // 
            // detailColumn2Label
            // 
            this.detailColumn2Label.BackColor = System.Drawing.Color.Transparent;
            this.detailColumn2Label.BorderColor = System.Drawing.Color.Black;
            this.detailColumn2Label.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.detailColumn2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c51284530c4b232dece489aa4bd1fbc9b")});
            this.detailColumn2Label.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.detailColumn2Label.ForeColor = System.Drawing.Color.Black;
            this.detailColumn2Label.LocationFloat = new DevExpress.Utils.PointFloat(323.5957F, 0F);
            this.detailColumn2Label.Name = "c65202b363a2c916e9a9c6ff9d90ea240";
            this.detailColumn2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailColumn2Label.SizeF = new System.Drawing.SizeF(482.663F, 20F);
            this.detailColumn2Label.StylePriority.UseBackColor = false;
            this.detailColumn2Label.StylePriority.UseBorderColor = false;
            this.detailColumn2Label.StylePriority.UseBorders = false;
            this.detailColumn2Label.StylePriority.UseFont = false;
            this.detailColumn2Label.StylePriority.UseForeColor = false;
            this.detailColumn2Label.StylePriority.UseTextAlignment = false;
            this.detailColumn2Label.Text = "COLUMN 2";
            this.detailColumn2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailColumn2Label.WordWrap = false;
            // 
            // detailColumn1Label
            // 
            this.detailColumn1Label.BackColor = System.Drawing.Color.Transparent;
            this.detailColumn1Label.BorderColor = System.Drawing.Color.Black;
            this.detailColumn1Label.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.detailColumn1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cdd9783f42cf866d382e6e0f11be22fd4")});
            this.detailColumn1Label.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.detailColumn1Label.ForeColor = System.Drawing.Color.Black;
            this.detailColumn1Label.LocationFloat = new DevExpress.Utils.PointFloat(102.8181F, 0.08331934F);
            this.detailColumn1Label.Name = "c1c7307401d9d188a51c34bb71ebcf0da";
            this.detailColumn1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.detailColumn1Label.SizeF = new System.Drawing.SizeF(127.0663F, 19.91668F);
            this.detailColumn1Label.StylePriority.UseBackColor = false;
            this.detailColumn1Label.StylePriority.UseBorderColor = false;
            this.detailColumn1Label.StylePriority.UseBorders = false;
            this.detailColumn1Label.StylePriority.UseFont = false;
            this.detailColumn1Label.StylePriority.UseForeColor = false;
            this.detailColumn1Label.StylePriority.UsePadding = false;
            this.detailColumn1Label.StylePriority.UseTextAlignment = false;
            this.detailColumn1Label.Text = "COLUMN 1";
            this.detailColumn1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailTotalLabel
            // 
            this.detailTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.detailTotalLabel.BorderColor = System.Drawing.Color.Black;
            this.detailTotalLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.detailTotalLabel.ForeColor = System.Drawing.Color.Black;
            this.detailTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.03780365F, 0.08331934F);
            this.detailTotalLabel.Name = "c2f464465c4861967b61ef890a6800269";
            this.detailTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailTotalLabel.SizeF = new System.Drawing.SizeF(102.7803F, 19.91668F);
            this.detailTotalLabel.StylePriority.UseBackColor = false;
            this.detailTotalLabel.StylePriority.UseBorderColor = false;
            this.detailTotalLabel.StylePriority.UseBorders = false;
            this.detailTotalLabel.StylePriority.UseForeColor = false;
            this.detailTotalLabel.StylePriority.UseTextAlignment = false;
            this.detailTotalLabel.Text = "TOTAL";
            this.detailTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailColumn3Label
            // 
            this.detailColumn3Label.BackColor = System.Drawing.Color.Transparent;
            this.detailColumn3Label.BorderColor = System.Drawing.Color.Black;
            this.detailColumn3Label.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.detailColumn3Label.ForeColor = System.Drawing.Color.Black;
            this.detailColumn3Label.LocationFloat = new DevExpress.Utils.PointFloat(229.8844F, 0.08328756F);
            this.detailColumn3Label.Name = "c973dfef9941d5fa42951493bec14a7af";
            this.detailColumn3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.detailColumn3Label.SizeF = new System.Drawing.SizeF(93.71123F, 19.91671F);
            this.detailColumn3Label.StylePriority.UseBackColor = false;
            this.detailColumn3Label.StylePriority.UseBorderColor = false;
            this.detailColumn3Label.StylePriority.UseBorders = false;
            this.detailColumn3Label.StylePriority.UseForeColor = false;
            this.detailColumn3Label.StylePriority.UseTextAlignment = false;
            this.detailColumn3Label.Text = "COLUMN 3";
            this.detailColumn3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalLabel,
            this.totalCaptionLabel,
            this.liveMonthLabel,
            this.liveMonthCaptionLabel,
            this.outletIdLabel,
            this.outletNameLabel,
            this.topMarginLine,
            this.printDateInfo,
            this.titleLabel,
            this.printedOnLabel,
            this.printTimeInfo,
            this.headerLine,
            this.timeCaptionLabel,
            this.pageNumberInfo,
            this.printedCaptionLabel,
            this.logoPictureBox});
            this.TopMargin.HeightF = 106.4167F;
            this.TopMargin.Name = "c68f048ea0f7b44baabb009737d259c10";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // outletNameLabel
            // 
            this.outletNameLabel.BackColor = System.Drawing.Color.White;
            this.outletNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletNameParameter, "Text", "")});
            this.outletNameLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletNameLabel.ForeColor = System.Drawing.Color.Black;
            this.outletNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.70834F);
            this.outletNameLabel.Name = "caa2c8821cac1946781e9940542de2b35";
            this.outletNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletNameLabel.SizeF = new System.Drawing.SizeF(477.9166F, 29.62503F);
            this.outletNameLabel.StyleName = "c0c8b60c74b6b136d6faeef5f42283140";
            this.outletNameLabel.StylePriority.UseBorderColor = false;
            this.outletNameLabel.StylePriority.UsePadding = false;
            this.outletNameLabel.StylePriority.UseTextAlignment = false;
            this.outletNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // outletNameParameter
            // 
            this.outletNameParameter.Description = "Outlet Name";
            this.outletNameParameter.Name = "Outlet Name";
            this.outletNameParameter.Visible = false;
            // 
            // topMarginLine
            // 
            this.topMarginLine.ForeColor = System.Drawing.Color.Black;
            this.topMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.33337F);
            this.topMarginLine.Name = "c8e626c8b8375c1642681fbb05d3290ca";
            this.topMarginLine.SizeF = new System.Drawing.SizeF(810.2956F, 2.083328F);
            this.topMarginLine.StylePriority.UseForeColor = false;
            // 
            // liveMonthCaptionLabel
            // 
            this.liveMonthCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.liveMonthCaptionLabel.CanGrow = false;
            this.liveMonthCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.liveMonthCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.liveMonthCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(395.6047F, 86.4167F);
            this.liveMonthCaptionLabel.Name = "cc5ce78cb74af5520e2e133e69e145dd3";
            this.liveMonthCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.liveMonthCaptionLabel.SizeF = new System.Drawing.SizeF(129.6672F, 19.99998F);
            this.liveMonthCaptionLabel.StyleName = "c2135b8cf28f463e4a64d864750e50983";
            this.liveMonthCaptionLabel.StylePriority.UseBorderColor = false;
            this.liveMonthCaptionLabel.StylePriority.UsePadding = false;
            this.liveMonthCaptionLabel.StylePriority.UseTextAlignment = false;
            this.liveMonthCaptionLabel.Text = "OUTLET LIVE MONTH: ";
            this.liveMonthCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.liveMonthCaptionLabel.WordWrap = false;
            // 
            // liveMonthLabel
            // 
            this.liveMonthLabel.CanGrow = false;
            this.liveMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.liveMonthParameter, "Text", "")});
            this.liveMonthLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.liveMonthLabel.ForeColor = System.Drawing.Color.Black;
            this.liveMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(525.2719F, 86.41663F);
            this.liveMonthLabel.Name = "ca38fe4012bddcb9769d3fea810e586fd";
            this.liveMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.liveMonthLabel.SizeF = new System.Drawing.SizeF(103.5001F, 20.00006F);
            this.liveMonthLabel.StyleName = "c1f88d33a1a4226aeb03f319ca1ed83c2";
            this.liveMonthLabel.StylePriority.UseBorderColor = false;
            this.liveMonthLabel.StylePriority.UsePadding = false;
            this.liveMonthLabel.StylePriority.UseTextAlignment = false;
            this.liveMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.liveMonthLabel.WordWrap = false;
            // 
            // liveMonthParameter
            // 
            this.liveMonthParameter.Description = "c0341f071ce899f0cad79e888f4b45a9c";
            this.liveMonthParameter.Name = "c0341f071ce899f0cad79e888f4b45a9c";
            this.liveMonthParameter.Visible = false;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalCaptionLabel.CanGrow = false;
            this.totalCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.totalCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.totalCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(665.7261F, 86.4167F);
            this.totalCaptionLabel.Name = "c3c7527eaf6d2a1f4d13e15724ee68c47";
            this.totalCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalCaptionLabel.SizeF = new System.Drawing.SizeF(71.00006F, 19.99998F);
            this.totalCaptionLabel.StyleName = "c2135b8cf28f463e4a64d864750e50983";
            this.totalCaptionLabel.StylePriority.UseBorderColor = false;
            this.totalCaptionLabel.StylePriority.UsePadding = false;
            this.totalCaptionLabel.StylePriority.UseTextAlignment = false;
            this.totalCaptionLabel.Text = "TOTAL: ";
            this.totalCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCaptionLabel.WordWrap = false;
            // 
            // totalLabel
            // 
            this.totalLabel.CanGrow = false;
            this.totalLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.totalParameter, "Text", "")});
            this.totalLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.totalLabel.ForeColor = System.Drawing.Color.Black;
            this.totalLabel.LocationFloat = new DevExpress.Utils.PointFloat(736.7261F, 86.4167F);
            this.totalLabel.Name = "caaf83411be19dabc0487286cf627fa8b";
            this.totalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalLabel.SizeF = new System.Drawing.SizeF(73.56946F, 19.99998F);
            this.totalLabel.StyleName = "c1f88d33a1a4226aeb03f319ca1ed83c2";
            this.totalLabel.StylePriority.UseBorderColor = false;
            this.totalLabel.StylePriority.UsePadding = false;
            this.totalLabel.StylePriority.UseTextAlignment = false;
            this.totalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalLabel.WordWrap = false;
            // 
            // totalParameter
            // 
            this.totalParameter.Description = "c8ac6f0adbe923fdcfc4138e8cffbbb47";
            this.totalParameter.Name = "c8ac6f0adbe923fdcfc4138e8cffbbb47";
            this.totalParameter.Visible = false;
            // 
            // outletIdLabel
            // 
            this.outletIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.outletIdLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletIdParameter, "Text", "")});
            this.outletIdLabel.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            this.outletIdLabel.ForeColor = System.Drawing.Color.Black;
            this.outletIdLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.41669F);
            this.outletIdLabel.Name = "caf7214d3b3a8b805333a5fa47c4b4d92";
            this.outletIdLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletIdLabel.SizeF = new System.Drawing.SizeF(383.89F, 20F);
            this.outletIdLabel.StyleName = "c0c8b60c74b6b136d6faeef5f42283140";
            this.outletIdLabel.StylePriority.UseBorderColor = false;
            this.outletIdLabel.StylePriority.UsePadding = false;
            this.outletIdLabel.StylePriority.UseTextAlignment = false;
            this.outletIdLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // outletIdParameter
            // 
            this.outletIdParameter.Description = "Outlet ID";
            this.outletIdParameter.Name = "Outlet ID";
            this.outletIdParameter.Visible = false;
            // 
            // printDateInfo
            // 
            this.printDateInfo.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.printDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(76.79499F, 1.041683F);
            this.printDateInfo.Name = "cfaa233f3ce2db33990e620cafd6dc7cb";
            this.printDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printDateInfo.SizeF = new System.Drawing.SizeF(77.29168F, 19.66666F);
            this.printDateInfo.StylePriority.UseFont = false;
            this.printDateInfo.StylePriority.UseTextAlignment = false;
            this.printDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.printDateInfo.TextFormatString = "{0:d}";
            // 
            // titleLabel
            // 
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.titleParameter, "Text", "")});
            this.titleLabel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.MediumOrchid;
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.70834F);
            this.titleLabel.Name = "cc71100d817ebd07238365df784f6a4b4";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(477.9166F, 25F);
            this.titleLabel.StyleName = "c0c8b60c74b6b136d6faeef5f42283140";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UsePadding = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            // 
            // titleParameter
            // 
            this.titleParameter.Description = "cc3a49e78f41e559b7cd3f205f9537371";
            this.titleParameter.Name = "cc3a49e78f41e559b7cd3f205f9537371";
            this.titleParameter.Visible = false;
            // 
            // printedOnLabel
            // 
            this.printedOnLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.printedOnLabel.ForeColor = System.Drawing.Color.Black;
            this.printedOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.041683F);
            this.printedOnLabel.Name = "c086884d2e01c914e7f0749f5624330cd";
            this.printedOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedOnLabel.SizeF = new System.Drawing.SizeF(76.79499F, 19.66666F);
            this.printedOnLabel.StylePriority.UseFont = false;
            this.printedOnLabel.StylePriority.UseForeColor = false;
            this.printedOnLabel.StylePriority.UseTextAlignment = false;
            this.printedOnLabel.Text = "Printed on:";
            this.printedOnLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printTimeInfo
            // 
            this.printTimeInfo.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.printTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(437.4661F, 1.041667F);
            this.printTimeInfo.Name = "cf685f46a373f9b4097633d3abef889a1";
            this.printTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printTimeInfo.SizeF = new System.Drawing.SizeF(57.50003F, 19.66666F);
            this.printTimeInfo.StylePriority.UseFont = false;
            this.printTimeInfo.StylePriority.UseTextAlignment = false;
            this.printTimeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.printTimeInfo.TextFormatString = "{0:t}";
            // 
            // headerLine
            // 
            this.headerLine.ForeColor = System.Drawing.Color.Black;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.70834F);
            this.headerLine.Name = "c30cfffdf05cc18471d2a2f23cec9a0d9";
            this.headerLine.SizeF = new System.Drawing.SizeF(810.3F, 2F);
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // timeCaptionLabel
            // 
            this.timeCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.timeCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.timeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(673.5707F, 1.041683F);
            this.timeCaptionLabel.Name = "cbd85dbd89257b1f67094c025b0171d24";
            this.timeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.timeCaptionLabel.SizeF = new System.Drawing.SizeF(55.37976F, 19.66666F);
            this.timeCaptionLabel.StylePriority.UseFont = false;
            this.timeCaptionLabel.StylePriority.UseForeColor = false;
            this.timeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.timeCaptionLabel.Text = "Time:";
            this.timeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(729.9504F, 1.041667F);
            this.pageNumberInfo.Name = "c4178ed92d11a122b28cdd0e0186bfcdb";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(80.34528F, 19.66666F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printedCaptionLabel
            // 
            this.printedCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.printedCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.printedCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(367.0495F, 1.041667F);
            this.printedCaptionLabel.Name = "c275ae2c3776a51d420556bc2e2125253";
            this.printedCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedCaptionLabel.SizeF = new System.Drawing.SizeF(70.41663F, 19.66666F);
            this.printedCaptionLabel.StylePriority.UseFont = false;
            this.printedCaptionLabel.StylePriority.UseForeColor = false;
            this.printedCaptionLabel.StylePriority.UseTextAlignment = false;
            this.printedCaptionLabel.Text = "Printed:";
            this.printedCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(651F, 27.70834F);
            this.logoPictureBox.Name = "c9d2cb407391509c2ede99657fd6cdc9d";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1F;
            this.BottomMargin.Name = "c88347ba9cea0e6f2c89ddf0d469bad56";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // brandParameter
            // 
            this.brandParameter.Description = "Brand";
            this.brandParameter.Name = "Brand";
            this.brandParameter.Visible = false;
            // 
            // brandDescriptionParameter
            // 
            this.brandDescriptionParameter.Description = "Brand Description";
            this.brandDescriptionParameter.Name = "Brand Description";
            this.brandDescriptionParameter.Visible = false;
            // 
            // systemTitleParameter
            // 
            this.systemTitleParameter.Description = "System Title";
            this.systemTitleParameter.Name = "System Title";
            this.systemTitleParameter.Visible = false;
            // 
            // reportTitleParameter
            // 
            this.reportTitleParameter.Description = "Report Title";
            this.reportTitleParameter.Name = "Report Title";
            this.reportTitleParameter.Visible = false;
            // 
            // companyNameParameter
            // 
            this.companyNameParameter.Description = "Company Name";
            this.companyNameParameter.Name = "Company Name";
            this.companyNameParameter.Visible = false;
            // 
            // outletCodeParameter
            // 
            this.outletCodeParameter.Description = "Outlet Code";
            this.outletCodeParameter.Name = "Outlet Code";
            this.outletCodeParameter.Visible = false;
            // 
            // clientNameParameter
            // 
            this.clientNameParameter.Description = "Client Name";
            this.clientNameParameter.Name = "Client Name";
            this.clientNameParameter.Visible = false;
            // 
            // outletLocationParameter
            // 
            this.outletLocationParameter.Description = "Outlet Location";
            this.outletLocationParameter.Name = "Outlet Location";
            this.outletLocationParameter.Visible = false;
            // 
            // outletBrandParameter
            // 
            this.outletBrandParameter.Description = "Outlet Brand";
            this.outletBrandParameter.Name = "Outlet Brand";
            this.outletBrandParameter.Visible = false;
            // 
            // outletChannelParameter
            // 
            this.outletChannelParameter.Description = "Outlet Chanel";
            this.outletChannelParameter.Name = "Outlet Chanel";
            this.outletChannelParameter.Visible = false;
            // 
            // outletCategoryParameter
            // 
            this.outletCategoryParameter.Description = "Outlet Category";
            this.outletCategoryParameter.Name = "Outlet Category";
            this.outletCategoryParameter.Visible = false;
            // 
            // localeParameter
            // 
            this.localeParameter.Description = "Locale";
            this.localeParameter.Name = "Locale";
            this.localeParameter.Visible = false;
            // 
            // statusParameter
            // 
            this.statusParameter.Description = "ParameterStatus";
            this.statusParameter.Name = "ParameterStatus";
            this.statusParameter.Visible = false;
            // 
            // parameterLocaleParameter
            // 
            this.parameterLocaleParameter.Description = "ParameterLocale";
            this.parameterLocaleParameter.Name = "ParameterLocale";
            this.parameterLocaleParameter.Visible = false;
            // 
            // outletCityParameter
            // 
            this.outletCityParameter.Description = "Outlet City";
            this.outletCityParameter.Name = "Outlet City";
            this.outletCityParameter.Visible = false;
            // 
            // reportStartDateParameter
            // 
            this.reportStartDateParameter.Description = "Report Start Date";
            this.reportStartDateParameter.Name = "Report Start Date";
            this.reportStartDateParameter.Visible = false;
            // 
            // infoGroupHeader
            // 
            this.infoGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.infoLine,
            this.liveMonthInfoCaptionLabel,
            this.currentMonthCaptionLabel,
            this.outletBrandLabel,
            this.outletLocationLabel,
            xrLabel21,
            this.districtCaptionLabel,
            this.brandCaptionLabel,
            this.outletCodeLabel,
            this.locationCaptionLabel,
            this.outletCityLabel,
            this.clientNameLabel,
            xrLabel16,
            this.reportStartDateLabel,
            this.outletChannelLabel,
            this.distributorCaptionLabel,
            this.brandDescriptionLabel,
            this.statusCaptionLabel,
            this.typeCaptionLabel,
            this.systemTitleLabel,
            this.outletCategoryLabel});
            this.infoGroupHeader.HeightF = 62.08334F;
            this.infoGroupHeader.Level = 1;
            this.infoGroupHeader.Name = "c228ebceca331b432556ce160fde2749e";
            this.infoGroupHeader.RepeatEveryPage = true;
            // 
            // columnGroupHeader
            // 
            this.columnGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.channelHeaderLabel,
            this.monthsHeaderLabel,
            this.month1HeaderLabel,
            this.month2HeaderLabel,
            this.month3HeaderLabel,
            this.month4HeaderLabel,
            this.month5HeaderLabel,
            this.summaryHeaderLabel,
            this.month6HeaderLabel,
            this.month7HeaderLabel,
            this.month8HeaderLabel});
            this.columnGroupHeader.HeightF = 50F;
            this.columnGroupHeader.Name = "c6fb441137c3502d02e89daacbf041b6a";
            this.columnGroupHeader.RepeatEveryPage = true;
            // 
            // channelHeaderLabel
            // 
            this.channelHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.channelHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.channelHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.channelHeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.channelHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.channelHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.036903F, 0F);
            this.channelHeaderLabel.Name = "cc0171cb9acf172b986f28af555d18d6f";
            this.channelHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.channelHeaderLabel.SizeF = new System.Drawing.SizeF(102.8181F, 49.91672F);
            this.channelHeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.channelHeaderLabel.StylePriority.UseBorderColor = false;
            this.channelHeaderLabel.StylePriority.UseFont = false;
            this.channelHeaderLabel.StylePriority.UsePadding = false;
            this.channelHeaderLabel.StylePriority.UseTextAlignment = false;
            this.channelHeaderLabel.Text = "Sales Channels (DPEA)";
            this.channelHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // monthsHeaderLabel
            // 
            this.monthsHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.monthsHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.monthsHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.monthsHeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.monthsHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.monthsHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(106.855F, 0F);
            this.monthsHeaderLabel.Name = "cbdea2aa5c533064665cf18b1136472a4";
            this.monthsHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.monthsHeaderLabel.SizeF = new System.Drawing.SizeF(499F, 24.91668F);
            this.monthsHeaderLabel.StyleName = "cad65b6a2c86f5c50b0eecdd5939d6d47";
            this.monthsHeaderLabel.StylePriority.UseBorderColor = false;
            this.monthsHeaderLabel.StylePriority.UseFont = false;
            this.monthsHeaderLabel.StylePriority.UsePadding = false;
            this.monthsHeaderLabel.StylePriority.UseTextAlignment = false;
            this.monthsHeaderLabel.Text = "COLUMN 1";
            this.monthsHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month1HeaderLabel
            // 
            this.month1HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month1HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month1HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month1HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month1HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month1HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(106.855F, 25F);
            this.month1HeaderLabel.Name = "c2f20a37b05a12aa0bd6559ce4a98fe84";
            this.month1HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month1HeaderLabel.SizeF = new System.Drawing.SizeF(127.0663F, 25F);
            this.month1HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month1HeaderLabel.StylePriority.UseBorderColor = false;
            this.month1HeaderLabel.StylePriority.UseFont = false;
            this.month1HeaderLabel.StylePriority.UsePadding = false;
            this.month1HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month1HeaderLabel.Text = "Jan-2023";
            this.month1HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month2HeaderLabel
            // 
            this.month2HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month2HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month2HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month2HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month2HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month2HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(233.9213F, 25F);
            this.month2HeaderLabel.Name = "c11c49264bfe9bf010523901b01db97b1";
            this.month2HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month2HeaderLabel.SizeF = new System.Drawing.SizeF(93.71124F, 24.91668F);
            this.month2HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month2HeaderLabel.StylePriority.UseBorderColor = false;
            this.month2HeaderLabel.StylePriority.UseFont = false;
            this.month2HeaderLabel.StylePriority.UsePadding = false;
            this.month2HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month2HeaderLabel.Text = "Feb-2023";
            this.month2HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month3HeaderLabel
            // 
            this.month3HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month3HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month3HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month3HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month3HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month3HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(327.6326F, 25F);
            this.month3HeaderLabel.Name = "cbe96d4f9441c0fbbb9a417f79b8c5c42";
            this.month3HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month3HeaderLabel.SizeF = new System.Drawing.SizeF(109.4181F, 24.91668F);
            this.month3HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month3HeaderLabel.StylePriority.UseBorderColor = false;
            this.month3HeaderLabel.StylePriority.UseFont = false;
            this.month3HeaderLabel.StylePriority.UsePadding = false;
            this.month3HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month3HeaderLabel.Text = "Mar-2023";
            this.month3HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month4HeaderLabel
            // 
            this.month4HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month4HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month4HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month4HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month4HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month4HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(437.0507F, 25F);
            this.month4HeaderLabel.Name = "cc1b1c98fbc5d3e9c8fe29d52806523a1";
            this.month4HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month4HeaderLabel.SizeF = new System.Drawing.SizeF(97.27145F, 24.91668F);
            this.month4HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month4HeaderLabel.StylePriority.UseBorderColor = false;
            this.month4HeaderLabel.StylePriority.UseFont = false;
            this.month4HeaderLabel.StylePriority.UsePadding = false;
            this.month4HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month4HeaderLabel.Text = "Apr-2023";
            this.month4HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month5HeaderLabel
            // 
            this.month5HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month5HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month5HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month5HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month5HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month5HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(534.3224F, 24.91668F);
            this.month5HeaderLabel.Name = "c15472d0be6bf4648cd6d374f38c965b6";
            this.month5HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month5HeaderLabel.SizeF = new System.Drawing.SizeF(72.55103F, 24.91668F);
            this.month5HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month5HeaderLabel.StylePriority.UseBorderColor = false;
            this.month5HeaderLabel.StylePriority.UseFont = false;
            this.month5HeaderLabel.StylePriority.UsePadding = false;
            this.month5HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month5HeaderLabel.Text = "May-2023";
            this.month5HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // summaryHeaderLabel
            // 
            this.summaryHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.summaryHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.summaryHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.summaryHeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.summaryHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.summaryHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(605.855F, 0F);
            this.summaryHeaderLabel.Name = "c9415d197970c94216ccfde4f04485bc9";
            this.summaryHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryHeaderLabel.SizeF = new System.Drawing.SizeF(204.4406F, 24.91668F);
            this.summaryHeaderLabel.StyleName = "cad65b6a2c86f5c50b0eecdd5939d6d47";
            this.summaryHeaderLabel.StylePriority.UseBorderColor = false;
            this.summaryHeaderLabel.StylePriority.UseBorders = false;
            this.summaryHeaderLabel.StylePriority.UseFont = false;
            this.summaryHeaderLabel.StylePriority.UsePadding = false;
            this.summaryHeaderLabel.StylePriority.UseTextAlignment = false;
            this.summaryHeaderLabel.Text = "COLUMN 1";
            this.summaryHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month6HeaderLabel
            // 
            this.month6HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month6HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month6HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month6HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month6HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month6HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(606.8732F, 25F);
            this.month6HeaderLabel.Name = "caad56493311f900723768fb6c100cf97";
            this.month6HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month6HeaderLabel.SizeF = new System.Drawing.SizeF(60.40985F, 24.91668F);
            this.month6HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month6HeaderLabel.StylePriority.UseBorderColor = false;
            this.month6HeaderLabel.StylePriority.UseFont = false;
            this.month6HeaderLabel.StylePriority.UsePadding = false;
            this.month6HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month6HeaderLabel.Text = "Jun-2023";
            this.month6HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month7HeaderLabel
            // 
            this.month7HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month7HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month7HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month7HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month7HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month7HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(667.2831F, 25F);
            this.month7HeaderLabel.Name = "caf70b442d6c26a740b4782859abc04da";
            this.month7HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month7HeaderLabel.SizeF = new System.Drawing.SizeF(82.44983F, 24.91668F);
            this.month7HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month7HeaderLabel.StylePriority.UseBorderColor = false;
            this.month7HeaderLabel.StylePriority.UseFont = false;
            this.month7HeaderLabel.StylePriority.UsePadding = false;
            this.month7HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month7HeaderLabel.Text = "Jul-2023";
            this.month7HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // month8HeaderLabel
            // 
            this.month8HeaderLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.month8HeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.month8HeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.month8HeaderLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.month8HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.month8HeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(749.7372F, 25F);
            this.month8HeaderLabel.Name = "c09ac45b7212a72eee24cac1a71f01eaa";
            this.month8HeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.month8HeaderLabel.SizeF = new System.Drawing.SizeF(60.56281F, 24.91668F);
            this.month8HeaderLabel.StyleName = "c1ef47107443c377df46a267a1e6583ae";
            this.month8HeaderLabel.StylePriority.UseBorderColor = false;
            this.month8HeaderLabel.StylePriority.UseBorders = false;
            this.month8HeaderLabel.StylePriority.UseFont = false;
            this.month8HeaderLabel.StylePriority.UsePadding = false;
            this.month8HeaderLabel.StylePriority.UseTextAlignment = false;
            this.month8HeaderLabel.Text = "Jun-2023";
            this.month8HeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // totalGroupFooter
            // 
            this.totalGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalTable});
            this.totalGroupFooter.HeightF = 23.95833F;
            this.totalGroupFooter.Name = "c7c7ca418ec09686e7fe75aa8542b6ca2";
            this.totalGroupFooter.RepeatEveryPage = true;
            // 
            // totalTable
            // 
            this.totalTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.totalTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.totalTable.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.totalTable.ForeColor = System.Drawing.Color.White;
            this.totalTable.LocationFloat = new DevExpress.Utils.PointFloat(4.856442F, 0F);
            this.totalTable.Name = "c581079de49a92b3623bf7bcd2aa05477";
            this.totalTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalTableRow});
            this.totalTable.SizeF = new System.Drawing.SizeF(805.4392F, 23F);
            this.totalTable.StyleName = "cad65b6a2c86f5c50b0eecdd5939d6d47";
            this.totalTable.StylePriority.UseBorderColor = false;
            this.totalTable.StylePriority.UseBorders = false;
            this.totalTable.StylePriority.UseFont = false;
            this.totalTable.StylePriority.UsePadding = false;
            this.totalTable.StylePriority.UseTextAlignment = false;
            this.totalTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // totalTableRow
            // 
            this.totalTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalCaptionCell,
            this.totalMonth1Cell,
            this.totalMonth2Cell,
            this.totalMonth3Cell,
            this.totalMonth4Cell,
            this.totalMonth5Cell,
            this.totalMonth6Cell,
            this.totalMonth7Cell,
            this.totalMonth8Cell});
            this.totalTableRow.Name = "c14056c22f9b87cb3fe37bf5445cf2dc2";
            this.totalTableRow.Weight = 1D;
            // 
            // totalCaptionCell
            // 
            this.totalCaptionCell.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.totalCaptionCell.Name = "cca376c8a6c99dd1eb0896030e21f0642";
            this.totalCaptionCell.StylePriority.UseFont = false;
            this.totalCaptionCell.StylePriority.UseTextAlignment = false;
            this.totalCaptionCell.Text = "Total:";
            this.totalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCaptionCell.Weight = 0.37484910754670605D;
            // 
            // totalMonth1Cell
            // 
            this.totalMonth1Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c2505542cbe88b88cd3c9985c26343c07")});
            this.totalMonth1Cell.Name = "c51c1f58c87c5d56acdaf7508893aab7e";
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth1Cell.Summary = xrSummary3;
            this.totalMonth1Cell.Weight = 0.48023669909267066D;
            // 
            // totalMonth2Cell
            // 
            this.totalMonth2Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cc09654ee928ef39f9b560183a5eff0c2")});
            this.totalMonth2Cell.Name = "c58430640879c8d2c17a75177ab2590ee";
            xrSummary4.FormatString = "{0:n0}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth2Cell.Summary = xrSummary4;
            this.totalMonth2Cell.Weight = 0.34981871571730383D;
            // 
            // totalMonth3Cell
            // 
            this.totalMonth3Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cbc09badb29bce5922e9a6ce955aa6ad5")});
            this.totalMonth3Cell.Name = "c537d518123606c11ea679aeb4d5b19e6";
            xrSummary5.FormatString = "{0:n0}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth3Cell.Summary = xrSummary5;
            this.totalMonth3Cell.Weight = 0.41000209649646396D;
            // 
            // totalMonth4Cell
            // 
            this.totalMonth4Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c30dfbed95c7cedcbbbbefad47bb55575")});
            this.totalMonth4Cell.Name = "ccb5c4fe0ed36d27218752feed0ab35af";
            xrSummary6.FormatString = "{0:n0}";
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth4Cell.Summary = xrSummary6;
            this.totalMonth4Cell.Weight = 0.3615587406383454D;
            // 
            // totalMonth5Cell
            // 
            this.totalMonth5Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c59926ffd9f6951178af5a4fb3d0ce28c")});
            this.totalMonth5Cell.Name = "c6cdf9cd6d3c196f4e54f2e292302d7ba";
            xrSummary7.FormatString = "{0:n0}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth5Cell.Summary = xrSummary7;
            this.totalMonth5Cell.Weight = 0.27082780909671283D;
            // 
            // totalMonth6Cell
            // 
            this.totalMonth6Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c90b9f91061431c63f46d0b40df3b5b95")});
            this.totalMonth6Cell.Name = "c35a36cd23fa19880170efeb99ebb81d6";
            xrSummary8.FormatString = "{0:n0}";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth6Cell.Summary = xrSummary8;
            this.totalMonth6Cell.Weight = 0.21969443737113162D;
            // 
            // totalMonth7Cell
            // 
            this.totalMonth7Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "c1c0c2fd765b29756d0d390939477305f")});
            this.totalMonth7Cell.Name = "c2494718b98fa97955ad776a2e84b2efb";
            xrSummary9.FormatString = "{0:n0}";
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth7Cell.Summary = xrSummary9;
            this.totalMonth7Cell.Weight = 0.3061895896535386D;
            // 
            // totalMonth8Cell
            // 
            this.totalMonth8Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ce123070dc99e0f3771418e8125aae0c9")});
            this.totalMonth8Cell.Name = "cd2f96be50c1e3a6e832a5e7680af74d1";
            this.totalMonth8Cell.StylePriority.UseBorders = false;
            xrSummary10.FormatString = "{0:n0}";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.totalMonth8Cell.Summary = xrSummary10;
            this.totalMonth8Cell.Weight = 0.23348001745619554D;
            // 
            // style1
            // 
            this.style1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.style1.Name = "c0c8b60c74b6b136d6faeef5f42283140";
            // 
            // style2
            // 
            this.style2.BackColor = System.Drawing.Color.White;
            this.style2.ForeColor = System.Drawing.Color.Black;
            this.style2.Name = "c2135b8cf28f463e4a64d864750e50983";
            // 
            // style3
            // 
            this.style3.BackColor = System.Drawing.Color.White;
            this.style3.ForeColor = System.Drawing.Color.Black;
            this.style3.Name = "c1f88d33a1a4226aeb03f319ca1ed83c2";
            // 
            // style4
            // 
            this.style4.BackColor = System.Drawing.Color.White;
            this.style4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.style4.Name = "c1cba2dccf268ab0541a4e9add9faaafa";
            // 
            // style5
            // 
            this.style5.BackColor = System.Drawing.Color.White;
            this.style5.ForeColor = System.Drawing.Color.Black;
            this.style5.Name = "c73ee7d99be7714b44950aa60cafeecd9";
            // 
            // style6
            // 
            this.style6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.style6.ForeColor = System.Drawing.Color.Black;
            this.style6.Name = "cad65b6a2c86f5c50b0eecdd5939d6d47";
            // 
            // style7
            // 
            this.style7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.style7.ForeColor = System.Drawing.Color.Black;
            this.style7.Name = "c1ef47107443c377df46a267a1e6583ae";
            // 
            // style8
            // 
            this.style8.BackColor = System.Drawing.Color.Orange;
            this.style8.ForeColor = System.Drawing.Color.White;
            this.style8.Name = "c73181b7735bf8f0ee3833f526d83b18f";
            // 
            // style9
            // 
            this.style9.BackColor = System.Drawing.Color.White;
            this.style9.ForeColor = System.Drawing.Color.Black;
            this.style9.Name = "c4744db70fded9e104a5e2c08e1a17c5a";
            // 
            // style10
            // 
            this.style10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.style10.ForeColor = System.Drawing.Color.Black;
            this.style10.Name = "cf658170b76bbee884256f9034c045eb6";
            // 
            // liveMonthInfoCaptionLabel
            // 
            this.liveMonthInfoCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.liveMonthInfoCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.856443F, 2.083322F);
            this.liveMonthInfoCaptionLabel.Name = "c56d758646b3bd845f2a0aae4d7f97b31";
            this.liveMonthInfoCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.liveMonthInfoCaptionLabel.SizeF = new System.Drawing.SizeF(94.56489F, 20F);
            this.liveMonthInfoCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.liveMonthInfoCaptionLabel.StylePriority.UseBorderColor = false;
            this.liveMonthInfoCaptionLabel.StylePriority.UsePadding = false;
            this.liveMonthInfoCaptionLabel.StylePriority.UseTextAlignment = false;
            this.liveMonthInfoCaptionLabel.Text = "Outlet Live Month:";
            this.liveMonthInfoCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // currentMonthCaptionLabel
            // 
            this.currentMonthCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.currentMonthCaptionLabel.BorderColor = System.Drawing.Color.White;
            this.currentMonthCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.currentMonthCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.currentMonthCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.856443F, 22.08333F);
            this.currentMonthCaptionLabel.Name = "c33cfc18dfe1ef559477d594395b73666";
            this.currentMonthCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.currentMonthCaptionLabel.SizeF = new System.Drawing.SizeF(94.56489F, 20F);
            this.currentMonthCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.currentMonthCaptionLabel.StylePriority.UseBorderColor = false;
            this.currentMonthCaptionLabel.StylePriority.UsePadding = false;
            this.currentMonthCaptionLabel.StylePriority.UseTextAlignment = false;
            this.currentMonthCaptionLabel.Text = "Current Month:";
            this.currentMonthCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.currentMonthCaptionLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.currentMonthCaptionLabel_BeforePrint);
            // 
            // outletBrandLabel
            // 
            this.outletBrandLabel.BackColor = System.Drawing.Color.Transparent;
            this.outletBrandLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletBrandParameter, "Text", "")});
            this.outletBrandLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletBrandLabel.LocationFloat = new DevExpress.Utils.PointFloat(298.1019F, 22.08333F);
            this.outletBrandLabel.Name = "c428f55eacad5e6590ede544ffec7c9e1";
            this.outletBrandLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletBrandLabel.SizeF = new System.Drawing.SizeF(100.2115F, 20F);
            this.outletBrandLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletBrandLabel.StylePriority.UseFont = false;
            this.outletBrandLabel.StylePriority.UsePadding = false;
            this.outletBrandLabel.StylePriority.UseTextAlignment = false;
            this.outletBrandLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // outletLocationLabel
            // 
            this.outletLocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.outletLocationLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletLocationParameter, "Text", "")});
            this.outletLocationLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletLocationLabel.LocationFloat = new DevExpress.Utils.PointFloat(99.42133F, 22.08333F);
            this.outletLocationLabel.Name = "cfd17f518eef1753a1ead43f6dbeb4fd3";
            this.outletLocationLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletLocationLabel.SizeF = new System.Drawing.SizeF(95.83334F, 20F);
            this.outletLocationLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletLocationLabel.StylePriority.UseFont = false;
            this.outletLocationLabel.StylePriority.UsePadding = false;
            this.outletLocationLabel.StylePriority.UseTextAlignment = false;
            this.outletLocationLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            xrLabel21.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(4.856443F, 42.08333F);
            xrLabel21.Name = "cb99904b6a65e2e74a90fa857c145c32d";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(94.56489F, 20F);
            xrLabel21.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            xrLabel21.StylePriority.UseBorderColor = false;
            xrLabel21.StylePriority.UsePadding = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "Previous Month:";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel21.Visible = false;
            // 
            // districtCaptionLabel
            // 
            this.districtCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.districtCaptionLabel.BorderColor = System.Drawing.Color.White;
            this.districtCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.districtCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.districtCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(419.6656F, 2.083328F);
            this.districtCaptionLabel.Name = "cf004c33c40d49e1a7233a1d8828cef04";
            this.districtCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.districtCaptionLabel.SizeF = new System.Drawing.SizeF(102.0264F, 20F);
            this.districtCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.districtCaptionLabel.StylePriority.UseBorderColor = false;
            this.districtCaptionLabel.StylePriority.UsePadding = false;
            this.districtCaptionLabel.StylePriority.UseTextAlignment = false;
            this.districtCaptionLabel.Text = "DISTRICT:";
            this.districtCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // brandCaptionLabel
            // 
            this.brandCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.brandCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(211.4358F, 2.083322F);
            this.brandCaptionLabel.Name = "c4f510903e12f2b2607ffcbf86c2a0d54";
            this.brandCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.brandCaptionLabel.SizeF = new System.Drawing.SizeF(86.66606F, 20.00001F);
            this.brandCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.brandCaptionLabel.StylePriority.UseBorderColor = false;
            this.brandCaptionLabel.StylePriority.UsePadding = false;
            this.brandCaptionLabel.StylePriority.UseTextAlignment = false;
            this.brandCaptionLabel.Text = "BRAND:";
            this.brandCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // outletCodeLabel
            // 
            this.outletCodeLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.outletCodeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletCodeParameter, "Text", "")});
            this.outletCodeLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletCodeLabel.LocationFloat = new DevExpress.Utils.PointFloat(99.42134F, 2.145836F);
            this.outletCodeLabel.Name = "c7c26e8afefa3c2e1a025e1c81583691c";
            this.outletCodeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletCodeLabel.SizeF = new System.Drawing.SizeF(95.83334F, 19.93749F);
            this.outletCodeLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletCodeLabel.StylePriority.UseFont = false;
            this.outletCodeLabel.StylePriority.UsePadding = false;
            this.outletCodeLabel.StylePriority.UseTextAlignment = false;
            this.outletCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // locationCaptionLabel
            // 
            this.locationCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.locationCaptionLabel.BorderColor = System.Drawing.Color.White;
            this.locationCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.locationCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.locationCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(211.4357F, 22.08333F);
            this.locationCaptionLabel.Name = "cac15e6bd4556ac40860e9ef2828cb746";
            this.locationCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.locationCaptionLabel.SizeF = new System.Drawing.SizeF(86.66614F, 20F);
            this.locationCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.locationCaptionLabel.StylePriority.UseBorderColor = false;
            this.locationCaptionLabel.StylePriority.UsePadding = false;
            this.locationCaptionLabel.StylePriority.UseTextAlignment = false;
            this.locationCaptionLabel.Text = "LOCATION:";
            this.locationCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // outletCityLabel
            // 
            this.outletCityLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletCityParameter, "Text", "")});
            this.outletCityLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletCityLabel.ForeColor = System.Drawing.Color.Black;
            this.outletCityLabel.LocationFloat = new DevExpress.Utils.PointFloat(99.42133F, 42.08333F);
            this.outletCityLabel.Name = "c985a4f908db58b5ff16869e5ebbf0775";
            this.outletCityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletCityLabel.SizeF = new System.Drawing.SizeF(95.83334F, 20F);
            this.outletCityLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletCityLabel.StylePriority.UseFont = false;
            this.outletCityLabel.StylePriority.UsePadding = false;
            this.outletCityLabel.StylePriority.UseTextAlignment = false;
            this.outletCityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outletCityLabel.Visible = false;
            // 
            // clientNameLabel
            // 
            this.clientNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.clientNameParameter, "Text", "")});
            this.clientNameLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.clientNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(298.1019F, 2.083322F);
            this.clientNameLabel.Name = "cdd4f146ae2ffe04fd4f709a6e23ad9d4";
            this.clientNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.clientNameLabel.SizeF = new System.Drawing.SizeF(100.2115F, 20.00001F);
            this.clientNameLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.clientNameLabel.StylePriority.UseFont = false;
            this.clientNameLabel.StylePriority.UsePadding = false;
            this.clientNameLabel.StylePriority.UseTextAlignment = false;
            this.clientNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            xrLabel16.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(211.4358F, 42.08333F);
            xrLabel16.Name = "cd1f42e25b610e727af5e96a10ab67c66";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(86.66606F, 20F);
            xrLabel16.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            xrLabel16.StylePriority.UseBorderColor = false;
            xrLabel16.StylePriority.UsePadding = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "CHANNEL:";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel16.Visible = false;
            // 
            // reportStartDateLabel
            // 
            this.reportStartDateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.reportStartDateParameter, "Text", "")});
            this.reportStartDateLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.reportStartDateLabel.ForeColor = System.Drawing.Color.Black;
            this.reportStartDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(298.1019F, 42.08333F);
            this.reportStartDateLabel.Name = "c7610e6de09302e456a48e2dd8cfb741f";
            this.reportStartDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.reportStartDateLabel.SizeF = new System.Drawing.SizeF(100.2115F, 20F);
            this.reportStartDateLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.reportStartDateLabel.StylePriority.UseFont = false;
            this.reportStartDateLabel.StylePriority.UsePadding = false;
            this.reportStartDateLabel.StylePriority.UseTextAlignment = false;
            this.reportStartDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportStartDateLabel.Visible = false;
            // 
            // outletChannelLabel
            // 
            this.outletChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.outletChannelLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletChannelParameter, "Text", "")});
            this.outletChannelLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletChannelLabel.LocationFloat = new DevExpress.Utils.PointFloat(521.692F, 2.083328F);
            this.outletChannelLabel.Name = "cec3ca6050095aa167a7ead753c6213fb";
            this.outletChannelLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletChannelLabel.SizeF = new System.Drawing.SizeF(107.08F, 20F);
            this.outletChannelLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletChannelLabel.StylePriority.UsePadding = false;
            this.outletChannelLabel.StylePriority.UseTextAlignment = false;
            this.outletChannelLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // distributorCaptionLabel
            // 
            this.distributorCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.distributorCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(419.8295F, 22.08333F);
            this.distributorCaptionLabel.Name = "cf2d8fb113ea28f4e13a87fdf64f85cab";
            this.distributorCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.distributorCaptionLabel.SizeF = new System.Drawing.SizeF(102.0264F, 20F);
            this.distributorCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.distributorCaptionLabel.StylePriority.UseBorderColor = false;
            this.distributorCaptionLabel.StylePriority.UsePadding = false;
            this.distributorCaptionLabel.StylePriority.UseTextAlignment = false;
            this.distributorCaptionLabel.Text = "DISTRIBUTOR:";
            this.distributorCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // brandDescriptionLabel
            // 
            this.brandDescriptionLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.brandDescriptionLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.brandDescriptionParameter, "Text", "")});
            this.brandDescriptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.brandDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(521.8558F, 22.08333F);
            this.brandDescriptionLabel.Name = "c8960d23882260f402ea47ca2ca43e9ee";
            this.brandDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.brandDescriptionLabel.SizeF = new System.Drawing.SizeF(106.9161F, 20F);
            this.brandDescriptionLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.brandDescriptionLabel.StylePriority.UsePadding = false;
            this.brandDescriptionLabel.StylePriority.UseTextAlignment = false;
            this.brandDescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // statusCaptionLabel
            // 
            this.statusCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusCaptionLabel.BorderColor = System.Drawing.Color.White;
            this.statusCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.statusCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.statusCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(637.3373F, 2.083328F);
            this.statusCaptionLabel.Name = "c7335c639b36792e48fb9ca8208f76877";
            this.statusCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.statusCaptionLabel.SizeF = new System.Drawing.SizeF(52.44977F, 20F);
            this.statusCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.statusCaptionLabel.StylePriority.UseBorderColor = false;
            this.statusCaptionLabel.StylePriority.UsePadding = false;
            this.statusCaptionLabel.StylePriority.UseTextAlignment = false;
            this.statusCaptionLabel.Text = "STATUS:";
            this.statusCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // typeCaptionLabel
            // 
            this.typeCaptionLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.typeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(637.3373F, 22.08333F);
            this.typeCaptionLabel.Name = "c833f9f965b76f9603912a789ab72d06e";
            this.typeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.typeCaptionLabel.SizeF = new System.Drawing.SizeF(52.44971F, 20F);
            this.typeCaptionLabel.StyleName = "c1cba2dccf268ab0541a4e9add9faaafa";
            this.typeCaptionLabel.StylePriority.UseBorderColor = false;
            this.typeCaptionLabel.StylePriority.UsePadding = false;
            this.typeCaptionLabel.StylePriority.UseTextAlignment = false;
            this.typeCaptionLabel.Text = "TYPE:";
            this.typeCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // systemTitleLabel
            // 
            this.systemTitleLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.systemTitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.systemTitleParameter, "Text", "")});
            this.systemTitleLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.systemTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(689.787F, 22.08333F);
            this.systemTitleLabel.Name = "c2af5d6996ccfbb9fbf8d253548d09b2a";
            this.systemTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.systemTitleLabel.SizeF = new System.Drawing.SizeF(120.5099F, 20F);
            this.systemTitleLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.systemTitleLabel.StylePriority.UsePadding = false;
            this.systemTitleLabel.StylePriority.UseTextAlignment = false;
            this.systemTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // outletCategoryLabel
            // 
            this.outletCategoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.outletCategoryLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.outletCategoryParameter, "Text", "")});
            this.outletCategoryLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.outletCategoryLabel.LocationFloat = new DevExpress.Utils.PointFloat(689.7871F, 2.208411F);
            this.outletCategoryLabel.Name = "caffd467f4b92d23c3aa0ef747c352c8a";
            this.outletCategoryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.outletCategoryLabel.SizeF = new System.Drawing.SizeF(120.5129F, 19.87492F);
            this.outletCategoryLabel.StyleName = "c73ee7d99be7714b44950aa60cafeecd9";
            this.outletCategoryLabel.StylePriority.UsePadding = false;
            this.outletCategoryLabel.StylePriority.UseTextAlignment = false;
            this.outletCategoryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // infoLine
            // 
            this.infoLine.ForeColor = System.Drawing.Color.Black;
            this.infoLine.LocationFloat = new DevExpress.Utils.PointFloat(0.001342773F, 0F);
            this.infoLine.Name = "c5b9259ff4ed4e568ac0a456f7bdb6e49";
            this.infoLine.SizeF = new System.Drawing.SizeF(810.2956F, 2.083328F);
            this.infoLine.StylePriority.UseForeColor = false;
            // 
            // Datewise
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.infoGroupHeader,
            this.columnGroupHeader,
            this.totalGroupFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(20, 18, 106, 1);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.brandParameter,
            this.outletIdParameter,
            this.brandDescriptionParameter,
            this.systemTitleParameter,
            this.reportTitleParameter,
            this.companyNameParameter,
            this.totalParameter,
            this.titleParameter,
            this.liveMonthParameter,
            this.outletCodeParameter,
            this.clientNameParameter,
            this.outletLocationParameter,
            this.outletBrandParameter,
            this.outletChannelParameter,
            this.outletCategoryParameter,
            this.localeParameter,
            this.statusParameter,
            this.parameterLocaleParameter,
            this.outletCityParameter,
            this.reportStartDateParameter,
            this.outletNameParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.style1,
            this.style2,
            this.style3,
            this.style4,
            this.style5,
            this.style6,
            this.style7,
            this.style8,
            this.style9,
            this.style10});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region Designer Generated Code

        private DevExpress.XtraReports.UI.XRLabel detailChannelLabel;
        private DevExpress.XtraReports.UI.XRLabel detailMonth1Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth2Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth3Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth4Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth5Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth6Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth7Label;
        private DevExpress.XtraReports.UI.XRLabel detailMonth8Label;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailTableRow;
        private DevExpress.XtraReports.UI.XRTableCell detailTableCell;
        private DevExpress.XtraReports.UI.XRLabel detailColumn2Label;
        private DevExpress.XtraReports.UI.XRLabel detailColumn1Label;
        private DevExpress.XtraReports.UI.XRLabel detailTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel detailColumn3Label;
        private DevExpress.XtraReports.UI.XRLabel outletNameLabel;
        private DevExpress.XtraReports.Parameters.Parameter outletNameParameter;
        private DevExpress.XtraReports.UI.XRLine topMarginLine;
        private DevExpress.XtraReports.UI.XRLabel liveMonthCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel liveMonthLabel;
        private DevExpress.XtraReports.Parameters.Parameter liveMonthParameter;
        private DevExpress.XtraReports.UI.XRLabel totalCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel totalLabel;
        private DevExpress.XtraReports.Parameters.Parameter totalParameter;
        private DevExpress.XtraReports.UI.XRLabel outletIdLabel;
        private DevExpress.XtraReports.Parameters.Parameter outletIdParameter;
        private DevExpress.XtraReports.UI.XRPageInfo printDateInfo;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.Parameters.Parameter titleParameter;
        private DevExpress.XtraReports.UI.XRLabel printedOnLabel;
        private DevExpress.XtraReports.UI.XRPageInfo printTimeInfo;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        private DevExpress.XtraReports.UI.XRLabel timeCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRLabel printedCaptionLabel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.Parameters.Parameter brandParameter;
        private DevExpress.XtraReports.Parameters.Parameter brandDescriptionParameter;
        private DevExpress.XtraReports.Parameters.Parameter systemTitleParameter;
        private DevExpress.XtraReports.Parameters.Parameter reportTitleParameter;
        private DevExpress.XtraReports.Parameters.Parameter companyNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletCodeParameter;
        private DevExpress.XtraReports.Parameters.Parameter clientNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletLocationParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletBrandParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletChannelParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletCategoryParameter;
        private DevExpress.XtraReports.Parameters.Parameter localeParameter;
        private DevExpress.XtraReports.Parameters.Parameter statusParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameterLocaleParameter;
        private DevExpress.XtraReports.Parameters.Parameter outletCityParameter;
        private DevExpress.XtraReports.Parameters.Parameter reportStartDateParameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand infoGroupHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand columnGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel channelHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel monthsHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month1HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month2HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month3HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month4HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month5HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel summaryHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month6HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month7HeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel month8HeaderLabel;
        private DevExpress.XtraReports.UI.GroupFooterBand totalGroupFooter;
        private DevExpress.XtraReports.UI.XRTable totalTable;
        private DevExpress.XtraReports.UI.XRTableRow totalTableRow;
        private DevExpress.XtraReports.UI.XRTableCell totalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth1Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth2Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth3Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth4Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth5Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth6Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth7Cell;
        private DevExpress.XtraReports.UI.XRTableCell totalMonth8Cell;
        private DevExpress.XtraReports.UI.XRControlStyle style1;
        private DevExpress.XtraReports.UI.XRControlStyle style2;
        private DevExpress.XtraReports.UI.XRControlStyle style3;
        private DevExpress.XtraReports.UI.XRControlStyle style4;
        private DevExpress.XtraReports.UI.XRControlStyle style5;
        private DevExpress.XtraReports.UI.XRControlStyle style6;
        private DevExpress.XtraReports.UI.XRControlStyle style7;
        private DevExpress.XtraReports.UI.XRControlStyle style8;
        private DevExpress.XtraReports.UI.XRControlStyle style9;
        private DevExpress.XtraReports.UI.XRControlStyle style10;
        private DevExpress.XtraReports.UI.XRLabel liveMonthInfoCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel currentMonthCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel outletBrandLabel;
        private DevExpress.XtraReports.UI.XRLabel outletLocationLabel;
        private DevExpress.XtraReports.UI.XRLabel districtCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel brandCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel outletCodeLabel;
        private DevExpress.XtraReports.UI.XRLabel locationCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel outletCityLabel;
        private DevExpress.XtraReports.UI.XRLabel clientNameLabel;
        private DevExpress.XtraReports.UI.XRLabel reportStartDateLabel;
        private DevExpress.XtraReports.UI.XRLabel outletChannelLabel;
        private DevExpress.XtraReports.UI.XRLabel distributorCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel brandDescriptionLabel;
        private DevExpress.XtraReports.UI.XRLabel statusCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel typeCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel systemTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel outletCategoryLabel;
        private DevExpress.XtraReports.UI.XRLine infoLine;

        #endregion

    }
}

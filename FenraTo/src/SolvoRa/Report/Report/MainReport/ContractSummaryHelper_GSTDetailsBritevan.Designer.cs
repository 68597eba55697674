namespace SolvoRa.Report.Report.MainReport {
    
    public partial class ContractSummaryHelper_GSTDetailsBritevan : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponent() {
            CreateFormatCells();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractSummaryHelper_GSTDetailsBritevan));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksTable = new DevExpress.XtraReports.UI.XRTable();
            this.remarksRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.remarksCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.shipmentCurrencyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRichText5 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRichText6 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRichText9 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.footerTable = new DevExpress.XtraReports.UI.XRTable();
            this.totalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.recordCountRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.recordCountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.recordCountCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.silverStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.valuesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable,
            this.remarksTable});
            this.Detail.HeightF = 14.59667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "c84c2de18c434843e8e4fbb88f71ce638";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.detailTable.Name = "c9b9990379486f664417555c579d1e665";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(774F, 14.59667F);
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6,
            this.detailCell7,
            this.detailCell8,
            this.detailCell9});
            this.detailRow.Name = "c561ad99b226bb698947af92853b5d1da";
            this.detailRow.Weight = 1D;
            this.detailCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell1.BorderWidth = 0.5F;
            this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.InvoiceNo")});
            this.detailCell1.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.detailCell1.Name = "c35a36cd23fa19880170efeb99ebb81d6";
            this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseBorderWidth = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.15703289431953799D;
            this.detailCell1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.detailCell1_BeforePrint);
            this.detailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell2.BorderWidth = 0.5F;
            this.detailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.InvoiceDate", "{0:dd-MMM-yy}")});
            this.detailCell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell2.Name = "c6cdf9cd6d3c196f4e54f2e292302d7ba";
            this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseBorderWidth = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell2.Weight = 0.11742099021599475D;
            this.detailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell3.BorderWidth = 0.5F;
            this.detailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.ShippedCBM", "{0:0.###}")});
            this.detailCell3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell3.Name = "c23da66acbec437e2b9b641ba9eb3c0e5";
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseBorderWidth = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell3.Weight = 0.11367200631678126D;
            this.detailCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell4.BorderWidth = 0.5F;
            this.detailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.ShippedCBM", "{0:0.###}")});
            this.detailCell4.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell4.Name = "cd2b00c3816dca2fb8c269ba6f7893e08";
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseBorderWidth = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell4.Weight = 0.11367200931926683D;
            this.detailCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell5.BorderWidth = 0.5F;
            this.detailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.Currency", "{0:0.###}")});
            this.detailCell5.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell5.Name = "c6d496b9c0a5c9e354e35f64f0a5dedce";
            this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseBorderWidth = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell5.Weight = 0.11367200531294575D;
            this.detailCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell6.BorderWidth = 0.5F;
            this.detailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.Currency", "{0:0.###}")});
            this.detailCell6.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell6.Name = "c7bc341db2eb3f9441d861b704562cc22";
            this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell6.StylePriority.UseBorders = false;
            this.detailCell6.StylePriority.UseBorderWidth = false;
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell6.Weight = 0.11367200637195515D;
            this.detailCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell7.BorderWidth = 0.5F;
            this.detailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.AmtInShipmentCurr", "{0:0.###}")});
            this.detailCell7.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell7.Name = "cc8fc4e9ff31bb80e154a69f9959e97d8";
            this.detailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell7.StylePriority.UseBorders = false;
            this.detailCell7.StylePriority.UseBorderWidth = false;
            this.detailCell7.StylePriority.UseFont = false;
            this.detailCell7.StylePriority.UsePadding = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell7.Weight = 0.11367200637195515D;
            this.detailCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell8.BorderWidth = 0.5F;
            this.detailCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.GrossAmountWithoutGST", "{0:0.###}")});
            this.detailCell8.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell8.Name = "cadc995edbe5b57fbb34b40cc6e25af75";
            this.detailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell8.StylePriority.UseBorders = false;
            this.detailCell8.StylePriority.UseBorderWidth = false;
            this.detailCell8.StylePriority.UseFont = false;
            this.detailCell8.StylePriority.UsePadding = false;
            this.detailCell8.StylePriority.UseTextAlignment = false;
            this.detailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell8.Weight = 0.1444419649052767D;
            this.detailCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell9.BorderWidth = 0.5F;
            this.detailCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.TotalGSTAmount", "{0:0.###}")});
            this.detailCell9.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.detailCell9.Name = "c73645ad6d27f8890e2e687b5a18cd5c5";
            this.detailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.detailCell9.StylePriority.UseBorders = false;
            this.detailCell9.StylePriority.UseBorderWidth = false;
            this.detailCell9.StylePriority.UseFont = false;
            this.detailCell9.StylePriority.UsePadding = false;
            this.detailCell9.StylePriority.UseTextAlignment = false;
            this.detailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell9.Weight = 0.10773023917329859D;
            this.remarksTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.remarksTable.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 0F);
            this.remarksTable.Name = "caec5721492dbc6fc725421799a431a60";
            this.remarksTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.remarksRow});
            this.remarksTable.SizeF = new System.Drawing.SizeF(236.55F, 14.59667F);
            this.remarksTable.StylePriority.UseBorders = false;
            this.remarksTable.StylePriority.UseFont = false;
            this.remarksTable.StylePriority.UseTextAlignment = false;
            this.remarksTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.remarksTable.Visible = false;
            this.remarksRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.remarksCell1,
            this.remarksCell2,
            this.remarksCell3});
            this.remarksRow.Name = "c6c87a5044bb32bdd58260c6426f7687b";
            this.remarksRow.Weight = 1D;
            this.remarksCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.remarksCell1.BorderWidth = 0.5F;
            this.remarksCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.RedRemarks")});
            this.remarksCell1.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.remarksCell1.Name = "ccb5c4fe0ed36d27218752feed0ab35af";
            this.remarksCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.remarksCell1.StylePriority.UseBorders = false;
            this.remarksCell1.StylePriority.UseBorderWidth = false;
            this.remarksCell1.StylePriority.UseFont = false;
            this.remarksCell1.StylePriority.UsePadding = false;
            this.remarksCell1.StylePriority.UseTextAlignment = false;
            this.remarksCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.remarksCell1.Weight = 0.1493633945471637D;
            this.remarksCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.remarksCell2.BorderWidth = 0.5F;
            this.remarksCell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.remarksCell2.Name = "c23953b8994f5ced7ad104c9693dc3149";
            this.remarksCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.remarksCell2.StylePriority.UseBorders = false;
            this.remarksCell2.StylePriority.UseBorderWidth = false;
            this.remarksCell2.StylePriority.UseFont = false;
            this.remarksCell2.StylePriority.UsePadding = false;
            this.remarksCell2.StylePriority.UseTextAlignment = false;
            this.remarksCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.remarksCell2.Weight = 0.17092778705783793D;
            this.remarksCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.remarksCell3.BorderWidth = 0.5F;
            this.remarksCell3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.remarksCell3.Name = "cef6b6e3fd02610bb242d8765f3ab14a7";
            this.remarksCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.remarksCell3.StylePriority.UseBorders = false;
            this.remarksCell3.StylePriority.UseBorderWidth = false;
            this.remarksCell3.StylePriority.UseFont = false;
            this.remarksCell3.StylePriority.UsePadding = false;
            this.remarksCell3.StylePriority.UseTextAlignment = false;
            this.remarksCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.remarksCell3.Weight = 0.12135775903575505D;
            this.TopMargin.HeightF = 1.791668F;
            this.TopMargin.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 12.05667F;
            this.BottomMargin.Name = "c7f4a597312cd0a66fba213b67bf8af57";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.shipmentCurrencyLabel,
            this.headerTable});
            this.GroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader.HeightF = 44.18999F;
            this.GroupHeader.KeepTogether = true;
            this.GroupHeader.Name = "c70e3c0dfabdcb91712cc1ccd53c6eb04";
            this.GroupHeader.RepeatEveryPage = true;
            this.shipmentCurrencyLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.shipmentCurrencyLabel.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.shipmentCurrencyLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.4999967F);
            this.shipmentCurrencyLabel.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
            this.shipmentCurrencyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.shipmentCurrencyLabel.SizeF = new System.Drawing.SizeF(774F, 12F);
            this.shipmentCurrencyLabel.StylePriority.UseBorders = false;
            this.shipmentCurrencyLabel.StylePriority.UseFont = false;
            this.shipmentCurrencyLabel.StylePriority.UseTextAlignment = false;
            this.shipmentCurrencyLabel.Text = "In Shipment Currency";
            this.shipmentCurrencyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.shipmentCurrencyLabel.Visible = false;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerTable.BorderWidth = 0.5F;
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 14.99999F);
            this.headerTable.Name = "cb7bb29a0425b18b69ea1b70a6146c87a";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow1,
            this.headerRow2});
            this.headerTable.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseBorderWidth = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6,
            this.headerCell7,
            this.headerCell8,
            this.headerCell9});
            this.headerRow1.Name = "cbd14d2aee9826d5bd6000d82739c72d5";
            this.headerRow1.Weight = 1D;
            this.headerCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell1.BorderWidth = 0.5F;
            this.headerCell1.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell1.Name = "cbce1fedb762b50d7296109233e6f9ade";
            this.headerCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UseBorderWidth = false;
            this.headerCell1.StylePriority.UseFont = false;
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "Total Amount                                    : ";
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell1.Weight = 0.25017148540436696D;
            this.headerCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell2.BorderWidth = 0.5F;
            this.headerCell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell2.Name = "c77c54fc84d93abe45d72783b75446a23";
            this.headerCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UseBorderWidth = false;
            this.headerCell2.StylePriority.UseFont = false;
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "Total Shipped CBM  : ";
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell2.Weight = 0.18706512581861745D;
            this.headerCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell3.BorderWidth = 0.5F;
            this.headerCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerRichText3});
            this.headerCell3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell3.Name = "c52ccc7c5e0c20551cbb2d6e127a4474b";
            this.headerCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UseBorderWidth = false;
            this.headerCell3.StylePriority.UseFont = false;
            this.headerCell3.StylePriority.UsePadding = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "Total Currency    : ";
            this.headerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell3.Weight = 0.18108335884737436D;
            this.headerCell3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.headerCell3_BeforePrint);
            this.headerRichText3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRichText3.BorderWidth = 0F;
            this.headerRichText3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.headerRichText3.LocationFloat = new DevExpress.Utils.PointFloat(2.731113F, 0.594998F);
            this.headerRichText3.Name = "c40266170cc085a72060cc012000330b8";
            this.headerRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.headerRichText3.SerializableRtfString = resources.GetString("c40266170cc085a72060cc012000330b8.SerializableRtfString");
            this.headerRichText3.SizeF = new System.Drawing.SizeF(74F, 14F);
            this.headerRichText3.StylePriority.UseBorders = false;
            this.headerRichText3.StylePriority.UseBorderWidth = false;
            this.headerRichText3.StylePriority.UsePadding = false;
            this.headerRichText3.Visible = false;
            this.headerCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell4.BorderWidth = 0.5F;
            this.headerCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerRichText4});
            this.headerCell4.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell4.Name = "c6937483495cde0547abab66ca59c30a4";
            this.headerCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UseBorderWidth = false;
            this.headerCell4.StylePriority.UseFont = false;
            this.headerCell4.StylePriority.UsePadding = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "Total INR        : ";
            this.headerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell4.Weight = 0.18109259433536312D;
            this.headerCell4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.headerCell4_BeforePrint);
            this.headerRichText4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRichText4.BorderWidth = 0F;
            this.headerRichText4.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.headerRichText4.LocationFloat = new DevExpress.Utils.PointFloat(2.99999F, 0.9999987F);
            this.headerRichText4.Name = "c8429e6d595489210b9649562fc87ad6a";
            this.headerRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.headerRichText4.SerializableRtfString = resources.GetString("c8429e6d595489210b9649562fc87ad6a.SerializableRtfString");
            this.headerRichText4.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.headerRichText4.StylePriority.UseBorders = false;
            this.headerRichText4.StylePriority.UseBorderWidth = false;
            this.headerRichText4.StylePriority.UsePadding = false;
            this.headerRichText4.Visible = false;
            this.headerCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell5.BorderWidth = 0.5F;
            this.headerCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerRichText5});
            this.headerCell5.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell5.Name = "c710254d80f9d4d4ed253bccd57145b39";
            this.headerCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.StylePriority.UseBorderWidth = false;
            this.headerCell5.StylePriority.UseFont = false;
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "Total NZD        : ";
            this.headerCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell5.Weight = 0.18109259125090357D;
            this.headerCell5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.headerCell5_BeforePrint);
            this.headerRichText5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRichText5.BorderWidth = 0F;
            this.headerRichText5.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.headerRichText5.LocationFloat = new DevExpress.Utils.PointFloat(3.999988F, 1.000007F);
            this.headerRichText5.Name = "cf8624f5ba56c70af7bd1ee906754fa1f";
            this.headerRichText5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.headerRichText5.SerializableRtfString = resources.GetString("cf8624f5ba56c70af7bd1ee906754fa1f.SerializableRtfString");
            this.headerRichText5.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.headerRichText5.StylePriority.UseBorders = false;
            this.headerRichText5.StylePriority.UseBorderWidth = false;
            this.headerRichText5.StylePriority.UsePadding = false;
            this.headerRichText5.Visible = false;
            this.headerCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell6.BorderWidth = 0.5F;
            this.headerCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerRichText6});
            this.headerCell6.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell6.Name = "c311d421b9b9dbf0356bd640d7affbdcb";
            this.headerCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell6.StylePriority.UseBorders = false;
            this.headerCell6.StylePriority.UseBorderWidth = false;
            this.headerCell6.StylePriority.UseFont = false;
            this.headerCell6.StylePriority.UsePadding = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "Total USD        : ";
            this.headerCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell6.Weight = 0.1810925919608879D;
            this.headerCell6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.headerCell6_BeforePrint);
            this.headerRichText6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRichText6.BorderWidth = 0F;
            this.headerRichText6.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.headerRichText6.LocationFloat = new DevExpress.Utils.PointFloat(5.508307F, 1.000007F);
            this.headerRichText6.Name = "c0b9a56a510ac1cc25531abc697b5830c";
            this.headerRichText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.headerRichText6.SerializableRtfString = resources.GetString("c0b9a56a510ac1cc25531abc697b5830c.SerializableRtfString");
            this.headerRichText6.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.headerRichText6.StylePriority.UseBorders = false;
            this.headerRichText6.StylePriority.UseBorderWidth = false;
            this.headerRichText6.StylePriority.UsePadding = false;
            this.headerRichText6.Visible = false;
            this.headerCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell7.BorderWidth = 0.5F;
            this.headerCell7.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell7.Name = "c6c5267c52db22ddfa8b9dbe4546edac3";
            this.headerCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell7.StylePriority.UseBorders = false;
            this.headerCell7.StylePriority.UseBorderWidth = false;
            this.headerCell7.StylePriority.UseFont = false;
            this.headerCell7.StylePriority.UsePadding = false;
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "USD Summary       ";
            this.headerCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell7.Weight = 0.1810925919608879D;
            this.headerCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell8.BorderWidth = 0.5F;
            this.headerCell8.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell8.Name = "c9742623b7e8b45683b6bd5a7f0a76d31";
            this.headerCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell8.StylePriority.UseBorders = false;
            this.headerCell8.StylePriority.UseBorderWidth = false;
            this.headerCell8.StylePriority.UseFont = false;
            this.headerCell8.StylePriority.UsePadding = false;
            this.headerCell8.StylePriority.UseTextAlignment = false;
            this.headerCell8.Text = "NZD Summary       ";
            this.headerCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell8.Weight = 0.23011198101650804D;
            this.headerCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.headerCell9.BorderWidth = 0.5F;
            this.headerCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerRichText9});
            this.headerCell9.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerCell9.Name = "c876d81bc5ac69f1ba46c4f42aa8c11ec";
            this.headerCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerCell9.StylePriority.UseBorders = false;
            this.headerCell9.StylePriority.UseBorderWidth = false;
            this.headerCell9.StylePriority.UseFont = false;
            this.headerCell9.StylePriority.UsePadding = false;
            this.headerCell9.StylePriority.UseTextAlignment = false;
            this.headerCell9.Text = "AUD Summary        ";
            this.headerCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerCell9.Weight = 0.17163664489783978D;
            this.headerRichText9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRichText9.BorderWidth = 0F;
            this.headerRichText9.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 5.25F);
            this.headerRichText9.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.headerRichText9.Name = "c410025bd6fc8458532bd6ea4f212dfb4";
            this.headerRichText9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.headerRichText9.SerializableRtfString = resources.GetString("c410025bd6fc8458532bd6ea4f212dfb4.SerializableRtfString");
            this.headerRichText9.SizeF = new System.Drawing.SizeF(70F, 14F);
            this.headerRichText9.StylePriority.UseBorders = false;
            this.headerRichText9.StylePriority.UseBorderWidth = false;
            this.headerRichText9.StylePriority.UsePadding = false;
            this.headerRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerRow2Cell1,
            this.headerRow2Cell2,
            this.headerRow2Cell3,
            this.headerRow2Cell4,
            this.headerRow2Cell5,
            this.headerRow2Cell6,
            this.headerRow2Cell7,
            this.headerRow2Cell8,
            this.headerRow2Cell9});
            this.headerRow2.Name = "c41892954203033d2657a6003d712080c";
            this.headerRow2.Weight = 1D;
            this.headerRow2Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell1.BorderWidth = 0.5F;
            this.headerRow2Cell1.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell1.Name = "c0b51c5d4761249fbf7faa39844fb1530";
            this.headerRow2Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.headerRow2Cell1.StylePriority.UseBorders = false;
            this.headerRow2Cell1.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell1.StylePriority.UseFont = false;
            this.headerRow2Cell1.StylePriority.UsePadding = false;
            this.headerRow2Cell1.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell1.Text = "Summary ";
            this.headerRow2Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell1.Weight = 0.2501707022814816D;
            this.headerRow2Cell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell2.BorderWidth = 0.5F;
            this.headerRow2Cell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell2.Name = "cdcdbf37888357673bccdef4a191b09c7";
            this.headerRow2Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerRow2Cell2.StylePriority.UseBorders = false;
            this.headerRow2Cell2.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell2.StylePriority.UseFont = false;
            this.headerRow2Cell2.StylePriority.UsePadding = false;
            this.headerRow2Cell2.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell2.Weight = 0.18706461158983273D;
            this.headerRow2Cell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell3.BorderWidth = 0.5F;
            this.headerRow2Cell3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell3.Name = "c213a07108e8100f1a444eaf0eef908d0";
            this.headerRow2Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.headerRow2Cell3.StylePriority.UseBorders = false;
            this.headerRow2Cell3.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell3.StylePriority.UseFont = false;
            this.headerRow2Cell3.StylePriority.UsePadding = false;
            this.headerRow2Cell3.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell3.Weight = 0.1810827280637523D;
            this.headerRow2Cell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell4.BorderWidth = 0.5F;
            this.headerRow2Cell4.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell4.Name = "c7be2eb486ff0e1a9f68b73fe18dc53fd";
            this.headerRow2Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerRow2Cell4.StylePriority.UseBorders = false;
            this.headerRow2Cell4.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell4.StylePriority.UseFont = false;
            this.headerRow2Cell4.StylePriority.UsePadding = false;
            this.headerRow2Cell4.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell4.Weight = 0.18109203909168925D;
            this.headerRow2Cell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell5.BorderWidth = 0.5F;
            this.headerRow2Cell5.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell5.Name = "cbc852c4d7d950f1364c70af44cc60b35";
            this.headerRow2Cell5.StylePriority.UseBorders = false;
            this.headerRow2Cell5.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell5.StylePriority.UseFont = false;
            this.headerRow2Cell5.Weight = 0.18109203572576876D;
            this.headerRow2Cell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell6.BorderWidth = 0.5F;
            this.headerRow2Cell6.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 4.8F);
            this.headerRow2Cell6.Name = "c82faacfb8e4a84a1e65d583de6bd3b92";
            this.headerRow2Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.headerRow2Cell6.StylePriority.UseBorders = false;
            this.headerRow2Cell6.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell6.StylePriority.UseFont = false;
            this.headerRow2Cell6.StylePriority.UsePadding = false;
            this.headerRow2Cell6.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell6.Weight = 0.18109203806571533D;
            this.headerRow2Cell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell7.BorderWidth = 0.5F;
            this.headerRow2Cell7.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell7.Name = "cc41f67371326dd816978abc565f7d443";
            this.headerRow2Cell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.headerRow2Cell7.StylePriority.UseBorders = false;
            this.headerRow2Cell7.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell7.StylePriority.UseFont = false;
            this.headerRow2Cell7.StylePriority.UsePadding = false;
            this.headerRow2Cell7.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell7.Text = "NZD Summary";
            this.headerRow2Cell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell7.Weight = 0.1810920380657153D;
            this.headerRow2Cell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell8.BorderWidth = 0.5F;
            this.headerRow2Cell8.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell8.Name = "c9a7937e8d01e7500d6cea0aaf038f940";
            this.headerRow2Cell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerRow2Cell8.StylePriority.UseBorders = false;
            this.headerRow2Cell8.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell8.StylePriority.UseFont = false;
            this.headerRow2Cell8.StylePriority.UsePadding = false;
            this.headerRow2Cell8.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell8.Text = "";
            this.headerRow2Cell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell8.Weight = 0.23011145036200695D;
            this.headerRow2Cell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRow2Cell9.BorderWidth = 0.5F;
            this.headerRow2Cell9.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.25F);
            this.headerRow2Cell9.Name = "ca60811d28a03502bfe33003c75e1b203";
            this.headerRow2Cell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.headerRow2Cell9.StylePriority.UseBorders = false;
            this.headerRow2Cell9.StylePriority.UseBorderWidth = false;
            this.headerRow2Cell9.StylePriority.UseFont = false;
            this.headerRow2Cell9.StylePriority.UsePadding = false;
            this.headerRow2Cell9.StylePriority.UseTextAlignment = false;
            this.headerRow2Cell9.Text = "AUD Summary";
            this.headerRow2Cell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.headerRow2Cell9.Weight = 0.1716359012483443D;
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerTable});
            this.GroupFooter.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter.HeightF = 29.19F;
            this.GroupFooter.KeepTogether = true;
            this.GroupFooter.Name = "c5ec88f829d83ac7df080b60fed976e2b";
            this.footerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.footerTable.Name = "c759ada97898ce19028d656695096f184";
            this.footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalRow,
            this.recordCountRow});
            this.footerTable.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.footerTable.StylePriority.UseBorders = false;
            this.footerTable.StylePriority.UseFont = false;
            this.footerTable.StylePriority.UseTextAlignment = false;
            this.footerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.totalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalCell1,
            this.totalCell2,
            this.totalCell3,
            this.totalCell4,
            this.totalCell5,
            this.totalCell6,
            this.totalCell7,
            this.totalCell8,
            this.totalCell9});
            this.totalRow.Name = "cd47668a19500f6ecb020910f5a2dc140";
            this.totalRow.Weight = 1D;
            this.totalCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell1.BorderWidth = 0.5F;
            this.totalCell1.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell1.Name = "c9bd877b81f84710345834414d09b6c09";
            this.totalCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.totalCell1.StylePriority.UseBorders = false;
            this.totalCell1.StylePriority.UseBorderWidth = false;
            this.totalCell1.StylePriority.UseFont = false;
            this.totalCell1.StylePriority.UsePadding = false;
            this.totalCell1.StylePriority.UseTextAlignment = false;
            this.totalCell1.Text = "Total";
            this.totalCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCell1.Weight = 0.23406924090166556D;
            this.totalCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell2.BorderWidth = 0.5F;
            this.totalCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.ShippedCBM")});
            this.totalCell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell2.Name = "c5cb986a8ba116d0f5ec5dbdfd93045fe";
            this.totalCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell2.StylePriority.UseBorders = false;
            this.totalCell2.StylePriority.UseBorderWidth = false;
            this.totalCell2.StylePriority.UseFont = false;
            this.totalCell2.StylePriority.UsePadding = false;
            this.totalCell2.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell2.Summary = xrSummary1;
            this.totalCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell2.Weight = 0.17502475032569242D;
            this.totalCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell3.BorderWidth = 0.5F;
            this.totalCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.ShippedCBM")});
            this.totalCell3.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell3.Name = "c0ffadf7cb516adc7d1badfa4206146ec";
            this.totalCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell3.StylePriority.UseBorders = false;
            this.totalCell3.StylePriority.UseBorderWidth = false;
            this.totalCell3.StylePriority.UseFont = false;
            this.totalCell3.StylePriority.UsePadding = false;
            this.totalCell3.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell3.Summary = xrSummary2;
            this.totalCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell3.Weight = 0.16943661008669877D;
            this.totalCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell4.BorderWidth = 0.5F;
            this.totalCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.ShippedCBM")});
            this.totalCell4.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell4.Name = "c0fd129243fcbd24cc1daef300ca56d83";
            this.totalCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell4.StylePriority.UseBorders = false;
            this.totalCell4.StylePriority.UseBorderWidth = false;
            this.totalCell4.StylePriority.UseFont = false;
            this.totalCell4.StylePriority.UsePadding = false;
            this.totalCell4.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:0.00}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell4.Summary = xrSummary3;
            this.totalCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell4.Weight = 0.16943660344447625D;
            this.totalCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell5.BorderWidth = 0.5F;
            this.totalCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.GrossAmountWithoutGST")});
            this.totalCell5.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell5.Name = "c4fab0f85161d06eccbab8ace13b7b7de";
            this.totalCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell5.StylePriority.UseBorders = false;
            this.totalCell5.StylePriority.UseBorderWidth = false;
            this.totalCell5.StylePriority.UseFont = false;
            this.totalCell5.StylePriority.UsePadding = false;
            this.totalCell5.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:0.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell5.Summary = xrSummary4;
            this.totalCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell5.Weight = 0.16943660183367365D;
            this.totalCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell6.BorderWidth = 0.5F;
            this.totalCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.Currency")});
            this.totalCell6.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell6.Name = "ccad5b6bb7faa6ef40487bba2e7f367fc";
            this.totalCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell6.StylePriority.UseBorders = false;
            this.totalCell6.StylePriority.UseBorderWidth = false;
            this.totalCell6.StylePriority.UseFont = false;
            this.totalCell6.StylePriority.UsePadding = false;
            this.totalCell6.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:0.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell6.Summary = xrSummary5;
            this.totalCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell6.Weight = 0.1694366150485637D;
            this.totalCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell7.BorderWidth = 0.5F;
            this.totalCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.AmtInShipmentCurr")});
            this.totalCell7.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell7.Name = "c51c1f58c87c5d56acdaf7508893aab7e";
            this.totalCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell7.StylePriority.UseBorders = false;
            this.totalCell7.StylePriority.UseBorderWidth = false;
            this.totalCell7.StylePriority.UseFont = false;
            this.totalCell7.StylePriority.UsePadding = false;
            this.totalCell7.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell7.Summary = xrSummary6;
            this.totalCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell7.TextFormatString = "{0:0.##}";
            this.totalCell7.Weight = 0.1694366150485637D;
            this.totalCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell8.BorderWidth = 0.5F;
            this.totalCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.GrossAmountWithoutGST")});
            this.totalCell8.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell8.Name = "c5ac0ab9460187c8c7e70ef36a7d2765a";
            this.totalCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell8.StylePriority.UseBorders = false;
            this.totalCell8.StylePriority.UseBorderWidth = false;
            this.totalCell8.StylePriority.UseFont = false;
            this.totalCell8.StylePriority.UsePadding = false;
            this.totalCell8.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#####0.##0}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell8.Summary = xrSummary7;
            this.totalCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell8.Weight = 0.2152921940378242D;
            this.totalCell8.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.totalCell8_SummaryCalculated);
            this.totalCell8.SummaryRowChanged += new System.EventHandler(this.totalCell8_SummaryRowChanged);
            this.totalCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.totalCell9.BorderWidth = 0.5F;
            this.totalCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contract.TotalGSTAmount")});
            this.totalCell9.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6.5F);
            this.totalCell9.Name = "c264028115bd34f4b3c6d3704e5a0fdbf";
            this.totalCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.totalCell9.StylePriority.UseBorders = false;
            this.totalCell9.StylePriority.UseBorderWidth = false;
            this.totalCell9.StylePriority.UseFont = false;
            this.totalCell9.StylePriority.UsePadding = false;
            this.totalCell9.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:0.00}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell9.Summary = xrSummary8;
            this.totalCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalCell9.Weight = 0.16058929788304993D;
            this.recordCountRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.recordCountCell,
            this.recordCountCell2});
            this.recordCountRow.Name = "cb8a35686b0bae15b529a4fce04c31c32";
            this.recordCountRow.Weight = 1D;
            this.recordCountCell.BorderWidth = 0.5F;
            this.recordCountCell.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 7F);
            this.recordCountCell.Name = "c58430640879c8d2c17a75177ab2590ee";
            this.recordCountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.recordCountCell.StylePriority.UseBorderWidth = false;
            this.recordCountCell.StylePriority.UseFont = false;
            this.recordCountCell.StylePriority.UsePadding = false;
            this.recordCountCell.StylePriority.UseTextAlignment = false;
            xrSummary9.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.recordCountCell.Summary = xrSummary9;
            this.recordCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.recordCountCell.Weight = 2.325682960784388D;
            this.recordCountCell.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.recordCountCell_SummaryGetResult);
            this.recordCountCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.recordCountCell_BeforePrint);
            this.recordCountCell.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.recordCountCell_PrintOnPage);
            this.recordCountCell2.BorderWidth = 0.5F;
            this.recordCountCell2.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 7F);
            this.recordCountCell2.Name = "cf2a921093c6caab8458f4acf84186286";
            this.recordCountCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.recordCountCell2.StylePriority.UseBorderWidth = false;
            this.recordCountCell2.StylePriority.UseFont = false;
            this.recordCountCell2.StylePriority.UsePadding = false;
            this.recordCountCell2.StylePriority.UseTextAlignment = false;
            this.recordCountCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.recordCountCell2.Weight = 0.0060250853906331225D;
            this.calculatedField1.Expression = "Trim(ProjectJob.ContractCurr.Code) == \"USD\"";
            this.calculatedField1.Name = "c73301239c9c29ae1839c7540a299728f";
            this.silverStyle.BackColor = System.Drawing.Color.Silver;
            this.silverStyle.Name = "c53b5beccf61315446575b4deb4c839d7";
            this.silverStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.valuesLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.valuesLabel.Font = new DevExpress.Drawing.DXFont("Book Antiqua", 6F);
            this.valuesLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 1.000003F);
            this.valuesLabel.Name = "cc5ce78cb74af5520e2e133e69e145dd3";
            this.valuesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valuesLabel.SizeF = new System.Drawing.SizeF(773.9999F, 12F);
            this.valuesLabel.StylePriority.UseBorders = false;
            this.valuesLabel.StylePriority.UseFont = false;
            this.valuesLabel.StylePriority.UseTextAlignment = false;
            this.valuesLabel.Text = "CONTOSO ORGANISATIONAL VALUES: Customer Satisfaction-Team work-Quality-Integrity - Ex" +
                "cellence-Reliable";
            this.valuesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.valuesLabel});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "c25908aef7c27774884a990293660572f";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader,
            this.GroupFooter,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1});
            this.Margins = new System.Drawing.Printing.Margins(6, 41, 2, 12);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.silverStyle});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRichText9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

using System;

namespace SolvoRa.Report.Report.MainReport {
    
    public partial class ContractSummaryHelper_GSTDetails_Fast : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Builds every band, table, cell and summary of the tax summary section and wires the
        /// event handlers. The order matters. Controls are created first, then each one is
        /// configured between BeginInit and EndInit, and only then are the bands added to the
        /// report. Layout and bindings are settled in one pass when EndInit runs.
        /// </summary>
        private void InitializeReportLayout() {
            // The resource manager is keyed to this report type. It supplies the serialized RTF
            // for the rich-text header captions. If the class is renamed or moved, the resource
            // lookup keys no longer resolve and those captions fail to load.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractSummaryHelper_GSTDetails_Fast));
            // Each XRSummary below is created here but configured and attached to its footer cell
            // further down. The local variable names are the only link between a summary and its
            // column.
            DevExpress.XtraReports.UI.XRSummary vatTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary sgstTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cgstTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary igstTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary utgstTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary ustTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary ngTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            // This is the only summary that uses a custom function. Its value comes from the
            // SummaryGetResult handler wired to the footer caption cell, not from a built-in
            // aggregate.
            DevExpress.XtraReports.UI.XRSummary customSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.c84c2de18c434843e8e4fbb88f71ce638 = new DevExpress.XtraReports.UI.DetailBand();
            this.c9b9990379486f664417555c579d1e665 = new DevExpress.XtraReports.UI.XRTable();
            this.c561ad99b226bb698947af92853b5d1da = new DevExpress.XtraReports.UI.XRTableRow();
            this.c35a36cd23fa19880170efeb99ebb81d6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba = new DevExpress.XtraReports.UI.XRTableCell();
            this.c23da66acbec437e2b9b641ba9eb3c0e5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cd2b00c3816dca2fb8c269ba6f7893e08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new DevExpress.XtraReports.UI.XRTableCell();
            this.c7bc341db2eb3f9441d861b704562cc22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cadc995edbe5b57fbb34b40cc6e25af75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c73645ad6d27f8890e2e687b5a18cd5c5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.caec5721492dbc6fc725421799a431a60 = new DevExpress.XtraReports.UI.XRTable();
            this.c6c87a5044bb32bdd58260c6426f7687b = new DevExpress.XtraReports.UI.XRTableRow();
            this.ccb5c4fe0ed36d27218752feed0ab35af = new DevExpress.XtraReports.UI.XRTableCell();
            this.c23953b8994f5ced7ad104c9693dc3149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cef6b6e3fd02610bb242d8765f3ab14a7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ccc11624532f7fa1c0fafb2e143a24bc9 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.c7f4a597312cd0a66fba213b67bf8af57 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf = new DevExpress.XtraReports.UI.XRLabel();
            this.cb7bb29a0425b18b69ea1b70a6146c87a = new DevExpress.XtraReports.UI.XRTable();
            this.cbd14d2aee9826d5bd6000d82739c72d5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cbce1fedb762b50d7296109233e6f9ade = new DevExpress.XtraReports.UI.XRTableCell();
            this.c77c54fc84d93abe45d72783b75446a23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c52ccc7c5e0c20551cbb2d6e127a4474b = new DevExpress.XtraReports.UI.XRTableCell();
            this.c40266170cc085a72060cc012000330b8 = new DevExpress.XtraReports.UI.XRRichText();
            this.c6937483495cde0547abab66ca59c30a4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c8429e6d595489210b9649562fc87ad6a = new DevExpress.XtraReports.UI.XRRichText();
            this.c710254d80f9d4d4ed253bccd57145b39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cf8624f5ba56c70af7bd1ee906754fa1f = new DevExpress.XtraReports.UI.XRRichText();
            this.c311d421b9b9dbf0356bd640d7affbdcb = new DevExpress.XtraReports.UI.XRTableCell();
            this.c0b9a56a510ac1cc25531abc697b5830c = new DevExpress.XtraReports.UI.XRRichText();
            this.c9742623b7e8b45683b6bd5a7f0a76d31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new DevExpress.XtraReports.UI.XRTableCell();
            this.c410025bd6fc8458532bd6ea4f212dfb4 = new DevExpress.XtraReports.UI.XRRichText();
            this.c41892954203033d2657a6003d712080c = new DevExpress.XtraReports.UI.XRTableRow();
            this.c0b51c5d4761249fbf7faa39844fb1530 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cdcdbf37888357673bccdef4a191b09c7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c213a07108e8100f1a444eaf0eef908d0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd = new DevExpress.XtraReports.UI.XRTableCell();
            this.cbc852c4d7d950f1364c70af44cc60b35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c82faacfb8e4a84a1e65d583de6bd3b92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c9a7937e8d01e7500d6cea0aaf038f940 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ca60811d28a03502bfe33003c75e1b203 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c5ec88f829d83ac7df080b60fed976e2b = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.c759ada97898ce19028d656695096f184 = new DevExpress.XtraReports.UI.XRTable();
            this.cd47668a19500f6ecb020910f5a2dc140 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c9bd877b81f84710345834414d09b6c09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe = new DevExpress.XtraReports.UI.XRTableCell();
            this.c0ffadf7cb516adc7d1badfa4206146ec = new DevExpress.XtraReports.UI.XRTableCell();
            this.c0fd129243fcbd24cc1daef300ca56d83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c4fab0f85161d06eccbab8ace13b7b7de = new DevExpress.XtraReports.UI.XRTableCell();
            this.ccad5b6bb7faa6ef40487bba2e7f367fc = new DevExpress.XtraReports.UI.XRTableCell();
            this.c5ac0ab9460187c8c7e70ef36a7d2765a = new DevExpress.XtraReports.UI.XRTableCell();
            this.c264028115bd34f4b3c6d3704e5a0fdbf = new DevExpress.XtraReports.UI.XRTableCell();
            this.cb8a35686b0bae15b529a4fce04c31c32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c58430640879c8d2c17a75177ab2590ee = new DevExpress.XtraReports.UI.XRTableCell();
            this.cf2a921093c6caab8458f4acf84186286 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c73301239c9c29ae1839c7540a299728f = new DevExpress.XtraReports.UI.CalculatedField();
            this.c53b5beccf61315446575b4deb4c839d7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cc5ce78cb74af5520e2e133e69e145dd3 = new DevExpress.XtraReports.UI.XRLabel();
            this.c25908aef7c27774884a990293660572f = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.c9b9990379486f664417555c579d1e665)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caec5721492dbc6fc725421799a431a60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb7bb29a0425b18b69ea1b70a6146c87a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c40266170cc085a72060cc012000330b8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c8429e6d595489210b9649562fc87ad6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cf8624f5ba56c70af7bd1ee906754fa1f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c0b9a56a510ac1cc25531abc697b5830c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c410025bd6fc8458532bd6ea4f212dfb4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c759ada97898ce19028d656695096f184)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // c84c2de18c434843e8e4fbb88f71ce638
            // 
            this.c84c2de18c434843e8e4fbb88f71ce638.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c9b9990379486f664417555c579d1e665,
            this.caec5721492dbc6fc725421799a431a60});
            // The detail band height matches the 14.59667 height of its tables, so each tax-group
            // row adds exactly one table row of height and no spare gap.
            this.c84c2de18c434843e8e4fbb88f71ce638.HeightF = 14.59667F;
            // KeepTogether stops a single row from being split across a page break.
            this.c84c2de18c434843e8e4fbb88f71ce638.KeepTogether = true;
            this.c84c2de18c434843e8e4fbb88f71ce638.Name = "c84c2de18c434843e8e4fbb88f71ce638";
            this.c84c2de18c434843e8e4fbb88f71ce638.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c84c2de18c434843e8e4fbb88f71ce638.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // c9b9990379486f664417555c579d1e665
            // 
            this.c9b9990379486f664417555c579d1e665.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The x offset of about 10 lines this table up with the header and footer tables,
            // which also start at 9.999999. All three are 774 wide, so the right edge sits near
            // 784 in every band.
            this.c9b9990379486f664417555c579d1e665.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.c9b9990379486f664417555c579d1e665.Name = "c9b9990379486f664417555c579d1e665";
            this.c9b9990379486f664417555c579d1e665.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c561ad99b226bb698947af92853b5d1da});
            // Cell widths in the row are relative weights scaled to this 774 width. The weights
            // below add to about 0.992, so the first column gets about 0.1797 / 0.992 × 774 ≈ 140
            // units.
            this.c9b9990379486f664417555c579d1e665.SizeF = new System.Drawing.SizeF(774F, 14.59667F);
            // StylePriority flags set to false make the values set on this control win over any
            // style sheet entry. The same pattern repeats on every control below.
            this.c9b9990379486f664417555c579d1e665.StylePriority.UseBorders = false;
            this.c9b9990379486f664417555c579d1e665.StylePriority.UseFont = false;
            this.c9b9990379486f664417555c579d1e665.StylePriority.UseTextAlignment = false;
            this.c9b9990379486f664417555c579d1e665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // c561ad99b226bb698947af92853b5d1da
            // 
            this.c561ad99b226bb698947af92853b5d1da.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c35a36cd23fa19880170efeb99ebb81d6,
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba,
            this.c23da66acbec437e2b9b641ba9eb3c0e5,
            this.cd2b00c3816dca2fb8c269ba6f7893e08,
            this.c6d496b9c0a5c9e354e35f64f0a5dedce,
            this.c7bc341db2eb3f9441d861b704562cc22,
            this.cadc995edbe5b57fbb34b40cc6e25af75,
            this.c73645ad6d27f8890e2e687b5a18cd5c5});
            this.c561ad99b226bb698947af92853b5d1da.Name = "c561ad99b226bb698947af92853b5d1da";
            // The single row fills the whole table height because it is the only row with weight
            // 1.
            this.c561ad99b226bb698947af92853b5d1da.Weight = 1;
            // 
            // c35a36cd23fa19880170efeb99ebb81d6
            // 
            this.c35a36cd23fa19880170efeb99ebb81d6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c35a36cd23fa19880170efeb99ebb81d6.BorderWidth = 0.5F;
            this.c35a36cd23fa19880170efeb99ebb81d6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.GST_TaxGroupName_FO")});
            // This font is smaller (5.25) than the 6.5 used for the amount cells, leaving more
            // room for long group names in the narrow first column.
            this.c35a36cd23fa19880170efeb99ebb81d6.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            this.c35a36cd23fa19880170efeb99ebb81d6.Name = "c35a36cd23fa19880170efeb99ebb81d6";
            // PaddingInfo takes left, right, top, bottom and a dpi of 100. Text cells pad 2 on the
            // left, and amount cells below pad 3 on the right so digits clear the border.
            this.c35a36cd23fa19880170efeb99ebb81d6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseBorders = false;
            this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseBorderWidth = false;
            this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseFont = false;
            this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UsePadding = false;
            this.c35a36cd23fa19880170efeb99ebb81d6.StylePriority.UseTextAlignment = false;
            this.c35a36cd23fa19880170efeb99ebb81d6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The detail weights are independent of the header weights. Column edges in the
            // detail, header and footer only coincide while their proportions per column stay the
            // same, so change them together.
            this.c35a36cd23fa19880170efeb99ebb81d6.Weight = 0.17973623658579115;
            // The handler runs before this cell prints on every row and can change its text or
            // visibility.
            this.c35a36cd23fa19880170efeb99ebb81d6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cf8cfd5b788d60770480ea4b504c94de1);
            // 
            // c6cdf9cd6d3c196f4e54f2e292302d7ba
            // 
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.BorderWidth = 0.5F;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.VATAmt", "{0:n2}")});
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Name = "c6cdf9cd6d3c196f4e54f2e292302d7ba";
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseBorders = false;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseBorderWidth = false;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseFont = false;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UsePadding = false;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.StylePriority.UseTextAlignment = false;
            // Amounts are right-aligned so their decimal points line up down each column.
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Weight = 0.11821620663476713;
            // 
            // c23da66acbec437e2b9b641ba9eb3c0e5
            // 
            this.c23da66acbec437e2b9b641ba9eb3c0e5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c23da66acbec437e2b9b641ba9eb3c0e5.BorderWidth = 0.5F;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.SGSTAmt", "{0:n2}")});
            this.c23da66acbec437e2b9b641ba9eb3c0e5.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c23da66acbec437e2b9b641ba9eb3c0e5.Name = "c23da66acbec437e2b9b641ba9eb3c0e5";
            this.c23da66acbec437e2b9b641ba9eb3c0e5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseBorders = false;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseBorderWidth = false;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseFont = false;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UsePadding = false;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.StylePriority.UseTextAlignment = false;
            this.c23da66acbec437e2b9b641ba9eb3c0e5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Column order in this row is VAT, SGST, CGST, IGST, UTGST, UST, NG. The header and
            // footer rows must keep the same order, or labels and totals land under the wrong
            // figures.
            this.c23da66acbec437e2b9b641ba9eb3c0e5.Weight = 0.10623672399912826;
            // 
            // cd2b00c3816dca2fb8c269ba6f7893e08
            // 
            this.cd2b00c3816dca2fb8c269ba6f7893e08.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cd2b00c3816dca2fb8c269ba6f7893e08.BorderWidth = 0.5F;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.CGSTAmt", "{0:n2}")});
            this.cd2b00c3816dca2fb8c269ba6f7893e08.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.cd2b00c3816dca2fb8c269ba6f7893e08.Name = "cd2b00c3816dca2fb8c269ba6f7893e08";
            this.cd2b00c3816dca2fb8c269ba6f7893e08.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseBorders = false;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseBorderWidth = false;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseFont = false;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UsePadding = false;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.StylePriority.UseTextAlignment = false;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cd2b00c3816dca2fb8c269ba6f7893e08.Weight = 0.13172919206218561;
            // 
            // c6d496b9c0a5c9e354e35f64f0a5dedce
            // 
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.BorderWidth = 0.5F;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.IGSTAmt", "{0:n2}")});
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.Name = "c6d496b9c0a5c9e354e35f64f0a5dedce";
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseBorders = false;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseBorderWidth = false;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseFont = false;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UsePadding = false;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.StylePriority.UseTextAlignment = false;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c6d496b9c0a5c9e354e35f64f0a5dedce.Weight = 0.11160301188884521;
            // 
            // c7bc341db2eb3f9441d861b704562cc22
            // 
            this.c7bc341db2eb3f9441d861b704562cc22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c7bc341db2eb3f9441d861b704562cc22.BorderWidth = 0.5F;
            this.c7bc341db2eb3f9441d861b704562cc22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.UTGSTAmt", "{0:n2}")});
            this.c7bc341db2eb3f9441d861b704562cc22.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c7bc341db2eb3f9441d861b704562cc22.Name = "c7bc341db2eb3f9441d861b704562cc22";
            this.c7bc341db2eb3f9441d861b704562cc22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseBorders = false;
            this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseBorderWidth = false;
            this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseFont = false;
            this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UsePadding = false;
            this.c7bc341db2eb3f9441d861b704562cc22.StylePriority.UseTextAlignment = false;
            this.c7bc341db2eb3f9441d861b704562cc22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c7bc341db2eb3f9441d861b704562cc22.Weight = 0.11235934403370117;
            // 
            // cadc995edbe5b57fbb34b40cc6e25af75
            // 
            this.cadc995edbe5b57fbb34b40cc6e25af75.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cadc995edbe5b57fbb34b40cc6e25af75.BorderWidth = 0.5F;
            this.cadc995edbe5b57fbb34b40cc6e25af75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.USTAmt", "{0:n2}")});
            this.cadc995edbe5b57fbb34b40cc6e25af75.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.cadc995edbe5b57fbb34b40cc6e25af75.Name = "cadc995edbe5b57fbb34b40cc6e25af75";
            this.cadc995edbe5b57fbb34b40cc6e25af75.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseBorders = false;
            this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseBorderWidth = false;
            this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseFont = false;
            this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UsePadding = false;
            this.cadc995edbe5b57fbb34b40cc6e25af75.StylePriority.UseTextAlignment = false;
            this.cadc995edbe5b57fbb34b40cc6e25af75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cadc995edbe5b57fbb34b40cc6e25af75.Weight = 0.12346482441123031;
            // 
            // c73645ad6d27f8890e2e687b5a18cd5c5
            // 
            this.c73645ad6d27f8890e2e687b5a18cd5c5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c73645ad6d27f8890e2e687b5a18cd5c5.BorderWidth = 0.5F;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.NGAmt", "{0:n2}")});
            this.c73645ad6d27f8890e2e687b5a18cd5c5.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c73645ad6d27f8890e2e687b5a18cd5c5.Name = "c73645ad6d27f8890e2e687b5a18cd5c5";
            this.c73645ad6d27f8890e2e687b5a18cd5c5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseBorders = false;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseBorderWidth = false;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseFont = false;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UsePadding = false;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.StylePriority.UseTextAlignment = false;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c73645ad6d27f8890e2e687b5a18cd5c5.Weight = 0.10865920436061497;
            // 
            // caec5721492dbc6fc725421799a431a60
            // 
            this.caec5721492dbc6fc725421799a431a60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // This second table sits at x 287.5 in the same band, overlapping the middle columns
            // of the main table. It is hidden, so it takes no space on output, but it stays in the
            // band's controls.
            this.caec5721492dbc6fc725421799a431a60.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 0F);
            this.caec5721492dbc6fc725421799a431a60.Name = "caec5721492dbc6fc725421799a431a60";
            this.caec5721492dbc6fc725421799a431a60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c6c87a5044bb32bdd58260c6426f7687b});
            // Both tables share the 14.59667 height, so showing this one would not change the band
            // height.
            this.caec5721492dbc6fc725421799a431a60.SizeF = new System.Drawing.SizeF(236.55F, 14.59667F);
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseBorders = false;
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseFont = false;
            this.caec5721492dbc6fc725421799a431a60.StylePriority.UseTextAlignment = false;
            this.caec5721492dbc6fc725421799a431a60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // Hidden controls still keep their bindings, so the TaxItemGroupDescription_GT field
            // must remain in the data member or the report may fail to bind.
            this.caec5721492dbc6fc725421799a431a60.Visible = false;
            // 
            // c6c87a5044bb32bdd58260c6426f7687b
            // 
            this.c6c87a5044bb32bdd58260c6426f7687b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ccb5c4fe0ed36d27218752feed0ab35af,
            this.c23953b8994f5ced7ad104c9693dc3149,
            this.cef6b6e3fd02610bb242d8765f3ab14a7});
            this.c6c87a5044bb32bdd58260c6426f7687b.Name = "c6c87a5044bb32bdd58260c6426f7687b";
            this.c6c87a5044bb32bdd58260c6426f7687b.Weight = 1;
            // 
            // ccb5c4fe0ed36d27218752feed0ab35af
            // 
            this.ccb5c4fe0ed36d27218752feed0ab35af.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.ccb5c4fe0ed36d27218752feed0ab35af.BorderWidth = 0.5F;
            this.ccb5c4fe0ed36d27218752feed0ab35af.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.TaxItemGroupDescription_GT")});
            this.ccb5c4fe0ed36d27218752feed0ab35af.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.ccb5c4fe0ed36d27218752feed0ab35af.Name = "ccb5c4fe0ed36d27218752feed0ab35af";
            this.ccb5c4fe0ed36d27218752feed0ab35af.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseBorders = false;
            this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseBorderWidth = false;
            this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseFont = false;
            this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UsePadding = false;
            this.ccb5c4fe0ed36d27218752feed0ab35af.StylePriority.UseTextAlignment = false;
            this.ccb5c4fe0ed36d27218752feed0ab35af.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ccb5c4fe0ed36d27218752feed0ab35af.Weight = 0.14936339454716369;
            // 
            // c23953b8994f5ced7ad104c9693dc3149
            // 
            this.c23953b8994f5ced7ad104c9693dc3149.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c23953b8994f5ced7ad104c9693dc3149.BorderWidth = 0.5F;
            // This cell and the next have no binding and no text, so they print as empty bordered
            // space.
            this.c23953b8994f5ced7ad104c9693dc3149.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c23953b8994f5ced7ad104c9693dc3149.Name = "c23953b8994f5ced7ad104c9693dc3149";
            this.c23953b8994f5ced7ad104c9693dc3149.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseBorders = false;
            this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseBorderWidth = false;
            this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseFont = false;
            this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UsePadding = false;
            this.c23953b8994f5ced7ad104c9693dc3149.StylePriority.UseTextAlignment = false;
            this.c23953b8994f5ced7ad104c9693dc3149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c23953b8994f5ced7ad104c9693dc3149.Weight = 0.17092778705783793;
            // 
            // cef6b6e3fd02610bb242d8765f3ab14a7
            // 
            this.cef6b6e3fd02610bb242d8765f3ab14a7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cef6b6e3fd02610bb242d8765f3ab14a7.BorderWidth = 0.5F;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.cef6b6e3fd02610bb242d8765f3ab14a7.Name = "cef6b6e3fd02610bb242d8765f3ab14a7";
            this.cef6b6e3fd02610bb242d8765f3ab14a7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseBorders = false;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseBorderWidth = false;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseFont = false;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UsePadding = false;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.StylePriority.UseTextAlignment = false;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cef6b6e3fd02610bb242d8765f3ab14a7.Weight = 0.12135775903575505;
            // 
            // ccc11624532f7fa1c0fafb2e143a24bc9
            // 
            this.ccc11624532f7fa1c0fafb2e143a24bc9.HeightF = 1.791668F;
            this.ccc11624532f7fa1c0fafb2e143a24bc9.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
            this.ccc11624532f7fa1c0fafb2e143a24bc9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ccc11624532f7fa1c0fafb2e143a24bc9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // c7f4a597312cd0a66fba213b67bf8af57
            // 
            this.c7f4a597312cd0a66fba213b67bf8af57.HeightF = 12.05667F;
            this.c7f4a597312cd0a66fba213b67bf8af57.Name = "c7f4a597312cd0a66fba213b67bf8af57";
            this.c7f4a597312cd0a66fba213b67bf8af57.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7f4a597312cd0a66fba213b67bf8af57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // c70e3c0dfabdcb91712cc1ccd53c6eb04
            // 
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf,
            this.cb7bb29a0425b18b69ea1b70a6146c87a});
            // WithFirstDetail prints the column header on the same page as the first detail row,
            // so a header is never left alone at the foot of a page.
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            // The height is 44.19, which is the header table offset of 15 plus its height of
            // 29.19. Moving or resizing the table needs this to change too, or the band clips or
            // leaves a gap.
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.HeightF = 44.18999F;
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.KeepTogether = true;
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Name = "c70e3c0dfabdcb91712cc1ccd53c6eb04";
            // The column header repeats at the top of every page the group spans, so continuation
            // pages still show column names.
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.RepeatEveryPage = true;
            // 
            // c6edd778d5dc1b1d24f1ac5e2f9613acf
            // 
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            // The label spans y 0.5 to 12.5 and the header table starts at 15, so the two never
            // overlap even though the label is hidden.
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.4999967F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.SizeF = new System.Drawing.SizeF(774F, 12F);
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseBorders = false;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseFont = false;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.StylePriority.UseTextAlignment = false;
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = "Tax Summary";
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The header title is hidden. The visible "Tax Summary" caption is the one in the
            // report footer.
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
            // 
            // cb7bb29a0425b18b69ea1b70a6146c87a
            // 
            this.cb7bb29a0425b18b69ea1b70a6146c87a.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.BorderWidth = 0.5F;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 14.99999F);
            this.cb7bb29a0425b18b69ea1b70a6146c87a.Name = "cb7bb29a0425b18b69ea1b70a6146c87a";
            this.cb7bb29a0425b18b69ea1b70a6146c87a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.cbd14d2aee9826d5bd6000d82739c72d5,
            this.c41892954203033d2657a6003d712080c});
            // The 29.19 height is split evenly between the two header rows because both rows have
            // weight 1, giving about 14.6 each, the same as a detail row.
            this.cb7bb29a0425b18b69ea1b70a6146c87a.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseBorders = false;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseBorderWidth = false;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseFont = false;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.StylePriority.UseTextAlignment = false;
            this.cb7bb29a0425b18b69ea1b70a6146c87a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // cbd14d2aee9826d5bd6000d82739c72d5
            // 
            this.cbd14d2aee9826d5bd6000d82739c72d5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cbce1fedb762b50d7296109233e6f9ade,
            this.c77c54fc84d93abe45d72783b75446a23,
            this.c52ccc7c5e0c20551cbb2d6e127a4474b,
            this.c6937483495cde0547abab66ca59c30a4,
            this.c710254d80f9d4d4ed253bccd57145b39,
            this.c311d421b9b9dbf0356bd640d7affbdcb,
            this.c9742623b7e8b45683b6bd5a7f0a76d31,
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec});
            this.cbd14d2aee9826d5bd6000d82739c72d5.Name = "cbd14d2aee9826d5bd6000d82739c72d5";
            this.cbd14d2aee9826d5bd6000d82739c72d5.Weight = 1;
            // 
            // cbce1fedb762b50d7296109233e6f9ade
            // 
            this.cbce1fedb762b50d7296109233e6f9ade.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cbce1fedb762b50d7296109233e6f9ade.BorderWidth = 0.5F;
            this.cbce1fedb762b50d7296109233e6f9ade.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.cbce1fedb762b50d7296109233e6f9ade.Name = "cbce1fedb762b50d7296109233e6f9ade";
            this.cbce1fedb762b50d7296109233e6f9ade.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseBorders = false;
            this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseBorderWidth = false;
            this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseFont = false;
            this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UsePadding = false;
            this.cbce1fedb762b50d7296109233e6f9ade.StylePriority.UseTextAlignment = false;
            // The first header column is labelled as goods while the detail cell under it shows
            // the tax group name. The header text is fixed here, not bound.
            this.cbce1fedb762b50d7296109233e6f9ade.Text = "Item of Goods";
            this.cbce1fedb762b50d7296109233e6f9ade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // The header weights add to about 1.567 instead of about 1, but only their ratios
            // count. This column gets about 0.2839 / 1.567 × 774 ≈ 140 units, close to the detail
            // column's 140.
            this.cbce1fedb762b50d7296109233e6f9ade.Weight = 0.28390892050156938;
            // 
            // c77c54fc84d93abe45d72783b75446a23
            // 
            this.c77c54fc84d93abe45d72783b75446a23.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c77c54fc84d93abe45d72783b75446a23.BorderWidth = 0.5F;
            this.c77c54fc84d93abe45d72783b75446a23.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c77c54fc84d93abe45d72783b75446a23.Name = "c77c54fc84d93abe45d72783b75446a23";
            this.c77c54fc84d93abe45d72783b75446a23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseBorders = false;
            this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseBorderWidth = false;
            this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseFont = false;
            this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UsePadding = false;
            this.c77c54fc84d93abe45d72783b75446a23.StylePriority.UseTextAlignment = false;
            this.c77c54fc84d93abe45d72783b75446a23.Text = "VAT Amt.";
            this.c77c54fc84d93abe45d72783b75446a23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c77c54fc84d93abe45d72783b75446a23.Weight = 0.18673276979730352;
            // 
            // c52ccc7c5e0c20551cbb2d6e127a4474b
            // 
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.BorderWidth = 0.5F;
            // A rich-text control sits inside this header cell on top of the plain text. When
            // shown, it draws over the cell's own Text.
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c40266170cc085a72060cc012000330b8});
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Name = "c52ccc7c5e0c20551cbb2d6e127a4474b";
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.StylePriority.UseBorders = false;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.StylePriority.UseBorderWidth = false;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.StylePriority.UseFont = false;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.StylePriority.UsePadding = false;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.StylePriority.UseTextAlignment = false;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Text = "SGSTAmt";
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.Weight = 0.16781007618563837;
            // The handler runs before this header cell prints and can swap the plain caption for
            // the rich-text one or change its content.
            this.c52ccc7c5e0c20551cbb2d6e127a4474b.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cb3dc82f3c46c7409e031603efa30f3e1);
            // 
            // c40266170cc085a72060cc012000330b8
            // 
            this.c40266170cc085a72060cc012000330b8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c40266170cc085a72060cc012000330b8.BorderWidth = 0F;
            this.c40266170cc085a72060cc012000330b8.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            this.c40266170cc085a72060cc012000330b8.LocationFloat = new DevExpress.Utils.PointFloat(5.731113F, 0.594998F);
            this.c40266170cc085a72060cc012000330b8.Name = "c40266170cc085a72060cc012000330b8";
            this.c40266170cc085a72060cc012000330b8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            // The RTF content is loaded from the resources by this exact key. Renaming the control
            // without renaming the resource entry leaves the caption empty.
            this.c40266170cc085a72060cc012000330b8.SerializableRtfString = resources.GetString("c40266170cc085a72060cc012000330b8.SerializableRtfString");
            this.c40266170cc085a72060cc012000330b8.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.c40266170cc085a72060cc012000330b8.StylePriority.UseBorders = false;
            this.c40266170cc085a72060cc012000330b8.StylePriority.UseBorderWidth = false;
            this.c40266170cc085a72060cc012000330b8.StylePriority.UsePadding = false;
            // The rich-text caption starts hidden, so the plain cell text shows unless a handler
            // makes it visible.
            this.c40266170cc085a72060cc012000330b8.Visible = false;
            // 
            // c6937483495cde0547abab66ca59c30a4
            // 
            this.c6937483495cde0547abab66ca59c30a4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c6937483495cde0547abab66ca59c30a4.BorderWidth = 0.5F;
            this.c6937483495cde0547abab66ca59c30a4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c8429e6d595489210b9649562fc87ad6a});
            this.c6937483495cde0547abab66ca59c30a4.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c6937483495cde0547abab66ca59c30a4.Name = "c6937483495cde0547abab66ca59c30a4";
            this.c6937483495cde0547abab66ca59c30a4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseBorders = false;
            this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseBorderWidth = false;
            this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseFont = false;
            this.c6937483495cde0547abab66ca59c30a4.StylePriority.UsePadding = false;
            this.c6937483495cde0547abab66ca59c30a4.StylePriority.UseTextAlignment = false;
            this.c6937483495cde0547abab66ca59c30a4.Text = "CGSTAmt";
            this.c6937483495cde0547abab66ca59c30a4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c6937483495cde0547abab66ca59c30a4.Weight = 0.20807773064624893;
            // The same before-print pattern is used on each header cell that holds a rich-text
            // child. The handlers differ per column.
            this.c6937483495cde0547abab66ca59c30a4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c7e31ee9bc394fc9347c4bf817dde46bf);
            // 
            // c8429e6d595489210b9649562fc87ad6a
            // 
            this.c8429e6d595489210b9649562fc87ad6a.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c8429e6d595489210b9649562fc87ad6a.BorderWidth = 0F;
            this.c8429e6d595489210b9649562fc87ad6a.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            this.c8429e6d595489210b9649562fc87ad6a.LocationFloat = new DevExpress.Utils.PointFloat(17.99999F, 0.9999987F);
            this.c8429e6d595489210b9649562fc87ad6a.Name = "c8429e6d595489210b9649562fc87ad6a";
            this.c8429e6d595489210b9649562fc87ad6a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.c8429e6d595489210b9649562fc87ad6a.SerializableRtfString = resources.GetString("c8429e6d595489210b9649562fc87ad6a.SerializableRtfString");
            this.c8429e6d595489210b9649562fc87ad6a.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.c8429e6d595489210b9649562fc87ad6a.StylePriority.UseBorders = false;
            this.c8429e6d595489210b9649562fc87ad6a.StylePriority.UseBorderWidth = false;
            this.c8429e6d595489210b9649562fc87ad6a.StylePriority.UsePadding = false;
            // This starts hidden like the other rich-text captions.
            this.c8429e6d595489210b9649562fc87ad6a.Visible = false;
            // 
            // c710254d80f9d4d4ed253bccd57145b39
            // 
            this.c710254d80f9d4d4ed253bccd57145b39.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c710254d80f9d4d4ed253bccd57145b39.BorderWidth = 0.5F;
            this.c710254d80f9d4d4ed253bccd57145b39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cf8624f5ba56c70af7bd1ee906754fa1f});
            this.c710254d80f9d4d4ed253bccd57145b39.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c710254d80f9d4d4ed253bccd57145b39.Name = "c710254d80f9d4d4ed253bccd57145b39";
            this.c710254d80f9d4d4ed253bccd57145b39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseBorders = false;
            this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseBorderWidth = false;
            this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseFont = false;
            this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UsePadding = false;
            this.c710254d80f9d4d4ed253bccd57145b39.StylePriority.UseTextAlignment = false;
            this.c710254d80f9d4d4ed253bccd57145b39.Text = "IGSTAmt";
            this.c710254d80f9d4d4ed253bccd57145b39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c710254d80f9d4d4ed253bccd57145b39.Weight = 0.17628643837558009;
            // The handler is wired here like the other captions; the cell's own text is "IGSTAmt".
            this.c710254d80f9d4d4ed253bccd57145b39.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c3861508a798e810ce40598af969f79c6);
            // 
            // cf8624f5ba56c70af7bd1ee906754fa1f
            // 
            this.cf8624f5ba56c70af7bd1ee906754fa1f.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cf8624f5ba56c70af7bd1ee906754fa1f.BorderWidth = 0F;
            this.cf8624f5ba56c70af7bd1ee906754fa1f.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            this.cf8624f5ba56c70af7bd1ee906754fa1f.LocationFloat = new DevExpress.Utils.PointFloat(9.999988F, 1.000007F);
            this.cf8624f5ba56c70af7bd1ee906754fa1f.Name = "cf8624f5ba56c70af7bd1ee906754fa1f";
            this.cf8624f5ba56c70af7bd1ee906754fa1f.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.cf8624f5ba56c70af7bd1ee906754fa1f.SerializableRtfString = resources.GetString("cf8624f5ba56c70af7bd1ee906754fa1f.SerializableRtfString");
            this.cf8624f5ba56c70af7bd1ee906754fa1f.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.cf8624f5ba56c70af7bd1ee906754fa1f.StylePriority.UseBorders = false;
            this.cf8624f5ba56c70af7bd1ee906754fa1f.StylePriority.UseBorderWidth = false;
            this.cf8624f5ba56c70af7bd1ee906754fa1f.StylePriority.UsePadding = false;
            // The height of 13.99999 rather than 14 keeps it within the roughly 14.6 row height
            // with its one unit of top offset.
            this.cf8624f5ba56c70af7bd1ee906754fa1f.Visible = false;
            // 
            // c311d421b9b9dbf0356bd640d7affbdcb
            // 
            this.c311d421b9b9dbf0356bd640d7affbdcb.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c311d421b9b9dbf0356bd640d7affbdcb.BorderWidth = 0.5F;
            this.c311d421b9b9dbf0356bd640d7affbdcb.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c0b9a56a510ac1cc25531abc697b5830c});
            this.c311d421b9b9dbf0356bd640d7affbdcb.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c311d421b9b9dbf0356bd640d7affbdcb.Name = "c311d421b9b9dbf0356bd640d7affbdcb";
            this.c311d421b9b9dbf0356bd640d7affbdcb.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseBorders = false;
            this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseBorderWidth = false;
            this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseFont = false;
            this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UsePadding = false;
            this.c311d421b9b9dbf0356bd640d7affbdcb.StylePriority.UseTextAlignment = false;
            this.c311d421b9b9dbf0356bd640d7affbdcb.Text = "UTGSTAmt";
            this.c311d421b9b9dbf0356bd640d7affbdcb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c311d421b9b9dbf0356bd640d7affbdcb.Weight = 0.17748156782812361;
            // The UTGST caption has its own handler.
            this.c311d421b9b9dbf0356bd640d7affbdcb.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cfb48ffc69dcd2077edabd65b599b51d8);
            // 
            // c0b9a56a510ac1cc25531abc697b5830c
            // 
            this.c0b9a56a510ac1cc25531abc697b5830c.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c0b9a56a510ac1cc25531abc697b5830c.BorderWidth = 0F;
            this.c0b9a56a510ac1cc25531abc697b5830c.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            this.c0b9a56a510ac1cc25531abc697b5830c.LocationFloat = new DevExpress.Utils.PointFloat(5.508307F, 1.000007F);
            this.c0b9a56a510ac1cc25531abc697b5830c.Name = "c0b9a56a510ac1cc25531abc697b5830c";
            this.c0b9a56a510ac1cc25531abc697b5830c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.c0b9a56a510ac1cc25531abc697b5830c.SerializableRtfString = resources.GetString("c0b9a56a510ac1cc25531abc697b5830c.SerializableRtfString");
            this.c0b9a56a510ac1cc25531abc697b5830c.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.c0b9a56a510ac1cc25531abc697b5830c.StylePriority.UseBorders = false;
            this.c0b9a56a510ac1cc25531abc697b5830c.StylePriority.UseBorderWidth = false;
            this.c0b9a56a510ac1cc25531abc697b5830c.StylePriority.UsePadding = false;
            this.c0b9a56a510ac1cc25531abc697b5830c.Visible = false;
            // 
            // c9742623b7e8b45683b6bd5a7f0a76d31
            // 
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c9742623b7e8b45683b6bd5a7f0a76d31.BorderWidth = 0.5F;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Name = "c9742623b7e8b45683b6bd5a7f0a76d31";
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseBorders = false;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseBorderWidth = false;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseFont = false;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UsePadding = false;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.StylePriority.UseTextAlignment = false;
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Text = "USTAmt";
            this.c9742623b7e8b45683b6bd5a7f0a76d31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // This header cell has no rich-text child and no handler, so its fixed text always
            // prints as set.
            this.c9742623b7e8b45683b6bd5a7f0a76d31.Weight = 0.19502324943232172;
            // 
            // c876d81bc5ac69f1ba46c4f42aa8c11ec
            // 
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderWidth = 0.5F;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c410025bd6fc8458532bd6ea4f212dfb4});
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Name = "c876d81bc5ac69f1ba46c4f42aa8c11ec";
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseBorders = false;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseBorderWidth = false;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseFont = false;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UsePadding = false;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.StylePriority.UseTextAlignment = false;
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Text = "NG Percent";
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // The fixed text says "NG Percent" while the detail column below shows NG amounts. The
            // rich-text child in this cell is not hidden, so it prints over that text.
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Weight = 0.17163664489783978;
            // 
            // c410025bd6fc8458532bd6ea4f212dfb4
            // 
            this.c410025bd6fc8458532bd6ea4f212dfb4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c410025bd6fc8458532bd6ea4f212dfb4.BorderWidth = 0F;
            this.c410025bd6fc8458532bd6ea4f212dfb4.Font = new System.Drawing.Font("Times New Roman", 5.25F);
            // The x of about 6e-05 places the rich text flush with the cell's left edge, and its
            // width of 82 fills most of the column.
            this.c410025bd6fc8458532bd6ea4f212dfb4.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 1F);
            this.c410025bd6fc8458532bd6ea4f212dfb4.Name = "c410025bd6fc8458532bd6ea4f212dfb4";
            this.c410025bd6fc8458532bd6ea4f212dfb4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.c410025bd6fc8458532bd6ea4f212dfb4.SerializableRtfString = resources.GetString("c410025bd6fc8458532bd6ea4f212dfb4.SerializableRtfString");
            this.c410025bd6fc8458532bd6ea4f212dfb4.SizeF = new System.Drawing.SizeF(82F, 14F);
            this.c410025bd6fc8458532bd6ea4f212dfb4.StylePriority.UseBorders = false;
            this.c410025bd6fc8458532bd6ea4f212dfb4.StylePriority.UseBorderWidth = false;
            // Visible is never set here, so this rich-text caption prints by default, unlike the
            // other four.
            this.c410025bd6fc8458532bd6ea4f212dfb4.StylePriority.UsePadding = false;
            // 
            // c41892954203033d2657a6003d712080c
            // 
            this.c41892954203033d2657a6003d712080c.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c0b51c5d4761249fbf7faa39844fb1530,
            this.cdcdbf37888357673bccdef4a191b09c7,
            this.c213a07108e8100f1a444eaf0eef908d0,
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd,
            this.cbc852c4d7d950f1364c70af44cc60b35,
            this.c82faacfb8e4a84a1e65d583de6bd3b92,
            this.c9a7937e8d01e7500d6cea0aaf038f940,
            this.ca60811d28a03502bfe33003c75e1b203});
            this.c41892954203033d2657a6003d712080c.Name = "c41892954203033d2657a6003d712080c";
            this.c41892954203033d2657a6003d712080c.Weight = 1;
            // 
            // c0b51c5d4761249fbf7faa39844fb1530
            // 
            this.c0b51c5d4761249fbf7faa39844fb1530.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c0b51c5d4761249fbf7faa39844fb1530.BorderWidth = 0.5F;
            this.c0b51c5d4761249fbf7faa39844fb1530.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c0b51c5d4761249fbf7faa39844fb1530.Name = "c0b51c5d4761249fbf7faa39844fb1530";
            this.c0b51c5d4761249fbf7faa39844fb1530.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseBorders = false;
            this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseBorderWidth = false;
            this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseFont = false;
            this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UsePadding = false;
            this.c0b51c5d4761249fbf7faa39844fb1530.StylePriority.UseTextAlignment = false;
            // The second header row repeats a caption in the first column. Because the borders
            // between the rows are open, it reads as part of the same header box.
            this.c0b51c5d4761249fbf7faa39844fb1530.Text = "CGSTAmt";
            this.c0b51c5d4761249fbf7faa39844fb1530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c0b51c5d4761249fbf7faa39844fb1530.Weight = 0.28390803253661924;
            // 
            // cdcdbf37888357673bccdef4a191b09c7
            // 
            this.cdcdbf37888357673bccdef4a191b09c7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cdcdbf37888357673bccdef4a191b09c7.BorderWidth = 0.5F;
            this.cdcdbf37888357673bccdef4a191b09c7.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.cdcdbf37888357673bccdef4a191b09c7.Name = "cdcdbf37888357673bccdef4a191b09c7";
            this.cdcdbf37888357673bccdef4a191b09c7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseBorders = false;
            this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseBorderWidth = false;
            this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseFont = false;
            this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UsePadding = false;
            this.cdcdbf37888357673bccdef4a191b09c7.StylePriority.UseTextAlignment = false;
            this.cdcdbf37888357673bccdef4a191b09c7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cdcdbf37888357673bccdef4a191b09c7.Weight = 0.18673218782112877;
            // 
            // c213a07108e8100f1a444eaf0eef908d0
            // 
            this.c213a07108e8100f1a444eaf0eef908d0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c213a07108e8100f1a444eaf0eef908d0.BorderWidth = 0.5F;
            this.c213a07108e8100f1a444eaf0eef908d0.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c213a07108e8100f1a444eaf0eef908d0.Name = "c213a07108e8100f1a444eaf0eef908d0";
            this.c213a07108e8100f1a444eaf0eef908d0.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c213a07108e8100f1a444eaf0eef908d0.StylePriority.UseBorders = false;
            this.c213a07108e8100f1a444eaf0eef908d0.StylePriority.UseBorderWidth = false;
            this.c213a07108e8100f1a444eaf0eef908d0.StylePriority.UseFont = false;
            this.c213a07108e8100f1a444eaf0eef908d0.StylePriority.UsePadding = false;
            this.c213a07108e8100f1a444eaf0eef908d0.StylePriority.UseTextAlignment = false;
            this.c213a07108e8100f1a444eaf0eef908d0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c213a07108e8100f1a444eaf0eef908d0.Weight = 0.16780959491887154;
            // 
            // c7be2eb486ff0e1a9f68b73fe18dc53fd
            // 
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderWidth = 0.5F;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Name = "c7be2eb486ff0e1a9f68b73fe18dc53fd";
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseBorders = false;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseBorderWidth = false;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseFont = false;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UsePadding = false;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.StylePriority.UseTextAlignment = false;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Weight = 0.20807708644524495;
            // 
            // cbc852c4d7d950f1364c70af44cc60b35
            // 
            this.cbc852c4d7d950f1364c70af44cc60b35.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cbc852c4d7d950f1364c70af44cc60b35.BorderWidth = 0.5F;
            this.cbc852c4d7d950f1364c70af44cc60b35.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.cbc852c4d7d950f1364c70af44cc60b35.Name = "cbc852c4d7d950f1364c70af44cc60b35";
            // This cell sets no padding or alignment of its own, so it takes those from the table
            // and row defaults.
            this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseBorders = false;
            this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseBorderWidth = false;
            this.cbc852c4d7d950f1364c70af44cc60b35.StylePriority.UseFont = false;
            this.cbc852c4d7d950f1364c70af44cc60b35.Weight = 0.17628582900577489;
            // 
            // c82faacfb8e4a84a1e65d583de6bd3b92
            // 
            this.c82faacfb8e4a84a1e65d583de6bd3b92.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c82faacfb8e4a84a1e65d583de6bd3b92.BorderWidth = 0.5F;
            // The 4.8 font is the smallest in the section, so longer text fits in this narrow
            // header slot.
            this.c82faacfb8e4a84a1e65d583de6bd3b92.Font = new System.Drawing.Font("Times New Roman", 4.8F);
            this.c82faacfb8e4a84a1e65d583de6bd3b92.Name = "c82faacfb8e4a84a1e65d583de6bd3b92";
            this.c82faacfb8e4a84a1e65d583de6bd3b92.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseBorders = false;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseBorderWidth = false;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseFont = false;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UsePadding = false;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.StylePriority.UseTextAlignment = false;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c82faacfb8e4a84a1e65d583de6bd3b92.Weight = 0.17748100795947405;
            // 
            // c9a7937e8d01e7500d6cea0aaf038f940
            // 
            this.c9a7937e8d01e7500d6cea0aaf038f940.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.c9a7937e8d01e7500d6cea0aaf038f940.BorderWidth = 0.5F;
            this.c9a7937e8d01e7500d6cea0aaf038f940.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.c9a7937e8d01e7500d6cea0aaf038f940.Name = "c9a7937e8d01e7500d6cea0aaf038f940";
            this.c9a7937e8d01e7500d6cea0aaf038f940.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseBorders = false;
            this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseBorderWidth = false;
            this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseFont = false;
            this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UsePadding = false;
            this.c9a7937e8d01e7500d6cea0aaf038f940.StylePriority.UseTextAlignment = false;
            this.c9a7937e8d01e7500d6cea0aaf038f940.Text = "USTAmt";
            this.c9a7937e8d01e7500d6cea0aaf038f940.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.c9a7937e8d01e7500d6cea0aaf038f940.Weight = 0.19502289659937457;
            // 
            // ca60811d28a03502bfe33003c75e1b203
            // 
            this.ca60811d28a03502bfe33003c75e1b203.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.ca60811d28a03502bfe33003c75e1b203.BorderWidth = 0.5F;
            this.ca60811d28a03502bfe33003c75e1b203.Font = new System.Drawing.Font("Times New Roman", 6.25F);
            this.ca60811d28a03502bfe33003c75e1b203.Name = "ca60811d28a03502bfe33003c75e1b203";
            this.ca60811d28a03502bfe33003c75e1b203.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseBorders = false;
            this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseBorderWidth = false;
            this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseFont = false;
            this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UsePadding = false;
            this.ca60811d28a03502bfe33003c75e1b203.StylePriority.UseTextAlignment = false;
            this.ca60811d28a03502bfe33003c75e1b203.Text = "NGAmt";
            this.ca60811d28a03502bfe33003c75e1b203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ca60811d28a03502bfe33003c75e1b203.Weight = 0.17163590124834426;
            // 
            // c5ec88f829d83ac7df080b60fed976e2b
            // 
            this.c5ec88f829d83ac7df080b60fed976e2b.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c759ada97898ce19028d656695096f184});
            // WithLastDetail keeps the totals on the same page as the group's last row, so a total
            // never starts a fresh page alone.
            this.c5ec88f829d83ac7df080b60fed976e2b.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            // The band height of 29.19334 matches the footer table's 29.19, leaving no extra space
            // between the totals and the next group.
            this.c5ec88f829d83ac7df080b60fed976e2b.HeightF = 29.19334F;
            this.c5ec88f829d83ac7df080b60fed976e2b.KeepTogether = true;
            this.c5ec88f829d83ac7df080b60fed976e2b.Name = "c5ec88f829d83ac7df080b60fed976e2b";
            // 
            // c759ada97898ce19028d656695096f184
            // 
            this.c759ada97898ce19028d656695096f184.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.c759ada97898ce19028d656695096f184.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.c759ada97898ce19028d656695096f184.Name = "c759ada97898ce19028d656695096f184";
            this.c759ada97898ce19028d656695096f184.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.cd47668a19500f6ecb020910f5a2dc140,
            this.cb8a35686b0bae15b529a4fce04c31c32});
            this.c759ada97898ce19028d656695096f184.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.c759ada97898ce19028d656695096f184.StylePriority.UseBorders = false;
            this.c759ada97898ce19028d656695096f184.StylePriority.UseFont = false;
            this.c759ada97898ce19028d656695096f184.StylePriority.UseTextAlignment = false;
            this.c759ada97898ce19028d656695096f184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // cd47668a19500f6ecb020910f5a2dc140
            // 
            this.cd47668a19500f6ecb020910f5a2dc140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c9bd877b81f84710345834414d09b6c09,
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe,
            this.c0ffadf7cb516adc7d1badfa4206146ec,
            this.c0fd129243fcbd24cc1daef300ca56d83,
            this.c4fab0f85161d06eccbab8ace13b7b7de,
            this.ccad5b6bb7faa6ef40487bba2e7f367fc,
            this.c5ac0ab9460187c8c7e70ef36a7d2765a,
            this.c264028115bd34f4b3c6d3704e5a0fdbf});
            this.cd47668a19500f6ecb020910f5a2dc140.Name = "cd47668a19500f6ecb020910f5a2dc140";
            this.cd47668a19500f6ecb020910f5a2dc140.Weight = 1;
            // 
            // c9bd877b81f84710345834414d09b6c09
            // 
            this.c9bd877b81f84710345834414d09b6c09.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c9bd877b81f84710345834414d09b6c09.BorderWidth = 0.5F;
            this.c9bd877b81f84710345834414d09b6c09.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c9bd877b81f84710345834414d09b6c09.Name = "c9bd877b81f84710345834414d09b6c09";
            this.c9bd877b81f84710345834414d09b6c09.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseBorders = false;
            this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseBorderWidth = false;
            this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseFont = false;
            this.c9bd877b81f84710345834414d09b6c09.StylePriority.UsePadding = false;
            this.c9bd877b81f84710345834414d09b6c09.StylePriority.UseTextAlignment = false;
            this.c9bd877b81f84710345834414d09b6c09.Text = "Grand Total :";
            this.c9bd877b81f84710345834414d09b6c09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Footer weights add to about 1.465. This column gets about 0.2656 / 1.465 × 774 ≈ 140
            // units, in line with the header and detail.
            this.c9bd877b81f84710345834414d09b6c09.Weight = 0.26563517337434267;
            // 
            // c5cb986a8ba116d0f5ec5dbdfd93045fe
            // 
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.BorderWidth = 0.5F;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.VATAmt")});
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Name = "c5cb986a8ba116d0f5ec5dbdfd93045fe";
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseBorders = false;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseBorderWidth = false;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseFont = false;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UsePadding = false;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.StylePriority.UseTextAlignment = false;
            // The n2 format makes the group total print like the detail amounts, for example
            // 1,234.50.
            vatTotalSummary.FormatString = "{0:n2}";
            // Running per Group resets the total at each group start, so every footer shows only
            // that group's rows. With no Func set, the summary uses the default sum function. An
            // empty group prints no figure.
            vatTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            // The summary only takes effect once it is assigned to the cell. Until then the cell
            // would print the bound field's current value instead of a total.
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Summary = vatTotalSummary;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Weight = 0.17471375418014043;
            // 
            // c0ffadf7cb516adc7d1badfa4206146ec
            // 
            this.c0ffadf7cb516adc7d1badfa4206146ec.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c0ffadf7cb516adc7d1badfa4206146ec.BorderWidth = 0.5F;
            this.c0ffadf7cb516adc7d1badfa4206146ec.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.SGSTAmt")});
            this.c0ffadf7cb516adc7d1badfa4206146ec.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c0ffadf7cb516adc7d1badfa4206146ec.Name = "c0ffadf7cb516adc7d1badfa4206146ec";
            this.c0ffadf7cb516adc7d1badfa4206146ec.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseBorders = false;
            this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseBorderWidth = false;
            this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseFont = false;
            this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UsePadding = false;
            this.c0ffadf7cb516adc7d1badfa4206146ec.StylePriority.UseTextAlignment = false;
            sgstTotalSummary.FormatString = "{0:n2}";
            // This is reset per group like the VAT total.
            sgstTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c0ffadf7cb516adc7d1badfa4206146ec.Summary = sgstTotalSummary;
            this.c0ffadf7cb516adc7d1badfa4206146ec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c0ffadf7cb516adc7d1badfa4206146ec.Weight = 0.15700902800321053;
            // 
            // c0fd129243fcbd24cc1daef300ca56d83
            // 
            this.c0fd129243fcbd24cc1daef300ca56d83.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c0fd129243fcbd24cc1daef300ca56d83.BorderWidth = 0.5F;
            this.c0fd129243fcbd24cc1daef300ca56d83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.CGSTAmt")});
            this.c0fd129243fcbd24cc1daef300ca56d83.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c0fd129243fcbd24cc1daef300ca56d83.Name = "c0fd129243fcbd24cc1daef300ca56d83";
            this.c0fd129243fcbd24cc1daef300ca56d83.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseBorders = false;
            this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseBorderWidth = false;
            this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseFont = false;
            this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UsePadding = false;
            this.c0fd129243fcbd24cc1daef300ca56d83.StylePriority.UseTextAlignment = false;
            cgstTotalSummary.FormatString = "{0:n2}";
            cgstTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c0fd129243fcbd24cc1daef300ca56d83.Summary = cgstTotalSummary;
            this.c0fd129243fcbd24cc1daef300ca56d83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c0fd129243fcbd24cc1daef300ca56d83.Weight = 0.19468485520604689;
            // 
            // c4fab0f85161d06eccbab8ace13b7b7de
            // 
            this.c4fab0f85161d06eccbab8ace13b7b7de.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c4fab0f85161d06eccbab8ace13b7b7de.BorderWidth = 0.5F;
            this.c4fab0f85161d06eccbab8ace13b7b7de.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.IGSTAmt")});
            this.c4fab0f85161d06eccbab8ace13b7b7de.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c4fab0f85161d06eccbab8ace13b7b7de.Name = "c4fab0f85161d06eccbab8ace13b7b7de";
            this.c4fab0f85161d06eccbab8ace13b7b7de.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseBorders = false;
            this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseBorderWidth = false;
            this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseFont = false;
            this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UsePadding = false;
            this.c4fab0f85161d06eccbab8ace13b7b7de.StylePriority.UseTextAlignment = false;
            igstTotalSummary.FormatString = "{0:n2}";
            igstTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c4fab0f85161d06eccbab8ace13b7b7de.Summary = igstTotalSummary;
            this.c4fab0f85161d06eccbab8ace13b7b7de.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c4fab0f85161d06eccbab8ace13b7b7de.Weight = 0.16493979594912506;
            // 
            // ccad5b6bb7faa6ef40487bba2e7f367fc
            // 
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.BorderWidth = 0.5F;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.UTGSTAmt")});
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Name = "ccad5b6bb7faa6ef40487bba2e7f367fc";
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseBorders = false;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseBorderWidth = false;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseFont = false;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UsePadding = false;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.StylePriority.UseTextAlignment = false;
            utgstTotalSummary.FormatString = "{0:n2}";
            utgstTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Summary = utgstTotalSummary;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ccad5b6bb7faa6ef40487bba2e7f367fc.Weight = 0.16605799761508709;
            // 
            // c5ac0ab9460187c8c7e70ef36a7d2765a
            // 
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.BorderWidth = 0.5F;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.USTAmt")});
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Name = "c5ac0ab9460187c8c7e70ef36a7d2765a";
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseBorders = false;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseBorderWidth = false;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseFont = false;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UsePadding = false;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.StylePriority.UseTextAlignment = false;
            ustTotalSummary.FormatString = "{0:n2}";
            ustTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Summary = ustTotalSummary;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.Weight = 0.18247062878411846;
            // This is the only amount total with SummaryCalculated and SummaryRowChanged handlers.
            // Its value or text may be adjusted per row and after the sum, so it can differ from a
            // plain sum of the UST column.
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.xrTableCell11_TextFormatting);
            this.c5ac0ab9460187c8c7e70ef36a7d2765a.SummaryRowChanged += new System.EventHandler(this.cde13403a3bfb2cea5ecfbbb73874c015);
            // 
            // c264028115bd34f4b3c6d3704e5a0fdbf
            // 
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.BorderWidth = 0.5F;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GSTDetails_Fast.NGAmt")});
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Font = new System.Drawing.Font("Times New Roman", 6.5F);
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Name = "c264028115bd34f4b3c6d3704e5a0fdbf";
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseBorders = false;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseBorderWidth = false;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseFont = false;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UsePadding = false;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.StylePriority.UseTextAlignment = false;
            ngTotalSummary.FormatString = "{0:n2}";
            // The NG total is per group and uses the default sum, the same as the other amount
            // columns.
            ngTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Summary = ngTotalSummary;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c264028115bd34f4b3c6d3704e5a0fdbf.Weight = 0.16058929788304993;
            // 
            // cb8a35686b0bae15b529a4fce04c31c32
            // 
            this.cb8a35686b0bae15b529a4fce04c31c32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c58430640879c8d2c17a75177ab2590ee,
            this.cf2a921093c6caab8458f4acf84186286});
            this.cb8a35686b0bae15b529a4fce04c31c32.Name = "cb8a35686b0bae15b529a4fce04c31c32";
            this.cb8a35686b0bae15b529a4fce04c31c32.Weight = 1;
            // 
            // c58430640879c8d2c17a75177ab2590ee
            // 
            this.c58430640879c8d2c17a75177ab2590ee.BorderWidth = 0.5F;
            this.c58430640879c8d2c17a75177ab2590ee.Font = new System.Drawing.Font("Times New Roman", 7F);
            this.c58430640879c8d2c17a75177ab2590ee.Name = "c58430640879c8d2c17a75177ab2590ee";
            this.c58430640879c8d2c17a75177ab2590ee.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseBorderWidth = false;
            this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseFont = false;
            this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UsePadding = false;
            this.c58430640879c8d2c17a75177ab2590ee.StylePriority.UseTextAlignment = false;
            // A custom function means the framework does no aggregation here. The result exists
            // only if the SummaryGetResult handler sets it, and the Running scope is left at its
            // default.
            customSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.c58430640879c8d2c17a75177ab2590ee.Summary = customSummary;
            this.c58430640879c8d2c17a75177ab2590ee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The weights 2.3259 and 0.0058 give this cell about 99.75% of the 774 width, roughly
            // 772 units, so the line spans the whole table.
            this.c58430640879c8d2c17a75177ab2590ee.Weight = 2.3258985949993463;
            this.c58430640879c8d2c17a75177ab2590ee.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.c22342d884136b6818d03bb621f8c0140);
            // Three handlers act on this one cell. SummaryGetResult supplies the value,
            // BeforePrint runs before layout, and PrintOnPage runs once the page is known.
            // Removing one can leave the line empty or unformatted.
            this.c58430640879c8d2c17a75177ab2590ee.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ce4bb0e68e9beab42eb91c346a2184571);
            this.c58430640879c8d2c17a75177ab2590ee.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrLblInWords_PrintOnPage);
            // 
            // cf2a921093c6caab8458f4acf84186286
            // 
            this.cf2a921093c6caab8458f4acf84186286.BorderWidth = 0.5F;
            this.cf2a921093c6caab8458f4acf84186286.Font = new System.Drawing.Font("Times New Roman", 7F);
            this.cf2a921093c6caab8458f4acf84186286.Name = "cf2a921093c6caab8458f4acf84186286";
            this.cf2a921093c6caab8458f4acf84186286.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cf2a921093c6caab8458f4acf84186286.StylePriority.UseBorderWidth = false;
            this.cf2a921093c6caab8458f4acf84186286.StylePriority.UseFont = false;
            this.cf2a921093c6caab8458f4acf84186286.StylePriority.UsePadding = false;
            this.cf2a921093c6caab8458f4acf84186286.StylePriority.UseTextAlignment = false;
            this.cf2a921093c6caab8458f4acf84186286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This cell is about 4.5 units wide and only fills the row. Its weight must stay above
            // zero, or the row has a single cell and the widths shift.
            this.cf2a921093c6caab8458f4acf84186286.Weight = 0.005809451175674746;
            // 
            // c73301239c9c29ae1839c7540a299728f
            // 
            this.c73301239c9c29ae1839c7540a299728f.Expression = "[Amount]";
            this.c73301239c9c29ae1839c7540a299728f.Name = "c73301239c9c29ae1839c7540a299728f";
            // 
            // c53b5beccf61315446575b4deb4c839d7
            // 
            this.c53b5beccf61315446575b4deb4c839d7.BackColor = System.Drawing.Color.Silver;
            // The style is looked up by this string name, so any control or expression that uses
            // it must use the same name.
            this.c53b5beccf61315446575b4deb4c839d7.Name = "ADPaneStyle";
            this.c53b5beccf61315446575b4deb4c839d7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // cc5ce78cb74af5520e2e133e69e145dd3
            // 
            this.cc5ce78cb74af5520e2e133e69e145dd3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cc5ce78cb74af5520e2e133e69e145dd3.Font = new System.Drawing.Font("Times New Roman", 6F);
            // The footer caption starts at x about 10, in line with the tables above. It is
            // shorter, at 542 wide, so it covers only the left part of the width.
            this.cc5ce78cb74af5520e2e133e69e145dd3.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.999999F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.Name = "cc5ce78cb74af5520e2e133e69e145dd3";
            this.cc5ce78cb74af5520e2e133e69e145dd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.SizeF = new System.Drawing.SizeF(542.203F, 12F);
            this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseBorders = false;
            this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseFont = false;
            this.cc5ce78cb74af5520e2e133e69e145dd3.StylePriority.UseTextAlignment = false;
            this.cc5ce78cb74af5520e2e133e69e145dd3.Text = "Tax Summary";
            this.cc5ce78cb74af5520e2e133e69e145dd3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // c25908aef7c27774884a990293660572f
            // 
            this.c25908aef7c27774884a990293660572f.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cc5ce78cb74af5520e2e133e69e145dd3});
            // The band height of 15.625 leaves room for the 12-high caption at y 1 with a small
            // gap below.
            this.c25908aef7c27774884a990293660572f.HeightF = 15.625F;
            this.c25908aef7c27774884a990293660572f.Name = "c25908aef7c27774884a990293660572f";
            // 
            // ContractSummaryHelper_GSTDetails_Fast
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.c84c2de18c434843e8e4fbb88f71ce638,
            this.ccc11624532f7fa1c0fafb2e143a24bc9,
            this.c7f4a597312cd0a66fba213b67bf8af57,
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04,
            this.c5ec88f829d83ac7df080b60fed976e2b,
            this.c25908aef7c27774884a990293660572f});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.c73301239c9c29ae1839c7540a299728f});
            // The margins are left, right, top and bottom in report units. A left of 6 plus the
            // tables' own offset of 10 and width of 774 uses about 790 units before the 41 right
            // margin.
            this.Margins = new System.Drawing.Printing.Margins(6, 41, 2, 12);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.c53b5beccf61315446575b4deb4c839d7});
            // This records the designer version the layout was saved with. The library reads it
            // when loading serialized parts of the layout.
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this.c9b9990379486f664417555c579d1e665)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caec5721492dbc6fc725421799a431a60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb7bb29a0425b18b69ea1b70a6146c87a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c40266170cc085a72060cc012000330b8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c8429e6d595489210b9649562fc87ad6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cf8624f5ba56c70af7bd1ee906754fa1f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c0b9a56a510ac1cc25531abc697b5830c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c410025bd6fc8458532bd6ea4f212dfb4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c759ada97898ce19028d656695096f184)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

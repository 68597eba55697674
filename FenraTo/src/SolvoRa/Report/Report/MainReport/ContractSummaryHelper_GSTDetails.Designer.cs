namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetails
    {
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell ActGST;
        private DevExpress.XtraReports.UI.XRTableCell table3;
        private DevExpress.XtraReports.UI.XRTableCell ActSGST;
        private DevExpress.XtraReports.UI.XRTableCell ActIGST;
        private DevExpress.XtraReports.UI.XRTableCell DebitnoteGST;
        private DevExpress.XtraReports.UI.XRTableCell InvoiceFieldTotal;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell HeaderAGSTNo_LA;
        private DevExpress.XtraReports.UI.XRTableCell AGSTNo_LA;
        private DevExpress.XtraReports.UI.XRTableCell HeaderAGSTNoExport;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTransporter;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell BriefHeader;
        private DevExpress.XtraReports.UI.XRTableCell GSTNotesHeader;
        private DevExpress.XtraReports.UI.XRTableCell GSTNotes;
        private DevExpress.XtraReports.UI.XRTableCell ExportValueHeader;
        private DevExpress.XtraReports.UI.XRRichText ExportValue;
        private DevExpress.XtraReports.UI.XRTableCell ActGSTHeader;
        private DevExpress.XtraReports.UI.XRRichText GSTHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRRichText ActSGSTHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRRichText ActIGSTHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell ServiceCodeHeader;
        private DevExpress.XtraReports.UI.XRTableCell ServiceCode;
        private DevExpress.XtraReports.UI.XRTableCell GSTNoHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell GSTWithheldHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTransporter;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell TotalText;
        private DevExpress.XtraReports.UI.XRTableCell TotalActGST;
        private DevExpress.XtraReports.UI.XRTableCell TotalGST;
        private DevExpress.XtraReports.UI.XRTableCell TotalActIGST;
        private DevExpress.XtraReports.UI.XRTableCell TotalActSGST;
        private DevExpress.XtraReports.UI.XRTableCell TotalGSTWithheld;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.CalculatedField SummaryBrief;
        private DevExpress.XtraReports.UI.XRControlStyle ReportFont;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private System.Drawing.Printing.Margins Margins;

        // Controls and values the code pieces name under their c… names.
        private DevExpress.XtraReports.UI.XRTableCell c0b51c5d4761249fbf7faa39844fb1530 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c0b9a56a510ac1cc25531abc697b5830c = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c0fd129243fcbd24cc1daef300ca56d83 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c0ffadf7cb516adc7d1badfa4206146ec = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c213a07108e8100f1a444eaf0eef908d0 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c23da66acbec437e2b9b641ba9eb3c0e5 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c264028115bd34f4b3c6d3704e5a0fdbf = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c311d421b9b9dbf0356bd640d7affbdcb = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c35a36cd23fa19880170efeb99ebb81d6 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c40266170cc085a72060cc012000330b8 = new DevExpress.XtraReports.UI.XRTableCell();
        private double amountForWords;
        private DevExpress.XtraReports.UI.XRTableCell c4fab0f85161d06eccbab8ace13b7b7de = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c52ccc7c5e0c20551cbb2d6e127a4474b = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c58430640879c8d2c17a75177ab2590ee = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c5ac0ab9460187c8c7e70ef36a7d2765a = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c5cb986a8ba116d0f5ec5dbdfd93045fe = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c6937483495cde0547abab66ca59c30a4 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c6cdf9cd6d3c196f4e54f2e292302d7ba = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c6d496b9c0a5c9e354e35f64f0a5dedce = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c710254d80f9d4d4ed253bccd57145b39 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c73645ad6d27f8890e2e687b5a18cd5c5 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c77c54fc84d93abe45d72783b75446a23 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c7bc341db2eb3f9441d861b704562cc22 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c7be2eb486ff0e1a9f68b73fe18dc53fd = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c82faacfb8e4a84a1e65d583de6bd3b92 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c8429e6d595489210b9649562fc87ad6a = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c876d81bc5ac69f1ba46c4f42aa8c11ec = new DevExpress.XtraReports.UI.XRTableCell();
        private string currencyCode;
        private DevExpress.XtraReports.UI.XRTableCell c9742623b7e8b45683b6bd5a7f0a76d31 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c9a7937e8d01e7500d6cea0aaf038f940 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell c9bd877b81f84710345834414d09b6c09 = new DevExpress.XtraReports.UI.XRTableCell();
        private string tcFirmNumber;
        private DevExpress.XtraReports.UI.XRTableCell ca60811d28a03502bfe33003c75e1b203 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell cadc995edbe5b57fbb34b40cc6e25af75 = new DevExpress.XtraReports.UI.XRTableCell();
        private string caee3a97f832cc82e94c8d8e3d9cefcb4;
        private DevExpress.XtraReports.UI.XRTableCell cbc852c4d7d950f1364c70af44cc60b35 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell cbce1fedb762b50d7296109233e6f9ade = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell ccad5b6bb7faa6ef40487bba2e7f367fc = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell ccb5c4fe0ed36d27218752feed0ab35af = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell cd2b00c3816dca2fb8c269ba6f7893e08 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell cdcdbf37888357673bccdef4a191b09c7 = new DevExpress.XtraReports.UI.XRTableCell();
        private DevExpress.XtraReports.UI.XRTableCell cf8624f5ba56c70af7bd1ee906754fa1f = new DevExpress.XtraReports.UI.XRTableCell();

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractSummaryHelper_GSTDetails));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.table3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActSGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActIGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.DebitnoteGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.InvoiceFieldTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderAGSTNo_LA = new DevExpress.XtraReports.UI.XRTableCell();
            this.AGSTNo_LA = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderAGSTNoExport = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeaderTransporter = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BriefHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTNotesHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTNotes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.ExportValueHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExportValue = new DevExpress.XtraReports.UI.XRRichText();
            this.ActGSTHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTHeader = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActSGSTHeader = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActIGSTHeader = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ServiceCodeHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.ServiceCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTNoHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GSTWithheldHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterTransporter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalText = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalActGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalActIGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalActSGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalGSTWithheld = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SummaryBrief = new DevExpress.XtraReports.UI.CalculatedField();
            this.ReportFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)this.xrTable17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xrTable9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActSGSTHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActIGSTHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xrTable18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17,
            this.xrTable9});
            this.Detail.HeightF = 14.59668F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable17
            // 
            this.xrTable17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            this.xrTable17.SizeF = new System.Drawing.SizeF(774F, 14.59667F);
            this.xrTable17.StylePriority.UseBorders = false;
            this.xrTable17.StylePriority.UseFont = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.ActGST,
            this.table3,
            this.xrTableCell3,
            this.ActSGST,
            this.ActIGST,
            this.DebitnoteGST,
            this.InvoiceFieldTotal});
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.BorderWidth = 0.5F;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.MultiRowAmount")});
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 5.25F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseBorderWidth = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.179736236585791D;
            this.xrTableCell4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell4_BeforePrint);
            // 
            // ActGST
            // 
            this.ActGST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.ActGST.BorderWidth = 0.5F;
            this.ActGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActGST", "{0:0.00;(0.00);-}")});
            this.ActGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.ActGST.Name = "ActGST";
            this.ActGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ActGST.StylePriority.UseBorders = false;
            this.ActGST.StylePriority.UseBorderWidth = false;
            this.ActGST.StylePriority.UseFont = false;
            this.ActGST.StylePriority.UsePadding = false;
            this.ActGST.StylePriority.UseTextAlignment = false;
            this.ActGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ActGST.Weight = 0.11821620663476713D;
            // 
            // table3
            // 
            this.table3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.table3.BorderWidth = 0.5F;
            this.table3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActIGST", "{0:0.00;(0.00);-}")});
            this.table3.Font = new System.Drawing.Font("Arial", 6.5F);
            this.table3.Name = "table3";
            this.table3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.table3.StylePriority.UseBorders = false;
            this.table3.StylePriority.UseBorderWidth = false;
            this.table3.StylePriority.UseFont = false;
            this.table3.StylePriority.UsePadding = false;
            this.table3.StylePriority.UseTextAlignment = false;
            this.table3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.table3.Weight = 0.10623672399912826D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.BorderWidth = 0.5F;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.Debitnote", "{0:0.00;(0.00);-}")});
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 6.5F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseBorderWidth = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.1317291920621856D;
            // 
            // ActSGST
            // 
            this.ActSGST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.ActSGST.BorderWidth = 0.5F;
            this.ActSGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActSGST", "{0:0.00;(0.00);-}")});
            this.ActSGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.ActSGST.Name = "ActSGST";
            this.ActSGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ActSGST.StylePriority.UseBorders = false;
            this.ActSGST.StylePriority.UseBorderWidth = false;
            this.ActSGST.StylePriority.UseFont = false;
            this.ActSGST.StylePriority.UsePadding = false;
            this.ActSGST.StylePriority.UseTextAlignment = false;
            this.ActSGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ActSGST.Weight = 0.1116030118888452D;
            // 
            // ActIGST
            // 
            this.ActIGST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.ActIGST.BorderWidth = 0.5F;
            this.ActIGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActSGST", "{0:0.00;(0.00);-}")});
            this.ActIGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.ActIGST.Name = "ActIGST";
            this.ActIGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ActIGST.StylePriority.UseBorders = false;
            this.ActIGST.StylePriority.UseBorderWidth = false;
            this.ActIGST.StylePriority.UseFont = false;
            this.ActIGST.StylePriority.UsePadding = false;
            this.ActIGST.StylePriority.UseTextAlignment = false;
            this.ActIGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ActIGST.Weight = 0.11235934403370117D;
            // 
            // DebitnoteGST
            // 
            this.DebitnoteGST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.DebitnoteGST.BorderWidth = 0.5F;
            this.DebitnoteGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.MultiRowTaxAmount", "{0:0.00;(0.00);-}")});
            this.DebitnoteGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.DebitnoteGST.Name = "DebitnoteGST";
            this.DebitnoteGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.DebitnoteGST.StylePriority.UseBorders = false;
            this.DebitnoteGST.StylePriority.UseBorderWidth = false;
            this.DebitnoteGST.StylePriority.UseFont = false;
            this.DebitnoteGST.StylePriority.UsePadding = false;
            this.DebitnoteGST.StylePriority.UseTextAlignment = false;
            this.DebitnoteGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DebitnoteGST.Weight = 0.1234648244112303D;
            // 
            // InvoiceFieldTotal
            // 
            this.InvoiceFieldTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.InvoiceFieldTotal.BorderWidth = 0.5F;
            this.InvoiceFieldTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.Payment", "{0:0.00;(0.00);-}")});
            this.InvoiceFieldTotal.Font = new System.Drawing.Font("Arial", 6.5F);
            this.InvoiceFieldTotal.Name = "InvoiceFieldTotal";
            this.InvoiceFieldTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.InvoiceFieldTotal.StylePriority.UseBorders = false;
            this.InvoiceFieldTotal.StylePriority.UseBorderWidth = false;
            this.InvoiceFieldTotal.StylePriority.UseFont = false;
            this.InvoiceFieldTotal.StylePriority.UsePadding = false;
            this.InvoiceFieldTotal.StylePriority.UseTextAlignment = false;
            this.InvoiceFieldTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InvoiceFieldTotal.Weight = 0.108659204360615D;
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(287.5F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow41});
            this.xrTable9.SizeF = new System.Drawing.SizeF(236.55F, 14.59667F);
            this.xrTable9.StylePriority.UseBorders = false;
            this.xrTable9.StylePriority.UseFont = false;
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTable9.Visible = false;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.HeaderAGSTNo_LA,
            this.AGSTNo_LA,
            this.HeaderAGSTNoExport});
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1D;
            // 
            // HeaderAGSTNo_LA
            // 
            this.HeaderAGSTNo_LA.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.HeaderAGSTNo_LA.BorderWidth = 0.5F;
            this.HeaderAGSTNo_LA.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContractSummary.ServiceCodeRefNo")});
            this.HeaderAGSTNo_LA.Font = new System.Drawing.Font("Arial", 6.5F);
            this.HeaderAGSTNo_LA.Name = "HeaderAGSTNo_LA";
            this.HeaderAGSTNo_LA.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.HeaderAGSTNo_LA.StylePriority.UseBorders = false;
            this.HeaderAGSTNo_LA.StylePriority.UseBorderWidth = false;
            this.HeaderAGSTNo_LA.StylePriority.UseFont = false;
            this.HeaderAGSTNo_LA.StylePriority.UsePadding = false;
            this.HeaderAGSTNo_LA.StylePriority.UseTextAlignment = false;
            this.HeaderAGSTNo_LA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderAGSTNo_LA.Weight = 0.1493633945471637D;
            // 
            // AGSTNo_LA
            // 
            this.AGSTNo_LA.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.AGSTNo_LA.BorderWidth = 0.5F;
            this.AGSTNo_LA.Font = new System.Drawing.Font("Arial", 6.5F);
            this.AGSTNo_LA.Name = "AGSTNo_LA";
            this.AGSTNo_LA.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.AGSTNo_LA.StylePriority.UseBorders = false;
            this.AGSTNo_LA.StylePriority.UseBorderWidth = false;
            this.AGSTNo_LA.StylePriority.UseFont = false;
            this.AGSTNo_LA.StylePriority.UsePadding = false;
            this.AGSTNo_LA.StylePriority.UseTextAlignment = false;
            this.AGSTNo_LA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AGSTNo_LA.Weight = 0.17092778705783793D;
            // 
            // HeaderAGSTNoExport
            // 
            this.HeaderAGSTNoExport.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.HeaderAGSTNoExport.BorderWidth = 0.5F;
            this.HeaderAGSTNoExport.Font = new System.Drawing.Font("Arial", 6.5F);
            this.HeaderAGSTNoExport.Name = "HeaderAGSTNoExport";
            this.HeaderAGSTNoExport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.HeaderAGSTNoExport.StylePriority.UseBorders = false;
            this.HeaderAGSTNoExport.StylePriority.UseBorderWidth = false;
            this.HeaderAGSTNoExport.StylePriority.UseFont = false;
            this.HeaderAGSTNoExport.StylePriority.UsePadding = false;
            this.HeaderAGSTNoExport.StylePriority.UseTextAlignment = false;
            this.HeaderAGSTNoExport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HeaderAGSTNoExport.Weight = 0.12135775903575505D;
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
            // GroupHeaderTransporter
            // 
            this.GroupHeaderTransporter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrTable4});
            this.GroupHeaderTransporter.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderTransporter.HeightF = 44.18999F;
            this.GroupHeaderTransporter.KeepTogether = true;
            this.GroupHeaderTransporter.Name = "GroupHeaderTransporter";
            this.GroupHeaderTransporter.RepeatEveryPage = true;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.4999967F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(774F, 12F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "GST per Party";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.Visible = false;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable4.BorderWidth = 0.5F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 14.99999F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow25,
            this.xrTableRow26});
            this.xrTable4.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseBorderWidth = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.BriefHeader,
            this.GSTNotesHeader,
            this.GSTNotes,
            this.ExportValueHeader,
            this.ActGSTHeader,
            this.xrTableCell27,
            this.xrTableCell29,
            this.xrTableCell14});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // BriefHeader
            // 
            this.BriefHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.BriefHeader.BorderWidth = 0.5F;
            this.BriefHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.BriefHeader.Name = "BriefHeader";
            this.BriefHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BriefHeader.StylePriority.UseBorders = false;
            this.BriefHeader.StylePriority.UseBorderWidth = false;
            this.BriefHeader.StylePriority.UseFont = false;
            this.BriefHeader.StylePriority.UsePadding = false;
            this.BriefHeader.StylePriority.UseTextAlignment = false;
            this.BriefHeader.Text = "Brief Description";
            this.BriefHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BriefHeader.Weight = 0.2839089205015694D;
            // 
            // GSTNotesHeader
            // 
            this.GSTNotesHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTNotesHeader.BorderWidth = 0.5F;
            this.GSTNotesHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.GSTNotesHeader.Name = "GSTNotesHeader";
            this.GSTNotesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.GSTNotesHeader.StylePriority.UseBorders = false;
            this.GSTNotesHeader.StylePriority.UseBorderWidth = false;
            this.GSTNotesHeader.StylePriority.UseFont = false;
            this.GSTNotesHeader.StylePriority.UsePadding = false;
            this.GSTNotesHeader.StylePriority.UseTextAlignment = false;
            this.GSTNotesHeader.Text = "GST Notes";
            this.GSTNotesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.GSTNotesHeader.Weight = 0.18673276979730352D;
            // 
            // GSTNotes
            // 
            this.GSTNotes.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTNotes.BorderWidth = 0.5F;
            this.GSTNotes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1});
            this.GSTNotes.Font = new System.Drawing.Font("Arial", 6.25F);
            this.GSTNotes.Name = "GSTNotes";
            this.GSTNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GSTNotes.StylePriority.UseBorders = false;
            this.GSTNotes.StylePriority.UseBorderWidth = false;
            this.GSTNotes.StylePriority.UseFont = false;
            this.GSTNotes.StylePriority.UsePadding = false;
            this.GSTNotes.StylePriority.UseTextAlignment = false;
            this.GSTNotes.Text = "GST No.";
            this.GSTNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.GSTNotes.Weight = 0.16781007618563837D;
            this.GSTNotes.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GSTNotes_BeforePrint);
            // 
            // xrRichText1
            // 
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRichText1.BorderWidth = 0F;
            this.xrRichText1.Font = new System.Drawing.Font("Arial", 5.25F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(5.731113F, 0.594998F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.xrRichText1.StylePriority.UseBorders = false;
            this.xrRichText1.StylePriority.UseBorderWidth = false;
            this.xrRichText1.StylePriority.UsePadding = false;
            this.xrRichText1.Visible = false;
            // 
            // ExportValueHeader
            // 
            this.ExportValueHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.ExportValueHeader.BorderWidth = 0.5F;
            this.ExportValueHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ExportValue});
            this.ExportValueHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.ExportValueHeader.Name = "ExportValueHeader";
            this.ExportValueHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ExportValueHeader.StylePriority.UseBorders = false;
            this.ExportValueHeader.StylePriority.UseBorderWidth = false;
            this.ExportValueHeader.StylePriority.UseFont = false;
            this.ExportValueHeader.StylePriority.UsePadding = false;
            this.ExportValueHeader.StylePriority.UseTextAlignment = false;
            this.ExportValueHeader.Text = "Export Amount";
            this.ExportValueHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ExportValueHeader.Weight = 0.20807773064624893D;
            this.ExportValueHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ExportValueHeader_BeforePrint);
            // 
            // ExportValue
            // 
            this.ExportValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ExportValue.BorderWidth = 0F;
            this.ExportValue.Font = new System.Drawing.Font("Arial", 5.25F);
            this.ExportValue.LocationFloat = new DevExpress.Utils.PointFloat(17.99999F, 0.9999987F);
            this.ExportValue.Name = "ExportValue";
            this.ExportValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.ExportValue.SerializableRtfString = resources.GetString("ExportValue.SerializableRtfString");
            this.ExportValue.SizeF = new System.Drawing.SizeF(72.15884F, 14F);
            this.ExportValue.StylePriority.UseBorders = false;
            this.ExportValue.StylePriority.UseBorderWidth = false;
            this.ExportValue.StylePriority.UsePadding = false;
            this.ExportValue.Visible = false;
            // 
            // ActGSTHeader
            // 
            this.ActGSTHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.ActGSTHeader.BorderWidth = 0.5F;
            this.ActGSTHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.GSTHeader});
            this.ActGSTHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.ActGSTHeader.Name = "ActGSTHeader";
            this.ActGSTHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ActGSTHeader.StylePriority.UseBorders = false;
            this.ActGSTHeader.StylePriority.UseBorderWidth = false;
            this.ActGSTHeader.StylePriority.UseFont = false;
            this.ActGSTHeader.StylePriority.UsePadding = false;
            this.ActGSTHeader.StylePriority.UseTextAlignment = false;
            this.ActGSTHeader.Text = "Act. GST";
            this.ActGSTHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ActGSTHeader.Weight = 0.1762864383755801D;
            this.ActGSTHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ActGSTHeader_BeforePrint);
            // 
            // GSTHeader
            // 
            this.GSTHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.GSTHeader.BorderWidth = 0F;
            this.GSTHeader.Font = new System.Drawing.Font("Arial", 5.25F);
            this.GSTHeader.LocationFloat = new DevExpress.Utils.PointFloat(9.999988F, 1.000007F);
            this.GSTHeader.Name = "GSTHeader";
            this.GSTHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.GSTHeader.SerializableRtfString = resources.GetString("GSTHeader.SerializableRtfString");
            this.GSTHeader.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.GSTHeader.StylePriority.UseBorders = false;
            this.GSTHeader.StylePriority.UseBorderWidth = false;
            this.GSTHeader.StylePriority.UsePadding = false;
            this.GSTHeader.Visible = false;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell27.BorderWidth = 0.5F;
            this.xrTableCell27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ActSGSTHeader});
            this.xrTableCell27.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseBorderWidth = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Act. SGST";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.1774815678281236D;
            this.xrTableCell27.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell27_BeforePrint);
            // 
            // ActSGSTHeader
            // 
            this.ActSGSTHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ActSGSTHeader.BorderWidth = 0F;
            this.ActSGSTHeader.Font = new System.Drawing.Font("Arial", 5.25F);
            this.ActSGSTHeader.LocationFloat = new DevExpress.Utils.PointFloat(5.508307F, 1.000007F);
            this.ActSGSTHeader.Name = "ActSGSTHeader";
            this.ActSGSTHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.ActSGSTHeader.SerializableRtfString = resources.GetString("ActSGSTHeader.SerializableRtfString");
            this.ActSGSTHeader.SizeF = new System.Drawing.SizeF(72.15884F, 13.99999F);
            this.ActSGSTHeader.StylePriority.UseBorders = false;
            this.ActSGSTHeader.StylePriority.UseBorderWidth = false;
            this.ActSGSTHeader.StylePriority.UsePadding = false;
            this.ActSGSTHeader.Visible = false;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell29.BorderWidth = 0.5F;
            this.xrTableCell29.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseBorderWidth = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "DR./(CR.) Note amt";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 0.19502324943232172D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell14.BorderWidth = 0.5F;
            this.xrTableCell14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ActIGSTHeader});
            this.xrTableCell14.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseBorderWidth = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Act. IGST";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.17163664489783978D;
            // 
            // ActIGSTHeader
            // 
            this.ActIGSTHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ActIGSTHeader.BorderWidth = 0F;
            this.ActIGSTHeader.Font = new System.Drawing.Font("Arial", 5.25F);
            this.ActIGSTHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 1F);
            this.ActIGSTHeader.Name = "ActIGSTHeader";
            this.ActIGSTHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 100F);
            this.ActIGSTHeader.SerializableRtfString = resources.GetString("ActIGSTHeader.SerializableRtfString");
            this.ActIGSTHeader.SizeF = new System.Drawing.SizeF(82F, 14F);
            this.ActIGSTHeader.StylePriority.UseBorders = false;
            this.ActIGSTHeader.StylePriority.UseBorderWidth = false;
            this.ActIGSTHeader.StylePriority.UsePadding = false;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.ServiceCodeHeader,
            this.ServiceCode,
            this.xrTableCell2,
            this.GSTNoHeader,
            this.xrTableCell28,
            this.xrTableCell8,
            this.GSTWithheldHeader});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.BorderWidth = 0.5F;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseBorderWidth = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.2839080325366192D;
            // 
            // ServiceCodeHeader
            // 
            this.ServiceCodeHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.ServiceCodeHeader.BorderWidth = 0.5F;
            this.ServiceCodeHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.ServiceCodeHeader.Name = "ServiceCodeHeader";
            this.ServiceCodeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ServiceCodeHeader.StylePriority.UseBorders = false;
            this.ServiceCodeHeader.StylePriority.UseBorderWidth = false;
            this.ServiceCodeHeader.StylePriority.UseFont = false;
            this.ServiceCodeHeader.StylePriority.UsePadding = false;
            this.ServiceCodeHeader.StylePriority.UseTextAlignment = false;
            this.ServiceCodeHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ServiceCodeHeader.Weight = 0.18673218782112877D;
            // 
            // ServiceCode
            // 
            this.ServiceCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.ServiceCode.BorderWidth = 0.5F;
            this.ServiceCode.Font = new System.Drawing.Font("Arial", 6.25F);
            this.ServiceCode.Name = "ServiceCode";
            this.ServiceCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.ServiceCode.StylePriority.UseBorders = false;
            this.ServiceCode.StylePriority.UseBorderWidth = false;
            this.ServiceCode.StylePriority.UseFont = false;
            this.ServiceCode.StylePriority.UsePadding = false;
            this.ServiceCode.StylePriority.UseTextAlignment = false;
            this.ServiceCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ServiceCode.Weight = 0.16780959491887154D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell2.BorderWidth = 0.5F;
            this.xrTableCell2.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseBorderWidth = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.20807708644524495D;
            // 
            // GSTNoHeader
            // 
            this.GSTNoHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTNoHeader.BorderWidth = 0.5F;
            this.GSTNoHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.GSTNoHeader.Name = "GSTNoHeader";
            this.GSTNoHeader.StylePriority.UseBorders = false;
            this.GSTNoHeader.StylePriority.UseBorderWidth = false;
            this.GSTNoHeader.StylePriority.UseFont = false;
            this.GSTNoHeader.Weight = 0.1762858290057749D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell28.BorderWidth = 0.5F;
            this.xrTableCell28.Font = new System.Drawing.Font("Arial", 4.8F);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseBorderWidth = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.1774810079594741D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.BorderWidth = 0.5F;
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 6.25F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseBorderWidth = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.1950228965993746D;
            // 
            // GSTWithheldHeader
            // 
            this.GSTWithheldHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.GSTWithheldHeader.BorderWidth = 0.5F;
            this.GSTWithheldHeader.Font = new System.Drawing.Font("Arial", 6.25F);
            this.GSTWithheldHeader.Name = "GSTWithheldHeader";
            this.GSTWithheldHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GSTWithheldHeader.StylePriority.UseBorders = false;
            this.GSTWithheldHeader.StylePriority.UseBorderWidth = false;
            this.GSTWithheldHeader.StylePriority.UseFont = false;
            this.GSTWithheldHeader.StylePriority.UsePadding = false;
            this.GSTWithheldHeader.StylePriority.UseTextAlignment = false;
            this.GSTWithheldHeader.Text = "GST Withheld";
            this.GSTWithheldHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.GSTWithheldHeader.Weight = 0.1716359012483443D;
            // 
            // GroupFooterTransporter
            // 
            this.GroupFooterTransporter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
            this.GroupFooterTransporter.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooterTransporter.HeightF = 29.19334F;
            this.GroupFooterTransporter.KeepTogether = true;
            this.GroupFooterTransporter.Name = "GroupFooterTransporter";
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44});
            this.xrTable18.SizeF = new System.Drawing.SizeF(774F, 29.19F);
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.StylePriority.UseFont = false;
            this.xrTable18.StylePriority.UseTextAlignment = false;
            this.xrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalText,
            this.TotalActGST,
            this.TotalGST,
            this.xrTableCell31,
            this.TotalActIGST,
            this.xrTableCell36,
            this.TotalActSGST,
            this.TotalGSTWithheld});
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            // 
            // TotalText
            // 
            this.TotalText.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalText.BorderWidth = 0.5F;
            this.TotalText.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalText.Name = "TotalText";
            this.TotalText.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.TotalText.StylePriority.UseBorders = false;
            this.TotalText.StylePriority.UseBorderWidth = false;
            this.TotalText.StylePriority.UseFont = false;
            this.TotalText.StylePriority.UsePadding = false;
            this.TotalText.StylePriority.UseTextAlignment = false;
            this.TotalText.Text = "Total Amount";
            this.TotalText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalText.Weight = 0.26563517337434267D;
            // 
            // TotalActGST
            // 
            this.TotalActGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalActGST.BorderWidth = 0.5F;
            this.TotalActGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActGST")});
            this.TotalActGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalActGST.Name = "TotalActGST";
            this.TotalActGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalActGST.StylePriority.UseBorders = false;
            this.TotalActGST.StylePriority.UseBorderWidth = false;
            this.TotalActGST.StylePriority.UseFont = false;
            this.TotalActGST.StylePriority.UsePadding = false;
            this.TotalActGST.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00;(0.00);-}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalActGST.Summary = xrSummary1;
            this.TotalActGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalActGST.Weight = 0.17471375418014043D;
            // 
            // TotalGST
            // 
            this.TotalGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalGST.BorderWidth = 0.5F;
            this.TotalGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActIGST")});
            this.TotalGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalGST.Name = "TotalGST";
            this.TotalGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalGST.StylePriority.UseBorders = false;
            this.TotalGST.StylePriority.UseBorderWidth = false;
            this.TotalGST.StylePriority.UseFont = false;
            this.TotalGST.StylePriority.UsePadding = false;
            this.TotalGST.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00;(0.00);-}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalGST.Summary = xrSummary2;
            this.TotalGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalGST.Weight = 0.1570090280032105D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell31.BorderWidth = 0.5F;
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.Debitnote")});
            this.xrTableCell31.Font = new System.Drawing.Font("Arial", 6.5F);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseBorderWidth = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:0.00;(0.00);-}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell31.Summary = xrSummary3;
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.1946848552060469D;
            // 
            // TotalActIGST
            // 
            this.TotalActIGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalActIGST.BorderWidth = 0.5F;
            this.TotalActIGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActSGST")});
            this.TotalActIGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalActIGST.Name = "TotalActIGST";
            this.TotalActIGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalActIGST.StylePriority.UseBorders = false;
            this.TotalActIGST.StylePriority.UseBorderWidth = false;
            this.TotalActIGST.StylePriority.UseFont = false;
            this.TotalActIGST.StylePriority.UsePadding = false;
            this.TotalActIGST.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:0.00;(0.00);-}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalActIGST.Summary = xrSummary4;
            this.TotalActIGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalActIGST.Weight = 0.16493979594912506D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell36.BorderWidth = 0.5F;
            this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.ActSGST")});
            this.xrTableCell36.Font = new System.Drawing.Font("Arial", 6.5F);
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseBorderWidth = false;
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.StylePriority.UsePadding = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:0.00;(0.00);-}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell36.Summary = xrSummary5;
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell36.Weight = 0.1660579976150871D;
            // 
            // TotalActSGST
            // 
            this.TotalActSGST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalActSGST.BorderWidth = 0.5F;
            this.TotalActSGST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.MultiRowTaxAmount")});
            this.TotalActSGST.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalActSGST.Name = "TotalActSGST";
            this.TotalActSGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalActSGST.StylePriority.UseBorders = false;
            this.TotalActSGST.StylePriority.UseBorderWidth = false;
            this.TotalActSGST.StylePriority.UseFont = false;
            this.TotalActSGST.StylePriority.UsePadding = false;
            this.TotalActSGST.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:0.00;(0.00);-}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalActSGST.Summary = xrSummary6;
            this.TotalActSGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalActSGST.Weight = 0.18247062878411846D;
            this.TotalActSGST.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalActGST_SummaryCalculated);
            this.TotalActSGST.SummaryRowChanged += new System.EventHandler(this.TotalActGST_SummaryRowChanged);
            // 
            // TotalGSTWithheld
            // 
            this.TotalGSTWithheld.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalGSTWithheld.BorderWidth = 0.5F;
            this.TotalGSTWithheld.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InvoiceField.Payment")});
            this.TotalGSTWithheld.Font = new System.Drawing.Font("Arial", 6.5F);
            this.TotalGSTWithheld.Name = "TotalGSTWithheld";
            this.TotalGSTWithheld.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.TotalGSTWithheld.StylePriority.UseBorders = false;
            this.TotalGSTWithheld.StylePriority.UseBorderWidth = false;
            this.TotalGSTWithheld.StylePriority.UseFont = false;
            this.TotalGSTWithheld.StylePriority.UsePadding = false;
            this.TotalGSTWithheld.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:0.00;(0.00);-}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalGSTWithheld.Summary = xrSummary7;
            this.TotalGSTWithheld.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalGSTWithheld.Weight = 0.16058929788304993D;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell10});
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderWidth = 0.5F;
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorderWidth = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrTableCell7.Summary = xrSummary8;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 2.3258985949993463D;
            this.xrTableCell7.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrTableCell7_SummaryGetResult);
            this.xrTableCell7.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell7_BeforePrint);
            this.xrTableCell7.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTableCell7_PrintOnPage);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderWidth = 0.5F;
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorderWidth = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.005809451175674746D;
            // 
            // SummaryBrief
            // 
            this.SummaryBrief.Expression = resources.GetString("SummaryBrief.Expression");
            this.SummaryBrief.Name = "SummaryBrief";
            // 
            // ReportFont
            // 
            this.ReportFont.BackColor = System.Drawing.Color.Silver;
            this.ReportFont.Name = "ReportFont";
            this.ReportFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.999999F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(542.203F, 12F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Total";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.ReportFooter.HeightF = 15.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ContractSummaryHelper_GSTDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeaderTransporter,
            this.GroupFooterTransporter,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.SummaryBrief});
            this.Margins = new System.Drawing.Printing.Margins(6, 41, 2, 12);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.ReportFont});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActSGSTHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActIGSTHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

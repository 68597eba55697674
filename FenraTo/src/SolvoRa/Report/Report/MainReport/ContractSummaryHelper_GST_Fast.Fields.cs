/*
 * Declares the fast GST sub-report's layout controls under generated names and reads the contract
 * format through currencyCode. Each generated-name event handler is joined to a report method that
 * receives sender and arguments unchanged. InitializeComponent runs InitializeReportLayout first,
 * then instantiates a second set of designer-named bands, tables, rows and cells. None of that
 * second set is added to the report there.
 */
using System;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GST_Fast
    {
        // The layout ContractSummaryHelper_GST_Fast.Layout.cs builds (c5845…) under its generated names: the controls it creates, the
        // handlers it wires joined onto the report's own methods, and the format
        // ContractSummaryHelper_GST_Fast.AmountCells.cs compares.
        private BottomMarginBand c7f4a597312cd0a66fba213b67bf8af57;
        /// <summary>
        /// The calculated field, bands and style are filled by the layout and stay null until
        /// InitializeReportLayout runs at the start of InitializeComponent.
        /// </summary>
        private CalculatedField c73301239c9c29ae1839c7540a299728f;
        private DetailBand c84c2de18c434843e8e4fbb88f71ce638;
        private GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
        private GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04;
        private ReportFooterBand c25908aef7c27774884a990293660572f;
        private TopMarginBand ccc11624532f7fa1c0fafb2e143a24bc9;
        private XRControlStyle c53b5beccf61315446575b4deb4c839d7;
        private XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf, cc5ce78cb74af5520e2e133e69e145dd3;
        private XRTable c759ada97898ce19028d656695096f184, c9b9990379486f664417555c579d1e665, cb7bb29a0425b18b69ea1b70a6146c87a;
        /// <summary>
        /// Many of these generated names also appear in ContractSummaryHelper_GSTDetails_Fast, but
        /// each class keeps its own fields, so a cell set in one report never affects the other.
        /// </summary>
        private XRTableCell c0b51c5d4761249fbf7faa39844fb1530, c0fd129243fcbd24cc1daef300ca56d83, c0ffadf7cb516adc7d1badfa4206146ec,
            c23953b8994f5ced7ad104c9693dc3149, c23da66acbec437e2b9b641ba9eb3c0e5, c2494718b98fa97955ad776a2e84b2efb, c264028115bd34f4b3c6d3704e5a0fdbf,
            c311d421b9b9dbf0356bd640d7affbdcb, c35a36cd23fa19880170efeb99ebb81d6, c49a443ac233bf6ec5f7139e5b90386df, c4fab0f85161d06eccbab8ace13b7b7de,
            c51c1f58c87c5d56acdaf7508893aab7e, c51e482411a90491ebeda51fc291abade, c537d518123606c11ea679aeb4d5b19e6, c58430640879c8d2c17a75177ab2590ee,
            c5ac0ab9460187c8c7e70ef36a7d2765a, c5cb986a8ba116d0f5ec5dbdfd93045fe, c6937483495cde0547abab66ca59c30a4, c6c5267c52db22ddfa8b9dbe4546edac3,
            c6cdf9cd6d3c196f4e54f2e292302d7ba, c6d496b9c0a5c9e354e35f64f0a5dedce, c710254d80f9d4d4ed253bccd57145b39, c73645ad6d27f8890e2e687b5a18cd5c5,
            c77c54fc84d93abe45d72783b75446a23, c7bc341db2eb3f9441d861b704562cc22, c7be2eb486ff0e1a9f68b73fe18dc53fd, c82faacfb8e4a84a1e65d583de6bd3b92,
            c876d81bc5ac69f1ba46c4f42aa8c11ec, c9742623b7e8b45683b6bd5a7f0a76d31, c9743598347c0577148e16f4aad51b137, c9a7937e8d01e7500d6cea0aaf038f940,
            c9bd877b81f84710345834414d09b6c09, ca60811d28a03502bfe33003c75e1b203, ca7e3d60a0d30248a97283e12de5b2e84, cadc995edbe5b57fbb34b40cc6e25af75,
            cbc852c4d7d950f1364c70af44cc60b35, cbce1fedb762b50d7296109233e6f9ade, cc41f67371326dd816978abc565f7d443, cc4364e91b4c58c5e040a0e4aaf559137,
            cc8fc4e9ff31bb80e154a69f9959e97d8, cca376c8a6c99dd1eb0896030e21f0642, ccad5b6bb7faa6ef40487bba2e7f367fc, ccb5c4fe0ed36d27218752feed0ab35af,
            cd17851cb352a2c6c705474d576fd4b25, cd2b00c3816dca2fb8c269ba6f7893e08, cd2f96be50c1e3a6e832a5e7680af74d1, cdcdbf37888357673bccdef4a191b09c7,
            cef6b6e3fd02610bb242d8765f3ab14a7, cf2a921093c6caab8458f4acf84186286;
        private XRTableRow c41892954203033d2657a6003d712080c, c561ad99b226bb698947af92853b5d1da, cb8a35686b0bae15b529a4fce04c31c32,
            cbd14d2aee9826d5bd6000d82739c72d5, cd47668a19500f6ecb020910f5a2dc140;
        /// <summary>
        /// Computed from msMCSFormat on every read, so it reflects the current format rather than a
        /// copy.
        /// </summary>
        private string currencyCode { get { return msMCSFormat; } }
        /// <summary>
        /// Each handler below passes sender and arguments unchanged to one report method, so to
        /// change what an event does, edit the target method. Under this name the BeforePrint goes
        /// to the total-plus-amount cell's method, unlike the heading relabelling under the same
        /// name in the GST details sub-report.
        /// </summary>
        private void cf8cfd5b788d60770480ea4b504c94de1(object sender, System.ComponentModel.CancelEventArgs e) { xrTableCellTotalSumPlusDefAmnt_BeforePrint(sender, e); }
        private void c8cfc7d276e2e4589438f82e7970c1e9c(object sender, System.ComponentModel.CancelEventArgs e) { xrTableCell2_BeforePrint(sender, e); }
        /// <summary>
        /// This event carries plain EventArgs into xrLblInWords_BeforePrint, so that method's
        /// signature must take EventArgs rather than CancelEventArgs.
        /// </summary>
        private void cde13403a3bfb2cea5ecfbbb73874c015(object sender, EventArgs e) { xrLblInWords_BeforePrint(sender, e); }
        /// <summary>
        /// Whatever xrTableCell5_SummaryGetResult writes to e becomes the summary result for the
        /// wired cell.
        /// </summary>
        private void c22342d884136b6818d03bb621f8c0140(object sender, SummaryGetResultEventArgs e) { xrTableCell5_SummaryGetResult(sender, e); }
        private void ce4bb0e68e9beab42eb91c346a2184571(object sender, System.ComponentModel.CancelEventArgs e) { xrLabel42_BeforePrint(sender, e); }

        /// <summary>
        /// Builds the layout (ContractSummaryHelper_GST_Fast.Layout.cs), then the controls under their designer names that the
        /// constructor rearranges per contract format; those stand outside the printed bands.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeReportLayout();
            this.DetailBand1 = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.lblMarkAuction = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.calculatedField1 = new CalculatedField();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrLabelClass = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.lblInWords = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.ConAlter = new XRControlStyle();
            this.xrLabel2 = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel1 = new XRLabel();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCellECartNo = new XRTableCell();
            this.xrTableCellECartNoHeader = new XRTableCell();
            this.xrTableCellECartNoHeader2 = new XRTableCell();
            this.xrTableCellECartNoTotal = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
        }

        // Called by the constructor and held by no piece; the zero formats it would set are not
        // known, so the cells keep the formats of the layout above.
        private void setZeroFormat(string tcFINITYorGALVINIA)
        {
        }
    }
}

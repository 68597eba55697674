namespace FenraTo.Web {
    
    
    using DevExpress.XtraReports.UI;
    
    
    public partial class CrossMonthIntro : SolvoRa.Report.ReportBase {
        private double firstTotal;
        
        private double secondTotal;
        
        private double grandTotal;
        
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        
        internal DevExpress.XtraReports.UI.XRLabel label1;
        
        internal DevExpress.XtraReports.UI.XRLabel label2;
        
        internal DevExpress.XtraReports.UI.XRLabel label3;
        
        internal DevExpress.XtraReports.UI.XRLabel label4;
        
        internal DevExpress.XtraReports.UI.XRLabel label5;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
        
        internal DevExpress.XtraReports.UI.XRLabel label6;
        
        internal DevExpress.XtraReports.UI.XRLabel label7;
        
        internal DevExpress.XtraReports.UI.XRLabel label8;
        
        internal DevExpress.XtraReports.UI.XRLabel label9;
        
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo3;
        
        private DevExpress.XtraReports.UI.XRLabel label10;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        
        public DevExpress.XtraReports.Parameters.Parameter lcClientCode;
        
        public DevExpress.XtraReports.Parameters.Parameter lcClientName;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        
        internal DevExpress.XtraReports.UI.XRLabel label11;
        
        internal DevExpress.XtraReports.UI.XRLabel label12;
        
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        
        internal DevExpress.XtraReports.UI.XRLabel label13;
        
        internal DevExpress.XtraReports.UI.XRLabel label14;
        
        internal DevExpress.XtraReports.UI.XRLabel label15;
        
        internal DevExpress.XtraReports.UI.XRLabel label16;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
        
        internal DevExpress.XtraReports.UI.XRLabel label17;
        
        internal DevExpress.XtraReports.UI.XRLabel label18;
        
        internal DevExpress.XtraReports.UI.XRLabel label19;
        
        internal DevExpress.XtraReports.UI.XRLabel label20;
        
        internal DevExpress.XtraReports.UI.XRLabel label21;
        
        internal DevExpress.XtraReports.UI.XRLabel label22;
        
        internal DevExpress.XtraReports.UI.XRLabel label23;
        
        internal DevExpress.XtraReports.UI.XRLabel label24;
        
        internal DevExpress.XtraReports.UI.XRLabel label25;
        
        internal DevExpress.XtraReports.UI.XRLabel label26;
        
        internal DevExpress.XtraReports.UI.XRLabel label27;
        
        internal DevExpress.XtraReports.UI.XRLabel label28;
        
        internal DevExpress.XtraReports.UI.XRLabel label29;
        
        internal DevExpress.XtraReports.UI.XRLabel label30;
        
        internal DevExpress.XtraReports.UI.XRLabel label31;
        
        internal DevExpress.XtraReports.UI.XRLabel label32;
        
        internal DevExpress.XtraReports.UI.XRLabel label33;
        
        internal DevExpress.XtraReports.UI.XRLabel label34;
        
        internal DevExpress.XtraReports.UI.XRLabel label35;
        
        internal DevExpress.XtraReports.UI.XRLabel label36;
        
        internal DevExpress.XtraReports.UI.XRLabel label37;
        
        internal DevExpress.XtraReports.UI.XRLabel label38;
        
        internal DevExpress.XtraReports.UI.XRLabel label39;
        
        internal DevExpress.XtraReports.UI.XRLabel label40;
        
        internal DevExpress.XtraReports.UI.XRLabel label41;
        
        internal DevExpress.XtraReports.UI.XRLabel label42;
        
        internal DevExpress.XtraReports.UI.XRLabel label43;
        
        internal DevExpress.XtraReports.UI.XRLabel label44;
        
        internal DevExpress.XtraReports.UI.XRLabel label45;
        
        internal DevExpress.XtraReports.UI.XRLabel label46;
        
        internal DevExpress.XtraReports.UI.XRLabel label47;
        
        internal DevExpress.XtraReports.UI.XRLabel label48;
        
        internal DevExpress.XtraReports.UI.XRLabel label49;
        
        internal DevExpress.XtraReports.UI.XRLabel label50;
        
        internal DevExpress.XtraReports.UI.XRLabel label51;
        
        internal DevExpress.XtraReports.UI.XRLabel label52;
        
        internal DevExpress.XtraReports.UI.XRLabel label53;
        
        internal DevExpress.XtraReports.UI.XRLabel label54;
        
        internal DevExpress.XtraReports.UI.XRLabel label55;
        
        internal DevExpress.XtraReports.UI.XRLabel label56;
        
        internal DevExpress.XtraReports.UI.XRLabel label57;
        
        internal DevExpress.XtraReports.UI.XRLabel label58;
        
        internal DevExpress.XtraReports.UI.XRLabel label59;
        
        internal DevExpress.XtraReports.UI.XRLabel label60;
        
        internal DevExpress.XtraReports.UI.XRLabel label61;
        
        internal DevExpress.XtraReports.UI.XRLabel label62;
        
        internal DevExpress.XtraReports.UI.XRLabel label63;
        
        internal DevExpress.XtraReports.UI.XRLabel label64;
        
        internal DevExpress.XtraReports.UI.XRLabel label65;
        
        internal DevExpress.XtraReports.UI.XRLabel label66;
        
        internal DevExpress.XtraReports.UI.XRLabel label67;
        
        internal DevExpress.XtraReports.UI.XRLabel label68;
        
        internal DevExpress.XtraReports.UI.XRLabel label69;
        
        internal DevExpress.XtraReports.UI.XRLabel label70;
        
        internal DevExpress.XtraReports.UI.XRLabel label71;
        
        internal DevExpress.XtraReports.UI.XRLabel label72;
        
        internal DevExpress.XtraReports.UI.XRLabel label73;
        
        internal DevExpress.XtraReports.UI.XRLabel label74;
        
        internal DevExpress.XtraReports.UI.XRLabel label75;
        
        internal DevExpress.XtraReports.UI.XRLabel label76;
        
        internal DevExpress.XtraReports.UI.XRLabel label77;
        
        internal DevExpress.XtraReports.UI.XRLabel label78;
        
        private DevExpress.XtraReports.UI.XRLabel label79;
        
        private DevExpress.XtraReports.UI.XRLabel label80;
        
        private DevExpress.XtraReports.UI.XRLine line1;
        
        internal DevExpress.XtraReports.UI.XRLabel label81;
        
        internal DevExpress.XtraReports.UI.XRLabel label82;

        internal DevExpress.XtraReports.UI.XRPictureBox pictureBox1;

        private DevExpress.XtraReports.UI.XRLine line2;
        
        internal DevExpress.XtraReports.UI.XRLabel label83;
        
        private DevExpress.XtraReports.UI.XRLabel label84;
        
        internal DevExpress.XtraReports.UI.XRLabel label85;
        
        internal DevExpress.XtraReports.UI.XRLabel label86;
        
        internal DevExpress.XtraReports.UI.XRLabel label87;
        
        private DevExpress.XtraReports.UI.XRControlStyle style1;
        
        private DevExpress.XtraReports.UI.XRControlStyle style2;
        
        private DevExpress.XtraReports.UI.XRControlStyle style3;
        
        private DevExpress.XtraReports.UI.XRControlStyle style4;
        
        private DevExpress.XtraReports.UI.XRLine line3;
        
        private DevExpress.XtraReports.UI.XRControlStyle style5;
        
        private DevExpress.XtraReports.UI.XRControlStyle style6;
        
        private DevExpress.XtraReports.UI.XRControlStyle style7;
        
        private DevExpress.XtraReports.UI.XRControlStyle style8;
        
        private DevExpress.XtraReports.UI.XRControlStyle style9;
        
        private DevExpress.XtraReports.UI.XRControlStyle style10;
        
        private DevExpress.XtraReports.UI.XRControlStyle style11;
        
        private DevExpress.XtraReports.UI.XRControlStyle style12;
        
        private DevExpress.XtraReports.UI.XRControlStyle style13;
        
        private DevExpress.XtraReports.UI.XRControlStyle style14;
        
        private DevExpress.XtraReports.UI.XRLabel label88;
        
        private DevExpress.XtraReports.UI.XRLabel label89;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;

        public DevExpress.XtraReports.UI.XRLabel xrLabel40;

        private DevExpress.XtraReports.UI.XRLabel label90;

        public DevExpress.XtraReports.UI.XRLabel xrLabel41;

        public DevExpress.XtraReports.UI.XRLabel xrLabel42;

        private DevExpress.XtraReports.UI.XRLabel label91;
        
        private DevExpress.XtraReports.UI.XRLabel label92;
        
        private DevExpress.XtraReports.UI.XRLabel label93;
        
        private DevExpress.XtraReports.UI.XRLabel label94;
        
        private DevExpress.XtraReports.UI.XRLabel label95;
        
        private DevExpress.XtraReports.UI.XRLabel label96;
        
        private DevExpress.XtraReports.UI.XRLabel label97;
        
        private int detailRowCount = 0;
        
        private System.ComponentModel.IContainer components = null;
        
        public CrossMonthIntro() {
            this.InitializeComponent();
        }
        
        private void ResetTotals(object sender, System.EventArgs e) {
            this.firstTotal = 0D;
            this.secondTotal = 0D;
        }
        
        private void AccumulateTotals(object sender, System.EventArgs e) {
            this.firstTotal = (this.firstTotal + System.Convert.ToDouble(this.GetCurrentColumnValue(label15.Text)));
            this.secondTotal = (this.secondTotal + System.Convert.ToDouble(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(407266))));
            this.grandTotal = (this.firstTotal + this.secondTotal);
        }
        
        private void DetailBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.detailRowCount = (this.detailRowCount + 1);
            for (int d = 0; (d 
                        <= (this.detailRowCount - 1)); d = (d + 1)) {
                if ((d == 32)) {
                    this.detailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                    this.detailRowCount = 0;
                }
                else {
                    this.detailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }
            }
        }
        
        private void HandleBeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

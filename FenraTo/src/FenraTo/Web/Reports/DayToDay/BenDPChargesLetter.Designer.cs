using System;
namespace FenraTo.Web.Reports.DayToDay {
    
    public class BenDPChargesLetter : SolvoRa.Report.ReportBase {
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        
        private DevExpress.XtraReports.UI.XRLabel xrlPageTitle;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand reportHeader;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        private DevExpress.XtraReports.UI.GroupFooterBand RptFooter;
        
        private DevExpress.XtraReports.UI.XRLabel lTotalAmt;
        
        private DevExpress.XtraReports.UI.XRLabel lblGrandTotalBrokCap;
        
        private DevExpress.XtraReports.UI.XRLabel lblGrandTotalAMTInWords;

        public DevExpress.XtraReports.Parameters.Parameter pCompanyName;

        public DevExpress.XtraReports.Parameters.Parameter pCompanyAdd;

        public DevExpress.XtraReports.Parameters.Parameter pCompanyAdd1;

        public DevExpress.XtraReports.Parameters.Parameter pDate;

        public DevExpress.XtraReports.Parameters.Parameter pBrCode;

        public DevExpress.XtraReports.Parameters.Parameter pClCode;

        public DevExpress.XtraReports.Parameters.Parameter pClName;

        public DevExpress.XtraReports.Parameters.Parameter pClAdd;

        public DevExpress.XtraReports.Parameters.Parameter pClAdd1;

        public DevExpress.XtraReports.Parameters.Parameter pClAdd2;

        private DevExpress.XtraReports.UI.XRLabel xrPageInfo1;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        
        public DevExpress.XtraReports.UI.XRLabel xrDate;
        
        public DevExpress.XtraReports.UI.XRLabel xrClName;
        
        public DevExpress.XtraReports.UI.XRLabel xrClCode;
        
        public DevExpress.XtraReports.UI.XRLabel xrBranchCode;
        
        public DevExpress.XtraReports.UI.XRLabel xrAdd1;
        
        public DevExpress.XtraReports.UI.XRLabel xrState;
        
        public DevExpress.XtraReports.UI.XRLabel xrAdd3;
        
        public DevExpress.XtraReports.UI.XRLabel xrAdd2;
        
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        
        public DevExpress.XtraReports.UI.XRLabel xrTotalAmount;
        
        public DevExpress.XtraReports.UI.XRLabel xrCompAddress2;
        
        public DevExpress.XtraReports.UI.XRLabel xrCompanyAdd;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;

        public DevExpress.XtraReports.UI.XRLabel xrlRegCompanyWebSite;
        public DevExpress.XtraReports.UI.XRLabel xrlRegCompanyFax;
        public DevExpress.XtraReports.UI.XRLabel xrlRegCompanyAdd1;
        public DevExpress.XtraReports.UI.XRLabel xrlCINNumber;
        public DevExpress.XtraReports.UI.XRLabel xrlRegCompanyName;

        private DevExpress.XtraReports.UI.XRControlStyle Title;

        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;

        private DevExpress.XtraReports.UI.XRControlStyle ImageStyle;

        private DevExpress.XtraReports.UI.XRControlStyle ReportLogo;

        private DevExpress.XtraReports.UI.XRControlStyle Customtableheader;

        private DevExpress.XtraReports.UI.XRControlStyle Customtableheaderbottom;

        private DevExpress.XtraReports.UI.XRControlStyle Customtablecolheader;

        private DevExpress.XtraReports.UI.XRControlStyle Customtablegroupheader;

        private DevExpress.XtraReports.UI.XRControlStyle Header;

        private DevExpress.XtraReports.UI.XRControlStyle Customtablerow;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;

        public DevExpress.XtraReports.UI.XRLabel xrEmail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupBranch;
        private DevExpress.XtraReports.UI.XRTable crosstabCoverFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox4;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox5;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox3;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;
        public DevExpress.XtraReports.UI.XRPictureBox logoReportHeader;

        private System.ComponentModel.IContainer components = null;

        public BenDPChargesLetter() {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTotalAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ctxtSplMsg = new DevExpress.XtraReports.UI.XRLabel();
            xrCompAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPageTitle = new DevExpress.XtraReports.UI.XRLabel();
            pCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            xrCompanyAdd = new DevExpress.XtraReports.UI.XRLabel();
            pCompanyAdd1 = new DevExpress.XtraReports.Parameters.Parameter();
            pCompanyAdd = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            reportHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrState = new DevExpress.XtraReports.UI.XRLabel();
            xrAdd3 = new DevExpress.XtraReports.UI.XRLabel();
            xrAdd2 = new DevExpress.XtraReports.UI.XRLabel();
            xrAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            xrClName = new DevExpress.XtraReports.UI.XRLabel();
            xrClCode = new DevExpress.XtraReports.UI.XRLabel();
            xrBranchCode = new DevExpress.XtraReports.UI.XRLabel();
            xrDate = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            RptFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            lblGrandTotalAMTInWords = new DevExpress.XtraReports.UI.XRLabel();
            lblGrandTotalBrokCap = new DevExpress.XtraReports.UI.XRLabel();
            lTotalAmt = new DevExpress.XtraReports.UI.XRLabel();
            pDate = new DevExpress.XtraReports.Parameters.Parameter();
            pBrCode = new DevExpress.XtraReports.Parameters.Parameter();
            pClCode = new DevExpress.XtraReports.Parameters.Parameter();
            pClName = new DevExpress.XtraReports.Parameters.Parameter();
            pClAdd = new DevExpress.XtraReports.Parameters.Parameter();
            pClAdd1 = new DevExpress.XtraReports.Parameters.Parameter();
            pClAdd2 = new DevExpress.XtraReports.Parameters.Parameter();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrEmail = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrlRegCompanyWebSite = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrlRegCompanyFax = new DevExpress.XtraReports.UI.XRLabel();
            xrlRegCompanyAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrlCINNumber = new DevExpress.XtraReports.UI.XRLabel();
            xrlRegCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            ImageStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ReportLogo = new DevExpress.XtraReports.UI.XRControlStyle();
            Customtableheader = new DevExpress.XtraReports.UI.XRControlStyle();
            Customtableheaderbottom = new DevExpress.XtraReports.UI.XRControlStyle();
            Customtablecolheader = new DevExpress.XtraReports.UI.XRControlStyle();
            Customtablegroupheader = new DevExpress.XtraReports.UI.XRControlStyle();
            Header = new DevExpress.XtraReports.UI.XRControlStyle();
            Customtablerow = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupBranch = new DevExpress.XtraReports.UI.GroupHeaderBand();
            crosstabCoverFooter = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            xrCrossBandBox4 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            xrCrossBandBox5 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            xrCrossBandBox2 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            xrCrossBandBox3 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            logoReportHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(crosstabCoverFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTotalAmount,
            xrLabel32});
            Detail.HeightF = 186.7762F;
            Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTotalAmount
            // 
            xrTotalAmount.AutoWidth = true;
            xrTotalAmount.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 8.7F);
            xrTotalAmount.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 67.36997F);
            xrTotalAmount.Multiline = true;
            xrTotalAmount.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752730);
            xrTotalAmount.SizeF = new System.Drawing.SizeF(792.7065F, 119.4062F);
            xrTotalAmount.StylePriority.UseFont = false;
            xrTotalAmount.StylePriority.UsePadding = false;
            xrTotalAmount.StylePriority.UseTextAlignment = false;
            xrTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            xrLabel32.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.7F);
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 21.45831F);
            xrLabel32.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7095);
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.SizeF = new System.Drawing.SizeF(191.6667F, 23F);
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(183012);
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20.83333F;
            BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            logoReportHeader,
            ctxtSplMsg,
            xrCompAddress2,
            xrlPageTitle,
            xrCompanyAdd});
            PageHeader.HeightF = 126.75F;
            PageHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2940);
            // 
            // ctxtSplMsg
            // 
            ctxtSplMsg.BackColor = System.Drawing.Color.Empty;
            ctxtSplMsg.CanGrow = false;
            ctxtSplMsg.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ctxtSplMsg.ForeColor = System.Drawing.Color.Black;
            ctxtSplMsg.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 33.00001F);
            ctxtSplMsg.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157618);
            ctxtSplMsg.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ctxtSplMsg.SizeF = new System.Drawing.SizeF(678.1251F, 12.00001F);
            ctxtSplMsg.StylePriority.UseBackColor = false;
            ctxtSplMsg.StylePriority.UseFont = false;
            ctxtSplMsg.StylePriority.UseForeColor = false;
            ctxtSplMsg.StylePriority.UsePadding = false;
            ctxtSplMsg.StylePriority.UseTextAlignment = false;
            ctxtSplMsg.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154);
            ctxtSplMsg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ctxtSplMsg.WordWrap = false;
            // 
            // xrCompAddress2
            // 
            xrCompAddress2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            xrCompAddress2.AutoWidth = true;
            xrCompAddress2.BorderColor = System.Drawing.Color.Transparent;
            xrCompAddress2.CanGrow = false;
            xrCompAddress2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrCompAddress2.ForeColor = System.Drawing.Color.Black;
            xrCompAddress2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 68.99998F);
            xrCompAddress2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(708673);
            xrCompAddress2.SizeF = new System.Drawing.SizeF(541.04F, 20.95562F);
            xrCompAddress2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            xrCompAddress2.StylePriority.UseFont = false;
            xrCompAddress2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(708702);
            xrCompAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrCompAddress2.WordWrap = false;
            // 
            // xrlPageTitle
            // 
            xrlPageTitle.BorderColor = System.Drawing.Color.Transparent;
            xrlPageTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(pCompanyName, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            xrlPageTitle.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrlPageTitle.ForeColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrlPageTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            xrlPageTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
            xrlPageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlPageTitle.SizeF = new System.Drawing.SizeF(541.0418F, 23F);
            xrlPageTitle.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            xrlPageTitle.StylePriority.UseBorderColor = false;
            xrlPageTitle.StylePriority.UseFont = false;
            xrlPageTitle.StylePriority.UseTextAlignment = false;
            xrlPageTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
            xrlPageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pCompanyName
            // 
            pCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171200);
            // 
            // xrCompanyAdd
            // 
            xrCompanyAdd.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            xrCompanyAdd.AutoWidth = true;
            xrCompanyAdd.BorderColor = System.Drawing.Color.Transparent;
            xrCompanyAdd.CanGrow = false;
            xrCompanyAdd.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrCompanyAdd.ForeColor = System.Drawing.Color.Black;
            xrCompanyAdd.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 48.99999F);
            xrCompanyAdd.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752757);
            xrCompanyAdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCompanyAdd.SizeF = new System.Drawing.SizeF(541.04F, 20.95562F);
            xrCompanyAdd.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            xrCompanyAdd.StylePriority.UseFont = false;
            xrCompanyAdd.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(708702);
            xrCompanyAdd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrCompanyAdd.WordWrap = false;
            // 
            // pCompanyAdd1
            // 
            pCompanyAdd1.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(176176);
            pCompanyAdd1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752782);
            // 
            // pCompanyAdd
            // 
            pCompanyAdd.Description = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(176176);
            pCompanyAdd.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752807);
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrLabel7.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(75F, 15F);
            xrLabel7.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(154162);
            // 
            // reportHeader
            // 
            reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrState,
            xrAdd3,
            xrAdd2,
            xrAdd1,
            xrClName,
            xrClCode,
            xrBranchCode,
            xrDate,
            xrPageInfo1,
            xrLabel20,
            xrLabel19,
            xrLabel18,
            xrLabel16,
            xrLabel2,
            xrLabel1,
            xrLabel4,
            xrLabel3,
            xrLabel7});
            reportHeader.HeightF = 147.7578F;
            reportHeader.KeepTogether = true;
            reportHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            // 
            // xrState
            // 
            xrState.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrState.LocationFloat = new DevExpress.Utils.PointFloat(95.00002F, 117F);
            xrState.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(638088);
            xrState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrState.SizeF = new System.Drawing.SizeF(387.437F, 18F);
            xrState.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrState.StylePriority.UseFont = false;
            xrState.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752830);
            // 
            // xrAdd3
            // 
            xrAdd3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrAdd3.LocationFloat = new DevExpress.Utils.PointFloat(95F, 99.00002F);
            xrAdd3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(637883);
            xrAdd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAdd3.SizeF = new System.Drawing.SizeF(387.437F, 18F);
            xrAdd3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrAdd3.StylePriority.UseFont = false;
            xrAdd3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752861);
            // 
            // xrAdd2
            // 
            xrAdd2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrAdd2.LocationFloat = new DevExpress.Utils.PointFloat(95.00002F, 81.00002F);
            xrAdd2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(637831);
            xrAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAdd2.SizeF = new System.Drawing.SizeF(387.437F, 18F);
            xrAdd2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrAdd2.StylePriority.UseFont = false;
            xrAdd2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752872);
            // 
            // xrAdd1
            // 
            xrAdd1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrAdd1.LocationFloat = new DevExpress.Utils.PointFloat(95.00002F, 63.00003F);
            xrAdd1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(637779);
            xrAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAdd1.SizeF = new System.Drawing.SizeF(387.437F, 18F);
            xrAdd1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrAdd1.StylePriority.UseFont = false;
            xrAdd1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752883);
            // 
            // xrClName
            // 
            xrClName.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrClName.LocationFloat = new DevExpress.Utils.PointFloat(95.00001F, 45.00003F);
            xrClName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752894);
            xrClName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrClName.SizeF = new System.Drawing.SizeF(387.437F, 18F);
            xrClName.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrClName.StylePriority.UseFont = false;
            xrClName.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177961);
            // 
            // xrClCode
            // 
            xrClCode.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrClCode.LocationFloat = new DevExpress.Utils.PointFloat(95.00001F, 30F);
            xrClCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752911);
            xrClCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrClCode.SizeF = new System.Drawing.SizeF(289.5833F, 15F);
            xrClCode.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrClCode.StylePriority.UseFont = false;
            xrClCode.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752928);
            // 
            // xrBranchCode
            // 
            xrBranchCode.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrBranchCode.LocationFloat = new DevExpress.Utils.PointFloat(95.00001F, 15F);
            xrBranchCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(237169);
            xrBranchCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrBranchCode.SizeF = new System.Drawing.SizeF(289.5833F, 15F);
            xrBranchCode.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrBranchCode.StylePriority.UseFont = false;
            xrBranchCode.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(401480);
            // 
            // xrDate
            // 
            xrDate.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrDate.LocationFloat = new DevExpress.Utils.PointFloat(95.00001F, 0F);
            xrDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(246260);
            xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrDate.SizeF = new System.Drawing.SizeF(289.5833F, 15F);
            xrDate.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            xrDate.StylePriority.UseFont = false;
            xrDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(246260);
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(85.00001F, 45.00003F);
            xrPageInfo1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7271);
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            // 
            // xrLabel20
            // 
            xrLabel20.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(85.00002F, 63.00003F);
            xrLabel20.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155831);
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            // 
            // xrLabel19
            // 
            xrLabel19.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(85.00001F, 30F);
            xrLabel19.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8899);
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(85.00001F, 15F);
            xrLabel18.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9027);
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            // 
            // xrLabel16
            // 
            xrLabel16.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(85.00001F, 0F);
            xrLabel16.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7210);
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 63.00003F);
            xrLabel2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(75F, 15F);
            xrLabel2.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159724);
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 45F);
            xrLabel1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4311);
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(75F, 15.00001F);
            xrLabel1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177961);
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 30F);
            xrLabel4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(75F, 15F);
            xrLabel4.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159430);
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 15F);
            xrLabel3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(75F, 15F);
            xrLabel3.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153912);
            // 
            // RptFooter
            // 
            RptFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblGrandTotalAMTInWords,
            lblGrandTotalBrokCap,
            lTotalAmt});
            RptFooter.HeightF = 74.27612F;
            RptFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152998);
            // 
            // lblGrandTotalAMTInWords
            // 
            lblGrandTotalAMTInWords.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F, System.Drawing.FontStyle.Italic);
            lblGrandTotalAMTInWords.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 55.03883F);
            lblGrandTotalAMTInWords.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3700);
            lblGrandTotalAMTInWords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblGrandTotalAMTInWords.SizeF = new System.Drawing.SizeF(588.517F, 19.23729F);
            lblGrandTotalAMTInWords.StylePriority.UseFont = false;
            lblGrandTotalAMTInWords.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752943);
            // 
            // lblGrandTotalBrokCap
            // 
            lblGrandTotalBrokCap.BorderColor = System.Drawing.Color.Transparent;
            lblGrandTotalBrokCap.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(pCompanyName, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), "")});
            lblGrandTotalBrokCap.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrandTotalBrokCap.ForeColor = System.Drawing.Color.Black;
            lblGrandTotalBrokCap.LocationFloat = new DevExpress.Utils.PointFloat(41.49718F, 10F);
            lblGrandTotalBrokCap.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7382);
            lblGrandTotalBrokCap.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblGrandTotalBrokCap.SizeF = new System.Drawing.SizeF(410.8335F, 14.83051F);
            lblGrandTotalBrokCap.StylePriority.UseBorderColor = false;
            lblGrandTotalBrokCap.StylePriority.UseFont = false;
            lblGrandTotalBrokCap.StylePriority.UseForeColor = false;
            lblGrandTotalBrokCap.StylePriority.UseTextAlignment = false;
            lblGrandTotalBrokCap.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
            lblGrandTotalBrokCap.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lTotalAmt
            // 
            lTotalAmt.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 7.8F, System.Drawing.FontStyle.Bold);
            lTotalAmt.ForeColor = System.Drawing.Color.Black;
            lTotalAmt.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10F);
            lTotalAmt.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8840);
            lTotalAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lTotalAmt.SizeF = new System.Drawing.SizeF(31.49717F, 14.83051F);
            lTotalAmt.StylePriority.UseFont = false;
            lTotalAmt.StylePriority.UseForeColor = false;
            lTotalAmt.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753085);
            // 
            // pDate
            // 
            pDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(364675);
            // 
            // pBrCode
            // 
            pBrCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753094);
            // 
            // pClCode
            // 
            pClCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753109);
            // 
            // pClName
            // 
            pClName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753124);
            // 
            // pClAdd
            // 
            pClAdd.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753139);
            // 
            // pClAdd1
            // 
            pClAdd1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753152);
            // 
            // pClAdd2
            // 
            pClAdd2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(753167);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel30,
            xrLabel6,
            xrEmail,
            xrLabel22,
            xrlRegCompanyWebSite,
            xrLabel31,
            xrLabel24,
            xrlRegCompanyFax,
            xrlRegCompanyAdd1,
            xrLabel23,
            xrLabel21,
            xrLabel17,
            xrLabel25,
            xrlCINNumber,
            xrlRegCompanyName,
            xrLabel26,
            xrLabel27,
            xrLabel28,
            xrLine2});
            PageFooter.HeightF = 107.3958F;
            PageFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4257);
            // 
            // xrLabel30
            // 
            xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel30.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(9.936401F, 72.14583F);
            xrLabel30.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7168);
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel30.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel30.StylePriority.UseBorders = false;
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159350);
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(159.9364F, 72.14583F);
            xrLabel6.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5929);
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrEmail
            // 
            xrEmail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrEmail.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrEmail.LocationFloat = new DevExpress.Utils.PointFloat(169.9364F, 72.14583F);
            xrEmail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169693);
            xrEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrEmail.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrEmail.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrEmail.StylePriority.UseBorders = false;
            xrEmail.StylePriority.UseFont = false;
            xrEmail.StylePriority.UseTextAlignment = false;
            xrEmail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel22.CanGrow = false;
            xrLabel22.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 12.39582F);
            xrLabel22.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7313);
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel22.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159255);
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel22.WordWrap = false;
            // 
            // xrlRegCompanyWebSite
            // 
            xrlRegCompanyWebSite.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrlRegCompanyWebSite.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrlRegCompanyWebSite.LocationFloat = new DevExpress.Utils.PointFloat(170.0018F, 87.39584F);
            xrlRegCompanyWebSite.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587394);
            xrlRegCompanyWebSite.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlRegCompanyWebSite.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrlRegCompanyWebSite.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrlRegCompanyWebSite.StylePriority.UseBorders = false;
            xrlRegCompanyWebSite.StylePriority.UseFont = false;
            xrlRegCompanyWebSite.StylePriority.UseTextAlignment = false;
            xrlRegCompanyWebSite.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel31.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 57.39585F);
            xrLabel31.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3474);
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel31.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587379);
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel24.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(160.0018F, 57.39585F);
            xrLabel24.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6968);
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlRegCompanyFax
            // 
            xrlRegCompanyFax.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrlRegCompanyFax.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrlRegCompanyFax.LocationFloat = new DevExpress.Utils.PointFloat(170.0018F, 57.39585F);
            xrlRegCompanyFax.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587346);
            xrlRegCompanyFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlRegCompanyFax.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrlRegCompanyFax.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrlRegCompanyFax.StylePriority.UseBorders = false;
            xrlRegCompanyFax.StylePriority.UseFont = false;
            xrlRegCompanyFax.StylePriority.UseTextAlignment = false;
            xrlRegCompanyFax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlRegCompanyAdd1
            // 
            xrlRegCompanyAdd1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrlRegCompanyAdd1.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.5F);
            xrlRegCompanyAdd1.LocationFloat = new DevExpress.Utils.PointFloat(170.0018F, 42.39585F);
            xrlRegCompanyAdd1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587311);
            xrlRegCompanyAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlRegCompanyAdd1.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrlRegCompanyAdd1.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrlRegCompanyAdd1.StylePriority.UseBorders = false;
            xrlRegCompanyAdd1.StylePriority.UseFont = false;
            xrlRegCompanyAdd1.StylePriority.UseTextAlignment = false;
            xrlRegCompanyAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrlRegCompanyAdd1.WordWrap = false;
            // 
            // xrLabel23
            // 
            xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel23.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(160.0018F, 42.39585F);
            xrLabel23.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6311);
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.CanGrow = false;
            xrLabel21.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 42.39585F);
            xrLabel21.Multiline = true;
            xrLabel21.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6207);
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel21.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159299);
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel21.WordWrap = false;
            // 
            // xrLabel17
            // 
            xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel17.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 27.39582F);
            xrLabel17.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6039);
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel17.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159288);
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel25.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(160.0018F, 27.39582F);
            xrLabel25.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5991);
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlCINNumber
            // 
            xrlCINNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrlCINNumber.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrlCINNumber.LocationFloat = new DevExpress.Utils.PointFloat(170.0018F, 27.39582F);
            xrlCINNumber.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587227);
            xrlCINNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlCINNumber.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrlCINNumber.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrlCINNumber.StylePriority.UseBorders = false;
            xrlCINNumber.StylePriority.UseFont = false;
            xrlCINNumber.StylePriority.UseTextAlignment = false;
            xrlCINNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlRegCompanyName
            // 
            xrlRegCompanyName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrlRegCompanyName.CanGrow = false;
            xrlRegCompanyName.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrlRegCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(170.0018F, 12.39586F);
            xrlRegCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(587192);
            xrlRegCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrlRegCompanyName.SizeF = new System.Drawing.SizeF(395.1272F, 15F);
            xrlRegCompanyName.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            xrlRegCompanyName.StylePriority.UseBorders = false;
            xrlRegCompanyName.StylePriority.UseFont = false;
            xrlRegCompanyName.StylePriority.UseTextAlignment = false;
            xrlRegCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrlRegCompanyName.WordWrap = false;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(160.0018F, 12.39586F);
            xrLabel26.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9102);
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel27
            // 
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel27.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(160.0018F, 87.39584F);
            xrLabel27.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163742);
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(10F, 15F);
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel28.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(10.00183F, 87.39584F);
            xrLabel28.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7045);
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(150F, 15F);
            xrLabel28.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            xrLabel28.StylePriority.UseBorders = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159361);
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine2.LockedInUserDesigner = true;
            xrLine2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163659);
            xrLine2.SizeF = new System.Drawing.SizeF(821.0001F, 8.016815F);
            // 
            // Title
            // 
            Title.ForeColor = System.Drawing.Color.DarkBlue;
            Title.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            // 
            // PageInfo
            // 
            PageInfo.BackColor = System.Drawing.Color.White;
            PageInfo.ForeColor = System.Drawing.Color.FromArgb(13, 103, 168);
            PageInfo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151508);
            // 
            // ImageStyle
            // 
            ImageStyle.BackColor = System.Drawing.Color.White;
            ImageStyle.ForeColor = System.Drawing.Color.Black;
            ImageStyle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151539);
            // 
            // ReportLogo
            // 
            ReportLogo.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            ReportLogo.ForeColor = System.Drawing.Color.White;
            ReportLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151568);
            // 
            // Customtableheader
            // 
            Customtableheader.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Customtableheader.ForeColor = System.Drawing.Color.Black;
            Customtableheader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151611);
            // 
            // Customtableheaderbottom
            // 
            Customtableheaderbottom.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            Customtableheaderbottom.ForeColor = System.Drawing.Color.White;
            Customtableheaderbottom.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151652);
            // 
            // Customtablecolheader
            // 
            Customtablecolheader.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            Customtablecolheader.ForeColor = System.Drawing.Color.White;
            Customtablecolheader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            // 
            // Customtablegroupheader
            // 
            Customtablegroupheader.BackColor = System.Drawing.Color.FromArgb(203, 203, 203);
            Customtablegroupheader.ForeColor = System.Drawing.Color.White;
            Customtablegroupheader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151726);
            // 
            // Header
            // 
            Header.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Header.ForeColor = System.Drawing.Color.Black;
            Header.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151761);
            // 
            // Customtablerow
            // 
            Customtablerow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Customtablerow.ForeColor = System.Drawing.Color.Black;
            Customtablerow.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151780);
            // 
            // GroupHeader2
            // 
            GroupHeader2.HeightF = 40.99998F;
            GroupHeader2.Level = 2;
            GroupHeader2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
            // 
            // GroupBranch
            // 
            GroupBranch.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            crosstabCoverFooter});
            GroupBranch.HeightF = 38.33334F;
            GroupBranch.Level = 3;
            GroupBranch.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155783);
            // 
            // crosstabCoverFooter
            // 
            crosstabCoverFooter.BackColor = System.Drawing.Color.Empty;
            crosstabCoverFooter.BorderColor = System.Drawing.Color.Black;
            crosstabCoverFooter.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            crosstabCoverFooter.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            crosstabCoverFooter.ForeColor = System.Drawing.Color.White;
            crosstabCoverFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            crosstabCoverFooter.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160312);
            crosstabCoverFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow9});
            crosstabCoverFooter.SizeF = new System.Drawing.SizeF(821.0002F, 38.33334F);
            crosstabCoverFooter.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151699);
            crosstabCoverFooter.StylePriority.UseBorderColor = false;
            crosstabCoverFooter.StylePriority.UseBorders = false;
            crosstabCoverFooter.StylePriority.UseForeColor = false;
            crosstabCoverFooter.StylePriority.UseTextAlignment = false;
            crosstabCoverFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell37,
            xrTableCell36,
            xrTableCell35,
            xrTableCell34,
            xrTableCell33});
            xrTableRow9.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(181892);
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.BackColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrTableCell37.BorderColor = System.Drawing.Color.Black;
            xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell37.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            xrTableCell37.ForeColor = System.Drawing.Color.White;
            xrTableCell37.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165447);
            xrTableCell37.StylePriority.UseBackColor = false;
            xrTableCell37.StylePriority.UseBorderColor = false;
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseForeColor = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163337);
            xrTableCell37.Weight = 0.48571266924516887D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.BackColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrTableCell36.BorderColor = System.Drawing.Color.Black;
            xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell36.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            xrTableCell36.ForeColor = System.Drawing.Color.White;
            xrTableCell36.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165580);
            xrTableCell36.StylePriority.UseBackColor = false;
            xrTableCell36.StylePriority.UseBorderColor = false;
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UseForeColor = false;
            xrTableCell36.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158697);
            xrTableCell36.Weight = 0.6420118107383287D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BackColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrTableCell35.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            xrTableCell35.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165628);
            xrTableCell35.StylePriority.UseBackColor = false;
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158827);
            xrTableCell35.Weight = 2.2470418829143095D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrTableCell34.BorderColor = System.Drawing.Color.Black;
            xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell34.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            xrTableCell34.ForeColor = System.Drawing.Color.White;
            xrTableCell34.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165676);
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.StylePriority.UseBorderColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UseForeColor = false;
            xrTableCell34.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158767);
            xrTableCell34.Weight = 2.3483117425456483D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = System.Drawing.Color.FromArgb(48, 151, 69);
            xrTableCell33.BorderColor = System.Drawing.Color.Black;
            xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell33.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7F, System.Drawing.FontStyle.Bold);
            xrTableCell33.ForeColor = System.Drawing.Color.White;
            xrTableCell33.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(165722);
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorderColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseForeColor = false;
            xrTableCell33.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158639);
            xrTableCell33.Weight = 1.8068068585228376D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel5,
            xrLine1,
            xrLine3});
            GroupHeader1.HeightF = 40F;
            GroupHeader1.Level = 1;
            GroupHeader1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158593);
            // 
            // xrLabel5
            // 
            xrLabel5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel5.AutoWidth = true;
            xrLabel5.BackColor = System.Drawing.Color.Transparent;
            xrLabel5.BorderColor = System.Drawing.Color.Gray;
            xrLabel5.CanGrow = false;
            xrLabel5.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel5.ForeColor = System.Drawing.Color.Black;
            xrLabel5.KeepTogether = true;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(340.6249F, 10.41667F);
            xrLabel5.LockedInUserDesigner = true;
            xrLabel5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
            xrLabel5.SizeF = new System.Drawing.SizeF(122.33F, 22.88F);
            xrLabel5.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151473);
            xrLabel5.StylePriority.UseBorderColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UsePadding = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(513451);
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel5.WordWrap = false;
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.654392F);
            xrLine1.LockedInUserDesigner = true;
            xrLine1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153023);
            xrLine1.SizeF = new System.Drawing.SizeF(821.0001F, 8.016815F);
            // 
            // xrLine3
            // 
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.55119F);
            xrLine3.LockedInUserDesigner = true;
            xrLine3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156046);
            xrLine3.SizeF = new System.Drawing.SizeF(821.0001F, 5.794418F);
            // 
            // xrCrossBandBox1
            // 
            xrCrossBandBox1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrCrossBandBox1.BorderWidth = 1F;
            xrCrossBandBox1.EndBand = GroupHeader2;
            xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrCrossBandBox1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(477250);
            xrCrossBandBox1.StartBand = GroupHeader2;
            xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrCrossBandBox1.WidthF = 54F;
            // 
            // xrCrossBandBox4
            // 
            xrCrossBandBox4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrCrossBandBox4.BorderWidth = 1F;
            xrCrossBandBox4.EndBand = GroupHeader2;
            xrCrossBandBox4.EndPointFloat = new DevExpress.Utils.PointFloat(121.9167F, 37.49998F);
            xrCrossBandBox4.LocationFloat = new DevExpress.Utils.PointFloat(121.9167F, 0F);
            xrCrossBandBox4.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(479509);
            xrCrossBandBox4.StartBand = GroupHeader2;
            xrCrossBandBox4.StartPointFloat = new DevExpress.Utils.PointFloat(121.9167F, 0F);
            xrCrossBandBox4.WidthF = 246.0416F;
            // 
            // xrCrossBandBox5
            // 
            xrCrossBandBox5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrCrossBandBox5.BorderWidth = 1F;
            xrCrossBandBox5.EndBand = GroupHeader2;
            xrCrossBandBox5.EndPointFloat = new DevExpress.Utils.PointFloat(621.9583F, 37.49998F);
            xrCrossBandBox5.LocationFloat = new DevExpress.Utils.PointFloat(621.9583F, 0F);
            xrCrossBandBox5.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(477157);
            xrCrossBandBox5.StartBand = GroupHeader2;
            xrCrossBandBox5.StartPointFloat = new DevExpress.Utils.PointFloat(621.9583F, 0F);
            xrCrossBandBox5.WidthF = 199.0419F;
            // 
            // xrCrossBandBox2
            // 
            xrCrossBandBox2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrCrossBandBox2.BorderWidth = 1F;
            xrCrossBandBox2.EndBand = GroupHeader2;
            xrCrossBandBox2.EndPointFloat = new DevExpress.Utils.PointFloat(366.9167F, 37.49997F);
            xrCrossBandBox2.LocationFloat = new DevExpress.Utils.PointFloat(366.9167F, 0F);
            xrCrossBandBox2.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(477316);
            xrCrossBandBox2.StartBand = GroupHeader2;
            xrCrossBandBox2.StartPointFloat = new DevExpress.Utils.PointFloat(366.9167F, 0F);
            xrCrossBandBox2.WidthF = 257.0833F;
            // 
            // xrCrossBandBox3
            // 
            xrCrossBandBox3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrCrossBandBox3.BorderWidth = 1F;
            xrCrossBandBox3.EndBand = GroupHeader2;
            xrCrossBandBox3.EndPointFloat = new DevExpress.Utils.PointFloat(52.95833F, 37.5F);
            xrCrossBandBox3.LocationFloat = new DevExpress.Utils.PointFloat(52.95833F, 0F);
            xrCrossBandBox3.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(477126);
            xrCrossBandBox3.StartBand = GroupHeader2;
            xrCrossBandBox3.StartPointFloat = new DevExpress.Utils.PointFloat(52.95833F, 0F);
            xrCrossBandBox3.WidthF = 70.00002F;
            // 
            // logoReportHeader
            // 
            logoReportHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            logoReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(689.0003F, 11.00001F);
            logoReportHeader.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163626);
            logoReportHeader.SizeF = new System.Drawing.SizeF(125F, 58.00002F);
            logoReportHeader.StylePriority.UseBorders = false;
            // 
            // BenDPChargesLetter
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader,
            reportHeader,
            RptFooter,
            PageFooter,
            GroupHeader2,
            GroupBranch,
            GroupHeader1});
            CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            xrCrossBandBox1,
            xrCrossBandBox4,
            xrCrossBandBox5,
            xrCrossBandBox2,
            xrCrossBandBox3});
            Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(1, 5, 0, 21);
            PageHeight = 1299;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Plus;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            pCompanyName,
            pCompanyAdd,
            pCompanyAdd1,
            pDate,
            pBrCode,
            pClCode,
            pClName,
            pClAdd,
            pClAdd1,
            pClAdd2});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            Title,
            PageInfo,
            ImageStyle,
            ReportLogo,
            Customtableheader,
            Customtableheaderbottom,
            Customtablecolheader,
            Customtablegroupheader,
            Header,
            Customtablerow});
            Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
            ((System.ComponentModel.ISupportInitialize)(crosstabCoverFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        #endregion
    }
}

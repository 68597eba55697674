using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport {
    public class ContractEquitySummary : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRControlStyle DefaultStyle;
        private DevExpress.XtraReports.UI.XRLabel lblMessage;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell AdjustText_Total;
        private XRTableCell AdjustText1_Total;
        private XRTableCell BalAdjust1_TotalTotal;
        private XRTableCell BalAdjust2_TotalTotal;
        private XRTableCell BalAdjust3_TotalTotal;
        private XRTableCell BalAdjust4_TotalTotal;
        private XRTableCell BalAdjust5_TotalTotal;
        private XRTableCell BalAdjust6_Total;
        private XRTableCell BalAdjust7_Total;
        private XRTableCell BalAdjust8_Total;
        private XRTableCell BalAdjust10_Total;
        private XRTableCell BalAdjust11_Total;
        private XRTableCell BalAdjust12_Total;
        private XRTableCell BalAdjust13_Total;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell BalxrTableCell47;
        private XRTableCell BalxrTableCell46;
        private XRTableCell BalxrTableCell36;
        private XRTableCell BalxrTableCell37;
        private XRTableCell BalxrTableCell38;
        private XRTableCell BalxrTableCell39;
        private XRTableCell BalxrTableCell40;
        private XRTableCell BalxrTableCell68;
        private XRTableCell BalxrTableCell90;
        private XRTableCell BalxrTableCell42;
        private XRTableCell BalxrTableCell88;
        private XRTableCell BalxrTableCell62;
        private XRTableCell BalxrTableCell64;
        private XRTableCell BalxrTableCell66;
        private DevExpress.XtraReports.Parameters.Parameter prmFirmNumber;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell233;
        private XRTableCell AccountNamexrTableCell38;
        private XRTableCell CDBalancexrTableCell40;
        private XRTableCell CDBalancexrTableCell8;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell217;
        private XRTableCell ChqRetHPxrTableCell74;
        private XRTableCell ChqRetFIxrTableCell185;
        private XRTableCell MaintAmtxrTableCell27;
        private XRTableCell ChargeGlxrTableCell50;
        private XRTableCell WithHoldxrTableCell62;
        private XRTableCell QueueBalxrTableCell75;
        private XRTableCell LCHoldxrTableCell70;
        private XRTable xrTable4;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell236;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRLabel lblCaptionMonth;
        private DevExpress.XtraReports.Parameters.Parameter prmBase_Cur;

        string firmNumber = string.Empty;
        string galnovexOrGalvinia = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public ContractEquitySummary(string AlternateColors, string pMCSFormat) {
            InitializeComponent();
            DataSourceDemanded += ContractEquitySummary_DataSourceDemanded;
        }

        public ContractEquitySummary(string AlternateColors, string pMCSFormat, string tcFirmNumber, string tcFINITYorGALVINIA = "") {
            InitializeComponent();
            firmNumber = tcFirmNumber;
            galnovexOrGalvinia = tcFINITYorGALVINIA;
            ApplyFirmTheme(galnovexOrGalvinia);
            DataSourceDemanded += ContractEquitySummary_DataSourceDemanded;
        }

        void ContractEquitySummary_DataSourceDemanded(object sender, System.EventArgs e) {
            FilterString = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(308895), prmFirmNumber.Value, prmBase_Cur.Value);
        }

        void ApplyFirmTheme(string variant) {
            if (firmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12089)) 
            {
                System.Drawing.Color titleBackColor = System.Drawing.Color.FromArgb(51, 28, 107);
                System.Drawing.Color captionBackColor = System.Drawing.Color.FromArgb(75, 45, 143);
                System.Drawing.Color borderColor = System.Drawing.Color.FromArgb(87, 57, 152);
                System.Drawing.Color textColor = System.Drawing.Color.White;

                if (variant.ToUpper() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812)) 
                {
                    titleBackColor = System.Drawing.Color.FromArgb(79, 71, 186);
                    titleBackColor = System.Drawing.Color.FromArgb(100, 84, 212);
                    captionBackColor = System.Drawing.Color.FromArgb(79, 68, 208);
                    borderColor = System.Drawing.Color.FromArgb(98, 86, 234);
                    textColor = System.Drawing.Color.White;
                }

                // أنماط ومظاهر كالألوان والخطوط للعناصر في التقرير

                xrTableCell236.Styles.Style = null;
                xrTableCell237.Styles.Style = null;
                xrTableCell238.Styles.Style = null;
                xrTableCell239.Styles.Style = null;
                xrTableCell233.Styles.Style = null;
                AccountNamexrTableCell38.Styles.Style = null;
                CDBalancexrTableCell40.Styles.Style = null;
                CDBalancexrTableCell8.Styles.Style = null;
                xrTableCell129.Styles.Style = null;
                xrTableCell116.Styles.Style = null;
                xrTableCell217.Styles.Style = null;
                ChqRetHPxrTableCell74.Styles.Style = null;
                ChqRetFIxrTableCell185.Styles.Style = null;
                MaintAmtxrTableCell27.Styles.Style = null;
                ChargeGlxrTableCell50.Styles.Style = null;
                WithHoldxrTableCell62.Styles.Style = null;
                QueueBalxrTableCell75.Styles.Style = null;
                LCHoldxrTableCell70.Styles.Style = null;

                xrTableCell236.BackColor = titleBackColor;
                xrTableCell237.BackColor = titleBackColor;
                xrTableCell238.BackColor = titleBackColor;
                xrTableCell239.BackColor = titleBackColor;
                xrTableCell233.BackColor = captionBackColor;
                AccountNamexrTableCell38.BackColor = captionBackColor;
                CDBalancexrTableCell40.BackColor = captionBackColor;
                CDBalancexrTableCell8.BackColor = captionBackColor;
                xrTableCell129.BackColor = captionBackColor;
                xrTableCell116.BackColor = captionBackColor;
                xrTableCell217.BackColor = captionBackColor;
                ChqRetHPxrTableCell74.BackColor = captionBackColor;
                ChqRetFIxrTableCell185.BackColor = captionBackColor;
                MaintAmtxrTableCell27.BackColor = captionBackColor;
                ChargeGlxrTableCell50.BackColor = captionBackColor;
                WithHoldxrTableCell62.BackColor = captionBackColor;
                QueueBalxrTableCell75.BackColor = captionBackColor;
                LCHoldxrTableCell70.BackColor = captionBackColor;

                xrTableCell236.ForeColor = textColor;
                xrTableCell237.ForeColor = textColor;
                xrTableCell238.ForeColor = textColor;
                xrTableCell239.ForeColor = textColor;
                xrTableCell233.ForeColor = textColor;
                AccountNamexrTableCell38.ForeColor = textColor;
                CDBalancexrTableCell40.ForeColor = textColor;
                CDBalancexrTableCell8.ForeColor = textColor;
                xrTableCell129.ForeColor = textColor;
                xrTableCell116.ForeColor = textColor;
                xrTableCell217.ForeColor = textColor;
                ChqRetHPxrTableCell74.ForeColor = textColor;
                ChqRetFIxrTableCell185.ForeColor = textColor;
                MaintAmtxrTableCell27.ForeColor = textColor;
                ChargeGlxrTableCell50.ForeColor = textColor;
                WithHoldxrTableCell62.ForeColor = textColor;
                QueueBalxrTableCell75.ForeColor = textColor;
                LCHoldxrTableCell70.ForeColor = textColor;

                xrTableCell236.BorderColor = borderColor;
                xrTableCell237.BorderColor = borderColor;
                xrTableCell238.BorderColor = borderColor;
                xrTableCell239.BorderColor = borderColor;
                xrTableCell233.BorderColor = borderColor;
                AccountNamexrTableCell38.BorderColor = borderColor;
                CDBalancexrTableCell40.BorderColor = borderColor;
                CDBalancexrTableCell8.BorderColor = borderColor;
                xrTableCell129.BorderColor = borderColor;
                xrTableCell116.BorderColor = borderColor;
                xrTableCell217.BorderColor = borderColor;
                ChqRetHPxrTableCell74.BorderColor = borderColor;
                ChqRetFIxrTableCell185.BorderColor = borderColor;
                MaintAmtxrTableCell27.BorderColor = borderColor;
                ChargeGlxrTableCell50.BorderColor = borderColor;
                WithHoldxrTableCell62.BorderColor = borderColor;
                QueueBalxrTableCell75.BorderColor = borderColor;
                LCHoldxrTableCell70.BorderColor = borderColor;

                xrTableCell236.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell237.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell238.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell239.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell233.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                AccountNamexrTableCell38.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                CDBalancexrTableCell40.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                CDBalancexrTableCell8.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell129.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell116.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell217.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                ChqRetHPxrTableCell74.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                ChqRetFIxrTableCell185.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                MaintAmtxrTableCell27.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                ChargeGlxrTableCell50.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                WithHoldxrTableCell62.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                QueueBalxrTableCell75.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                LCHoldxrTableCell70.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291001), 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            }
        }

        void ContractEquitySummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            BalxrTableCell47 = new XRTableCell();
            BalxrTableCell46 = new XRTableCell();
            BalxrTableCell36 = new XRTableCell();
            BalxrTableCell37 = new XRTableCell();
            BalxrTableCell38 = new XRTableCell();
            BalxrTableCell39 = new XRTableCell();
            BalxrTableCell40 = new XRTableCell();
            BalxrTableCell68 = new XRTableCell();
            BalxrTableCell90 = new XRTableCell();
            BalxrTableCell42 = new XRTableCell();
            BalxrTableCell88 = new XRTableCell();
            BalxrTableCell62 = new XRTableCell();
            BalxrTableCell64 = new XRTableCell();
            BalxrTableCell66 = new XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            AdjustText_Total = new XRTableCell();
            AdjustText1_Total = new XRTableCell();
            BalAdjust1_TotalTotal = new XRTableCell();
            BalAdjust2_TotalTotal = new XRTableCell();
            BalAdjust3_TotalTotal = new XRTableCell();
            BalAdjust4_TotalTotal = new XRTableCell();
            BalAdjust5_TotalTotal = new XRTableCell();
            BalAdjust6_Total = new XRTableCell();
            BalAdjust7_Total = new XRTableCell();
            BalAdjust8_Total = new XRTableCell();
            BalAdjust10_Total = new XRTableCell();
            BalAdjust11_Total = new XRTableCell();
            BalAdjust12_Total = new XRTableCell();
            BalAdjust13_Total = new XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblMessage = new DevExpress.XtraReports.UI.XRLabel();
            DefaultStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell233 = new XRTableCell();
            AccountNamexrTableCell38 = new XRTableCell();
            CDBalancexrTableCell40 = new XRTableCell();
            CDBalancexrTableCell8 = new XRTableCell();
            xrTableCell129 = new XRTableCell();
            xrTableCell116 = new XRTableCell();
            xrTableCell217 = new XRTableCell();
            ChqRetHPxrTableCell74 = new XRTableCell();
            ChqRetFIxrTableCell185 = new XRTableCell();
            MaintAmtxrTableCell27 = new XRTableCell();
            ChargeGlxrTableCell50 = new XRTableCell();
            WithHoldxrTableCell62 = new XRTableCell();
            QueueBalxrTableCell75 = new XRTableCell();
            LCHoldxrTableCell70 = new XRTableCell();
            xrTable4 = new XRTable();
            xrTableRow26 = new XRTableRow();
            xrTableCell236 = new XRTableCell();
            xrTableCell237 = new XRTableCell();
            xrTableCell238 = new XRTableCell();
            xrTableCell239 = new XRTableCell();
            lblCaptionMonth = new XRLabel();
            prmFirmNumber = new DevExpress.XtraReports.Parameters.Parameter();
            prmBase_Cur = new DevExpress.XtraReports.Parameters.Parameter();

            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // Detail - DetailBand
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrTable2});
            Detail.HeightF = 17.00001F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrTable2
            //
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(790.0001F, 17.00001F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                BalxrTableCell47,
                BalxrTableCell46,
                BalxrTableCell36,
                BalxrTableCell37,
                BalxrTableCell38,
                BalxrTableCell39,
                BalxrTableCell40,
                BalxrTableCell68,
                BalxrTableCell90,
                BalxrTableCell42,
                BalxrTableCell88,
                BalxrTableCell62,
                BalxrTableCell64,
                BalxrTableCell66});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            //
            // BalxrTableCell47
            //
            BalxrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell47.BorderWidth = 0.5F;
            BalxrTableCell47.CanGrow = false;
            BalxrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.Aaccno")});
            BalxrTableCell47.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell47.Name = "BalxrTableCell47";
            BalxrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100f);
            BalxrTableCell47.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            BalxrTableCell47.StylePriority.UseBorders = false;
            BalxrTableCell47.StylePriority.UseBorderWidth = false;
            BalxrTableCell47.StylePriority.UseFont = false;
            BalxrTableCell47.StylePriority.UsePadding = false;
            BalxrTableCell47.Weight = 0.22510290417542825D;
            BalxrTableCell47.WordWrap = false;
            //
            // BalxrTableCell46
            //
            BalxrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell46.BorderWidth = 0.5F;
            BalxrTableCell46.CanGrow = false;
            BalxrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.AccName")});
            BalxrTableCell46.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell46.Name = "BalxrTableCell46";
            BalxrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100f);
            BalxrTableCell46.StylePriority.UseBorders = false;
            BalxrTableCell46.StylePriority.UseBorderWidth = false;
            BalxrTableCell46.StylePriority.UseFont = false;
            BalxrTableCell46.StylePriority.UsePadding = false;
            BalxrTableCell46.Weight = 0.25136499922477096D;
            BalxrTableCell46.WordWrap = false;
            //
            // BalxrTableCell36
            //
            BalxrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell36.BorderWidth = 0.5F;
            BalxrTableCell36.CanGrow = false;
            BalxrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.CDBalance")});
            BalxrTableCell36.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell36.Name = "BalxrTableCell36";
            BalxrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell36.StylePriority.UseBorders = false;
            BalxrTableCell36.StylePriority.UseBorderWidth = false;
            BalxrTableCell36.StylePriority.UseFont = false;
            BalxrTableCell36.StylePriority.UsePadding = false;
            BalxrTableCell36.StylePriority.UseTextAlignment = false;
            BalxrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell36.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell36.Weight = 0.20634436286149851D;
            BalxrTableCell36.WordWrap = false;
            //
            // BalxrTableCell37
            //
            BalxrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell37.BorderWidth = 0.5F;
            BalxrTableCell37.CanGrow = false;
            BalxrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.CRBalance")});
            BalxrTableCell37.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell37.Name = "BalxrTableCell37";
            BalxrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell37.StylePriority.UseBorders = false;
            BalxrTableCell37.StylePriority.UseBorderWidth = false;
            BalxrTableCell37.StylePriority.UseFont = false;
            BalxrTableCell37.StylePriority.UsePadding = false;
            BalxrTableCell37.StylePriority.UseTextAlignment = false;
            BalxrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell37.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell37.Weight = 0.2063443538095067D;
            BalxrTableCell37.WordWrap = false;
            //
            // BalxrTableCell38
            //
            BalxrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell38.BorderWidth = 0.5F;
            BalxrTableCell38.CanGrow = false;
            BalxrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.MaintAmt")});
            BalxrTableCell38.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell38.Name = "BalxrTableCell38";
            BalxrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell38.StylePriority.UseBorders = false;
            BalxrTableCell38.StylePriority.UseBorderWidth = false;
            BalxrTableCell38.StylePriority.UseFont = false;
            BalxrTableCell38.StylePriority.UsePadding = false;
            BalxrTableCell38.StylePriority.UseTextAlignment = false;
            BalxrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell38.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell38.Weight = 0.1875857839500704D;
            BalxrTableCell38.WordWrap = false;
            //
            // BalxrTableCell39
            //
            BalxrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell39.BorderWidth = 0.5F;
            BalxrTableCell39.CanGrow = false;
            BalxrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.ChargeGl")});
            BalxrTableCell39.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell39.Name = "BalxrTableCell39";
            BalxrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell39.StylePriority.UseBorders = false;
            BalxrTableCell39.StylePriority.UseBorderWidth = false;
            BalxrTableCell39.StylePriority.UseFont = false;
            BalxrTableCell39.StylePriority.UsePadding = false;
            BalxrTableCell39.StylePriority.UseTextAlignment = false;
            BalxrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell39.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell39.Weight = 0.20634436649219623D;
            BalxrTableCell39.WordWrap = false;
            //
            // BalxrTableCell40
            //
            BalxrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell40.BorderWidth = 0.5F;
            BalxrTableCell40.CanGrow = false;
            BalxrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.WithHold")});
            BalxrTableCell40.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell40.Name = "BalxrTableCell40";
            BalxrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell40.StylePriority.UseBorders = false;
            BalxrTableCell40.StylePriority.UseBorderWidth = false;
            BalxrTableCell40.StylePriority.UseFont = false;
            BalxrTableCell40.StylePriority.UsePadding = false;
            BalxrTableCell40.StylePriority.UseTextAlignment = false;
            BalxrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell40.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell40.Weight = 0.20634435943743806D;
            BalxrTableCell40.WordWrap = false;
            //
            // BalxrTableCell68
            //
            BalxrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell68.BorderWidth = 0.5F;
            BalxrTableCell68.CanGrow = false;
            BalxrTableCell68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.ChqRetHP")});
            BalxrTableCell68.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell68.Name = "BalxrTableCell68";
            BalxrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell68.StylePriority.UseBorders = false;
            BalxrTableCell68.StylePriority.UseBorderWidth = false;
            BalxrTableCell68.StylePriority.UseFont = false;
            BalxrTableCell68.StylePriority.UsePadding = false;
            BalxrTableCell68.StylePriority.UseTextAlignment = false;
            BalxrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell68.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell68.Weight = 0.206344355049598D;
            BalxrTableCell68.WordWrap = false;
            //
            // BalxrTableCell90
            //
            BalxrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell90.BorderWidth = 0.5F;
            BalxrTableCell90.CanGrow = false;
            BalxrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.ChqRetFI")});
            BalxrTableCell90.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell90.Name = "BalxrTableCell90";
            BalxrTableCell90.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell90.StylePriority.UseBorders = false;
            BalxrTableCell90.StylePriority.UseBorderWidth = false;
            BalxrTableCell90.StylePriority.UseFont = false;
            BalxrTableCell90.StylePriority.UsePadding = false;
            BalxrTableCell90.StylePriority.UseTextAlignment = false;
            BalxrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell90.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell90.Weight = 0.2063443808757644D;
            BalxrTableCell90.WordWrap = false;
            //
            // BalxrTableCell42
            //
            BalxrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell42.BorderWidth = 0.5F;
            BalxrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.HomeAmt")});
            BalxrTableCell42.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell42.Name = "BalxrTableCell42";
            BalxrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell42.StylePriority.UseBorders = false;
            BalxrTableCell42.StylePriority.UseBorderWidth = false;
            BalxrTableCell42.StylePriority.UseFont = false;
            BalxrTableCell42.StylePriority.UsePadding = false;
            BalxrTableCell42.StylePriority.UseTextAlignment = false;
            BalxrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell42.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell42.Weight = 0.18758578968888448D;
            //
            // BalxrTableCell88
            //
            BalxrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell88.BorderWidth = 0.5F;
            BalxrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.FiAmt")});
            BalxrTableCell88.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell88.Name = "BalxrTableCell88";
            BalxrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell88.StylePriority.UseBorders = false;
            BalxrTableCell88.StylePriority.UseBorderWidth = false;
            BalxrTableCell88.StylePriority.UseFont = false;
            BalxrTableCell88.StylePriority.UsePadding = false;
            BalxrTableCell88.StylePriority.UseTextAlignment = false;
            BalxrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell88.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell88.Weight = 0.20634436656410604D;
            //
            // BalxrTableCell62
            //
            BalxrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell62.BorderWidth = 0.5F;
            BalxrTableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.CustCheque")});
            BalxrTableCell62.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell62.Name = "BalxrTableCell62";
            BalxrTableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell62.StylePriority.UseBorders = false;
            BalxrTableCell62.StylePriority.UseBorderWidth = false;
            BalxrTableCell62.StylePriority.UseFont = false;
            BalxrTableCell62.StylePriority.UsePadding = false;
            BalxrTableCell62.StylePriority.UseTextAlignment = false;
            BalxrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell62.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell62.Weight = 0.20634438087576445D;
            //
            // BalxrTableCell64
            //
            BalxrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell64.BorderWidth = 0.5F;
            BalxrTableCell64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bal")});
            BalxrTableCell64.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell64.Name = "BalxrTableCell64";
            BalxrTableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell64.StylePriority.UseBorders = false;
            BalxrTableCell64.StylePriority.UseBorderWidth = false;
            BalxrTableCell64.StylePriority.UseFont = false;
            BalxrTableCell64.StylePriority.UsePadding = false;
            BalxrTableCell64.StylePriority.UseTextAlignment = false;
            BalxrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell64.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell64.Weight = 0.22510295775098588D;
            //
            // BalxrTableCell66
            //
            BalxrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalxrTableCell66.BorderWidth = 0.5F;
            BalxrTableCell66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Account.LCHold")});
            BalxrTableCell66.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalxrTableCell66.Name = "BalxrTableCell66";
            BalxrTableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            BalxrTableCell66.StylePriority.UseBorders = false;
            BalxrTableCell66.StylePriority.UseBorderWidth = false;
            BalxrTableCell66.StylePriority.UseFont = false;
            BalxrTableCell66.StylePriority.UsePadding = false;
            BalxrTableCell66.StylePriority.UseTextAlignment = false;
            BalxrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalxrTableCell66.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalxrTableCell66.Weight = 0.23635801451551966D;
            //
            // TopMargin - TopMarginBand
            //
            TopMargin.HeightF = 4F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin - BottomMarginBand
            //
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // GroupFooter1 - GroupFooterBand
            //
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrTable3});
            GroupFooter1.HeightF = 17.00001F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Visible = false;
            //
            // xrTable3
            //
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(790F, 17.00001F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UsePadding = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                AdjustText_Total,
                AdjustText1_Total,
                BalAdjust1_TotalTotal,
                BalAdjust2_TotalTotal,
                BalAdjust3_TotalTotal,
                BalAdjust4_TotalTotal,
                BalAdjust5_TotalTotal,
                BalAdjust6_Total,
                BalAdjust7_Total,
                BalAdjust8_Total,
                BalAdjust10_Total,
                BalAdjust11_Total,
                BalAdjust12_Total,
                BalAdjust13_Total});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Visible = false;
            xrTableRow3.Weight = 1D;
            //
            // AdjustText_Total
            //
            AdjustText_Total.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            AdjustText_Total.BorderWidth = 0.5F;
            AdjustText_Total.CanGrow = false;
            AdjustText_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            AdjustText_Total.Name = "AdjustText_Total";
            AdjustText_Total.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            AdjustText_Total.StylePriority.UseBorders = false;
            AdjustText_Total.StylePriority.UseBorderWidth = false;
            AdjustText_Total.StylePriority.UseFont = false;
            AdjustText_Total.Weight = 0.22510295406695374D;
            AdjustText_Total.WordWrap = false;
            //
            // AdjustText1_Total
            //
            AdjustText1_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            AdjustText1_Total.BorderWidth = 0.5F;
            AdjustText1_Total.CanGrow = false;
            AdjustText1_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            AdjustText1_Total.Name = "AdjustText1_Total";
            AdjustText1_Total.StylePriority.UseBorders = false;
            AdjustText1_Total.StylePriority.UseBorderWidth = false;
            AdjustText1_Total.StylePriority.UseFont = false;
            AdjustText1_Total.Weight = 0.2513649643138698D;
            AdjustText1_Total.WordWrap = false;
            //
            // BalAdjust1_TotalTotal
            //
            BalAdjust1_TotalTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust1_TotalTotal.BorderWidth = 0.5F;
            BalAdjust1_TotalTotal.CanGrow = false;
            BalAdjust1_TotalTotal.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust1_TotalTotal.Name = "BalAdjust1_TotalTotal";
            BalAdjust1_TotalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust1_TotalTotal.StylePriority.UseBorders = false;
            BalAdjust1_TotalTotal.StylePriority.UseBorderWidth = false;
            BalAdjust1_TotalTotal.StylePriority.UseFont = false;
            BalAdjust1_TotalTotal.StylePriority.UsePadding = false;
            BalAdjust1_TotalTotal.StylePriority.UseTextAlignment = false;
            BalAdjust1_TotalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust1_TotalTotal.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalAdjust1_TotalTotal.Weight = 0.20634437554713436D;
            BalAdjust1_TotalTotal.WordWrap = false;
            //
            // BalAdjust2_TotalTotal
            //
            BalAdjust2_TotalTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust2_TotalTotal.BorderWidth = 0.5F;
            BalAdjust2_TotalTotal.CanGrow = false;
            BalAdjust2_TotalTotal.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust2_TotalTotal.Name = "BalAdjust2_TotalTotal";
            BalAdjust2_TotalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust2_TotalTotal.StylePriority.UseBorders = false;
            BalAdjust2_TotalTotal.StylePriority.UseBorderWidth = false;
            BalAdjust2_TotalTotal.StylePriority.UseFont = false;
            BalAdjust2_TotalTotal.StylePriority.UsePadding = false;
            BalAdjust2_TotalTotal.StylePriority.UseTextAlignment = false;
            BalAdjust2_TotalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust2_TotalTotal.Weight = 0.2063443808068009D;
            BalAdjust2_TotalTotal.WordWrap = false;
            //
            // BalAdjust3_TotalTotal
            //
            BalAdjust3_TotalTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust3_TotalTotal.BorderWidth = 0.5F;
            BalAdjust3_TotalTotal.CanGrow = false;
            BalAdjust3_TotalTotal.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust3_TotalTotal.Name = "BalAdjust3_TotalTotal";
            BalAdjust3_TotalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust3_TotalTotal.StylePriority.UseBorders = false;
            BalAdjust3_TotalTotal.StylePriority.UseBorderWidth = false;
            BalAdjust3_TotalTotal.StylePriority.UseFont = false;
            BalAdjust3_TotalTotal.StylePriority.UsePadding = false;
            BalAdjust3_TotalTotal.StylePriority.UseTextAlignment = false;
            BalAdjust3_TotalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust3_TotalTotal.TextFormatString = "{0:---.00;---.00;-}";
            BalAdjust3_TotalTotal.Weight = 0.1875857937371414D;
            BalAdjust3_TotalTotal.WordWrap = false;
            //
            // BalAdjust4_TotalTotal
            //
            BalAdjust4_TotalTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust4_TotalTotal.BorderWidth = 0.5F;
            BalAdjust4_TotalTotal.CanGrow = false;
            BalAdjust4_TotalTotal.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust4_TotalTotal.Name = "BalAdjust4_TotalTotal";
            BalAdjust4_TotalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust4_TotalTotal.StylePriority.UseBorders = false;
            BalAdjust4_TotalTotal.StylePriority.UseBorderWidth = false;
            BalAdjust4_TotalTotal.StylePriority.UseFont = false;
            BalAdjust4_TotalTotal.StylePriority.UsePadding = false;
            BalAdjust4_TotalTotal.StylePriority.UseTextAlignment = false;
            BalAdjust4_TotalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust4_TotalTotal.Weight = 0.20634437917783097D;
            BalAdjust4_TotalTotal.WordWrap = false;
            //
            // BalAdjust5_TotalTotal
            //
            BalAdjust5_TotalTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust5_TotalTotal.BorderWidth = 0.5F;
            BalAdjust5_TotalTotal.CanGrow = false;
            BalAdjust5_TotalTotal.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust5_TotalTotal.Name = "BalAdjust5_TotalTotal";
            BalAdjust5_TotalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust5_TotalTotal.StylePriority.UseBorders = false;
            BalAdjust5_TotalTotal.StylePriority.UseBorderWidth = false;
            BalAdjust5_TotalTotal.StylePriority.UseFont = false;
            BalAdjust5_TotalTotal.StylePriority.UsePadding = false;
            BalAdjust5_TotalTotal.StylePriority.UseTextAlignment = false;
            BalAdjust5_TotalTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust5_TotalTotal.Weight = 0.20634437212307277D;
            BalAdjust5_TotalTotal.WordWrap = false;
            //
            // BalAdjust6_Total
            //
            BalAdjust6_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust6_Total.BorderWidth = 0.5F;
            BalAdjust6_Total.CanGrow = false;
            BalAdjust6_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust6_Total.Name = "BalAdjust6_Total";
            BalAdjust6_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust6_Total.StylePriority.UseBorders = false;
            BalAdjust6_Total.StylePriority.UseBorderWidth = false;
            BalAdjust6_Total.StylePriority.UseFont = false;
            BalAdjust6_Total.StylePriority.UsePadding = false;
            BalAdjust6_Total.StylePriority.UseTextAlignment = false;
            BalAdjust6_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust6_Total.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalAdjust6_Total.Weight = 0.20634438204689112D;
            BalAdjust6_Total.WordWrap = false;
            //
            // BalAdjust7_Total
            //
            BalAdjust7_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust7_Total.BorderWidth = 0.5F;
            BalAdjust7_Total.CanGrow = false;
            BalAdjust7_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust7_Total.Name = "BalAdjust7_Total";
            BalAdjust7_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust7_Total.StylePriority.UseBorders = false;
            BalAdjust7_Total.StylePriority.UseBorderWidth = false;
            BalAdjust7_Total.StylePriority.UseFont = false;
            BalAdjust7_Total.StylePriority.UsePadding = false;
            BalAdjust7_Total.StylePriority.UseTextAlignment = false;
            BalAdjust7_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust7_Total.Weight = 0.20634437924974072D;
            BalAdjust7_Total.WordWrap = false;
            //
            // BalAdjust8_Total
            //
            BalAdjust8_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust8_Total.BorderWidth = 0.5F;
            BalAdjust8_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust8_Total.Name = "BalAdjust8_Total";
            BalAdjust8_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust8_Total.StylePriority.UseBorders = false;
            BalAdjust8_Total.StylePriority.UseBorderWidth = false;
            BalAdjust8_Total.StylePriority.UseFont = false;
            BalAdjust8_Total.StylePriority.UsePadding = false;
            BalAdjust8_Total.StylePriority.UseTextAlignment = false;
            BalAdjust8_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust8_Total.TextFormatString = "{0:---.00;---.00;-}";
            BalAdjust8_Total.Weight = 0.1875857994759555D;
            //
            // BalAdjust10_Total
            //
            BalAdjust10_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust10_Total.BorderWidth = 0.5F;
            BalAdjust10_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust10_Total.Name = "BalAdjust10_Total";
            BalAdjust10_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust10_Total.StylePriority.UseBorders = false;
            BalAdjust10_Total.StylePriority.UseBorderWidth = false;
            BalAdjust10_Total.StylePriority.UseFont = false;
            BalAdjust10_Total.StylePriority.UsePadding = false;
            BalAdjust10_Total.StylePriority.UseTextAlignment = false;
            BalAdjust10_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust10_Total.Weight = 0.20634433631475899D;
            //
            // BalAdjust11_Total
            //
            BalAdjust11_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust11_Total.BorderWidth = 0.5F;
            BalAdjust11_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust11_Total.Name = "BalAdjust11_Total";
            BalAdjust11_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust11_Total.StylePriority.UseBorders = false;
            BalAdjust11_Total.StylePriority.UseBorderWidth = false;
            BalAdjust11_Total.StylePriority.UseFont = false;
            BalAdjust11_Total.StylePriority.UsePadding = false;
            BalAdjust11_Total.StylePriority.UseTextAlignment = false;
            BalAdjust11_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust11_Total.Weight = 0.20634436493808014D;
            //
            // BalAdjust12_Total
            //
            BalAdjust12_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust12_Total.BorderWidth = 0.5F;
            BalAdjust12_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust12_Total.Name = "BalAdjust12_Total";
            BalAdjust12_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust12_Total.StylePriority.UseBorders = false;
            BalAdjust12_Total.StylePriority.UseBorderWidth = false;
            BalAdjust12_Total.StylePriority.UseFont = false;
            BalAdjust12_Total.StylePriority.UsePadding = false;
            BalAdjust12_Total.StylePriority.UseTextAlignment = false;
            BalAdjust12_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust12_Total.TextFormatString = "{0:#,#0.##;#,#0.##; }";
            BalAdjust12_Total.Weight = 0.22510294471186537D;
            //
            // BalAdjust13_Total
            //
            BalAdjust13_Total.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            BalAdjust13_Total.BorderWidth = 0.5F;
            BalAdjust13_Total.Font = new DevExpress.Drawing.DXFont("Arial", 5.25f);
            BalAdjust13_Total.Name = "BalAdjust13_Total";
            BalAdjust13_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100f);
            BalAdjust13_Total.StylePriority.UseBorders = false;
            BalAdjust13_Total.StylePriority.UseBorderWidth = false;
            BalAdjust13_Total.StylePriority.UseFont = false;
            BalAdjust13_Total.StylePriority.UsePadding = false;
            BalAdjust13_Total.StylePriority.UseTextAlignment = false;
            BalAdjust13_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            BalAdjust13_Total.Weight = 0.2363581777479703D;
            //
            // ReportFooter - ReportFooterBand
            //
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                lblMessage});
            ReportFooter.HeightF = 22.91667F;
            ReportFooter.Name = "ReportFooter";
            //
            // lblMessage
            //
            lblMessage.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblMessage.BorderWidth = 0.5F;
            lblMessage.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            lblMessage.LocationFloat = new DevExpress.Utils.PointFloat(12F, 6.00001F);
            lblMessage.Name = "lblMessage";
            lblMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblMessage.SizeF = new System.Drawing.SizeF(334.0417F, 12F);
            lblMessage.StylePriority.UseBorders = false;
            lblMessage.StylePriority.UseBorderWidth = false;
            lblMessage.StylePriority.UseFont = false;
            lblMessage.StylePriority.UseTextAlignment = false;
            lblMessage.Text = "*** End Of Report ***";
            lblMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblMessage.Visible = false;
            //
            // DefaultStyle
            //
            DefaultStyle.BackColor = System.Drawing.Color.Silver;
            DefaultStyle.Name = "DefaultStyle";
            DefaultStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            //
            // ReportHeader - ReportHeaderBand
            //
            ReportHeader.HeightF = 11F;
            ReportHeader.Name = "ReportHeader";
            //
            // prmFirmNumber
            //
            prmFirmNumber.Description = "prmFirmNumber";
            prmFirmNumber.Name = "prmFirmNumber";
            prmFirmNumber.Visible = false;
            //
            // GroupHeader1 - GroupHeaderBand
            //
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrTable1,
                xrTable4,
                lblCaptionMonth});
            GroupHeader1.HeightF = 201.0417F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            //
            // xrTable1
            //
            xrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 60.83335F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(790.0001F, 139.375F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell233,
                AccountNamexrTableCell38,
                CDBalancexrTableCell40,
                CDBalancexrTableCell8,
                xrTableCell129,
                xrTableCell116,
                xrTableCell217,
                ChqRetHPxrTableCell74,
                ChqRetFIxrTableCell185,
                MaintAmtxrTableCell27,
                ChargeGlxrTableCell50,
                WithHoldxrTableCell62,
                QueueBalxrTableCell75,
                LCHoldxrTableCell70});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // xrTableCell233
            //
            xrTableCell233.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell233.BorderWidth = 0.5F;
            xrTableCell233.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell233.Name = "xrTableCell233";
            xrTableCell233.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            xrTableCell233.StylePriority.UseBorders = false;
            xrTableCell233.StylePriority.UseBorderWidth = false;
            xrTableCell233.StylePriority.UseFont = false;
            xrTableCell233.StylePriority.UsePadding = false;
            xrTableCell233.StylePriority.UseTextAlignment = false;
            xrTableCell233.Text = "Client Account";
            xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell233.Weight = 0.20549467432592075D;
            //
            // AccountNamexrTableCell38
            //
            AccountNamexrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            AccountNamexrTableCell38.BorderWidth = 0.5F;
            AccountNamexrTableCell38.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            AccountNamexrTableCell38.Name = "AccountNamexrTableCell38";
            AccountNamexrTableCell38.StylePriority.UseBorders = false;
            AccountNamexrTableCell38.StylePriority.UseBorderWidth = false;
            AccountNamexrTableCell38.StylePriority.UseFont = false;
            AccountNamexrTableCell38.StylePriority.UseTextAlignment = false;
            AccountNamexrTableCell38.Text = "Account Name";
            AccountNamexrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            AccountNamexrTableCell38.Weight = 0.22946911787430505D;
            //
            // CDBalancexrTableCell40
            //
            CDBalancexrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            CDBalancexrTableCell40.BorderWidth = 0.5F;
            CDBalancexrTableCell40.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            CDBalancexrTableCell40.Name = "CDBalancexrTableCell40";
            CDBalancexrTableCell40.StylePriority.UseBorders = false;
            CDBalancexrTableCell40.StylePriority.UseBorderWidth = false;
            CDBalancexrTableCell40.StylePriority.UseFont = false;
            CDBalancexrTableCell40.StylePriority.UseTextAlignment = false;
            CDBalancexrTableCell40.Text = "CDBalance";
            CDBalancexrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            CDBalancexrTableCell40.Weight = 0.18837015084120765D;
            //
            // CDBalancexrTableCell8
            //
            CDBalancexrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            CDBalancexrTableCell8.BorderWidth = 0.5F;
            CDBalancexrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            CDBalancexrTableCell8.Name = "CDBalancexrTableCell8";
            CDBalancexrTableCell8.StylePriority.UseBorders = false;
            CDBalancexrTableCell8.StylePriority.UseBorderWidth = false;
            CDBalancexrTableCell8.StylePriority.UseFont = false;
            CDBalancexrTableCell8.StylePriority.UseTextAlignment = false;
            CDBalancexrTableCell8.Text = "CrBalance";
            CDBalancexrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            CDBalancexrTableCell8.Weight = 0.18837015349272065D;
            //
            // xrTableCell129
            //
            xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell129.BorderWidth = 0.5F;
            xrTableCell129.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell129.Name = "xrTableCell129";
            xrTableCell129.StylePriority.UseBorders = false;
            xrTableCell129.StylePriority.UseBorderWidth = false;
            xrTableCell129.StylePriority.UseFont = false;
            xrTableCell129.StylePriority.UseTextAlignment = false;
            xrTableCell129.Text = "Maintenance";
            xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell129.Weight = 0.17124559349918378D;
            //
            // xrTableCell116
            //
            xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell116.BorderWidth = 0.5F;
            xrTableCell116.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell116.Name = "xrTableCell116";
            xrTableCell116.StylePriority.UseBorders = false;
            xrTableCell116.StylePriority.UseBorderWidth = false;
            xrTableCell116.StylePriority.UseFont = false;
            xrTableCell116.StylePriority.UseTextAlignment = false;
            xrTableCell116.Text = "ChargeGl";
            xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell116.Weight = 0.18837014926690004D;
            //
            // xrTableCell217
            //
            xrTableCell217.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell217.BorderWidth = 0.5F;
            xrTableCell217.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell217.Name = "xrTableCell217";
            xrTableCell217.StylePriority.UseBorders = false;
            xrTableCell217.StylePriority.UseBorderWidth = false;
            xrTableCell217.StylePriority.UseFont = false;
            xrTableCell217.StylePriority.UseTextAlignment = false;
            xrTableCell217.Text = "WithHold";
            xrTableCell217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell217.Weight = 0.18837015072421553D;
            //
            // ChqRetHPxrTableCell74
            //
            ChqRetHPxrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ChqRetHPxrTableCell74.BorderWidth = 0.5F;
            ChqRetHPxrTableCell74.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            ChqRetHPxrTableCell74.Name = "ChqRetHPxrTableCell74";
            ChqRetHPxrTableCell74.StylePriority.UseBorders = false;
            ChqRetHPxrTableCell74.StylePriority.UseBorderWidth = false;
            ChqRetHPxrTableCell74.StylePriority.UseFont = false;
            ChqRetHPxrTableCell74.StylePriority.UseTextAlignment = false;
            ChqRetHPxrTableCell74.Text = "ChqRetHP";
            ChqRetHPxrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ChqRetHPxrTableCell74.Weight = 0.18837014834722846D;
            //
            // ChqRetFIxrTableCell185
            //
            ChqRetFIxrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ChqRetFIxrTableCell185.BorderWidth = 0.5F;
            ChqRetFIxrTableCell185.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            ChqRetFIxrTableCell185.Name = "ChqRetFIxrTableCell185";
            ChqRetFIxrTableCell185.StylePriority.UseBorders = false;
            ChqRetFIxrTableCell185.StylePriority.UseBorderWidth = false;
            ChqRetFIxrTableCell185.StylePriority.UseFont = false;
            ChqRetFIxrTableCell185.StylePriority.UseTextAlignment = false;
            ChqRetFIxrTableCell185.Text = "ChqRetFI";
            ChqRetFIxrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ChqRetFIxrTableCell185.Weight = 0.1883701559861294D;
            //
            // MaintAmtxrTableCell27
            //
            MaintAmtxrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            MaintAmtxrTableCell27.BorderWidth = 0.5F;
            MaintAmtxrTableCell27.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            MaintAmtxrTableCell27.Name = "MaintAmtxrTableCell27";
            MaintAmtxrTableCell27.StylePriority.UseBorders = false;
            MaintAmtxrTableCell27.StylePriority.UseBorderWidth = false;
            MaintAmtxrTableCell27.StylePriority.UseFont = false;
            MaintAmtxrTableCell27.StylePriority.UseTextAlignment = false;
            MaintAmtxrTableCell27.Text = "Maintenance";
            MaintAmtxrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            MaintAmtxrTableCell27.Weight = 0.17124559683430693D;
            //
            // ChargeGlxrTableCell50
            //
            ChargeGlxrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ChargeGlxrTableCell50.BorderWidth = 0.5F;
            ChargeGlxrTableCell50.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            ChargeGlxrTableCell50.Name = "ChargeGlxrTableCell50";
            ChargeGlxrTableCell50.StylePriority.UseBorders = false;
            ChargeGlxrTableCell50.StylePriority.UseBorderWidth = false;
            ChargeGlxrTableCell50.StylePriority.UseFont = false;
            ChargeGlxrTableCell50.StylePriority.UseTextAlignment = false;
            ChargeGlxrTableCell50.Text = "ChargeGl";
            ChargeGlxrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ChargeGlxrTableCell50.Weight = 0.18837014292112755D;
            //
            // WithHoldxrTableCell62
            //
            WithHoldxrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            WithHoldxrTableCell62.BorderWidth = 0.5F;
            WithHoldxrTableCell62.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            WithHoldxrTableCell62.Name = "WithHoldxrTableCell62";
            WithHoldxrTableCell62.StylePriority.UseBorders = false;
            WithHoldxrTableCell62.StylePriority.UseBorderWidth = false;
            WithHoldxrTableCell62.StylePriority.UseFont = false;
            WithHoldxrTableCell62.StylePriority.UseTextAlignment = false;
            WithHoldxrTableCell62.Text = "WithHold";
            WithHoldxrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            WithHoldxrTableCell62.Weight = 0.18837015598612938D;
            //
            // QueueBalxrTableCell75
            //
            QueueBalxrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            QueueBalxrTableCell75.BorderWidth = 0.5F;
            QueueBalxrTableCell75.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            QueueBalxrTableCell75.Name = "QueueBalxrTableCell75";
            QueueBalxrTableCell75.StylePriority.UseBorders = false;
            QueueBalxrTableCell75.StylePriority.UseBorderWidth = false;
            QueueBalxrTableCell75.StylePriority.UseFont = false;
            QueueBalxrTableCell75.StylePriority.UseTextAlignment = false;
            QueueBalxrTableCell75.Text = "QueueBal";
            QueueBalxrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            QueueBalxrTableCell75.Weight = 0.20549471513795187D;
            //
            // LCHoldxrTableCell70
            //
            LCHoldxrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            LCHoldxrTableCell70.BorderWidth = 0.5F;
            LCHoldxrTableCell70.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            LCHoldxrTableCell70.Name = "LCHoldxrTableCell70";
            LCHoldxrTableCell70.StylePriority.UseBorders = false;
            LCHoldxrTableCell70.StylePriority.UseBorderWidth = false;
            LCHoldxrTableCell70.StylePriority.UseFont = false;
            LCHoldxrTableCell70.StylePriority.UseTextAlignment = false;
            LCHoldxrTableCell70.Text = "LCHold";
            LCHoldxrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            LCHoldxrTableCell70.Weight = 0.21576944075062943D;
            //
            // xrTable4
            //
            xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(5F, 25.25001F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow26});
            xrTable4.SizeF = new System.Drawing.SizeF(790.0001F, 35.58334F);
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UsePadding = false;
            //
            // xrTableRow26
            //
            xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell236,
                xrTableCell237,
                xrTableCell238,
                xrTableCell239});
            xrTableRow26.Name = "xrTableRow26";
            xrTableRow26.Weight = 1D;
            //
            // xrTableCell236
            //
            xrTableCell236.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell236.BorderWidth = 0.5F;
            xrTableCell236.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell236.Name = "xrTableCell236";
            xrTableCell236.StylePriority.UseBorders = false;
            xrTableCell236.StylePriority.UseBorderWidth = false;
            xrTableCell236.StylePriority.UseFont = false;
            xrTableCell236.StylePriority.UseTextAlignment = false;
            xrTableCell236.Text = "Total Equity";
            xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell236.Weight = 0.11669761483535462D;
            //
            // xrTableCell237
            //
            xrTableCell237.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell237.BorderWidth = 0.5F;
            xrTableCell237.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell237.Name = "xrTableCell237";
            xrTableCell237.StylePriority.UseBorders = false;
            xrTableCell237.StylePriority.UseBorderWidth = false;
            xrTableCell237.StylePriority.UseFont = false;
            xrTableCell237.StylePriority.UseTextAlignment = false;
            xrTableCell237.Text = "Client";
            xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell237.Weight = 0.24809726189128897D;
            //
            // xrTableCell238
            //
            xrTableCell238.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell238.BorderWidth = 0.5F;
            xrTableCell238.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell238.Name = "xrTableCell238";
            xrTableCell238.StylePriority.UseBorders = false;
            xrTableCell238.StylePriority.UseBorderWidth = false;
            xrTableCell238.StylePriority.UseFont = false;
            xrTableCell238.StylePriority.UseTextAlignment = false;
            xrTableCell238.Text = "P/L Unrealized";
            xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell238.Weight = 0.24809724597511085D;
            //
            // xrTableCell239
            //
            xrTableCell239.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell239.BorderWidth = 0.5F;
            xrTableCell239.Font = new DevExpress.Drawing.DXFont("Arial", 6.75f, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell239.Name = "xrTableCell239";
            xrTableCell239.StylePriority.UseBorders = false;
            xrTableCell239.StylePriority.UseBorderWidth = false;
            xrTableCell239.StylePriority.UseFont = false;
            xrTableCell239.StylePriority.UseTextAlignment = false;
            xrTableCell239.Text = "Equity";
            xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell239.Weight = 0.11302210993513784D;
            //
            // lblCaptionMonth
            //
            lblCaptionMonth.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblCaptionMonth.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            lblCaptionMonth.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 5.041677F);
            lblCaptionMonth.Name = "lblCaptionMonth";
            lblCaptionMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblCaptionMonth.SizeF = new System.Drawing.SizeF(207.6849F, 18F);
            lblCaptionMonth.StylePriority.UseBorders = false;
            lblCaptionMonth.StylePriority.UseFont = false;
            lblCaptionMonth.Text = "For 09/09/2014 3";
            //
            // prmBase_Cur
            //
            prmBase_Cur.Description = "prmBase_Cur";
            prmBase_Cur.Name = "prmBase_Cur";
            prmBase_Cur.Visible = false;
            //
            // ContractEquitySummary
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                Detail,
                TopMargin,
                BottomMargin,
                GroupFooter1,
                ReportFooter,
                ReportHeader,
                GroupHeader1});
            Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            Margins = new DevExpress.Drawing.DXMargins(9F, 38F, 4F, 0F);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                prmFirmNumber,
                prmBase_Cur});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                DefaultStyle});
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}

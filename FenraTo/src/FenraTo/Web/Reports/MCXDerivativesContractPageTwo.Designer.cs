#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    
    
    public class MCXDerivativesContractPageTwo : SolvoRa.Report.ReportBase {
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell5Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell3Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell6Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell7Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableHeader2Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableHeader3Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableHeader1Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell2Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell1Label;
        
        private DevExpress.XtraReports.UI.XRLabel row3ValueLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row3CaptionLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row4CaptionLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row4ValueLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row2ValueLabel;
        
        private DevExpress.XtraReports.UI.XRLabel headerCaptionLabel;
        
        private DevExpress.XtraReports.UI.XRLabel headerValueLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row1CaptionLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row2CaptionLabel;
        
        private DevExpress.XtraReports.UI.XRLabel row1ValueLabel;
        
        private DevExpress.XtraReports.UI.XRLabel declarationParagraphLabel;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        
        private DevExpress.XtraReports.UI.XRLabel introParagraphLabel;
        
        private DevExpress.XtraReports.UI.XRLabel instructionLine1Label;
        
        private DevExpress.XtraReports.UI.XRLabel instructionLine2Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableTitleLabel;
        
        private DevExpress.XtraReports.UI.XRLabel footerLine1Label;
        
        private DevExpress.XtraReports.UI.XRLabel footerParagraph2Label;
        
        private DevExpress.XtraReports.UI.XRLabel footerParagraph1Label;
        
        private DevExpress.XtraReports.UI.XRLabel footerLine2Label;
        
        private DevExpress.XtraReports.UI.XRLabel tableCell4Label;
        
        private System.ComponentModel.IContainer components = null;
        
        [System.Diagnostics.DebuggerStepThrough()]
        public MCXDerivativesContractPageTwo() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MCXDerivativesContractPageTwo));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.footerLine1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.footerParagraph2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.footerParagraph1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.instructionLine2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.instructionLine1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.introParagraphLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell6Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell7Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableHeader2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableHeader3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableHeader1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.row3ValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row3CaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row4CaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row4ValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row2ValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row1CaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row2CaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.row1ValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.declarationParagraphLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.footerLine2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell4Label = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 9.166667F;
            this.Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableCell4Label,
            this.footerLine2Label,
            this.footerLine1Label,
            this.footerParagraph2Label,
            this.footerParagraph1Label,
            this.tableTitleLabel,
            this.instructionLine2Label,
            this.instructionLine1Label,
            this.introParagraphLabel,
            this.tableCell5Label,
            this.tableCell3Label,
            this.tableCell6Label,
            this.tableCell7Label,
            this.tableHeader2Label,
            this.tableHeader3Label,
            this.tableHeader1Label,
            this.tableCell2Label,
            this.tableCell1Label,
            this.row3ValueLabel,
            this.row3CaptionLabel,
            this.row4CaptionLabel,
            this.row4ValueLabel,
            this.row2ValueLabel,
            this.headerCaptionLabel,
            this.headerValueLabel,
            this.row1CaptionLabel,
            this.row2CaptionLabel,
            this.row1ValueLabel,
            this.declarationParagraphLabel,
            this.xrLabel63});
            this.TopMargin.HeightF = 757.2501F;
            this.TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footerLine1Label
            // 
            this.footerLine1Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.footerLine1Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerLine1Label.BorderWidth = 2F;
            this.footerLine1Label.CanGrow = false;
            this.footerLine1Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerLine1Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 679.9167F);
            this.footerLine1Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6267);
            this.footerLine1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.footerLine1Label.SizeF = new System.Drawing.SizeF(1117F, 18F);
            this.footerLine1Label.StylePriority.UseBorders = false;
            this.footerLine1Label.StylePriority.UseBorderWidth = false;
            this.footerLine1Label.StylePriority.UseFont = false;
            this.footerLine1Label.StylePriority.UsePadding = false;
            this.footerLine1Label.StylePriority.UseTextAlignment = false;
            this.footerLine1Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(555661);
            this.footerLine1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // footerParagraph2Label
            // 
            this.footerParagraph2Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.footerParagraph2Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerParagraph2Label.BorderWidth = 2F;
            this.footerParagraph2Label.CanGrow = false;
            this.footerParagraph2Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerParagraph2Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 634.7501F);
            this.footerParagraph2Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6690);
            this.footerParagraph2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.footerParagraph2Label.SizeF = new System.Drawing.SizeF(1117F, 45F);
            this.footerParagraph2Label.StylePriority.UseBorders = false;
            this.footerParagraph2Label.StylePriority.UseBorderWidth = false;
            this.footerParagraph2Label.StylePriority.UseFont = false;
            this.footerParagraph2Label.StylePriority.UsePadding = false;
            this.footerParagraph2Label.StylePriority.UseTextAlignment = false;
            this.footerParagraph2Label.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(488407));
            this.footerParagraph2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // footerParagraph1Label
            // 
            this.footerParagraph1Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.footerParagraph1Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerParagraph1Label.BorderWidth = 2F;
            this.footerParagraph1Label.CanGrow = false;
            this.footerParagraph1Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerParagraph1Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 599.7501F);
            this.footerParagraph1Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7271);
            this.footerParagraph1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.footerParagraph1Label.SizeF = new System.Drawing.SizeF(1117F, 35F);
            this.footerParagraph1Label.StylePriority.UseBorders = false;
            this.footerParagraph1Label.StylePriority.UseBorderWidth = false;
            this.footerParagraph1Label.StylePriority.UseFont = false;
            this.footerParagraph1Label.StylePriority.UsePadding = false;
            this.footerParagraph1Label.StylePriority.UseTextAlignment = false;
            this.footerParagraph1Label.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(306295));
            this.footerParagraph1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableTitleLabel
            // 
            this.tableTitleLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.tableTitleLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTitleLabel.BorderWidth = 2F;
            this.tableTitleLabel.CanGrow = false;
            this.tableTitleLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 358.5F);
            this.tableTitleLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4311);
            this.tableTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.tableTitleLabel.SizeF = new System.Drawing.SizeF(1117F, 18F);
            this.tableTitleLabel.StylePriority.UseBorders = false;
            this.tableTitleLabel.StylePriority.UseBorderWidth = false;
            this.tableTitleLabel.StylePriority.UseFont = false;
            this.tableTitleLabel.StylePriority.UsePadding = false;
            this.tableTitleLabel.StylePriority.UseTextAlignment = false;
            this.tableTitleLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(545623);
            this.tableTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // instructionLine2Label
            // 
            this.instructionLine2Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.instructionLine2Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.instructionLine2Label.BorderWidth = 2F;
            this.instructionLine2Label.CanGrow = false;
            this.instructionLine2Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instructionLine2Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 173.0556F);
            this.instructionLine2Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6709);
            this.instructionLine2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.instructionLine2Label.SizeF = new System.Drawing.SizeF(1117F, 20F);
            this.instructionLine2Label.StylePriority.UseBorders = false;
            this.instructionLine2Label.StylePriority.UseBorderWidth = false;
            this.instructionLine2Label.StylePriority.UseFont = false;
            this.instructionLine2Label.StylePriority.UsePadding = false;
            this.instructionLine2Label.StylePriority.UseTextAlignment = false;
            this.instructionLine2Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(555793);
            this.instructionLine2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // instructionLine1Label
            // 
            this.instructionLine1Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.instructionLine1Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.instructionLine1Label.BorderWidth = 2F;
            this.instructionLine1Label.CanGrow = false;
            this.instructionLine1Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instructionLine1Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 152.0557F);
            this.instructionLine1Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3902);
            this.instructionLine1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.instructionLine1Label.SizeF = new System.Drawing.SizeF(1117F, 20F);
            this.instructionLine1Label.StylePriority.UseBorders = false;
            this.instructionLine1Label.StylePriority.UseBorderWidth = false;
            this.instructionLine1Label.StylePriority.UseFont = false;
            this.instructionLine1Label.StylePriority.UsePadding = false;
            this.instructionLine1Label.StylePriority.UseTextAlignment = false;
            this.instructionLine1Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(556049);
            this.instructionLine1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // introParagraphLabel
            // 
            this.introParagraphLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.introParagraphLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.introParagraphLabel.BorderWidth = 2F;
            this.introParagraphLabel.CanGrow = false;
            this.introParagraphLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.introParagraphLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 37.50012F);
            this.introParagraphLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7401);
            this.introParagraphLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.introParagraphLabel.SizeF = new System.Drawing.SizeF(1117F, 65.27782F);
            this.introParagraphLabel.StylePriority.UseBorders = false;
            this.introParagraphLabel.StylePriority.UseBorderWidth = false;
            this.introParagraphLabel.StylePriority.UseFont = false;
            this.introParagraphLabel.StylePriority.UsePadding = false;
            this.introParagraphLabel.StylePriority.UseTextAlignment = false;
            this.introParagraphLabel.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(216155));
            this.introParagraphLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableCell5Label
            // 
            this.tableCell5Label.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell5Label.BorderWidth = 2F;
            this.tableCell5Label.CanGrow = false;
            this.tableCell5Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell5Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 535.0834F);
            this.tableCell5Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6039);
            this.tableCell5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell5Label.SizeF = new System.Drawing.SizeF(200F, 61.66669F);
            this.tableCell5Label.StylePriority.UseBorders = false;
            this.tableCell5Label.StylePriority.UseBorderWidth = false;
            this.tableCell5Label.StylePriority.UseFont = false;
            this.tableCell5Label.StylePriority.UseTextAlignment = false;
            this.tableCell5Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(556381);
            this.tableCell5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableCell3Label
            // 
            this.tableCell3Label.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell3Label.BorderWidth = 2F;
            this.tableCell3Label.CanGrow = false;
            this.tableCell3Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell3Label.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 412.4167F);
            this.tableCell3Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5991);
            this.tableCell3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell3Label.SizeF = new System.Drawing.SizeF(435.3336F, 123.3334F);
            this.tableCell3Label.StylePriority.UseBorders = false;
            this.tableCell3Label.StylePriority.UseBorderWidth = false;
            this.tableCell3Label.StylePriority.UseFont = false;
            this.tableCell3Label.StylePriority.UseTextAlignment = false;
            this.tableCell3Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(556424);
            this.tableCell3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableCell6Label
            // 
            this.tableCell6Label.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell6Label.BorderWidth = 2F;
            this.tableCell6Label.CanGrow = false;
            this.tableCell6Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell6Label.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 535.0834F);
            this.tableCell6Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6207);
            this.tableCell6Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell6Label.SizeF = new System.Drawing.SizeF(481.6667F, 61.66669F);
            this.tableCell6Label.StylePriority.UseBorders = false;
            this.tableCell6Label.StylePriority.UseBorderWidth = false;
            this.tableCell6Label.StylePriority.UseFont = false;
            this.tableCell6Label.StylePriority.UseTextAlignment = false;
            this.tableCell6Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(556820);
            this.tableCell6Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableCell7Label
            // 
            this.tableCell7Label.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell7Label.BorderWidth = 2F;
            this.tableCell7Label.CanGrow = false;
            this.tableCell7Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell7Label.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 535.0834F);
            this.tableCell7Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6311);
            this.tableCell7Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell7Label.SizeF = new System.Drawing.SizeF(435.3336F, 61.66669F);
            this.tableCell7Label.StylePriority.UseBorders = false;
            this.tableCell7Label.StylePriority.UseBorderWidth = false;
            this.tableCell7Label.StylePriority.UseFont = false;
            this.tableCell7Label.StylePriority.UseTextAlignment = false;
            this.tableCell7Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557100);
            this.tableCell7Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableHeader2Label
            // 
            this.tableHeader2Label.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableHeader2Label.BorderWidth = 2F;
            this.tableHeader2Label.CanGrow = false;
            this.tableHeader2Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableHeader2Label.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 377.7501F);
            this.tableHeader2Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7095);
            this.tableHeader2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableHeader2Label.SizeF = new System.Drawing.SizeF(481.6667F, 35F);
            this.tableHeader2Label.StylePriority.UseBorders = false;
            this.tableHeader2Label.StylePriority.UseBorderWidth = false;
            this.tableHeader2Label.StylePriority.UseFont = false;
            this.tableHeader2Label.StylePriority.UseTextAlignment = false;
            this.tableHeader2Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557434);
            this.tableHeader2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableHeader3Label
            // 
            this.tableHeader3Label.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableHeader3Label.BorderWidth = 2F;
            this.tableHeader3Label.CanGrow = false;
            this.tableHeader3Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableHeader3Label.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 377.7501F);
            this.tableHeader3Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9102);
            this.tableHeader3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableHeader3Label.SizeF = new System.Drawing.SizeF(435.3336F, 35F);
            this.tableHeader3Label.StylePriority.UseBorders = false;
            this.tableHeader3Label.StylePriority.UseBorderWidth = false;
            this.tableHeader3Label.StylePriority.UseFont = false;
            this.tableHeader3Label.StylePriority.UseTextAlignment = false;
            this.tableHeader3Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557531);
            this.tableHeader3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableHeader1Label
            // 
            this.tableHeader1Label.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader1Label.BorderWidth = 2F;
            this.tableHeader1Label.CanGrow = false;
            this.tableHeader1Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableHeader1Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 377.7501F);
            this.tableHeader1Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155831);
            this.tableHeader1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableHeader1Label.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.tableHeader1Label.StylePriority.UseBorders = false;
            this.tableHeader1Label.StylePriority.UseBorderWidth = false;
            this.tableHeader1Label.StylePriority.UseFont = false;
            this.tableHeader1Label.StylePriority.UseTextAlignment = false;
            this.tableHeader1Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(545586);
            this.tableHeader1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableCell2Label
            // 
            this.tableCell2Label.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tableCell2Label.BorderWidth = 2F;
            this.tableCell2Label.CanGrow = false;
            this.tableCell2Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell2Label.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 412.4167F);
            this.tableCell2Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5929);
            this.tableCell2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell2Label.SizeF = new System.Drawing.SizeF(481.6667F, 61.66669F);
            this.tableCell2Label.StylePriority.UseBorders = false;
            this.tableCell2Label.StylePriority.UseBorderWidth = false;
            this.tableCell2Label.StylePriority.UseFont = false;
            this.tableCell2Label.StylePriority.UseTextAlignment = false;
            this.tableCell2Label.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(306032));
            this.tableCell2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableCell1Label
            // 
            this.tableCell1Label.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell1Label.BorderWidth = 2F;
            this.tableCell1Label.CanGrow = false;
            this.tableCell1Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell1Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 412.4167F);
            this.tableCell1Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7168);
            this.tableCell1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell1Label.SizeF = new System.Drawing.SizeF(200F, 123.3334F);
            this.tableCell1Label.StylePriority.UseBorders = false;
            this.tableCell1Label.StylePriority.UseBorderWidth = false;
            this.tableCell1Label.StylePriority.UseFont = false;
            this.tableCell1Label.StylePriority.UseTextAlignment = false;
            this.tableCell1Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557564);
            this.tableCell1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row3ValueLabel
            // 
            this.row3ValueLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row3ValueLabel.BorderWidth = 2F;
            this.row3ValueLabel.CanGrow = false;
            this.row3ValueLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3ValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 295.9168F);
            this.row3ValueLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9027);
            this.row3ValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row3ValueLabel.SizeF = new System.Drawing.SizeF(917.0004F, 30F);
            this.row3ValueLabel.StylePriority.UseBorders = false;
            this.row3ValueLabel.StylePriority.UseBorderWidth = false;
            this.row3ValueLabel.StylePriority.UseFont = false;
            this.row3ValueLabel.StylePriority.UseTextAlignment = false;
            this.row3ValueLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(545934);
            this.row3ValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // row3CaptionLabel
            // 
            this.row3CaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row3CaptionLabel.BorderWidth = 2F;
            this.row3CaptionLabel.CanGrow = false;
            this.row3CaptionLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3CaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 295.9168F);
            this.row3CaptionLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3700);
            this.row3CaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row3CaptionLabel.SizeF = new System.Drawing.SizeF(200F, 30F);
            this.row3CaptionLabel.StylePriority.UseBorders = false;
            this.row3CaptionLabel.StylePriority.UseBorderWidth = false;
            this.row3CaptionLabel.StylePriority.UseFont = false;
            this.row3CaptionLabel.StylePriority.UseTextAlignment = false;
            this.row3CaptionLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494455);
            this.row3CaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row4CaptionLabel
            // 
            this.row4CaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row4CaptionLabel.BorderWidth = 2F;
            this.row4CaptionLabel.CanGrow = false;
            this.row4CaptionLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4CaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 325.5834F);
            this.row4CaptionLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7210);
            this.row4CaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row4CaptionLabel.SizeF = new System.Drawing.SizeF(200F, 30F);
            this.row4CaptionLabel.StylePriority.UseBorders = false;
            this.row4CaptionLabel.StylePriority.UseBorderWidth = false;
            this.row4CaptionLabel.StylePriority.UseFont = false;
            this.row4CaptionLabel.StylePriority.UseTextAlignment = false;
            this.row4CaptionLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(545921);
            this.row4CaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row4ValueLabel
            // 
            this.row4ValueLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row4ValueLabel.BorderWidth = 2F;
            this.row4ValueLabel.CanGrow = false;
            this.row4ValueLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4ValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 325.5834F);
            this.row4ValueLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8899);
            this.row4ValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row4ValueLabel.SizeF = new System.Drawing.SizeF(917.0004F, 30F);
            this.row4ValueLabel.StylePriority.UseBorders = false;
            this.row4ValueLabel.StylePriority.UseBorderWidth = false;
            this.row4ValueLabel.StylePriority.UseFont = false;
            this.row4ValueLabel.StylePriority.UseTextAlignment = false;
            this.row4ValueLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494106);
            this.row4ValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // row2ValueLabel
            // 
            this.row2ValueLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row2ValueLabel.BorderWidth = 2F;
            this.row2ValueLabel.CanGrow = false;
            this.row2ValueLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2ValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 266.2501F);
            this.row2ValueLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7382);
            this.row2ValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.row2ValueLabel.SizeF = new System.Drawing.SizeF(917.0004F, 30F);
            this.row2ValueLabel.StylePriority.UseBorders = false;
            this.row2ValueLabel.StylePriority.UseBorderWidth = false;
            this.row2ValueLabel.StylePriority.UseFont = false;
            this.row2ValueLabel.StylePriority.UsePadding = false;
            this.row2ValueLabel.StylePriority.UseTextAlignment = false;
            this.row2ValueLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494470);
            this.row2ValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // headerCaptionLabel
            // 
            this.headerCaptionLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCaptionLabel.BorderWidth = 2F;
            this.headerCaptionLabel.CanGrow = false;
            this.headerCaptionLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 195.9166F);
            this.headerCaptionLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5017);
            this.headerCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.headerCaptionLabel.SizeF = new System.Drawing.SizeF(200F, 41.66669F);
            this.headerCaptionLabel.StylePriority.UseBorders = false;
            this.headerCaptionLabel.StylePriority.UseBorderWidth = false;
            this.headerCaptionLabel.StylePriority.UseFont = false;
            this.headerCaptionLabel.StylePriority.UsePadding = false;
            this.headerCaptionLabel.StylePriority.UseTextAlignment = false;
            this.headerCaptionLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557587);
            this.headerCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // headerValueLabel
            // 
            this.headerValueLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerValueLabel.BorderWidth = 2F;
            this.headerValueLabel.CanGrow = false;
            this.headerValueLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 195.9166F);
            this.headerValueLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5257);
            this.headerValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.headerValueLabel.SizeF = new System.Drawing.SizeF(917.0003F, 41.66667F);
            this.headerValueLabel.StylePriority.UseBorders = false;
            this.headerValueLabel.StylePriority.UseBorderWidth = false;
            this.headerValueLabel.StylePriority.UseFont = false;
            this.headerValueLabel.StylePriority.UsePadding = false;
            this.headerValueLabel.StylePriority.UseTextAlignment = false;
            this.headerValueLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(546118);
            this.headerValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row1CaptionLabel
            // 
            this.row1CaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row1CaptionLabel.BorderWidth = 2F;
            this.row1CaptionLabel.CanGrow = false;
            this.row1CaptionLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1CaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 236.5833F);
            this.row1CaptionLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8964);
            this.row1CaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row1CaptionLabel.SizeF = new System.Drawing.SizeF(200F, 30F);
            this.row1CaptionLabel.StylePriority.UseBorders = false;
            this.row1CaptionLabel.StylePriority.UseBorderWidth = false;
            this.row1CaptionLabel.StylePriority.UseFont = false;
            this.row1CaptionLabel.StylePriority.UseTextAlignment = false;
            this.row1CaptionLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494755);
            this.row1CaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row2CaptionLabel
            // 
            this.row2CaptionLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row2CaptionLabel.BorderWidth = 2F;
            this.row2CaptionLabel.CanGrow = false;
            this.row2CaptionLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2CaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 266.2501F);
            this.row2CaptionLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8840);
            this.row2CaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.row2CaptionLabel.SizeF = new System.Drawing.SizeF(200F, 30F);
            this.row2CaptionLabel.StylePriority.UseBorders = false;
            this.row2CaptionLabel.StylePriority.UseBorderWidth = false;
            this.row2CaptionLabel.StylePriority.UseFont = false;
            this.row2CaptionLabel.StylePriority.UseTextAlignment = false;
            this.row2CaptionLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494740);
            this.row2CaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // row1ValueLabel
            // 
            this.row1ValueLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.row1ValueLabel.BorderWidth = 2F;
            this.row1ValueLabel.CanGrow = false;
            this.row1ValueLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1ValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 236.5833F);
            this.row1ValueLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7313);
            this.row1ValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.row1ValueLabel.SizeF = new System.Drawing.SizeF(917.0004F, 30F);
            this.row1ValueLabel.StylePriority.UseBorders = false;
            this.row1ValueLabel.StylePriority.UseBorderWidth = false;
            this.row1ValueLabel.StylePriority.UseFont = false;
            this.row1ValueLabel.StylePriority.UsePadding = false;
            this.row1ValueLabel.StylePriority.UseTextAlignment = false;
            this.row1ValueLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(494766);
            this.row1ValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // declarationParagraphLabel
            // 
            this.declarationParagraphLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.declarationParagraphLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.declarationParagraphLabel.BorderWidth = 2F;
            this.declarationParagraphLabel.CanGrow = false;
            this.declarationParagraphLabel.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.declarationParagraphLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 102.7779F);
            this.declarationParagraphLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
            this.declarationParagraphLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.declarationParagraphLabel.SizeF = new System.Drawing.SizeF(1117F, 49.27778F);
            this.declarationParagraphLabel.StylePriority.UseBorders = false;
            this.declarationParagraphLabel.StylePriority.UseBorderWidth = false;
            this.declarationParagraphLabel.StylePriority.UseFont = false;
            this.declarationParagraphLabel.StylePriority.UsePadding = false;
            this.declarationParagraphLabel.StylePriority.UseTextAlignment = false;
            this.declarationParagraphLabel.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(480646));
            this.declarationParagraphLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.Empty;
            this.xrLabel63.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.CanGrow = false;
            this.xrLabel63.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155850), 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel63.ForeColor = System.Drawing.Color.Black;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(10F, 14.50011F);
            this.xrLabel63.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(7933);
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(1117F, 20F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.StylePriority.UseBorderColor = false;
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(510668);
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel63.WordWrap = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9.166667F;
            this.BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footerLine2Label
            // 
            this.footerLine2Label.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.footerLine2Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerLine2Label.BorderWidth = 2F;
            this.footerLine2Label.CanGrow = false;
            this.footerLine2Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerLine2Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 697.9167F);
            this.footerLine2Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6363);
            this.footerLine2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.footerLine2Label.SizeF = new System.Drawing.SizeF(1117F, 18F);
            this.footerLine2Label.StylePriority.UseBorders = false;
            this.footerLine2Label.StylePriority.UseBorderWidth = false;
            this.footerLine2Label.StylePriority.UseFont = false;
            this.footerLine2Label.StylePriority.UsePadding = false;
            this.footerLine2Label.StylePriority.UseTextAlignment = false;
            this.footerLine2Label.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(557710);
            this.footerLine2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableCell4Label
            // 
            this.tableCell4Label.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell4Label.BorderWidth = 2F;
            this.tableCell4Label.CanGrow = false;
            this.tableCell4Label.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9.75F);
            this.tableCell4Label.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 474.0834F);
            this.tableCell4Label.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(6443);
            this.tableCell4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableCell4Label.SizeF = new System.Drawing.SizeF(481.6667F, 61.66669F);
            this.tableCell4Label.StylePriority.UseBorders = false;
            this.tableCell4Label.StylePriority.UseBorderWidth = false;
            this.tableCell4Label.StylePriority.UseFont = false;
            this.tableCell4Label.StylePriority.UseTextAlignment = false;
            this.tableCell4Label.Text = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(305902));
            this.tableCell4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // MCXDerivativesContractPageTwo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(13, 19, 757, 9);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(480813);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}

#pragma warning restore 1591

namespace FenraTo.Web.Reports
{
    partial class CommonBSEregulation
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderCompany;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderRegulation;
        private DevExpress.XtraReports.UI.XRTable xrTableCompanyDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrRowRegAddress;
        private DevExpress.XtraReports.UI.XRTableCell xrCellRegAddress;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompanyEmail;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompanyEmail;

        private DevExpress.XtraReports.UI.XRTableRow xrRowCorpAddress;

        private DevExpress.XtraReports.UI.XRTableCell xrCellCorpAddress;

        private DevExpress.XtraReports.UI.XRTableRow xrRowCompliance;

        private DevExpress.XtraReports.UI.XRTableCell xrCellCompliance;

        private DevExpress.XtraReports.UI.XRTableRow xrRowComplianceEmail;

        private DevExpress.XtraReports.UI.XRTableCell xrCellComplianceEmail;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCnbNumber;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCnbNumber;
        private DevExpress.XtraReports.UI.XRTable xrTableTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrCellTitle;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureCompanyLogo;
        private DevExpress.XtraReports.UI.XRTable xrTableCompanyName;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompanyName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompanyName;
        private DevExpress.XtraReports.UI.XRTable xrTableClient;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCodes;
        private DevExpress.XtraReports.UI.XRTableCell xrCellTradingCodeLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrCellTradingCodeColon;

        private DevExpress.XtraReports.UI.XRTableCell xrCellTradingCode;

        private DevExpress.XtraReports.UI.XRTableCell xrCellUccCodeLabel;

        private DevExpress.XtraReports.UI.XRTableCell xrCellUccCode;

        private DevExpress.XtraReports.UI.XRTableCell xrCellBranchCodeLabel;

        private DevExpress.XtraReports.UI.XRTableCell xrCellBranchCode;

        private DevExpress.XtraReports.UI.XRTableCell xrCellCodesFiller;
        private DevExpress.XtraReports.UI.XRTableRow xrRowClientName;

        private DevExpress.XtraReports.UI.XRTableCell xrCellClientName;

        private DevExpress.XtraReports.UI.XRTableRow xrRowClientAddress;

        private DevExpress.XtraReports.UI.XRTableCell xrCellClientAddress;

        private DevExpress.XtraReports.UI.XRTableRow xrRowBlank;

        private DevExpress.XtraReports.UI.XRTableCell xrCellBlank;
        private DevExpress.XtraReports.UI.XRTableRow xrRowTelephone;

        private DevExpress.XtraReports.UI.XRTableCell xrCellTelephoneLabel;

        private DevExpress.XtraReports.UI.XRTableCell xrCellTelephoneColon;

        private DevExpress.XtraReports.UI.XRTableCell xrCellTelephone;

        private DevExpress.XtraReports.UI.XRTableCell xrCellParticipantLabel;

        private DevExpress.XtraReports.UI.XRTableCell xrCellParticipantColon;

        private DevExpress.XtraReports.UI.XRTableCell xrCellParticipant;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPan;

        private DevExpress.XtraReports.UI.XRTableCell xrCellPanLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrCellPanColon;
        private DevExpress.XtraReports.UI.XRTableCell xrCellPan;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDeliveryModeLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDeliveryModeColon;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDeliveryMode;
        private DevExpress.XtraReports.UI.XRTable xrTableDealerTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDealerTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDealerTitle;
        private DevExpress.XtraReports.UI.XRTable xrTableDealerAddress;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDealerAddress;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDealerAddress;
        private DevExpress.XtraReports.UI.XRTable xrTableSignTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrRowSignTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrCellSignTitle;
        private DevExpress.XtraReports.UI.XRTable xrTableAuthSign;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAuthSign;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAuthSign;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureSignLogo;
        private DevExpress.XtraReports.UI.XRTableRow xrRowContractDate;
        private DevExpress.XtraReports.UI.XRTableCell xrCellContractDateLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrCellContractDateColon;
        private DevExpress.XtraReports.UI.XRTableCell xrCellContractDate;
        private DevExpress.XtraReports.UI.XRTableRow xrRowInvoiceNo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellInvoiceNoLabel;
        private DevExpress.XtraReports.UI.XRTableCell xrCellInvoiceNoColon;
        private DevExpress.XtraReports.UI.XRTableCell xrCellInvoiceNo;
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraReports.UI.XRRichText xrRichSchedule2Lanrorex;
        public DevExpress.XtraReports.UI.XRRichText xrRichText1;

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonBSEregulation));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeaderCompany = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableSignTitle = new DevExpress.XtraReports.UI.XRTable();
            xrRowSignTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellSignTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDealerTitle = new DevExpress.XtraReports.UI.XRTable();
            xrRowDealerTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellDealerTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDealerAddress = new DevExpress.XtraReports.UI.XRTable();
            xrRowDealerAddress = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellDealerAddress = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableClient = new DevExpress.XtraReports.UI.XRTable();
            xrRowInvoiceNo = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellInvoiceNoLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellInvoiceNoColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellInvoiceNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowContractDate = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellContractDateLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellContractDateColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellContractDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowCodes = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellTradingCodeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTradingCodeColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTradingCode = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellUccCodeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellUccCode = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellBranchCodeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellBranchCode = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellCodesFiller = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowClientName = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowClientAddress = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellClientAddress = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowBlank = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellBlank = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowTelephone = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellTelephoneLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTelephoneColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTelephone = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellParticipantLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellParticipantColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellParticipant = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowPan = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellPanLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellPanColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellPan = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDeliveryModeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDeliveryModeColon = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDeliveryMode = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCompanyDetails = new DevExpress.XtraReports.UI.XRTable();
            xrRowRegAddress = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellRegAddress = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowCompanyEmail = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellCompanyEmail = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowCorpAddress = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellCorpAddress = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowCompliance = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellCompliance = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowComplianceEmail = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellComplianceEmail = new DevExpress.XtraReports.UI.XRTableCell();
            xrRowCnbNumber = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellCnbNumber = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableTitle = new DevExpress.XtraReports.UI.XRTable();
            xrRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableCompanyName = new DevExpress.XtraReports.UI.XRTable();
            xrRowCompanyName = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellCompanyName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableAuthSign = new DevExpress.XtraReports.UI.XRTable();
            xrRowAuthSign = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellAuthSign = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureSignLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            GroupHeaderRegulation = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichSchedule2Lanrorex = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(xrTableSignTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableDealerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableDealerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableCompanyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableAuthSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichSchedule2Lanrorex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 3F;
            TopMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 10F;
            BottomMargin.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeaderCompany
            // 
            GroupHeaderCompany.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableSignTitle, xrTableDealerTitle, xrTableDealerAddress, xrTableClient, xrTableCompanyDetails, xrTableTitle, xrPictureCompanyLogo, xrTableCompanyName, xrTableAuthSign });
            GroupHeaderCompany.HeightF = 251.7199F;

            GroupHeaderCompany.Level = 1;
            GroupHeaderCompany.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            GroupHeaderCompany.Visible = false;
            // 
            // xrTableSignTitle
            // 
            xrTableSignTitle.LocationFloat = new DevExpress.Utils.PointFloat(648.3377F, 12.95373F);
            xrTableSignTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151979);
            xrTableSignTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowSignTitle });
            xrTableSignTitle.SizeF = new System.Drawing.SizeF(143.3246F, 17.72917F);
            xrTableSignTitle.StylePriority.UseFont = false;
            // 
            // xrRowSignTitle
            // 
            xrRowSignTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellSignTitle });
            xrRowSignTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159661);
            xrRowSignTitle.Weight = 1D;
            // 
            // xrCellSignTitle
            // 
            xrCellSignTitle.BackColor = System.Drawing.Color.Gainsboro;
            xrCellSignTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellSignTitle.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 5.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellSignTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175366);
            xrCellSignTitle.StylePriority.UseBackColor = false;
            xrCellSignTitle.StylePriority.UseBorders = false;
            xrCellSignTitle.StylePriority.UseFont = false;
            xrCellSignTitle.StylePriority.UseTextAlignment = false;
            xrCellSignTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(258204);
            xrCellSignTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellSignTitle.Weight = 3D;
            // 
            // xrTableDealerTitle
            // 
            xrTableDealerTitle.LocationFloat = new DevExpress.Utils.PointFloat(20F, 10.45374F);
            xrTableDealerTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179870);
            xrTableDealerTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowDealerTitle });
            xrTableDealerTitle.SizeF = new System.Drawing.SizeF(114F, 17.72918F);
            xrTableDealerTitle.StylePriority.UseFont = false;
            // 
            // xrRowDealerTitle
            // 
            xrRowDealerTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellDealerTitle });
            xrRowDealerTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(199275);
            xrRowDealerTitle.Weight = 1D;
            // 
            // xrCellDealerTitle
            // 
            xrCellDealerTitle.BackColor = System.Drawing.Color.Gainsboro;
            xrCellDealerTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellDealerTitle.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellDealerTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175339);
            xrCellDealerTitle.StylePriority.UseBackColor = false;
            xrCellDealerTitle.StylePriority.UseBorderColor = false;
            xrCellDealerTitle.StylePriority.UseBorders = false;
            xrCellDealerTitle.StylePriority.UseFont = false;
            xrCellDealerTitle.StylePriority.UseTextAlignment = false;
            xrCellDealerTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(260262);
            xrCellDealerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellDealerTitle.Weight = 3D;
            // 
            // xrTableDealerAddress
            // 
            xrTableDealerAddress.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableDealerAddress.LocationFloat = new DevExpress.Utils.PointFloat(20F, 28.18288F);
            xrTableDealerAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(192547);
            xrTableDealerAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowDealerAddress });
            xrTableDealerAddress.SizeF = new System.Drawing.SizeF(114F, 86.5F);
            xrTableDealerAddress.StylePriority.UseBorders = false;
            xrTableDealerAddress.StylePriority.UseFont = false;
            // 
            // xrRowDealerAddress
            // 
            xrRowDealerAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellDealerAddress });
            xrRowDealerAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160329);
            xrRowDealerAddress.Weight = 1D;
            // 
            // xrCellDealerAddress
            // 
            xrCellDealerAddress.BorderColor = System.Drawing.Color.Gainsboro;
            xrCellDealerAddress.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellDealerAddress.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 5.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellDealerAddress.Multiline = true;
            xrCellDealerAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175393);
            xrCellDealerAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            xrCellDealerAddress.StylePriority.UseBorderColor = false;
            xrCellDealerAddress.StylePriority.UseBorders = false;
            xrCellDealerAddress.StylePriority.UseFont = false;
            xrCellDealerAddress.StylePriority.UsePadding = false;
            xrCellDealerAddress.Weight = 3D;
            // 
            // xrTableClient
            // 
            xrTableClient.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableClient.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrTableClient.LocationFloat = new DevExpress.Utils.PointFloat(4.999981F, 129.7223F);
            xrTableClient.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179937);
            xrTableClient.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowInvoiceNo, xrRowContractDate, xrRowCodes, xrRowClientName, xrRowClientAddress, xrRowBlank, xrRowTelephone, xrRowPan });
            xrTableClient.SizeF = new System.Drawing.SizeF(423.8264F, 116.7734F);
            xrTableClient.StylePriority.UseBorders = false;
            xrTableClient.StylePriority.UseFont = false;
            // 
            // xrRowInvoiceNo
            // 
            xrRowInvoiceNo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellInvoiceNoLabel, xrCellInvoiceNoColon, xrCellInvoiceNo });
            xrRowInvoiceNo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189955);
            xrRowInvoiceNo.Weight = 1D;
            // 
            // xrCellInvoiceNoLabel
            // 
            xrCellInvoiceNoLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellInvoiceNoLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellInvoiceNoLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175906);
            xrCellInvoiceNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellInvoiceNoLabel.StylePriority.UseBorders = false;
            xrCellInvoiceNoLabel.StylePriority.UseFont = false;
            xrCellInvoiceNoLabel.StylePriority.UsePadding = false;
            xrCellInvoiceNoLabel.StylePriority.UseTextAlignment = false;
            xrCellInvoiceNoLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259646);
            xrCellInvoiceNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellInvoiceNoLabel.Weight = 0.4169658015334371D;
            // 
            // xrCellInvoiceNoColon
            // 
            xrCellInvoiceNoColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellInvoiceNoColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellInvoiceNoColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175960);
            xrCellInvoiceNoColon.StylePriority.UseBorders = false;
            xrCellInvoiceNoColon.StylePriority.UseFont = false;
            xrCellInvoiceNoColon.StylePriority.UseTextAlignment = false;
            xrCellInvoiceNoColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellInvoiceNoColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellInvoiceNoColon.Weight = 0.06653471790119383D;
            // 
            // xrCellInvoiceNo
            // 
            xrCellInvoiceNo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellInvoiceNo.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellInvoiceNo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175987);
            xrCellInvoiceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellInvoiceNo.StylePriority.UseBorders = false;
            xrCellInvoiceNo.StylePriority.UseFont = false;
            xrCellInvoiceNo.StylePriority.UsePadding = false;
            xrCellInvoiceNo.StylePriority.UseTextAlignment = false;
            xrCellInvoiceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellInvoiceNo.Weight = 1.9575286711375401D;
            // 
            // xrRowContractDate
            // 
            xrRowContractDate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellContractDateLabel, xrCellContractDateColon, xrCellContractDate });
            xrRowContractDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198755);
            xrRowContractDate.Weight = 1D;
            // 
            // xrCellContractDateLabel
            // 
            xrCellContractDateLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellContractDateLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellContractDateLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175825);
            xrCellContractDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellContractDateLabel.StylePriority.UseBorders = false;
            xrCellContractDateLabel.StylePriority.UseFont = false;
            xrCellContractDateLabel.StylePriority.UsePadding = false;
            xrCellContractDateLabel.StylePriority.UseTextAlignment = false;
            xrCellContractDateLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(293799);
            xrCellContractDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellContractDateLabel.Weight = 0.4169657246357806D;
            // 
            // xrCellContractDateColon
            // 
            xrCellContractDateColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellContractDateColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellContractDateColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175852);
            xrCellContractDateColon.StylePriority.UseBorders = false;
            xrCellContractDateColon.StylePriority.UseFont = false;
            xrCellContractDateColon.StylePriority.UseTextAlignment = false;
            xrCellContractDateColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellContractDateColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellContractDateColon.Weight = 0.06653479479885037D;
            // 
            // xrCellContractDate
            // 
            xrCellContractDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellContractDate.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellContractDate.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175879);
            xrCellContractDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellContractDate.StylePriority.UseBorders = false;
            xrCellContractDate.StylePriority.UseFont = false;
            xrCellContractDate.StylePriority.UsePadding = false;
            xrCellContractDate.StylePriority.UseTextAlignment = false;
            xrCellContractDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellContractDate.Weight = 1.9575286711375401D;
            // 
            // xrRowCodes
            // 
            xrRowCodes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellTradingCodeLabel, xrCellTradingCodeColon, xrCellTradingCode, xrCellUccCodeLabel, xrCellUccCode, xrCellBranchCodeLabel, xrCellBranchCode, xrCellCodesFiller });
            xrRowCodes.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(205886);
            xrRowCodes.Weight = 1D;
            // 
            // xrCellTradingCodeLabel
            // 
            xrCellTradingCodeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTradingCodeLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTradingCodeLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175528);
            xrCellTradingCodeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellTradingCodeLabel.StylePriority.UseBorders = false;
            xrCellTradingCodeLabel.StylePriority.UseFont = false;
            xrCellTradingCodeLabel.StylePriority.UsePadding = false;
            xrCellTradingCodeLabel.StylePriority.UseTextAlignment = false;
            xrCellTradingCodeLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259714);
            xrCellTradingCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellTradingCodeLabel.Weight = 0.32954186646686096D;
            // 
            // xrCellTradingCodeColon
            // 
            xrCellTradingCodeColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTradingCodeColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 7.8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTradingCodeColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175555);
            xrCellTradingCodeColon.StylePriority.UseBorders = false;
            xrCellTradingCodeColon.StylePriority.UseFont = false;
            xrCellTradingCodeColon.StylePriority.UseTextAlignment = false;
            xrCellTradingCodeColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellTradingCodeColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellTradingCodeColon.Weight = 0.04904986058144979D;
            // 
            // xrCellTradingCode
            // 
            xrCellTradingCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTradingCode.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTradingCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198828);
            xrCellTradingCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellTradingCode.StylePriority.UseBorders = false;
            xrCellTradingCode.StylePriority.UseFont = false;
            xrCellTradingCode.StylePriority.UsePadding = false;
            xrCellTradingCode.StylePriority.UseTextAlignment = false;
            xrCellTradingCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellTradingCode.Weight = 0.3448063332436366D;
            // 
            // xrCellUccCodeLabel
            // 
            xrCellUccCodeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellUccCodeLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellUccCodeLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152036);
            xrCellUccCodeLabel.StylePriority.UseBorders = false;
            xrCellUccCodeLabel.StylePriority.UseFont = false;
            xrCellUccCodeLabel.StylePriority.UseTextAlignment = false;
            xrCellUccCodeLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259739);
            xrCellUccCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellUccCodeLabel.Weight = 0.2791659179719609D;
            // 
            // xrCellUccCode
            // 
            xrCellUccCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellUccCode.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellUccCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152078);
            xrCellUccCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellUccCode.StylePriority.UseBorders = false;
            xrCellUccCode.StylePriority.UseFont = false;
            xrCellUccCode.StylePriority.UsePadding = false;
            xrCellUccCode.StylePriority.UseTextAlignment = false;
            xrCellUccCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellUccCode.Weight = 0.37655376966783183D;
            // 
            // xrCellBranchCodeLabel
            // 
            xrCellBranchCodeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellBranchCodeLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellBranchCodeLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152128);
            xrCellBranchCodeLabel.StylePriority.UseBorders = false;
            xrCellBranchCodeLabel.StylePriority.UseFont = false;
            xrCellBranchCodeLabel.StylePriority.UseTextAlignment = false;
            xrCellBranchCodeLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259760);
            xrCellBranchCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellBranchCodeLabel.Weight = 0.31499705989565757D;
            // 
            // xrCellBranchCode
            // 
            xrCellBranchCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellBranchCode.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellBranchCode.Multiline = true;
            xrCellBranchCode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175582);
            xrCellBranchCode.StylePriority.UseBorders = false;
            xrCellBranchCode.StylePriority.UseFont = false;
            xrCellBranchCode.StylePriority.UseTextAlignment = false;
            xrCellBranchCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellBranchCode.Weight = 0.24825270964662383D;
            // 
            // xrCellCodesFiller
            // 
            xrCellCodesFiller.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259791);
            xrCellCodesFiller.Weight = 0.49866167309814957D;
            // 
            // xrRowClientName
            // 
            xrRowClientName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellClientName });
            xrRowClientName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(180096);
            xrRowClientName.Weight = 1D;
            // 
            // xrCellClientName
            // 
            xrCellClientName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellClientName.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrCellClientName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175609);
            xrCellClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellClientName.StylePriority.UseBorders = false;
            xrCellClientName.StylePriority.UseFont = false;
            xrCellClientName.StylePriority.UsePadding = false;
            xrCellClientName.StylePriority.UseTextAlignment = false;
            xrCellClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellClientName.Weight = 2.441029190572177D;
            // 
            // xrRowClientAddress
            // 
            xrRowClientAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellClientAddress });
            xrRowClientAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(181892);
            xrRowClientAddress.Weight = 1D;
            // 
            // xrCellClientAddress
            // 
            xrCellClientAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellClientAddress.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellClientAddress.Multiline = true;
            xrCellClientAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175636);
            xrCellClientAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellClientAddress.StylePriority.UseBorders = false;
            xrCellClientAddress.StylePriority.UseFont = false;
            xrCellClientAddress.StylePriority.UsePadding = false;
            xrCellClientAddress.StylePriority.UseTextAlignment = false;
            xrCellClientAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellClientAddress.Weight = 2.441029190572177D;
            // 
            // xrRowBlank
            // 
            xrRowBlank.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellBlank });
            xrRowBlank.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151996);
            xrRowBlank.Weight = 1D;
            // 
            // xrCellBlank
            // 
            xrCellBlank.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(158456);
            xrCellBlank.Weight = 2.441029190572177D;
            // 
            // xrRowTelephone
            // 
            xrRowTelephone.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellTelephoneLabel, xrCellTelephoneColon, xrCellTelephone, xrCellParticipantLabel, xrCellParticipantColon, xrCellParticipant });
            xrRowTelephone.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(178395);
            xrRowTelephone.Weight = 1D;
            // 
            // xrCellTelephoneLabel
            // 
            xrCellTelephoneLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTelephoneLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTelephoneLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152609);
            xrCellTelephoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellTelephoneLabel.StylePriority.UseBorders = false;
            xrCellTelephoneLabel.StylePriority.UseFont = false;
            xrCellTelephoneLabel.StylePriority.UsePadding = false;
            xrCellTelephoneLabel.StylePriority.UseTextAlignment = false;
            xrCellTelephoneLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259874);
            xrCellTelephoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellTelephoneLabel.Weight = 0.41696574134283787D;
            xrCellTelephoneLabel.WordWrap = false;
            // 
            // xrCellTelephoneColon
            // 
            xrCellTelephoneColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTelephoneColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTelephoneColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(164607);
            xrCellTelephoneColon.StylePriority.UseBorders = false;
            xrCellTelephoneColon.StylePriority.UseFont = false;
            xrCellTelephoneColon.StylePriority.UseTextAlignment = false;
            xrCellTelephoneColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellTelephoneColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellTelephoneColon.Weight = 0.06653460784785394D;
            // 
            // xrCellTelephone
            // 
            xrCellTelephone.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTelephone.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTelephone.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175663);
            xrCellTelephone.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellTelephone.StylePriority.UseBorders = false;
            xrCellTelephone.StylePriority.UseFont = false;
            xrCellTelephone.StylePriority.UsePadding = false;
            xrCellTelephone.StylePriority.UseTextAlignment = false;
            xrCellTelephone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellTelephone.Weight = 0.641490742349615D;
            xrCellTelephone.WordWrap = false;
            xrCellTelephone.BeforePrint += xrCellTelephone_BeforePrint;
            // 
            // xrCellParticipantLabel
            // 
            xrCellParticipantLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellParticipantLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellParticipantLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(231855);
            xrCellParticipantLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellParticipantLabel.StylePriority.UseBorders = false;
            xrCellParticipantLabel.StylePriority.UseFont = false;
            xrCellParticipantLabel.StylePriority.UsePadding = false;
            xrCellParticipantLabel.StylePriority.UseTextAlignment = false;
            xrCellParticipantLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259895);
            xrCellParticipantLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellParticipantLabel.Weight = 0.31268367190855517D;
            xrCellParticipantLabel.WordWrap = false;
            // 
            // xrCellParticipantColon
            // 
            xrCellParticipantColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellParticipantColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellParticipantColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(231444);
            xrCellParticipantColon.StylePriority.UseBorders = false;
            xrCellParticipantColon.StylePriority.UseFont = false;
            xrCellParticipantColon.StylePriority.UseTextAlignment = false;
            xrCellParticipantColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellParticipantColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellParticipantColon.Weight = 0.05245465025551377D;
            // 
            // xrCellParticipant
            // 
            xrCellParticipant.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellParticipant.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellParticipant.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(231066);
            xrCellParticipant.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellParticipant.StylePriority.UseBorders = false;
            xrCellParticipant.StylePriority.UseFont = false;
            xrCellParticipant.StylePriority.UsePadding = false;
            xrCellParticipant.StylePriority.UseTextAlignment = false;
            xrCellParticipant.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellParticipant.Weight = 0.9508997188919085D;
            xrCellParticipant.WordWrap = false;
            // 
            // xrRowPan
            // 
            xrRowPan.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellPanLabel, xrCellPanColon, xrCellPan, xrCellDeliveryModeLabel, xrCellDeliveryModeColon, xrCellDeliveryMode });
            xrRowPan.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(199202);
            xrRowPan.Weight = 1D;
            // 
            // xrCellPanLabel
            // 
            xrCellPanLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellPanLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellPanLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152803);
            xrCellPanLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellPanLabel.StylePriority.UseBorders = false;
            xrCellPanLabel.StylePriority.UseFont = false;
            xrCellPanLabel.StylePriority.UsePadding = false;
            xrCellPanLabel.StylePriority.UseTextAlignment = false;
            xrCellPanLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259910);
            xrCellPanLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellPanLabel.Weight = 0.47275442225652126D;
            xrCellPanLabel.WordWrap = false;
            // 
            // xrCellPanColon
            // 
            xrCellPanColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellPanColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellPanColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152705);
            xrCellPanColon.StylePriority.UseBorders = false;
            xrCellPanColon.StylePriority.UseFont = false;
            xrCellPanColon.StylePriority.UseTextAlignment = false;
            xrCellPanColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellPanColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellPanColon.Weight = 0.07543669918549395D;
            // 
            // xrCellPan
            // 
            xrCellPan.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellPan.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellPan.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152532);
            xrCellPan.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellPan.StylePriority.UseBorders = false;
            xrCellPan.StylePriority.UseFont = false;
            xrCellPan.StylePriority.UsePadding = false;
            xrCellPan.StylePriority.UseTextAlignment = false;
            xrCellPan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellPan.Weight = 0.7273200524457235D;
            xrCellPan.BeforePrint += xrCellPan_BeforePrint;
            // 
            // xrCellDeliveryModeLabel
            // 
            xrCellDeliveryModeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellDeliveryModeLabel.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellDeliveryModeLabel.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(225079);
            xrCellDeliveryModeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellDeliveryModeLabel.StylePriority.UseBorders = false;
            xrCellDeliveryModeLabel.StylePriority.UseFont = false;
            xrCellDeliveryModeLabel.StylePriority.UsePadding = false;
            xrCellDeliveryModeLabel.StylePriority.UseTextAlignment = false;
            xrCellDeliveryModeLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(239470);
            xrCellDeliveryModeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellDeliveryModeLabel.Weight = 0.3545200302805684D;
            xrCellDeliveryModeLabel.WordWrap = false;
            // 
            // xrCellDeliveryModeColon
            // 
            xrCellDeliveryModeColon.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellDeliveryModeColon.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellDeliveryModeColon.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(228023);
            xrCellDeliveryModeColon.StylePriority.UseBorders = false;
            xrCellDeliveryModeColon.StylePriority.UseFont = false;
            xrCellDeliveryModeColon.StylePriority.UseTextAlignment = false;
            xrCellDeliveryModeColon.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157885);
            xrCellDeliveryModeColon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellDeliveryModeColon.Weight = 0.05947277081769502D;
            // 
            // xrCellDeliveryMode
            // 
            xrCellDeliveryMode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellDeliveryMode.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellDeliveryMode.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(228052);
            xrCellDeliveryMode.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            xrCellDeliveryMode.StylePriority.UseBorders = false;
            xrCellDeliveryMode.StylePriority.UseFont = false;
            xrCellDeliveryMode.StylePriority.UsePadding = false;
            xrCellDeliveryMode.StylePriority.UseTextAlignment = false;
            xrCellDeliveryMode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellDeliveryMode.Weight = 1.078127223347688D;
            xrCellDeliveryMode.WordWrap = false;
            // 
            // xrTableCompanyDetails
            // 
            xrTableCompanyDetails.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCompanyDetails.LocationFloat = new DevExpress.Utils.PointFloat(135.5428F, 65.29166F);
            xrTableCompanyDetails.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(178378);
            xrTableCompanyDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowRegAddress, xrRowCompanyEmail, xrRowCorpAddress, xrRowCompliance, xrRowComplianceEmail, xrRowCnbNumber });
            xrTableCompanyDetails.SizeF = new System.Drawing.SizeF(506.9144F, 62.62397F);
            xrTableCompanyDetails.StylePriority.UseBorders = false;
            xrTableCompanyDetails.StylePriority.UseFont = false;
            // 
            // xrRowRegAddress
            // 
            xrRowRegAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellRegAddress });
            xrRowRegAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198960);
            xrRowRegAddress.Weight = 1D;
            // 
            // xrCellRegAddress
            // 
            xrCellRegAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellRegAddress.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            xrCellRegAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            xrCellRegAddress.StylePriority.UseBorders = false;
            xrCellRegAddress.StylePriority.UseFont = false;
            xrCellRegAddress.StylePriority.UseTextAlignment = false;
            xrCellRegAddress.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            xrCellRegAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellRegAddress.Weight = 3D;
            // 
            // xrRowCompanyEmail
            // 
            xrRowCompanyEmail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellCompanyEmail });
            xrRowCompanyEmail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(260384);
            xrRowCompanyEmail.Weight = 1D;
            // 
            // xrCellCompanyEmail
            // 
            xrCellCompanyEmail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellCompanyEmail.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            xrCellCompanyEmail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(228081);
            xrCellCompanyEmail.StylePriority.UseBorders = false;
            xrCellCompanyEmail.StylePriority.UseFont = false;
            xrCellCompanyEmail.StylePriority.UseTextAlignment = false;
            xrCellCompanyEmail.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(228081);
            xrCellCompanyEmail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellCompanyEmail.Weight = 3D;
            // 
            // xrRowCorpAddress
            // 
            xrRowCorpAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellCorpAddress });
            xrRowCorpAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(198125);
            xrRowCorpAddress.Weight = 1D;
            // 
            // xrCellCorpAddress
            // 
            xrCellCorpAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellCorpAddress.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            xrCellCorpAddress.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152557);
            xrCellCorpAddress.StylePriority.UseBorders = false;
            xrCellCorpAddress.StylePriority.UseFont = false;
            xrCellCorpAddress.StylePriority.UseTextAlignment = false;
            xrCellCorpAddress.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152557);
            xrCellCorpAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellCorpAddress.Weight = 3D;
            // 
            // xrRowCompliance
            // 
            xrRowCompliance.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellCompliance });
            xrRowCompliance.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(189876);
            xrRowCompliance.Weight = 1D;
            // 
            // xrCellCompliance
            // 
            xrCellCompliance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellCompliance.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            xrCellCompliance.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152657);
            xrCellCompliance.StylePriority.UseBorders = false;
            xrCellCompliance.StylePriority.UseFont = false;
            xrCellCompliance.StylePriority.UseTextAlignment = false;
            xrCellCompliance.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152657);
            xrCellCompliance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellCompliance.Weight = 3D;
            // 
            // xrRowComplianceEmail
            // 
            xrRowComplianceEmail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellComplianceEmail });
            xrRowComplianceEmail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
            xrRowComplianceEmail.Weight = 1D;
            // 
            // xrCellComplianceEmail
            // 
            xrCellComplianceEmail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellComplianceEmail.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F);
            xrCellComplianceEmail.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152755);
            xrCellComplianceEmail.StylePriority.UseBorders = false;
            xrCellComplianceEmail.StylePriority.UseFont = false;
            xrCellComplianceEmail.StylePriority.UseTextAlignment = false;
            xrCellComplianceEmail.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152755);
            xrCellComplianceEmail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellComplianceEmail.Weight = 3D;
            // 
            // xrRowCnbNumber
            // 
            xrRowCnbNumber.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellCnbNumber });
            xrRowCnbNumber.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152509);
            xrRowCnbNumber.Weight = 1D;
            // 
            // xrCellCnbNumber
            // 
            xrCellCnbNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellCnbNumber.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellCnbNumber.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(172152);
            xrCellCnbNumber.StylePriority.UseBorders = false;
            xrCellCnbNumber.StylePriority.UseFont = false;
            xrCellCnbNumber.StylePriority.UseTextAlignment = false;
            xrCellCnbNumber.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(172152);
            xrCellCnbNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellCnbNumber.Weight = 3D;
            // 
            // xrTableTitle
            // 
            xrTableTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableTitle.LocationFloat = new DevExpress.Utils.PointFloat(301.7072F, 28.83209F);
            xrTableTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152492);
            xrTableTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowTitle });
            xrTableTitle.SizeF = new System.Drawing.SizeF(340.75F, 16.14584F);
            xrTableTitle.StylePriority.UseBorders = false;
            xrTableTitle.StylePriority.UseFont = false;
            // 
            // xrRowTitle
            // 
            xrRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellTitle });
            xrRowTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159557);
            xrRowTitle.Weight = 1D;
            // 
            // xrCellTitle
            // 
            xrCellTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrCellTitle.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 6.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellTitle.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175933);
            xrCellTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrCellTitle.StylePriority.UseBorders = false;
            xrCellTitle.StylePriority.UseFont = false;
            xrCellTitle.StylePriority.UsePadding = false;
            xrCellTitle.StylePriority.UseTextAlignment = false;
            xrCellTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(259213);
            xrCellTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellTitle.Weight = 2.0844806859544813D;
            // 
            // xrPictureCompanyLogo
            // 
            xrPictureCompanyLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(135.5428F, 4.999996F);
            xrPictureCompanyLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(260307);
            xrPictureCompanyLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
            xrPictureCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrPictureCompanyLogo.StylePriority.UseBorders = false;
            // 
            // xrTableCompanyName
            // 
            xrTableCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(301.7072F, 44.97792F);
            xrTableCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155863);
            xrTableCompanyName.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowCompanyName });
            xrTableCompanyName.SizeF = new System.Drawing.SizeF(340.75F, 18.73042F);
            // 
            // xrRowCompanyName
            // 
            xrRowCompanyName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellCompanyName });
            xrRowCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179954);
            xrRowCompanyName.Weight = 1D;
            // 
            // xrCellCompanyName
            // 
            xrCellCompanyName.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellCompanyName.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175420);
            xrCellCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrCellCompanyName.StylePriority.UseFont = false;
            xrCellCompanyName.StylePriority.UsePadding = false;
            xrCellCompanyName.StylePriority.UseTextAlignment = false;
            xrCellCompanyName.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(175420);
            xrCellCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellCompanyName.Weight = 2.0844803025762983D;
            // 
            // xrTableAuthSign
            // 
            xrTableAuthSign.BorderColor = System.Drawing.Color.Gainsboro;
            xrTableAuthSign.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableAuthSign.LocationFloat = new DevExpress.Utils.PointFloat(648.3377F, 31.68289F);
            xrTableAuthSign.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(160599);
            xrTableAuthSign.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrRowAuthSign });
            xrTableAuthSign.SizeF = new System.Drawing.SizeF(143.3246F, 86.5F);
            xrTableAuthSign.StylePriority.UseBorderColor = false;
            xrTableAuthSign.StylePriority.UseBorders = false;
            xrTableAuthSign.StylePriority.UseFont = false;
            // 
            // xrRowAuthSign
            // 
            xrRowAuthSign.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellAuthSign });
            xrRowAuthSign.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(171020);
            xrRowAuthSign.Weight = 1D;
            // 
            // xrCellAuthSign
            // 
            xrCellAuthSign.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCellAuthSign.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureSignLogo });
            xrCellAuthSign.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 5.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrCellAuthSign.Multiline = true;
            xrCellAuthSign.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(260136);
            xrCellAuthSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 0, 0, 0, 100F);
            xrCellAuthSign.StylePriority.UseBorders = false;
            xrCellAuthSign.StylePriority.UseFont = false;
            xrCellAuthSign.StylePriority.UsePadding = false;
            xrCellAuthSign.StylePriority.UseTextAlignment = false;
            xrCellAuthSign.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(260153);
            xrCellAuthSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrCellAuthSign.Weight = 3D;
            xrCellAuthSign.WordWrap = false;
            // 
            // xrPictureSignLogo
            // 
            xrPictureSignLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureSignLogo.LocationFloat = new DevExpress.Utils.PointFloat(20.94679F, 3F);
            xrPictureSignLogo.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(291388);
            xrPictureSignLogo.SizeF = new System.Drawing.SizeF(103.7155F, 60.29169F);
            xrPictureSignLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrPictureSignLogo.StylePriority.UseBorders = false;
            // 
            // GroupHeaderRegulation
            // 
            GroupHeaderRegulation.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrRichText1, xrRichSchedule2Lanrorex });
            GroupHeaderRegulation.HeightF = 580F;
            GroupHeaderRegulation.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155527);
            // 
            // xrRichText1
            // 
            xrRichText1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrRichText1.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 5.75F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(9.999807F, 0F);
            xrRichText1.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(245370);
            xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 2, 2, 100F);
            xrRichText1.SerializableRtfString = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(245393));
            xrRichText1.SizeF = new System.Drawing.SizeF(777.8301F, 550F);
            xrRichText1.StylePriority.UseBorderDashStyle = false;
            xrRichText1.StylePriority.UseBorders = false;
            xrRichText1.StylePriority.UseFont = false;
            xrRichText1.StylePriority.UseForeColor = false;
            xrRichText1.StylePriority.UsePadding = false;
            // 
            // xrRichSchedule2Lanrorex
            // 
            xrRichSchedule2Lanrorex.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrRichSchedule2Lanrorex.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrRichSchedule2Lanrorex.CanGrow = false;
            xrRichSchedule2Lanrorex.CanShrink = true;
            xrRichSchedule2Lanrorex.Font = new DevExpress.Drawing.DXFont(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(274287), 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(167643), (byte)0) });
            xrRichSchedule2Lanrorex.LocationFloat = new DevExpress.Utils.PointFloat(10.68063F, 519.4792F);
            xrRichSchedule2Lanrorex.Name = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(499208);
            xrRichSchedule2Lanrorex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 2, 100F);
            xrRichSchedule2Lanrorex.SerializableRtfString = resources.GetString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(499249));
            xrRichSchedule2Lanrorex.SizeF = new System.Drawing.SizeF(778.0002F, 2F);
            xrRichSchedule2Lanrorex.StylePriority.UseBorderDashStyle = false;
            xrRichSchedule2Lanrorex.StylePriority.UseBorders = false;
            xrRichSchedule2Lanrorex.StylePriority.UseFont = false;
            xrRichSchedule2Lanrorex.StylePriority.UseForeColor = false;
            xrRichSchedule2Lanrorex.StylePriority.UsePadding = false;
            // 
            // CommonBSEregulation
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeaderCompany, GroupHeaderRegulation });
            Margins = new DevExpress.Drawing.DXMargins(8, 17, 3, 10);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170338);
            ((System.ComponentModel.ISupportInitialize)(xrTableSignTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableDealerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableDealerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableCompanyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableAuthSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichSchedule2Lanrorex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}

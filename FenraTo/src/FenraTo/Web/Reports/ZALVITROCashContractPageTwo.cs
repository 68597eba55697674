/*
 * Lays out a fixed landscape A4 page of contract text as a DevExpress report with no data binding.
 * Every label sits in the top margin band, which is 790 high to match the top margin. The detail
 * band and the bottom margin band stay nearly empty. Longer paragraphs are loaded from the class's
 * resource file, under keys built from each control's Name value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.Script.Serialization;
using System.Web.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public class ZALVITROCashContractPageTwo : SolvoRa.Report.ReportBase
    {
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        /// <summary>
        /// The public xrLabel fields are bold 10.2pt headings with CanGrow and WordWrap off, so
        /// long text does not wrap and the label keeps its set height.
        /// </summary>
        public XRLabel xrLabel1;
        private XRLabel commissionTermsText;
        public XRLabel xrLabel63;
        private XRLabel agentFeeText;
        public XRLabel xrLabel2;
        private XRLabel principalCommissionText;
        public XRLabel xrLabel5;
        private XRLabel finalTermsText;
        private XRLabel contractCopiesText;
        public XRLabel xrLabel13;
        private XRLabel governingLawLabel;
        public XRLabel xrLabel11;
        private XRLabel paymentTypesText;
        public XRLabel xrLabel9;
        private XRLabel executionTermsText;
        public XRLabel xrLabel7;
        private XRLabel clientNameLabel;
        private XRLabel directorLabel;
        private XRLabel liabilityLabel;
        private XRLabel closingTermsText;
        public XRLabel xrLabel30;
        private XRLabel annexesLabel;
        private XRLabel clientSignatoryLabel;
        private XRLabel agencyPartyLabel;
        private XRLabel companyNameLabel2;
        private XRLabel principalLabel;
        private XRLabel companyNameLabel1;
        private XRLabel principalPartyLabel;
        private XRLabel agencyLabel;
        private XRLabel clientLabel;
        /// <summary>
        /// In the two-column rows, the left cell runs from x=10 to 10+582.0834=592.0834, where the
        /// right cell begins. The right cell ends at 1130, inside the printable width of
        /// 1169−12−17=1140.
        /// </summary>
        private XRLabel leftSignatureLabel;
        private XRLabel rightSignatureLabel;
        

        /// <summary>
        /// The code never assigns this field, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ZALVITROCashContractPageTwo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The BeginInit and EndInit calls bracket all property setup, so the report applies its
        /// settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZALVITROCashContractPageTwo));
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.liabilityLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.closingTermsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.annexesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.clientSignatoryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.agencyPartyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.companyNameLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.principalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.companyNameLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.principalPartyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.agencyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.clientLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.leftSignatureLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rightSignatureLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.clientNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.directorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.finalTermsText = new DevExpress.XtraReports.UI.XRLabel();
            this.contractCopiesText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.governingLawLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.paymentTypesText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.executionTermsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.principalCommissionText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.agentFeeText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.commissionTermsText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.HeightF = 5F;
            this.detailBand.Name = "c84c2de18c434843e8e4fbb88f71ce638";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // topMarginBand
            // 
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.liabilityLabel,
            this.closingTermsText,
            this.xrLabel30,
            this.annexesLabel,
            this.clientSignatoryLabel,
            this.agencyPartyLabel,
            this.companyNameLabel2,
            this.principalLabel,
            this.companyNameLabel1,
            this.principalPartyLabel,
            this.agencyLabel,
            this.clientLabel,
            this.leftSignatureLabel,
            this.rightSignatureLabel,
            this.clientNameLabel,
            this.directorLabel,
            this.finalTermsText,
            this.contractCopiesText,
            this.xrLabel13,
            this.governingLawLabel,
            this.xrLabel11,
            this.paymentTypesText,
            this.xrLabel9,
            this.executionTermsText,
            this.xrLabel7,
            this.principalCommissionText,
            this.xrLabel5,
            this.agentFeeText,
            this.xrLabel2,
            this.xrLabel1,
            this.commissionTermsText,
            this.xrLabel63});
            this.topMarginBand.HeightF = 790F;
            this.topMarginBand.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // liabilityLabel
            // 
            this.liabilityLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.liabilityLabel.BorderWidth = 2F;
            this.liabilityLabel.Font = new System.Drawing.Font("Arial", 7.8F);
            this.liabilityLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 768.834F);
            this.liabilityLabel.Name = "c68cf0b366ec2f6cacf2caeaa26b482e4";
            this.liabilityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.liabilityLabel.SizeF = new System.Drawing.SizeF(1120F, 16F);
            this.liabilityLabel.StylePriority.UseBorders = false;
            this.liabilityLabel.StylePriority.UseBorderWidth = false;
            this.liabilityLabel.StylePriority.UseFont = false;
            this.liabilityLabel.StylePriority.UsePadding = false;
            this.liabilityLabel.StylePriority.UseTextAlignment = false;
            this.liabilityLabel.Text = "Если одна из сторон нарушит условия сделки прямо или косвенно, она обязана возмет" +
    "ь все расходы, убытки и штрафы, которые могут возникнуть.";
            this.liabilityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // closingTermsText
            // 
            this.closingTermsText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.closingTermsText.BorderWidth = 2F;
            this.closingTermsText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.closingTermsText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 738.667F);
            this.closingTermsText.Name = "cd885907bbcb911ea90345e55202cc1f4";
            this.closingTermsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.closingTermsText.SizeF = new System.Drawing.SizeF(1120F, 30F);
            this.closingTermsText.StylePriority.UseBorders = false;
            this.closingTermsText.StylePriority.UseBorderWidth = false;
            this.closingTermsText.StylePriority.UseFont = false;
            this.closingTermsText.StylePriority.UsePadding = false;
            this.closingTermsText.StylePriority.UseTextAlignment = false;
            this.closingTermsText.Text = resources.GetString("cd885907bbcb911ea90345e55202cc1f4.Text");
            this.closingTermsText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel30
            // 
            this.xrLabel30.BackColor = System.Drawing.Color.Empty;
            this.xrLabel30.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.ForeColor = System.Drawing.Color.Black;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(10F, 721.667F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(1120F, 15F);
            this.xrLabel30.StylePriority.UseBackColor = false;
            this.xrLabel30.StylePriority.UseBorderColor = false;
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseForeColor = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "Настоящий договор вступает в силу после подписания обеими сторонами.\r\n";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel30.WordWrap = false;
            // 
            // annexesLabel
            // 
            this.annexesLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.annexesLabel.BorderWidth = 2F;
            this.annexesLabel.Font = new System.Drawing.Font("Arial", 7.8F);
            this.annexesLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 702.5F);
            this.annexesLabel.Name = "c9a8d42bddc2002c1e537f3a0743d69ca";
            this.annexesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.annexesLabel.SizeF = new System.Drawing.SizeF(1120F, 15F);
            this.annexesLabel.StylePriority.UseBorders = false;
            this.annexesLabel.StylePriority.UseBorderWidth = false;
            this.annexesLabel.StylePriority.UseFont = false;
            this.annexesLabel.StylePriority.UsePadding = false;
            this.annexesLabel.StylePriority.UseTextAlignment = false;
            this.annexesLabel.Text = "16. При этом все приложения к настоящей сделке будут рассматриваться как ее неот" +
    "ъемлемая часть.\r\n";
            this.annexesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // clientSignatoryLabel
            // 
            this.clientSignatoryLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.clientSignatoryLabel.BorderWidth = 2F;
            this.clientSignatoryLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.clientSignatoryLabel.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 665.1671F);
            this.clientSignatoryLabel.Name = "c1b14b92f5616a7fb8e4739551734a6cf";
            this.clientSignatoryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.clientSignatoryLabel.SizeF = new System.Drawing.SizeF(537.9167F, 34.99994F);
            this.clientSignatoryLabel.StylePriority.UseBorders = false;
            this.clientSignatoryLabel.StylePriority.UseBorderWidth = false;
            this.clientSignatoryLabel.StylePriority.UseFont = false;
            this.clientSignatoryLabel.StylePriority.UseTextAlignment = false;
            this.clientSignatoryLabel.Text = "Иванова Анна Петровна\r\n";
            this.clientSignatoryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // agencyPartyLabel
            // 
            this.agencyPartyLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.agencyPartyLabel.BorderWidth = 2F;
            this.agencyPartyLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.agencyPartyLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 665.167F);
            this.agencyPartyLabel.Name = "ca8cc3f12926fac2372d3c6b7cde05c3b";
            this.agencyPartyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.agencyPartyLabel.SizeF = new System.Drawing.SizeF(582.0834F, 35F);
            this.agencyPartyLabel.StylePriority.UseBorders = false;
            this.agencyPartyLabel.StylePriority.UseBorderWidth = false;
            this.agencyPartyLabel.StylePriority.UseFont = false;
            this.agencyPartyLabel.StylePriority.UseTextAlignment = false;
            this.agencyPartyLabel.Text = "Падающая сторона: Агентство";
            this.agencyPartyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // companyNameLabel2
            // 
            this.companyNameLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.companyNameLabel2.BorderWidth = 2F;
            this.companyNameLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.companyNameLabel2.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 630.5F);
            this.companyNameLabel2.Name = "c53fc7c9e6e6e073807bf294b12aff9ae";
            this.companyNameLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel2.SizeF = new System.Drawing.SizeF(537.9165F, 35F);
            this.companyNameLabel2.StylePriority.UseBorders = false;
            this.companyNameLabel2.StylePriority.UseBorderWidth = false;
            this.companyNameLabel2.StylePriority.UseFont = false;
            this.companyNameLabel2.StylePriority.UseTextAlignment = false;
            this.companyNameLabel2.Text = "ООО \"ПРИМЕР-ТРЕЙД\"";
            this.companyNameLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // principalLabel
            // 
            this.principalLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.principalLabel.BorderWidth = 2F;
            this.principalLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.principalLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 630.5F);
            this.principalLabel.Name = "c7b75eff602becbeec4e9e8c50194f1c4";
            this.principalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.principalLabel.SizeF = new System.Drawing.SizeF(582.0834F, 35F);
            this.principalLabel.StylePriority.UseBorders = false;
            this.principalLabel.StylePriority.UseBorderWidth = false;
            this.principalLabel.StylePriority.UseFont = false;
            this.principalLabel.StylePriority.UseTextAlignment = false;
            this.principalLabel.Text = "Принципал";
            this.principalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // companyNameLabel1
            // 
            this.companyNameLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.companyNameLabel1.BorderWidth = 2F;
            this.companyNameLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.companyNameLabel1.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 595.8333F);
            this.companyNameLabel1.Name = "cf7f31f13d4416a33374c4dcf6c09bd06";
            this.companyNameLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel1.SizeF = new System.Drawing.SizeF(537.9168F, 35.00006F);
            this.companyNameLabel1.StylePriority.UseBorders = false;
            this.companyNameLabel1.StylePriority.UseBorderWidth = false;
            this.companyNameLabel1.StylePriority.UseFont = false;
            this.companyNameLabel1.StylePriority.UseTextAlignment = false;
            this.companyNameLabel1.Text = "ООО \"ПРИМЕР-ТРЕЙД\"";
            this.companyNameLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // principalPartyLabel
            // 
            this.principalPartyLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.principalPartyLabel.BorderWidth = 2F;
            this.principalPartyLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.principalPartyLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 595.8333F);
            this.principalPartyLabel.Name = "cc14486ac6cd390815e0f21c23899ddf1";
            this.principalPartyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.principalPartyLabel.SizeF = new System.Drawing.SizeF(582.0834F, 35F);
            this.principalPartyLabel.StylePriority.UseBorders = false;
            this.principalPartyLabel.StylePriority.UseBorderWidth = false;
            this.principalPartyLabel.StylePriority.UseFont = false;
            this.principalPartyLabel.StylePriority.UseTextAlignment = false;
            this.principalPartyLabel.Text = "Падающая сторона: Принципал";
            this.principalPartyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // agencyLabel
            // 
            this.agencyLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.agencyLabel.BorderWidth = 2F;
            this.agencyLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.agencyLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 561.1666F);
            this.agencyLabel.Name = "c810dadfa06729298070920a4df631bfe";
            this.agencyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.agencyLabel.SizeF = new System.Drawing.SizeF(582.0834F, 35F);
            this.agencyLabel.StylePriority.UseBorders = false;
            this.agencyLabel.StylePriority.UseBorderWidth = false;
            this.agencyLabel.StylePriority.UseFont = false;
            this.agencyLabel.StylePriority.UseTextAlignment = false;
            this.agencyLabel.Text = "Агентство:";
            this.agencyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // clientLabel
            // 
            this.clientLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.clientLabel.BorderWidth = 2F;
            this.clientLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.clientLabel.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 561.1666F);
            this.clientLabel.Name = "c589dbbe85d37f4eadcaf07f4692518af";
            this.clientLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.clientLabel.SizeF = new System.Drawing.SizeF(537.9164F, 35F);
            this.clientLabel.StylePriority.UseBorders = false;
            this.clientLabel.StylePriority.UseBorderWidth = false;
            this.clientLabel.StylePriority.UseFont = false;
            this.clientLabel.StylePriority.UseTextAlignment = false;
            this.clientLabel.Text = "Клиент";
            this.clientLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // leftSignatureLabel
            // 
            this.leftSignatureLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.leftSignatureLabel.BorderWidth = 2F;
            this.leftSignatureLabel.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.leftSignatureLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 541.4999F);
            this.leftSignatureLabel.Name = "c6a7b3589d764716acb7aa1be19bc0ad4";
            this.leftSignatureLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.leftSignatureLabel.SizeF = new System.Drawing.SizeF(582.0834F, 20F);
            this.leftSignatureLabel.StylePriority.UseBorders = false;
            this.leftSignatureLabel.StylePriority.UseBorderWidth = false;
            this.leftSignatureLabel.StylePriority.UseFont = false;
            this.leftSignatureLabel.StylePriority.UseTextAlignment = false;
            this.leftSignatureLabel.Text = "Личная подпись";
            this.leftSignatureLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rightSignatureLabel
            // 
            this.rightSignatureLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.rightSignatureLabel.BorderWidth = 2F;
            this.rightSignatureLabel.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.rightSignatureLabel.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 541.4999F);
            this.rightSignatureLabel.Name = "c62bf1f019f82166ceeb31d143a2e38ea";
            this.rightSignatureLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rightSignatureLabel.SizeF = new System.Drawing.SizeF(537.9166F, 20F);
            this.rightSignatureLabel.StylePriority.UseBorders = false;
            this.rightSignatureLabel.StylePriority.UseBorderWidth = false;
            this.rightSignatureLabel.StylePriority.UseFont = false;
            this.rightSignatureLabel.StylePriority.UseTextAlignment = false;
            this.rightSignatureLabel.Text = "Личная подпись";
            this.rightSignatureLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // clientNameLabel
            // 
            this.clientNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.clientNameLabel.BorderWidth = 2F;
            this.clientNameLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clientNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(592.0834F, 522.8332F);
            this.clientNameLabel.Name = "c5e9aaf116e2d93dedf5ac2bcf3db9666";
            this.clientNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.clientNameLabel.SizeF = new System.Drawing.SizeF(537.9166F, 20F);
            this.clientNameLabel.StylePriority.UseBorders = false;
            this.clientNameLabel.StylePriority.UseBorderWidth = false;
            this.clientNameLabel.StylePriority.UseFont = false;
            this.clientNameLabel.StylePriority.UseTextAlignment = false;
            this.clientNameLabel.Text = "Петров Сергей";
            this.clientNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // directorLabel
            // 
            this.directorLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.directorLabel.BorderWidth = 2F;
            this.directorLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.directorLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 522.8332F);
            this.directorLabel.Name = "c65aca3544dbef93144776564a1fbef11";
            this.directorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.directorLabel.SizeF = new System.Drawing.SizeF(582.0834F, 20F);
            this.directorLabel.StylePriority.UseBorders = false;
            this.directorLabel.StylePriority.UseBorderWidth = false;
            this.directorLabel.StylePriority.UseFont = false;
            this.directorLabel.StylePriority.UseTextAlignment = false;
            this.directorLabel.Text = "Директор";
            this.directorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // finalTermsText
            // 
            this.finalTermsText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.finalTermsText.BorderWidth = 2F;
            this.finalTermsText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.finalTermsText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 461.9998F);
            this.finalTermsText.Name = "ca21fc2e7ea2d7bab2cae813a1460a67a";
            this.finalTermsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.finalTermsText.SizeF = new System.Drawing.SizeF(1120F, 58F);
            this.finalTermsText.StylePriority.UseBorders = false;
            this.finalTermsText.StylePriority.UseBorderWidth = false;
            this.finalTermsText.StylePriority.UseFont = false;
            this.finalTermsText.StylePriority.UsePadding = false;
            this.finalTermsText.StylePriority.UseTextAlignment = false;
            this.finalTermsText.Text = resources.GetString("ca21fc2e7ea2d7bab2cae813a1460a67a.Text");
            this.finalTermsText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // contractCopiesText
            // 
            this.contractCopiesText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.contractCopiesText.BorderWidth = 2F;
            this.contractCopiesText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.contractCopiesText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 431.9998F);
            this.contractCopiesText.Name = "c811e4d58846acf9fdfe9f785cfd7d03a";
            this.contractCopiesText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.contractCopiesText.SizeF = new System.Drawing.SizeF(1120F, 27F);
            this.contractCopiesText.StylePriority.UseBorders = false;
            this.contractCopiesText.StylePriority.UseBorderWidth = false;
            this.contractCopiesText.StylePriority.UseFont = false;
            this.contractCopiesText.StylePriority.UsePadding = false;
            this.contractCopiesText.StylePriority.UseTextAlignment = false;
            this.contractCopiesText.Text = resources.GetString("c811e4d58846acf9fdfe9f785cfd7d03a.Text");
            this.contractCopiesText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BackColor = System.Drawing.Color.Empty;
            this.xrLabel13.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.ForeColor = System.Drawing.Color.Black;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(10F, 412.9998F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(1120F, 17F);
            this.xrLabel13.StylePriority.UseBackColor = false;
            this.xrLabel13.StylePriority.UseBorderColor = false;
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Настоящий договор составлен на 2 (двух ) листах, в 2 (двух) экземплярах по одном" +
    "у для каждой стороны.";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel13.WordWrap = false;
            // 
            // governingLawLabel
            // 
            this.governingLawLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.governingLawLabel.BorderWidth = 2F;
            this.governingLawLabel.Font = new System.Drawing.Font("Arial", 7.8F);
            this.governingLawLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 393.8332F);
            this.governingLawLabel.Name = "cc5d13990003759a309fbbf27a5ba75da";
            this.governingLawLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.governingLawLabel.SizeF = new System.Drawing.SizeF(1120F, 18F);
            this.governingLawLabel.StylePriority.UseBorders = false;
            this.governingLawLabel.StylePriority.UseBorderWidth = false;
            this.governingLawLabel.StylePriority.UseFont = false;
            this.governingLawLabel.StylePriority.UsePadding = false;
            this.governingLawLabel.StylePriority.UseTextAlignment = false;
            this.governingLawLabel.Text = "Все, что не предусмотрено данной договоренностью, будет регулироваться действующ" +
    "им законодательством.";
            this.governingLawLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Empty;
            this.xrLabel11.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10F, 375.8332F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1120F, 17F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Прочие условия:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel11.WordWrap = false;
            // 
            // paymentTypesText
            // 
            this.paymentTypesText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.paymentTypesText.BorderWidth = 2F;
            this.paymentTypesText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.paymentTypesText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 302.8333F);
            this.paymentTypesText.Name = "c6bf906f99b09a0b2ed6d8a80db52a237";
            this.paymentTypesText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.paymentTypesText.SizeF = new System.Drawing.SizeF(1120F, 72F);
            this.paymentTypesText.StylePriority.UseBorders = false;
            this.paymentTypesText.StylePriority.UseBorderWidth = false;
            this.paymentTypesText.StylePriority.UseFont = false;
            this.paymentTypesText.StylePriority.UsePadding = false;
            this.paymentTypesText.StylePriority.UseTextAlignment = false;
            this.paymentTypesText.Text = resources.GetString("c6bf906f99b09a0b2ed6d8a80db52a237.Text");
            this.paymentTypesText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.Empty;
            this.xrLabel9.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10F, 285.8333F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1120F, 17F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Виды расчетов_____________________________";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel9.WordWrap = false;
            // 
            // executionTermsText
            // 
            this.executionTermsText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.executionTermsText.BorderWidth = 2F;
            this.executionTermsText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.executionTermsText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 257.3333F);
            this.executionTermsText.Name = "cebe2eebb142dc1e07d3f75b20f3e5bcd";
            this.executionTermsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.executionTermsText.SizeF = new System.Drawing.SizeF(1120F, 28F);
            this.executionTermsText.StylePriority.UseBorders = false;
            this.executionTermsText.StylePriority.UseBorderWidth = false;
            this.executionTermsText.StylePriority.UseFont = false;
            this.executionTermsText.StylePriority.UsePadding = false;
            this.executionTermsText.StylePriority.UseTextAlignment = false;
            this.executionTermsText.Text = resources.GetString("cebe2eebb142dc1e07d3f75b20f3e5bcd.Text");
            this.executionTermsText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.Empty;
            this.xrLabel7.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 239.3333F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1120F, 18F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Условия исполнения:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel7.WordWrap = false;
            // 
            // principalCommissionText
            // 
            this.principalCommissionText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.principalCommissionText.BorderWidth = 2F;
            this.principalCommissionText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.principalCommissionText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 174F);
            this.principalCommissionText.Name = "c6f1db9144c1d00f25cf36fd369ae7e92";
            this.principalCommissionText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.principalCommissionText.SizeF = new System.Drawing.SizeF(1120F, 65F);
            this.principalCommissionText.StylePriority.UseBorders = false;
            this.principalCommissionText.StylePriority.UseBorderWidth = false;
            this.principalCommissionText.StylePriority.UseFont = false;
            this.principalCommissionText.StylePriority.UsePadding = false;
            this.principalCommissionText.StylePriority.UseTextAlignment = false;
            this.principalCommissionText.Text = resources.GetString("c6f1db9144c1d00f25cf36fd369ae7e92.Text");
            this.principalCommissionText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.Empty;
            this.xrLabel5.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 157F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1120F, 16F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Комиссионное вознаграждение Принципала____________________________________________" +
    "__";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel5.WordWrap = false;
            // 
            // agentFeeText
            // 
            this.agentFeeText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.agentFeeText.BorderWidth = 2F;
            this.agentFeeText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.agentFeeText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 104.3334F);
            this.agentFeeText.Name = "c06403f7d10f001bc186c982dcbe802a4";
            this.agentFeeText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.agentFeeText.SizeF = new System.Drawing.SizeF(1120F, 52F);
            this.agentFeeText.StylePriority.UseBorders = false;
            this.agentFeeText.StylePriority.UseBorderWidth = false;
            this.agentFeeText.StylePriority.UseFont = false;
            this.agentFeeText.StylePriority.UsePadding = false;
            this.agentFeeText.StylePriority.UseTextAlignment = false;
            this.agentFeeText.Text = resources.GetString("c06403f7d10f001bc186c982dcbe802a4.Text");
            this.agentFeeText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Empty;
            this.xrLabel2.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 88.3334F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1120F, 14F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Размер агентского вознаграждения с факта заключения альтернативного договора_____" +
    "________________";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel2.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2.000031F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1120F, 16F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Спецификация \r\n";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1.WordWrap = false;
            // 
            // commissionTermsText
            // 
            this.commissionTermsText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.commissionTermsText.BorderWidth = 2F;
            this.commissionTermsText.Font = new System.Drawing.Font("Arial", 7.8F);
            this.commissionTermsText.LocationFloat = new DevExpress.Utils.PointFloat(10F, 34.83337F);
            this.commissionTermsText.Name = "c646f5d50630e49a020634d09128b4cb6";
            this.commissionTermsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.commissionTermsText.SizeF = new System.Drawing.SizeF(1120F, 52F);
            this.commissionTermsText.StylePriority.UseBorders = false;
            this.commissionTermsText.StylePriority.UseBorderWidth = false;
            this.commissionTermsText.StylePriority.UseFont = false;
            this.commissionTermsText.StylePriority.UsePadding = false;
            this.commissionTermsText.StylePriority.UseTextAlignment = false;
            this.commissionTermsText.Text = resources.GetString("c646f5d50630e49a020634d09128b4cb6.Text");
            this.commissionTermsText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.Empty;
            this.xrLabel63.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel63.CanGrow = false;
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrLabel63.ForeColor = System.Drawing.Color.Black;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(10F, 18.00003F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(1120F, 16F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.StylePriority.UseBorderColor = false;
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "Условия комиссионного вознаграждения";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel63.WordWrap = false;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 8F;
            this.bottomMarginBand.Name = "c7f4a597312cd0a66fba213b67bf8af57";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ZALVITROCashContractPageTwo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand,
            this.bottomMarginBand});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(12, 17, 790, 8);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

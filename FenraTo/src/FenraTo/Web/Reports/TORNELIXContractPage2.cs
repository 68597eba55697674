/*
 * Builds a fixed, landscape A4 contract page as a DevExpress report whose only content is static
 * text placed in the top margin band. The constructor runs InitializeComponent, which creates six
 * labels in a 1100-wide column at one left offset and adds them to TopMargin; the Detail band is
 * empty and zero-height.
 */
using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;

namespace FenraTo.Web.Reports {
    public class TORNELIXContractPage2 : ReportBase {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel supplementTextLabel;
        private XRLabel sellerAccountLabel;
        private XRLabel buyerAccountLabel;
        /// <summary>
        /// Public, unlike the other labels, so code holding the report can change this heading
        /// label directly.
        /// </summary>
        public XRLabel xrLabel63;
        private XRLabel supplementText1Label;
        private XRLabel supplementText2Label;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TORNELIXContractPage2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never sets components, so this branch only runs if something
            // else assigns it; base.Dispose runs either way.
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TORNELIXContractPage2));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.supplementTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.sellerAccountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.buyerAccountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.supplementText1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.supplementText2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "c84c2de18c434843e8e4fbb88f71ce638";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.supplementTextLabel,
            this.sellerAccountLabel,
            this.buyerAccountLabel,
            this.xrLabel63,
            this.supplementText1Label,
            this.supplementText2Label});
            this.TopMargin.HeightF = 411.6667F;
            this.TopMargin.Name = "ccc11624532f7fa1c0fafb2e143a24bc9";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // supplementTextLabel
            // 
            this.supplementTextLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.supplementTextLabel.BorderWidth = 2F;
            this.supplementTextLabel.Font = new System.Drawing.Font("宋体", 10F);
            this.supplementTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 203.1667F);
            this.supplementTextLabel.Name = "c6edd778d5dc1b1d24f1ac5e2f9613acf";
            this.supplementTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.supplementTextLabel.SizeF = new System.Drawing.SizeF(1100F, 57.99992F);
            this.supplementTextLabel.StylePriority.UseBorders = false;
            this.supplementTextLabel.StylePriority.UseBorderWidth = false;
            this.supplementTextLabel.StylePriority.UseFont = false;
            this.supplementTextLabel.StylePriority.UsePadding = false;
            this.supplementTextLabel.StylePriority.UseTextAlignment = false;
            this.supplementTextLabel.Text = resources.GetString("$this.Text");
            this.supplementTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // sellerAccountLabel
            // 
            this.sellerAccountLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.sellerAccountLabel.BorderWidth = 2F;
            this.sellerAccountLabel.Font = new System.Drawing.Font("宋体", 10F);
            this.sellerAccountLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 261.1667F);
            this.sellerAccountLabel.Name = "c06403f7d10f001bc186c982dcbe802a4";
            this.sellerAccountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.sellerAccountLabel.SizeF = new System.Drawing.SizeF(1100F, 22.99994F);
            this.sellerAccountLabel.StylePriority.UseBorders = false;
            this.sellerAccountLabel.StylePriority.UseBorderWidth = false;
            this.sellerAccountLabel.StylePriority.UseFont = false;
            this.sellerAccountLabel.StylePriority.UsePadding = false;
            this.sellerAccountLabel.StylePriority.UseTextAlignment = false;
            this.sellerAccountLabel.Text = "卖金电子交易账号：0000528888                   开户银行：中国工商银行北京万泉寺支行   账  " +
                "号：0200248609201623388";
            this.sellerAccountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // buyerAccountLabel
            // 
            this.buyerAccountLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.buyerAccountLabel.BorderWidth = 2F;
            this.buyerAccountLabel.Font = new System.Drawing.Font("宋体", 10F);
            this.buyerAccountLabel.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 284.1666F);
            this.buyerAccountLabel.Name = "cbd85dbd89257b1f67094c025b0171d24";
            this.buyerAccountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.buyerAccountLabel.SizeF = new System.Drawing.SizeF(1100F, 22.99994F);
            this.buyerAccountLabel.StylePriority.UseBorders = false;
            this.buyerAccountLabel.StylePriority.UseBorderWidth = false;
            this.buyerAccountLabel.StylePriority.UseFont = false;
            this.buyerAccountLabel.StylePriority.UsePadding = false;
            this.buyerAccountLabel.StylePriority.UseTextAlignment = false;
            this.buyerAccountLabel.Text = "买金电子交易账号：0000528999                   开户银行：交通银行北京安华支行 账    " +
                "号：110060767018170213107";
            this.buyerAccountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.Empty;
            this.xrLabel63.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.CanGrow = false;
            this.xrLabel63.Font = new System.Drawing.Font("TimesNewRomanPS-BoldMT", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel63.ForeColor = System.Drawing.Color.Black;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 23.5002F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(1100F, 20F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.StylePriority.UseBorderColor = false;
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "十一、补充协议";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel63.WordWrap = false;
            // 
            // supplementText1Label
            // 
            this.supplementText1Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.supplementText1Label.BorderWidth = 2F;
            this.supplementText1Label.Font = new System.Drawing.Font("宋体", 10F);
            this.supplementText1Label.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 45.50019F);
            this.supplementText1Label.Name = "c646f5d50630e49a020634d09128b4cb6";
            this.supplementText1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.supplementText1Label.SizeF = new System.Drawing.SizeF(1100F, 78.83328F);
            this.supplementText1Label.StylePriority.UseBorders = false;
            this.supplementText1Label.StylePriority.UseBorderWidth = false;
            this.supplementText1Label.StylePriority.UseFont = false;
            this.supplementText1Label.StylePriority.UsePadding = false;
            this.supplementText1Label.StylePriority.UseTextAlignment = false;
            this.supplementText1Label.Text = resources.GetString("$this.Text1");
            this.supplementText1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // supplementText2Label
            // 
            this.supplementText2Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.supplementText2Label.BorderWidth = 2F;
            this.supplementText2Label.Font = new System.Drawing.Font("宋体", 10F);
            this.supplementText2Label.LocationFloat = new DevExpress.Utils.PointFloat(24.16683F, 124.3335F);
            this.supplementText2Label.Name = "cc5ce78cb74af5520e2e133e69e145dd3";
            this.supplementText2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.supplementText2Label.SizeF = new System.Drawing.SizeF(1100F, 78.83328F);
            this.supplementText2Label.StylePriority.UseBorders = false;
            this.supplementText2Label.StylePriority.UseBorderWidth = false;
            this.supplementText2Label.StylePriority.UseFont = false;
            this.supplementText2Label.StylePriority.UsePadding = false;
            this.supplementText2Label.StylePriority.UseTextAlignment = false;
            this.supplementText2Label.Text = resources.GetString("$this.Text2");
            this.supplementText2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 13.33333F;
            this.BottomMargin.Name = "c7f4a597312cd0a66fba213b67bf8af57";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TORNELIXContractPage2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(12, 12, 412, 13);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

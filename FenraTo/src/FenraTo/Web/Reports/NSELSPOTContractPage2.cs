/*
 * Lays out a fixed landscape A4 contract page: a bold centered heading over four justified text
 * blocks, all placed in the top margin band, three of them reading their text from the class
 * resources; the detail band stays empty.
 */
#pragma warning disable 1591 // Отключение предупреждений о недокументированном коде

namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    public class NSELSPOTContractPage2 : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private IContainer components = null;
        public XRLabel xrLabel63;
        private XRLabel xrLabel74;
        private XRLabel xrLabel84;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;

        public NSELSPOTContractPage2()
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
        /// The 477-unit top margin holds every label; the lowest ends at 325.67 + 23 ≈ 348.67.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSELSPOTContractPage2));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new TopMarginBand();
            xrLabel86 = new XRLabel();
            xrLabel85 = new XRLabel();
            xrLabel84 = new XRLabel();
            xrLabel74 = new XRLabel();
            xrLabel63 = new XRLabel();
            BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.HeightF = 13.33333F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrLabel86, xrLabel85, xrLabel84, xrLabel74, xrLabel63 });
            TopMargin.HeightF = 477.3333F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel86
            // 
            xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel86.BorderWidth = 2F;
            xrLabel86.Font = new System.Drawing.Font("Times New Roman", 10F);
            xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(24.16667F, 325.6665F);
            xrLabel86.Name = "xrLabel86";
            xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel86.SizeF = new System.Drawing.SizeF(1078.333F, 22.99994F);
            xrLabel86.StylePriority.UseBorders = false;
            xrLabel86.StylePriority.UseBorderWidth = false;
            xrLabel86.StylePriority.UseFont = false;
            xrLabel86.StylePriority.UsePadding = false;
            xrLabel86.StylePriority.UseTextAlignment = false;
            xrLabel86.Text = "The above are accurate for delivery on Date 21st April 2025 at the time of the signing of this contract is defined in Section 4";
            xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel85
            // 
            xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel85.BorderWidth = 2F;
            xrLabel85.Font = new System.Drawing.Font("Times New Roman", 10F);
            xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(24.16667F, 267.6666F);
            xrLabel85.Name = "xrLabel85";
            xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel85.SizeF = new System.Drawing.SizeF(1078.333F, 57.99992F);
            xrLabel85.StylePriority.UseBorders = false;
            xrLabel85.StylePriority.UseBorderWidth = false;
            xrLabel85.StylePriority.UseFont = false;
            xrLabel85.StylePriority.UsePadding = false;
            xrLabel85.StylePriority.UseTextAlignment = false;
            xrLabel85.Text = resources.GetString("xrLabel85.Text");
            xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrLabel84
            // 
            xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel84.BorderWidth = 2F;
            xrLabel84.Font = new System.Drawing.Font("Times New Roman", 10F);
            xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(24.16667F, 188.8333F);
            xrLabel84.Name = "xrLabel84";
            xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel84.SizeF = new System.Drawing.SizeF(1078.333F, 78.83328F);
            xrLabel84.StylePriority.UseBorders = false;
            xrLabel84.StylePriority.UseBorderWidth = false;
            xrLabel84.StylePriority.UseFont = false;
            xrLabel84.StylePriority.UsePadding = false;
            xrLabel84.StylePriority.UseTextAlignment = false;
            xrLabel84.Text = resources.GetString("xrLabel84.Text");
            xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel74
            // 
            xrLabel74.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel74.BorderWidth = 2F;
            xrLabel74.Font = new System.Drawing.Font("Times New Roman", 10F);
            xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(24.16667F, 110F);
            xrLabel74.Name = "xrLabel74";
            xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel74.SizeF = new System.Drawing.SizeF(1078.333F, 78.83328F);
            xrLabel74.StylePriority.UseBorders = false;
            xrLabel74.StylePriority.UseBorderWidth = false;
            xrLabel74.StylePriority.UseFont = false;
            xrLabel74.StylePriority.UsePadding = false;
            xrLabel74.StylePriority.UseTextAlignment = false;
            xrLabel74.Text = resources.GetString("xrLabel74.Text");
            xrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            xrLabel63.BackColor = System.Drawing.Color.Empty;
            xrLabel63.BorderColor = System.Drawing.SystemColors.ControlText;
            xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel63.CanGrow = false;
            xrLabel63.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            xrLabel63.ForeColor = System.Drawing.Color.Black;
            xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(24.16667F, 84F);
            xrLabel63.Name = "xrLabel63";
            xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel63.SizeF = new System.Drawing.SizeF(1078.333F, 25F);
            xrLabel63.StylePriority.UseBackColor = false;
            xrLabel63.StylePriority.UseBorderColor = false;
            xrLabel63.StylePriority.UseBorders = false;
            xrLabel63.StylePriority.UseFont = false;
            xrLabel63.StylePriority.UseForeColor = false;
            xrLabel63.StylePriority.UseTextAlignment = false;
            xrLabel63.Text = "2. COLLATERAL REQUIREMENTS AND TIMELINES";
            xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel63.WordWrap = false;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 11F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // NSELSPOTContractPage2
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(12, 20, 477, 11);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "24.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
    }
}

#pragma warning restore 1591

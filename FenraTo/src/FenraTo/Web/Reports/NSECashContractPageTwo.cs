/*
 * Builds a fixed landscape A4 trade-confirmation page as a DevExpress report, with no data
 * bindings in this class. The constructor runs InitializeComponent, which creates every label,
 * places them all in one detail band beside thin top and bottom margin bands, and sets page size
 * and margins. Label text is either literal or read from the class's resources by key. Positions
 * and sizes are absolute, so moving one label means shifting its neighbours by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public class NSECashContractPageTwo : SolvoRa.Report.ReportBase   
    { 
        
        public NSECashContractPageTwo()
        {
            // All bands and labels exist only after this call.
            InitializeComponent();
            
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, before the base report cleans
            // up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The width fits the page: 1169 minus margins 11 and 19 leaves 1139, and the widest labels
        /// end at 32 + 1078.333 = 1110.333.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSECashContractPageTwo));
            DetailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            DetailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel56, xrLabel4, xrLabel20, xrLabel21, xrLabel26, xrLabel31, xrLabel32, xrLabel34, xrLabel36, xrLabel45, xrLabel46, xrLabel47, xrLabel48, xrLabel49, xrLabel25, xrLabel27, xrLabel28, xrLabel29, xrLabel33, xrLabel35, xrLabel37, xrLabel38, xrLabel39, xrLabel40, xrLabel41, xrLabel42, xrLabel43, xrLabel44, xrLabel63, xrLabel3 });
            DetailBand1.HeightF = 761.6667F;
            DetailBand1.Name = "DetailBand1";
            DetailBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            DetailBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.BorderWidth = 2F;
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(32F, 647.1667F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(1078.333F, 32F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseBorderWidth = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UsePadding = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = resources.GetString("xrLabel20.Text");
            xrLabel20.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.BorderWidth = 2F;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(32F, 625.1667F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(1078.333F, 20F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseBorderWidth = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UsePadding = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "1. In the event of non-compliance by this exchange, all transactions made by the member";
            xrLabel21.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.BorderWidth = 2F;
            xrLabel26.CanGrow = false;
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(32F, 573.3334F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(1078.333F, 49.66663F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseBorderWidth = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UsePadding = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = resources.GetString("xrLabel26.Text");
            xrLabel26.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel31.BorderWidth = 2F;
            xrLabel31.CanGrow = false;
            xrLabel31.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(715.6665F, 505.9166F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(396.6665F, 61.66669F);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseBorderWidth = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "QUANTITY NOT MATCH";
            xrLabel31.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel32
            // 
            xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel32.BorderWidth = 2F;
            xrLabel32.CanGrow = false;
            xrLabel32.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 404.5834F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.SizeF = new System.Drawing.SizeF(483.6667F, 41.66669F);
            xrLabel32.StylePriority.UseBorders = false;
            xrLabel32.StylePriority.UseBorderWidth = false;
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.Text = "CLIENT";
            xrLabel32.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel34
            // 
            xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel34.BorderWidth = 2F;
            xrLabel34.CanGrow = false;
            xrLabel34.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 505.9166F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.SizeF = new System.Drawing.SizeF(483.6667F, 61.66669F);
            xrLabel34.StylePriority.UseBorders = false;
            xrLabel34.StylePriority.UseBorderWidth = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "PRICE NOT MATCH";
            xrLabel34.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel36
            // 
            xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel36.BorderWidth = 2F;
            xrLabel36.CanGrow = false;
            xrLabel36.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 505.9166F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.SizeF = new System.Drawing.SizeF(200F, 61.66669F);
            xrLabel36.StylePriority.UseBorders = false;
            xrLabel36.StylePriority.UseBorderWidth = false;
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.StylePriority.UseTextAlignment = false;
            xrLabel36.Text = "BUY / SELL";
            xrLabel36.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel45
            // 
            xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel45.BorderWidth = 2F;
            xrLabel45.CanGrow = false;
            xrLabel45.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(715.6665F, 445.25F);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.SizeF = new System.Drawing.SizeF(396.6665F, 61.66669F);
            xrLabel45.StylePriority.UseBorders = false;
            xrLabel45.StylePriority.UseBorderWidth = false;
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.Text = "OPEN INTEREST";
            xrLabel45.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel46
            // 
            xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel46.BorderWidth = 2F;
            xrLabel46.CanGrow = false;
            xrLabel46.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 445.25F);
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel46.SizeF = new System.Drawing.SizeF(200F, 61.66669F);
            xrLabel46.StylePriority.UseBorders = false;
            xrLabel46.StylePriority.UseBorderWidth = false;
            xrLabel46.StylePriority.UseFont = false;
            xrLabel46.StylePriority.UseTextAlignment = false;
            xrLabel46.Text = "SYMBOL";
            xrLabel46.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel47
            // 
            xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel47.BorderWidth = 2F;
            xrLabel47.CanGrow = false;
            xrLabel47.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(715.6665F, 404.5834F);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel47.SizeF = new System.Drawing.SizeF(396.6665F, 41.66669F);
            xrLabel47.StylePriority.UseBorders = false;
            xrLabel47.StylePriority.UseBorderWidth = false;
            xrLabel47.StylePriority.UseFont = false;
            xrLabel47.StylePriority.UseTextAlignment = false;
            xrLabel47.Text = "TRADING MEMBER";
            xrLabel47.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel48
            // 
            xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel48.BorderWidth = 2F;
            xrLabel48.CanGrow = false;
            xrLabel48.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 445.25F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel48.SizeF = new System.Drawing.SizeF(483.6667F, 61.66669F);
            xrLabel48.StylePriority.UseBorders = false;
            xrLabel48.StylePriority.UseBorderWidth = false;
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.StylePriority.UseTextAlignment = false;
            xrLabel48.Text = "SERIAL";
            xrLabel48.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel49
            // 
            xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel49.BorderWidth = 2F;
            xrLabel49.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 379.0834F);
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel49.SizeF = new System.Drawing.SizeF(1078.333F, 20F);
            xrLabel49.StylePriority.UseBorders = false;
            xrLabel49.StylePriority.UseBorderWidth = false;
            xrLabel49.StylePriority.UseFont = false;
            xrLabel49.StylePriority.UsePadding = false;
            xrLabel49.StylePriority.UseTextAlignment = false;
            xrLabel49.Text = "2. The trading member confirms that the above trade has been done as per their or" +
    "der given.";
            xrLabel49.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel25.BorderWidth = 2F;
            xrLabel25.CanGrow = false;
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 404.5834F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(200F, 41.66669F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseBorderWidth = false;
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "CMCLIENT";
            xrLabel25.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel27
            // 
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel27.BorderWidth = 2F;
            xrLabel27.CanGrow = false;
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 341.0001F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(878.3332F, 33F);
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseBorderWidth = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "MEMBER-ID";
            xrLabel27.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel28.BorderWidth = 2F;
            xrLabel28.CanGrow = false;
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 244F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(878.3332F, 33F);
            xrLabel28.StylePriority.UseBorders = false;
            xrLabel28.StylePriority.UseBorderWidth = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "CM-ID";
            xrLabel28.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel29
            // 
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel29.BorderWidth = 2F;
            xrLabel29.CanGrow = false;
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 341.0001F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(200F, 33F);
            xrLabel29.StylePriority.UseBorders = false;
            xrLabel29.StylePriority.UseBorderWidth = false;
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "MEMBER-REF";
            xrLabel29.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel33
            // 
            xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel33.BorderWidth = 2F;
            xrLabel33.CanGrow = false;
            xrLabel33.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 309.3335F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.SizeF = new System.Drawing.SizeF(878.3332F, 33F);
            xrLabel33.StylePriority.UseBorders = false;
            xrLabel33.StylePriority.UseBorderWidth = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "CLIENT";
            xrLabel33.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel35.BorderWidth = 2F;
            xrLabel35.CanGrow = false;
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 309.3335F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(200F, 33F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseBorderWidth = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "CTCLIENT";
            xrLabel35.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel37
            // 
            xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel37.BorderWidth = 2F;
            xrLabel37.CanGrow = false;
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 276.6668F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.SizeF = new System.Drawing.SizeF(200F, 33F);
            xrLabel37.StylePriority.UseBorders = false;
            xrLabel37.StylePriority.UseBorderWidth = false;
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "TRADINGMEMBER";
            xrLabel37.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel38
            // 
            xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel38.BorderWidth = 2F;
            xrLabel38.CanGrow = false;
            xrLabel38.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 276.6668F);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.SizeF = new System.Drawing.SizeF(878.3332F, 33F);
            xrLabel38.StylePriority.UseBorders = false;
            xrLabel38.StylePriority.UseBorderWidth = false;
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "INVESTORENTITY";
            xrLabel38.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel39
            // 
            xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel39.BorderWidth = 2F;
            xrLabel39.CanGrow = false;
            xrLabel39.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 244F);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel39.SizeF = new System.Drawing.SizeF(200F, 33F);
            xrLabel39.StylePriority.UseBorders = false;
            xrLabel39.StylePriority.UseBorderWidth = false;
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.Text = "CUSTODIANPART";
            xrLabel39.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel40
            // 
            xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel40.BorderWidth = 2F;
            xrLabel40.CanGrow = false;
            xrLabel40.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(31.99989F, 203.3333F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(200F, 41.66669F);
            xrLabel40.StylePriority.UseBorders = false;
            xrLabel40.StylePriority.UseBorderWidth = false;
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "CTCL-ID";
            xrLabel40.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel41
            // 
            xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel41.BorderWidth = 2F;
            xrLabel41.CanGrow = false;
            xrLabel41.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(231.9998F, 203.3333F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(878.3332F, 41.66669F);
            xrLabel41.StylePriority.UseBorders = false;
            xrLabel41.StylePriority.UseBorderWidth = false;
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "CUSTODIAN / PARTICIPANT COD";
            xrLabel41.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel42
            // 
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel42.BorderWidth = 2F;
            xrLabel42.CanGrow = false;
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(32F, 129.6664F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(1078.333F, 50F);
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseBorderWidth = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UsePadding = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = resources.GetString("xrLabel42.Text");
            xrLabel42.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel43
            // 
            xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel43.BorderWidth = 2F;
            xrLabel43.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(32F, 26.83334F);
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel43.SizeF = new System.Drawing.SizeF(1078.333F, 52.5F);
            xrLabel43.StylePriority.UseBorders = false;
            xrLabel43.StylePriority.UseBorderWidth = false;
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UsePadding = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.Text = resources.GetString("xrLabel43.Text");
            xrLabel43.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel44
            // 
            xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel44.BorderWidth = 2F;
            xrLabel44.CanGrow = false;
            xrLabel44.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(32F, 181.4998F);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel44.SizeF = new System.Drawing.SizeF(1078.333F, 17.16661F);
            xrLabel44.StylePriority.UseBorders = false;
            xrLabel44.StylePriority.UseBorderWidth = false;
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.StylePriority.UsePadding = false;
            xrLabel44.StylePriority.UseTextAlignment = false;
            xrLabel44.Text = "TRADE CONFIRMATION";
            xrLabel44.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            xrLabel63.BackColor = Color.Empty;
            xrLabel63.BorderColor = SystemColors.ControlText;
            xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel63.CanGrow = false;
            xrLabel63.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel63.ForeColor = Color.Black;
            xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(32F, 5F);
            xrLabel63.Name = "xrLabel1";
            xrLabel63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel63.SizeF = new System.Drawing.SizeF(1078.333F, 20F);
            xrLabel63.StylePriority.UseBackColor = false;
            xrLabel63.StylePriority.UseBorderColor = false;
            xrLabel63.StylePriority.UseBorders = false;
            xrLabel63.StylePriority.UseFont = false;
            xrLabel63.StylePriority.UseForeColor = false;
            xrLabel63.StylePriority.UseTextAlignment = false;
            xrLabel63.Text = "General";
            xrLabel63.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel63.WordWrap = false;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel3.BorderWidth = 2F;
            xrLabel3.CanGrow = false;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(32F, 80.83336F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(1078.333F, 47.5F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseBorderWidth = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UsePadding = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "It is hereby confirmed that the underneathed client has done the following transa" +
    "ction";
            xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // TopMarginBand1
            // 
            TopMarginBand1.HeightF = 8.333333F;
            TopMarginBand1.Name = "TopMarginBand1";
            TopMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            BottomMarginBand1.HeightF = 10.83333F;
            BottomMarginBand1.Name = "BottomMarginBand1";
            BottomMarginBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMarginBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.BorderWidth = 2F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(32F, 680.3333F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(1078.333F, 20F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseBorderWidth = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UsePadding = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = resources.GetString("xrLabel4.Text");
            xrLabel4.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // xrLabel56
            // 
            xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel56.BorderWidth = 2F;
            xrLabel56.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(32F, 700.3333F);
            xrLabel56.Name = "xrLabel56";
            xrLabel56.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel56.SizeF = new System.Drawing.SizeF(1078.333F, 35.83331F);
            xrLabel56.StylePriority.UseBorders = false;
            xrLabel56.StylePriority.UseBorderWidth = false;
            xrLabel56.StylePriority.UseFont = false;
            xrLabel56.StylePriority.UsePadding = false;
            xrLabel56.StylePriority.UseTextAlignment = false;
            xrLabel56.Text = resources.GetString("xrLabel56.Text");
            xrLabel56.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // NSECashContractPageTwo
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DetailBand1, TopMarginBand1, BottomMarginBand1 });
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(11, 19, 8, 11);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        private DevExpress.XtraReports.UI.DetailBand DetailBand1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// The only public label, so outside code can replace its default text "General".
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }

}

/*
 * Builds a fixed landscape A4 page whose text labels all sit in the top margin band, not in the
 * detail band. The constructor runs InitializeComponent, which creates the bands and labels, lays
 * the labels out as a bordered grid plus full-width text blocks, and then registers the bands with
 * the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Web;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports
{
    public class NSEFutureContractPageTwo : SolvoRa.Report.ReportBase
    {
        private IContainer components = null;

        public NSEFutureContractPageTwo()
        {
            // This must run before the report is used, because every band and label field stays
            // null until it does.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container only on explicit disposal, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenraTo.Web.Reports.NSEFutureContractPageTwo));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.XrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 10.83333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel16,
            this.XrLabel65,
            this.XrLabel48,
            this.XrLabel25,
            this.XrLabel51,
            this.XrLabel38,
            this.XrLabel29,
            this.XrLabel1,
            this.XrLabel3,
            this.XrLabel8,
            this.XrLabel13,
            this.XrLabel18,
            this.XrLabel23,
            this.XrLabel28,
            this.XrLabel36,
            this.XrLabel33,
            this.XrLabel42,
            this.XrLabel45,
            this.XrLabel49,
            this.XrLabel52,
            this.XrLabel55,
            this.XrLabel58,
            this.XrLabel62,
            this.XrLabel66,
            this.XrLabel71,
            this.XrLabel74,
            this.XrLabel7,
            this.xrLabel63});
            this.TopMargin.HeightF = 757.2501F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel1.BorderWidth = 2F;
            this.XrLabel1.CanGrow = false;
            this.XrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 548.0834F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(200F, 61.66669F);
            this.XrLabel1.StylePriority.UseBorders = false;
            this.XrLabel1.StylePriority.UseBorderWidth = false;
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "PRODUCT NAME";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel3
            // 
            this.XrLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel3.BorderWidth = 2F;
            this.XrLabel3.CanGrow = false;
            this.XrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 487.4167F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(435.3336F, 61.66669F);
            this.XrLabel3.StylePriority.UseBorders = false;
            this.XrLabel3.StylePriority.UseBorderWidth = false;
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.StylePriority.UseTextAlignment = false;
            this.XrLabel3.Text = "CONTRACT UNIT";
            this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel8
            // 
            this.XrLabel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel8.BorderWidth = 2F;
            this.XrLabel8.CanGrow = false;
            this.XrLabel8.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 548.0834F);
            this.XrLabel8.Name = "XrLabel8";
            this.XrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel8.SizeF = new System.Drawing.SizeF(481.6667F, 61.66669F);
            this.XrLabel8.StylePriority.UseBorders = false;
            this.XrLabel8.StylePriority.UseBorderWidth = false;
            this.XrLabel8.StylePriority.UseFont = false;
            this.XrLabel8.StylePriority.UseTextAlignment = false;
            this.XrLabel8.Text = "MARGIN";
            this.XrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel13
            // 
            this.XrLabel13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel13.BorderWidth = 2F;
            this.XrLabel13.CanGrow = false;
            this.XrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 548.0834F);
            this.XrLabel13.Name = "XrLabel13";
            this.XrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel13.SizeF = new System.Drawing.SizeF(435.3336F, 61.66669F);
            this.XrLabel13.StylePriority.UseBorders = false;
            this.XrLabel13.StylePriority.UseBorderWidth = false;
            this.XrLabel13.StylePriority.UseFont = false;
            this.XrLabel13.StylePriority.UseTextAlignment = false;
            this.XrLabel13.Text = "EXPIRY";
            this.XrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel18
            // 
            this.XrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel18.BorderWidth = 2F;
            this.XrLabel18.CanGrow = false;
            this.XrLabel18.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 452.7501F);
            this.XrLabel18.Name = "XrLabel18";
            this.XrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel18.SizeF = new System.Drawing.SizeF(481.6667F, 35F);
            this.XrLabel18.StylePriority.UseBorders = false;
            this.XrLabel18.StylePriority.UseBorderWidth = false;
            this.XrLabel18.StylePriority.UseFont = false;
            this.XrLabel18.StylePriority.UseTextAlignment = false;
            this.XrLabel18.Text = "STRIKE PRICE";
            this.XrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel23
            // 
            this.XrLabel23.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel23.BorderWidth = 2F;
            this.XrLabel23.CanGrow = false;
            this.XrLabel23.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(691.6667F, 452.7501F);
            this.XrLabel23.Name = "XrLabel23";
            this.XrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel23.SizeF = new System.Drawing.SizeF(435.3336F, 35F);
            this.XrLabel23.StylePriority.UseBorders = false;
            this.XrLabel23.StylePriority.UseBorderWidth = false;
            this.XrLabel23.StylePriority.UseFont = false;
            this.XrLabel23.StylePriority.UseTextAlignment = false;
            this.XrLabel23.Text = "MONTH";
            this.XrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel28
            // 
            this.XrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XrLabel28.BorderWidth = 2F;
            this.XrLabel28.CanGrow = false;
            this.XrLabel28.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(10F, 452.7501F);
            this.XrLabel28.Name = "XrLabel28";
            this.XrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel28.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.XrLabel28.StylePriority.UseBorders = false;
            this.XrLabel28.StylePriority.UseBorderWidth = false;
            this.XrLabel28.StylePriority.UseFont = false;
            this.XrLabel28.StylePriority.UseTextAlignment = false;
            this.XrLabel28.Text = "INSTRUMENT";
            this.XrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel33
            // 
            this.XrLabel33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel33.BorderWidth = 2F;
            this.XrLabel33.CanGrow = false;
            this.XrLabel33.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(10F, 487.4167F);
            this.XrLabel33.Name = "XrLabel33";
            this.XrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel33.SizeF = new System.Drawing.SizeF(200F, 61.66669F);
            this.XrLabel33.StylePriority.UseBorders = false;
            this.XrLabel33.StylePriority.UseBorderWidth = false;
            this.XrLabel33.StylePriority.UseFont = false;
            this.XrLabel33.StylePriority.UseTextAlignment = false;
            this.XrLabel33.Text = "SPAN";
            this.XrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel36
            // 
            this.XrLabel36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel36.BorderWidth = 2F;
            this.XrLabel36.CanGrow = false;
            this.XrLabel36.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.XrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 487.4167F);
            this.XrLabel36.Name = "XrLabel36";
            this.XrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel36.SizeF = new System.Drawing.SizeF(481.6667F, 61.66669F);
            this.XrLabel36.StylePriority.UseBorders = false;
            this.XrLabel36.StylePriority.UseBorderWidth = false;
            this.XrLabel36.StylePriority.UseFont = false;
            this.XrLabel36.StylePriority.UseTextAlignment = false;
            this.XrLabel36.Text = resources.GetString("XrLabel36.Text");
            this.XrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel42
            // 
            this.XrLabel42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel42.BorderWidth = 2F;
            this.XrLabel42.CanGrow = false;
            this.XrLabel42.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 357.9168F);
            this.XrLabel42.Name = "XrLabel42";
            this.XrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel42.SizeF = new System.Drawing.SizeF(917.0004F, 35F);
            this.XrLabel42.StylePriority.UseBorders = false;
            this.XrLabel42.StylePriority.UseBorderWidth = false;
            this.XrLabel42.StylePriority.UseFont = false;
            this.XrLabel42.StylePriority.UseTextAlignment = false;
            this.XrLabel42.Text = "FN&O CASH ";
            this.XrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel45
            // 
            this.XrLabel45.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel45.BorderWidth = 2F;
            this.XrLabel45.CanGrow = false;
            this.XrLabel45.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(10F, 357.9168F);
            this.XrLabel45.Name = "XrLabel45";
            this.XrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel45.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.XrLabel45.StylePriority.UseBorders = false;
            this.XrLabel45.StylePriority.UseBorderWidth = false;
            this.XrLabel45.StylePriority.UseFont = false;
            this.XrLabel45.StylePriority.UseTextAlignment = false;
            this.XrLabel45.Text = "NSE";
            this.XrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel49
            // 
            this.XrLabel49.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel49.BorderWidth = 2F;
            this.XrLabel49.CanGrow = false;
            this.XrLabel49.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(10F, 392.5834F);
            this.XrLabel49.Name = "XrLabel49";
            this.XrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel49.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.XrLabel49.StylePriority.UseBorders = false;
            this.XrLabel49.StylePriority.UseBorderWidth = false;
            this.XrLabel49.StylePriority.UseFont = false;
            this.XrLabel49.StylePriority.UseTextAlignment = false;
            this.XrLabel49.Text = "FN&O INDEXS";
            this.XrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel52
            // 
            this.XrLabel52.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel52.BorderWidth = 2F;
            this.XrLabel52.CanGrow = false;
            this.XrLabel52.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 392.5834F);
            this.XrLabel52.Name = "XrLabel52";
            this.XrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel52.SizeF = new System.Drawing.SizeF(917.0004F, 35F);
            this.XrLabel52.StylePriority.UseBorders = false;
            this.XrLabel52.StylePriority.UseBorderWidth = false;
            this.XrLabel52.StylePriority.UseFont = false;
            this.XrLabel52.StylePriority.UseTextAlignment = false;
            this.XrLabel52.Text = "XrLabel52";
            this.XrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel55
            // 
            this.XrLabel55.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel55.BorderWidth = 2F;
            this.XrLabel55.CanGrow = false;
            this.XrLabel55.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 323.2501F);
            this.XrLabel55.Name = "XrLabel55";
            this.XrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.XrLabel55.SizeF = new System.Drawing.SizeF(917.0004F, 35F);
            this.XrLabel55.StylePriority.UseBorders = false;
            this.XrLabel55.StylePriority.UseBorderWidth = false;
            this.XrLabel55.StylePriority.UseFont = false;
            this.XrLabel55.StylePriority.UsePadding = false;
            this.XrLabel55.StylePriority.UseTextAlignment = false;
            this.XrLabel55.Text = "SYMBOL";
            this.XrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel58
            // 
            this.XrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.XrLabel58.BorderWidth = 2F;
            this.XrLabel58.CanGrow = false;
            this.XrLabel58.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(10F, 246.9166F);
            this.XrLabel58.Name = "XrLabel58";
            this.XrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.XrLabel58.SizeF = new System.Drawing.SizeF(200F, 41.66669F);
            this.XrLabel58.StylePriority.UseBorders = false;
            this.XrLabel58.StylePriority.UseBorderWidth = false;
            this.XrLabel58.StylePriority.UseFont = false;
            this.XrLabel58.StylePriority.UsePadding = false;
            this.XrLabel58.StylePriority.UseTextAlignment = false;
            this.XrLabel58.Text = "SEGMENT";
            this.XrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel62
            // 
            this.XrLabel62.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel62.BorderWidth = 2F;
            this.XrLabel62.CanGrow = false;
            this.XrLabel62.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.XrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 246.9166F);
            this.XrLabel62.Name = "XrLabel62";
            this.XrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.XrLabel62.SizeF = new System.Drawing.SizeF(917.0003F, 41.66667F);
            this.XrLabel62.StylePriority.UseBorders = false;
            this.XrLabel62.StylePriority.UseBorderWidth = false;
            this.XrLabel62.StylePriority.UseFont = false;
            this.XrLabel62.StylePriority.UsePadding = false;
            this.XrLabel62.StylePriority.UseTextAlignment = false;
            this.XrLabel62.Text = "DATA FOR";
            this.XrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel66
            // 
            this.XrLabel66.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel66.BorderWidth = 2F;
            this.XrLabel66.CanGrow = false;
            this.XrLabel66.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(10F, 288.5833F);
            this.XrLabel66.Name = "XrLabel66";
            this.XrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel66.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.XrLabel66.StylePriority.UseBorders = false;
            this.XrLabel66.StylePriority.UseBorderWidth = false;
            this.XrLabel66.StylePriority.UseFont = false;
            this.XrLabel66.StylePriority.UseTextAlignment = false;
            this.XrLabel66.Text = "UNDERLYING";
            this.XrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel71
            // 
            this.XrLabel71.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.XrLabel71.BorderWidth = 2F;
            this.XrLabel71.CanGrow = false;
            this.XrLabel71.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(10F, 323.2501F);
            this.XrLabel71.Name = "XrLabel71";
            this.XrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel71.SizeF = new System.Drawing.SizeF(200F, 35F);
            this.XrLabel71.StylePriority.UseBorders = false;
            this.XrLabel71.StylePriority.UseBorderWidth = false;
            this.XrLabel71.StylePriority.UseFont = false;
            this.XrLabel71.StylePriority.UseTextAlignment = false;
            this.XrLabel71.Text = "INSTRUMENT";
            this.XrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel74
            // 
            this.XrLabel74.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.XrLabel74.BorderWidth = 2F;
            this.XrLabel74.CanGrow = false;
            this.XrLabel74.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 288.5833F);
            this.XrLabel74.Name = "XrLabel74";
            this.XrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.XrLabel74.SizeF = new System.Drawing.SizeF(917.0004F, 35F);
            this.XrLabel74.StylePriority.UseBorders = false;
            this.XrLabel74.StylePriority.UseBorderWidth = false;
            this.XrLabel74.StylePriority.UseFont = false;
            this.XrLabel74.StylePriority.UsePadding = false;
            this.XrLabel74.StylePriority.UseTextAlignment = false;
            this.XrLabel74.Text = "XrLabel74";
            this.XrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel7
            // 
            this.XrLabel7.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel7.BorderWidth = 2F;
            this.XrLabel7.CanGrow = false;
            this.XrLabel7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 116.7779F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(1117F, 49.27778F);
            this.XrLabel7.StylePriority.UseBorders = false;
            this.XrLabel7.StylePriority.UseBorderWidth = false;
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.StylePriority.UsePadding = false;
            this.XrLabel7.StylePriority.UseTextAlignment = false;
            this.XrLabel7.Text = resources.GetString("XrLabel7.Text");
            this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9.166667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel29
            // 
            this.XrLabel29.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel29.BorderWidth = 2F;
            this.XrLabel29.CanGrow = false;
            this.XrLabel29.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(10F, 51.50012F);
            this.XrLabel29.Name = "XrLabel29";
            this.XrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel29.SizeF = new System.Drawing.SizeF(1117F, 65.27782F);
            this.XrLabel29.StylePriority.UseBorders = false;
            this.XrLabel29.StylePriority.UseBorderWidth = false;
            this.XrLabel29.StylePriority.UseFont = false;
            this.XrLabel29.StylePriority.UsePadding = false;
            this.XrLabel29.StylePriority.UseTextAlignment = false;
            this.XrLabel29.Text = resources.GetString("XrLabel29.Text");
            this.XrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel38
            // 
            this.XrLabel38.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel38.BorderWidth = 2F;
            this.XrLabel38.CanGrow = false;
            this.XrLabel38.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(10F, 166.0557F);
            this.XrLabel38.Name = "XrLabel38";
            this.XrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel38.SizeF = new System.Drawing.SizeF(1117F, 55F);
            this.XrLabel38.StylePriority.UseBorders = false;
            this.XrLabel38.StylePriority.UseBorderWidth = false;
            this.XrLabel38.StylePriority.UseFont = false;
            this.XrLabel38.StylePriority.UsePadding = false;
            this.XrLabel38.StylePriority.UseTextAlignment = false;
            this.XrLabel38.Text = resources.GetString("XrLabel38.Text");
            this.XrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel51
            // 
            this.XrLabel51.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel51.BorderWidth = 2F;
            this.XrLabel51.CanGrow = false;
            this.XrLabel51.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(10F, 222.0556F);
            this.XrLabel51.Name = "XrLabel51";
            this.XrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel51.SizeF = new System.Drawing.SizeF(1117F, 18F);
            this.XrLabel51.StylePriority.UseBorders = false;
            this.XrLabel51.StylePriority.UseBorderWidth = false;
            this.XrLabel51.StylePriority.UseFont = false;
            this.XrLabel51.StylePriority.UsePadding = false;
            this.XrLabel51.StylePriority.UseTextAlignment = false;
            this.XrLabel51.Text = "XrLabel4";
            this.XrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel25
            // 
            this.XrLabel25.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel25.BorderWidth = 2F;
            this.XrLabel25.CanGrow = false;
            this.XrLabel25.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(10F, 430.5F);
            this.XrLabel25.Name = "XrLabel25";
            this.XrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel25.SizeF = new System.Drawing.SizeF(1117F, 22.25012F);
            this.XrLabel25.StylePriority.UseBorders = false;
            this.XrLabel25.StylePriority.UseBorderWidth = false;
            this.XrLabel25.StylePriority.UseFont = false;
            this.XrLabel25.StylePriority.UsePadding = false;
            this.XrLabel25.StylePriority.UseTextAlignment = false;
            this.XrLabel25.Text = "XrLabel4";
            this.XrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel48
            // 
            this.XrLabel48.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel48.BorderWidth = 2F;
            this.XrLabel48.CanGrow = false;
            this.XrLabel48.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(10F, 610.7501F);
            this.XrLabel48.Name = "XrLabel48";
            this.XrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel48.SizeF = new System.Drawing.SizeF(1117F, 55F);
            this.XrLabel48.StylePriority.UseBorders = false;
            this.XrLabel48.StylePriority.UseBorderWidth = false;
            this.XrLabel48.StylePriority.UseFont = false;
            this.XrLabel48.StylePriority.UsePadding = false;
            this.XrLabel48.StylePriority.UseTextAlignment = false;
            this.XrLabel48.Text = resources.GetString("XrLabel48.Text");
            this.XrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel65
            // 
            this.XrLabel65.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel65.BorderWidth = 2F;
            this.XrLabel65.CanGrow = false;
            this.XrLabel65.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(10F, 667.7501F);
            this.XrLabel65.Name = "XrLabel65";
            this.XrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel65.SizeF = new System.Drawing.SizeF(1117F, 20F);
            this.XrLabel65.StylePriority.UseBorders = false;
            this.XrLabel65.StylePriority.UseBorderWidth = false;
            this.XrLabel65.StylePriority.UseFont = false;
            this.XrLabel65.StylePriority.UsePadding = false;
            this.XrLabel65.StylePriority.UseTextAlignment = false;
            this.XrLabel65.Text = "XrLabel65";
            this.XrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // XrLabel16
            // 
            this.XrLabel16.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.XrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel16.BorderWidth = 2F;
            this.XrLabel16.CanGrow = false;
            this.XrLabel16.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.XrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(10F, 689.9167F);
            this.XrLabel16.Name = "XrLabel16";
            this.XrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this.XrLabel16.SizeF = new System.Drawing.SizeF(1117F, 35F);
            this.XrLabel16.StylePriority.UseBorders = false;
            this.XrLabel16.StylePriority.UseBorderWidth = false;
            this.XrLabel16.StylePriority.UseFont = false;
            this.XrLabel16.StylePriority.UsePadding = false;
            this.XrLabel16.StylePriority.UseTextAlignment = false;
            this.XrLabel16.Text = resources.GetString("XrLabel16.Text");
            this.XrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.Empty;
            this.xrLabel63.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.CanGrow = false;
            this.xrLabel63.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel63.ForeColor = System.Drawing.Color.Black;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(10F, 30.50011F);
            this.xrLabel63.Name = "XrLabel12";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(1117F, 20F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.StylePriority.UseBorderColor = false;
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "CONTRACT SPECIFICATIONS";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel63.WordWrap = false;
            // 
            // NSEFutureContractPageTwo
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
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// The detail band holds no controls, so each data row adds only 10.83 units of blank
        /// height.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// A band height of 757.25 covers the lowest label, which ends at 689.92 + 35 = 724.92.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Grid columns start at 10, 210 and 691.67 with widths 200, 481.67 and 435.33, so the grid
        /// ends at 1127, as do the 1117-wide text labels that start at 10.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3;
        private DevExpress.XtraReports.UI.XRLabel XrLabel8;
        private DevExpress.XtraReports.UI.XRLabel XrLabel13;
        private DevExpress.XtraReports.UI.XRLabel XrLabel18;
        private DevExpress.XtraReports.UI.XRLabel XrLabel23;
        private DevExpress.XtraReports.UI.XRLabel XrLabel28;
        private DevExpress.XtraReports.UI.XRLabel XrLabel33;
        private DevExpress.XtraReports.UI.XRLabel XrLabel36;
        private DevExpress.XtraReports.UI.XRLabel XrLabel42;
        private DevExpress.XtraReports.UI.XRLabel XrLabel45;
        private DevExpress.XtraReports.UI.XRLabel XrLabel49;
        private DevExpress.XtraReports.UI.XRLabel XrLabel52;
        private DevExpress.XtraReports.UI.XRLabel XrLabel55;
        private DevExpress.XtraReports.UI.XRLabel XrLabel58;
        private DevExpress.XtraReports.UI.XRLabel XrLabel62;
        private DevExpress.XtraReports.UI.XRLabel XrLabel66;
        private DevExpress.XtraReports.UI.XRLabel XrLabel71;
        private DevExpress.XtraReports.UI.XRLabel XrLabel74;
        private DevExpress.XtraReports.UI.XRLabel XrLabel7;
        public XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel XrLabel29;
        private DevExpress.XtraReports.UI.XRLabel XrLabel38;
        private DevExpress.XtraReports.UI.XRLabel XrLabel51;
        private DevExpress.XtraReports.UI.XRLabel XrLabel25;
        private DevExpress.XtraReports.UI.XRLabel XrLabel48;
        private DevExpress.XtraReports.UI.XRLabel XrLabel65;
        private DevExpress.XtraReports.UI.XRLabel XrLabel16;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;


namespace FenraTo.Web.Reports
{
    public partial class ClientScripBrokerageReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Every name, caption, binding path and format string in this report is looked up by
        /// numeric id, so the ids must stay unchanged.
        /// </summary>
        private static string GetString(int id)
        {
            return A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(id);
        }

        /// <summary>
        /// Group levels order the repeating bands, with GroupHeader2 (title and logo) above
        /// GroupHeader1 (column headings).
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageHeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.columnHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.subHeadingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterLine = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.totalsLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsLine = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailLabel1,
            this.detailLabel2,
            this.detailLabel3,
            this.detailLabel4,
            this.detailLabel5,
            this.detailLabel6,
            this.detailLabel7,
            this.detailLabel8,
            this.detailLabel9,
            this.detailLabel10});
            this.Detail.HeightF = 20.00001F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = GetString(2883);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // detailLabel1
            //
            this.detailLabel1.BorderColor = System.Drawing.Color.Black;
            this.detailLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel1.CanGrow = false;
            this.detailLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625111), GetString(625128))});
            this.detailLabel1.EvenStyleName = GetString(151761);
            this.detailLabel1.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel1.ForeColor = System.Drawing.Color.Black;
            this.detailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(343.0833F, 7.629395E-06F);
            this.detailLabel1.Name = GetString(7655);
            this.detailLabel1.OddStyleName = GetString(151780);
            this.detailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel1.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.detailLabel1.StylePriority.UseBorderColor = false;
            this.detailLabel1.StylePriority.UseBorders = false;
            this.detailLabel1.StylePriority.UseFont = false;
            this.detailLabel1.StylePriority.UsePadding = false;
            this.detailLabel1.StylePriority.UseTextAlignment = false;
            this.detailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel2
            //
            this.detailLabel2.BorderColor = System.Drawing.Color.Black;
            this.detailLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel2.CanGrow = false;
            this.detailLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625169), GetString(256517))});
            this.detailLabel2.EvenStyleName = GetString(151761);
            this.detailLabel2.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel2.ForeColor = System.Drawing.Color.Black;
            this.detailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(636.5F, 7.629395E-06F);
            this.detailLabel2.Name = GetString(176518);
            this.detailLabel2.OddStyleName = GetString(151780);
            this.detailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel2.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.detailLabel2.StylePriority.UseBorderColor = false;
            this.detailLabel2.StylePriority.UseBorders = false;
            this.detailLabel2.StylePriority.UseFont = false;
            this.detailLabel2.StylePriority.UsePadding = false;
            this.detailLabel2.StylePriority.UseTextAlignment = false;
            this.detailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel3
            //
            this.detailLabel3.BorderColor = System.Drawing.Color.Black;
            this.detailLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel3.CanGrow = false;
            this.detailLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625186), GetString(625128))});
            this.detailLabel3.EvenStyleName = GetString(151761);
            this.detailLabel3.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel3.ForeColor = System.Drawing.Color.Black;
            this.detailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(582.4167F, 7.629395E-06F);
            this.detailLabel3.Name = GetString(7757);
            this.detailLabel3.OddStyleName = GetString(151780);
            this.detailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel3.SizeF = new System.Drawing.SizeF(54.08331F, 20F);
            this.detailLabel3.StylePriority.UseBorderColor = false;
            this.detailLabel3.StylePriority.UseBorders = false;
            this.detailLabel3.StylePriority.UseFont = false;
            this.detailLabel3.StylePriority.UsePadding = false;
            this.detailLabel3.StylePriority.UseTextAlignment = false;
            this.detailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel4
            //
            this.detailLabel4.BorderColor = System.Drawing.Color.Black;
            this.detailLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel4.CanGrow = false;
            this.detailLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625207), GetString(256517))});
            this.detailLabel4.EvenStyleName = GetString(151761);
            this.detailLabel4.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel4.ForeColor = System.Drawing.Color.Black;
            this.detailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(492.4167F, 7.629395E-06F);
            this.detailLabel4.Name = GetString(7721);
            this.detailLabel4.OddStyleName = GetString(151780);
            this.detailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel4.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.detailLabel4.StylePriority.UseBorderColor = false;
            this.detailLabel4.StylePriority.UseBorders = false;
            this.detailLabel4.StylePriority.UseFont = false;
            this.detailLabel4.StylePriority.UsePadding = false;
            this.detailLabel4.StylePriority.UseTextAlignment = false;
            this.detailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel5
            //
            this.detailLabel5.BorderColor = System.Drawing.Color.Black;
            this.detailLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.detailLabel5.CanGrow = false;
            this.detailLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625224), GetString(625128))});
            this.detailLabel5.EvenStyleName = GetString(151761);
            this.detailLabel5.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel5.ForeColor = System.Drawing.Color.Black;
            this.detailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(726.5F, 7.629395E-06F);
            this.detailLabel5.Name = GetString(176556);
            this.detailLabel5.OddStyleName = GetString(151780);
            this.detailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel5.SizeF = new System.Drawing.SizeF(57F, 20F);
            this.detailLabel5.StylePriority.UseBorderColor = false;
            this.detailLabel5.StylePriority.UseBorders = false;
            this.detailLabel5.StylePriority.UseFont = false;
            this.detailLabel5.StylePriority.UsePadding = false;
            this.detailLabel5.StylePriority.UseTextAlignment = false;
            this.detailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel6
            //
            this.detailLabel6.BorderColor = System.Drawing.Color.Black;
            this.detailLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel6.CanGrow = false;
            this.detailLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625241))});
            this.detailLabel6.EvenStyleName = GetString(151761);
            this.detailLabel6.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel6.ForeColor = System.Drawing.Color.Black;
            this.detailLabel6.LocationFloat = new DevExpress.Utils.PointFloat(433.0833F, 7.629395E-06F);
            this.detailLabel6.Name = GetString(7685);
            this.detailLabel6.OddStyleName = GetString(151780);
            this.detailLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel6.SizeF = new System.Drawing.SizeF(59.33337F, 20F);
            this.detailLabel6.StylePriority.UseBorderColor = false;
            this.detailLabel6.StylePriority.UseBorders = false;
            this.detailLabel6.StylePriority.UseFont = false;
            this.detailLabel6.StylePriority.UsePadding = false;
            this.detailLabel6.StylePriority.UseTextAlignment = false;
            this.detailLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel7
            //
            this.detailLabel7.BorderColor = System.Drawing.Color.Black;
            this.detailLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel7.CanGrow = false;
            this.detailLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(624016))});
            this.detailLabel7.EvenStyleName = GetString(151761);
            this.detailLabel7.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel7.ForeColor = System.Drawing.Color.Black;
            this.detailLabel7.LocationFloat = new DevExpress.Utils.PointFloat(284.75F, 7.629395E-06F);
            this.detailLabel7.Name = GetString(170026);
            this.detailLabel7.OddStyleName = GetString(151780);
            this.detailLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel7.SizeF = new System.Drawing.SizeF(58.33331F, 20F);
            this.detailLabel7.StylePriority.UseBorderColor = false;
            this.detailLabel7.StylePriority.UseBorders = false;
            this.detailLabel7.StylePriority.UseFont = false;
            this.detailLabel7.StylePriority.UsePadding = false;
            this.detailLabel7.StylePriority.UseTextAlignment = false;
            this.detailLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel8
            //
            this.detailLabel8.BorderColor = System.Drawing.Color.Black;
            this.detailLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel8.CanGrow = false;
            this.detailLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(624031), GetString(625128))});
            this.detailLabel8.EvenStyleName = GetString(151761);
            this.detailLabel8.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel8.ForeColor = System.Drawing.Color.Black;
            this.detailLabel8.LocationFloat = new DevExpress.Utils.PointFloat(194.7499F, 7.629395E-06F);
            this.detailLabel8.Name = GetString(170195);
            this.detailLabel8.OddStyleName = GetString(151780);
            this.detailLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel8.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.detailLabel8.StylePriority.UseBorderColor = false;
            this.detailLabel8.StylePriority.UseBorders = false;
            this.detailLabel8.StylePriority.UseFont = false;
            this.detailLabel8.StylePriority.UsePadding = false;
            this.detailLabel8.StylePriority.UseTextAlignment = false;
            this.detailLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel9
            //
            this.detailLabel9.BorderColor = System.Drawing.Color.Black;
            this.detailLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel9.CanGrow = false;
            this.detailLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(623876), GetString(625128))});
            this.detailLabel9.EvenStyleName = GetString(151761);
            this.detailLabel9.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel9.ForeColor = System.Drawing.Color.Black;
            this.detailLabel9.LocationFloat = new DevExpress.Utils.PointFloat(99.5F, 7.629395E-06F);
            this.detailLabel9.Name = GetString(9222);
            this.detailLabel9.OddStyleName = GetString(151780);
            this.detailLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel9.SizeF = new System.Drawing.SizeF(95F, 20F);
            this.detailLabel9.StylePriority.UseBorderColor = false;
            this.detailLabel9.StylePriority.UseBorders = false;
            this.detailLabel9.StylePriority.UseFont = false;
            this.detailLabel9.StylePriority.UsePadding = false;
            this.detailLabel9.StylePriority.UseTextAlignment = false;
            this.detailLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // detailLabel10
            //
            this.detailLabel10.BorderColor = System.Drawing.Color.Black;
            this.detailLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailLabel10.CanGrow = false;
            this.detailLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(624073), GetString(625128))});
            this.detailLabel10.EvenStyleName = GetString(151761);
            this.detailLabel10.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.detailLabel10.ForeColor = System.Drawing.Color.Black;
            this.detailLabel10.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 7.629395E-06F);
            this.detailLabel10.Name = GetString(163824);
            this.detailLabel10.OddStyleName = GetString(151780);
            this.detailLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailLabel10.SizeF = new System.Drawing.SizeF(95F, 20F);
            this.detailLabel10.StylePriority.UseBorderColor = false;
            this.detailLabel10.StylePriority.UseBorders = false;
            this.detailLabel10.StylePriority.UseFont = false;
            this.detailLabel10.StylePriority.UsePadding = false;
            this.detailLabel10.StylePriority.UseTextAlignment = false;
            this.detailLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // TopMargin
            //
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = GetString(2896);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 5.208333F;
            this.BottomMargin.Name = GetString(2915);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // PageHeader
            //
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo1,
            this.pageHeaderLabel1,
            this.pageInfo2,
            this.pageHeaderLabel2,
            this.pageInfo3,
            this.pageHeaderLabel3,
            this.pageHeaderLabel4});
            this.PageHeader.HeightF = 27F;
            this.PageHeader.Name = GetString(2940);
            //
            // pageInfo1
            //
            this.pageInfo1.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(656.5417F, 6.999995F);
            this.pageInfo1.Name = GetString(169385);
            this.pageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo1.SizeF = new System.Drawing.SizeF(50.54156F, 20F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageHeaderLabel1
            //
            this.pageHeaderLabel1.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageHeaderLabel1.LocationFloat = new DevExpress.Utils.PointFloat(580.5F, 6.999995F);
            this.pageHeaderLabel1.Name = GetString(5017);
            this.pageHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageHeaderLabel1.SizeF = new System.Drawing.SizeF(76.04169F, 20F);
            this.pageHeaderLabel1.StylePriority.UseFont = false;
            this.pageHeaderLabel1.StylePriority.UseTextAlignment = false;
            this.pageHeaderLabel1.Text = GetString(155247);
            this.pageHeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageInfo2
            //
            this.pageInfo2.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(402.9167F, 6.999995F);
            this.pageInfo2.Name = GetString(158891);
            this.pageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo2.SizeF = new System.Drawing.SizeF(54.16666F, 20F);
            this.pageInfo2.StylePriority.UseFont = false;
            this.pageInfo2.StylePriority.UseTextAlignment = false;
            this.pageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfo2.TextFormatString = GetString(190942);
            //
            // pageHeaderLabel2
            //
            this.pageHeaderLabel2.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageHeaderLabel2.LocationFloat = new DevExpress.Utils.PointFloat(325.8333F, 6.999995F);
            this.pageHeaderLabel2.Name = GetString(163611);
            this.pageHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageHeaderLabel2.SizeF = new System.Drawing.SizeF(77.08336F, 20F);
            this.pageHeaderLabel2.StylePriority.UseFont = false;
            this.pageHeaderLabel2.StylePriority.UseTextAlignment = false;
            this.pageHeaderLabel2.Text = GetString(325403);
            this.pageHeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageInfo3
            //
            this.pageInfo3.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(84.08334F, 6.999995F);
            this.pageInfo3.Name = GetString(158866);
            this.pageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo3.SizeF = new System.Drawing.SizeF(67.70833F, 20F);
            this.pageInfo3.StylePriority.UseFont = false;
            this.pageInfo3.StylePriority.UseTextAlignment = false;
            this.pageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfo3.TextFormatString = GetString(450730);
            //
            // pageHeaderLabel3
            //
            this.pageHeaderLabel3.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeaderLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7F, 6.999995F);
            this.pageHeaderLabel3.Name = GetString(163691);
            this.pageHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageHeaderLabel3.SizeF = new System.Drawing.SizeF(77.08334F, 20F);
            this.pageHeaderLabel3.StylePriority.UseFont = false;
            this.pageHeaderLabel3.StylePriority.UseTextAlignment = false;
            this.pageHeaderLabel3.Text = GetString(155289);
            this.pageHeaderLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // pageHeaderLabel4
            //
            this.pageHeaderLabel4.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.pageHeaderLabel4.LocationFloat = new DevExpress.Utils.PointFloat(718.9166F, 6.999995F);
            this.pageHeaderLabel4.Name = GetString(3862);
            this.pageHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageHeaderLabel4.SizeF = new System.Drawing.SizeF(82.08328F, 20F);
            this.pageHeaderLabel4.StylePriority.UseFont = false;
            this.pageHeaderLabel4.StylePriority.UseTextAlignment = false;
            this.pageHeaderLabel4.Text = GetString(499717);
            this.pageHeaderLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.columnHeaderLabel1,
            this.columnHeaderLabel2,
            this.columnHeaderLabel3,
            this.columnHeaderLabel4,
            this.columnHeaderLabel5,
            this.columnHeaderLabel6,
            this.columnHeaderLabel7,
            this.columnHeaderLabel8,
            this.columnHeaderLabel9,
            this.columnHeaderLabel10,
            this.columnHeaderLabel11,
            this.columnHeaderLabel12,
            this.columnHeaderLabel13,
            this.columnHeaderLabel14});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = GetString(155527);
            this.GroupHeader1.RepeatEveryPage = true;
            //
            // columnHeaderLabel1
            //
            this.columnHeaderLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel1.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel1.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel1.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel1.LocationFloat = new DevExpress.Utils.PointFloat(726.5F, 25F);
            this.columnHeaderLabel1.Name = GetString(9102);
            this.columnHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel1.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.columnHeaderLabel1.StyleName = GetString(151699);
            this.columnHeaderLabel1.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel1.StylePriority.UsePadding = false;
            this.columnHeaderLabel1.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel1.Text = GetString(624302);
            this.columnHeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel2
            //
            this.columnHeaderLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel2.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel2.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel2.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel2.LocationFloat = new DevExpress.Utils.PointFloat(636.5F, 25F);
            this.columnHeaderLabel2.Name = GetString(7095);
            this.columnHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel2.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.columnHeaderLabel2.StyleName = GetString(151699);
            this.columnHeaderLabel2.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel2.StylePriority.UsePadding = false;
            this.columnHeaderLabel2.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel2.Text = GetString(163162);
            this.columnHeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel3
            //
            this.columnHeaderLabel3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel3.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.columnHeaderLabel3.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel3.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel3.LocationFloat = new DevExpress.Utils.PointFloat(636.5F, 0F);
            this.columnHeaderLabel3.Name = GetString(155831);
            this.columnHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel3.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.columnHeaderLabel3.StyleName = GetString(151652);
            this.columnHeaderLabel3.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel3.StylePriority.UseBorders = false;
            this.columnHeaderLabel3.StylePriority.UseFont = false;
            this.columnHeaderLabel3.Text = GetString(624317);
            this.columnHeaderLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel4
            //
            this.columnHeaderLabel4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel4.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel4.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel4.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel4.LocationFloat = new DevExpress.Utils.PointFloat(489.5F, 0F);
            this.columnHeaderLabel4.Name = GetString(8899);
            this.columnHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel4.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.columnHeaderLabel4.StyleName = GetString(151652);
            this.columnHeaderLabel4.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel4.StylePriority.UseFont = false;
            this.columnHeaderLabel4.Text = GetString(624346);
            this.columnHeaderLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel5
            //
            this.columnHeaderLabel5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel5.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel5.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel5.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel5.LocationFloat = new DevExpress.Utils.PointFloat(341.5F, 0F);
            this.columnHeaderLabel5.Name = GetString(7210);
            this.columnHeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel5.SizeF = new System.Drawing.SizeF(148F, 25F);
            this.columnHeaderLabel5.StyleName = GetString(151652);
            this.columnHeaderLabel5.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel5.StylePriority.UseFont = false;
            this.columnHeaderLabel5.Text = GetString(624363);
            this.columnHeaderLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel6
            //
            this.columnHeaderLabel6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel6.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel6.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel6.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel6.LocationFloat = new DevExpress.Utils.PointFloat(194.5F, 0F);
            this.columnHeaderLabel6.Name = GetString(7271);
            this.columnHeaderLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel6.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.columnHeaderLabel6.StyleName = GetString(151652);
            this.columnHeaderLabel6.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel6.StylePriority.UseFont = false;
            this.columnHeaderLabel6.Text = GetString(439255);
            this.columnHeaderLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel7
            //
            this.columnHeaderLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel7.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel7.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel7.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel7.LocationFloat = new DevExpress.Utils.PointFloat(579.5F, 25F);
            this.columnHeaderLabel7.Name = GetString(9027);
            this.columnHeaderLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel7.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.columnHeaderLabel7.StyleName = GetString(151699);
            this.columnHeaderLabel7.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel7.StylePriority.UsePadding = false;
            this.columnHeaderLabel7.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel7.Text = GetString(624302);
            this.columnHeaderLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel8
            //
            this.columnHeaderLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel8.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel8.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel8.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel8.LocationFloat = new DevExpress.Utils.PointFloat(489.5F, 25F);
            this.columnHeaderLabel8.Name = GetString(3700);
            this.columnHeaderLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel8.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.columnHeaderLabel8.StyleName = GetString(151699);
            this.columnHeaderLabel8.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel8.StylePriority.UsePadding = false;
            this.columnHeaderLabel8.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel8.Text = GetString(163162);
            this.columnHeaderLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel9
            //
            this.columnHeaderLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel9.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel9.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel9.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel9.LocationFloat = new DevExpress.Utils.PointFloat(431.5F, 25F);
            this.columnHeaderLabel9.Name = GetString(7313);
            this.columnHeaderLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel9.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.columnHeaderLabel9.StyleName = GetString(151699);
            this.columnHeaderLabel9.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel9.StylePriority.UsePadding = false;
            this.columnHeaderLabel9.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel9.Text = GetString(624302);
            this.columnHeaderLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel10
            //
            this.columnHeaderLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel10.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel10.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel10.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel10.LocationFloat = new DevExpress.Utils.PointFloat(341.5F, 25F);
            this.columnHeaderLabel10.Name = GetString(8964);
            this.columnHeaderLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel10.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.columnHeaderLabel10.StyleName = GetString(151699);
            this.columnHeaderLabel10.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel10.StylePriority.UsePadding = false;
            this.columnHeaderLabel10.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel10.Text = GetString(163162);
            this.columnHeaderLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel11
            //
            this.columnHeaderLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel11.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel11.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel11.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel11.LocationFloat = new DevExpress.Utils.PointFloat(284.5F, 25F);
            this.columnHeaderLabel11.Name = GetString(4311);
            this.columnHeaderLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel11.SizeF = new System.Drawing.SizeF(57F, 25F);
            this.columnHeaderLabel11.StyleName = GetString(151699);
            this.columnHeaderLabel11.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel11.StylePriority.UsePadding = false;
            this.columnHeaderLabel11.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel11.Text = GetString(624302);
            this.columnHeaderLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel12
            //
            this.columnHeaderLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.columnHeaderLabel12.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel12.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel12.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel12.LocationFloat = new DevExpress.Utils.PointFloat(194.5F, 25F);
            this.columnHeaderLabel12.Name = GetString(7401);
            this.columnHeaderLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel12.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.columnHeaderLabel12.StyleName = GetString(151699);
            this.columnHeaderLabel12.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel12.StylePriority.UsePadding = false;
            this.columnHeaderLabel12.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel12.Text = GetString(163162);
            this.columnHeaderLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel13
            //
            this.columnHeaderLabel13.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel13.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel13.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel13.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel13.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel13.LocationFloat = new DevExpress.Utils.PointFloat(99.5F, 0F);
            this.columnHeaderLabel13.Name = GetString(3902);
            this.columnHeaderLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel13.SizeF = new System.Drawing.SizeF(95F, 50F);
            this.columnHeaderLabel13.StyleName = GetString(151699);
            this.columnHeaderLabel13.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel13.StylePriority.UseBorders = false;
            this.columnHeaderLabel13.StylePriority.UseFont = false;
            this.columnHeaderLabel13.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel13.Text = GetString(624380);
            this.columnHeaderLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // columnHeaderLabel14
            //
            this.columnHeaderLabel14.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderLabel14.BorderColor = System.Drawing.Color.Black;
            this.columnHeaderLabel14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderLabel14.Font = new System.Drawing.Font(GetString(3069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnHeaderLabel14.ForeColor = System.Drawing.Color.White;
            this.columnHeaderLabel14.LocationFloat = new DevExpress.Utils.PointFloat(4.500001F, 0F);
            this.columnHeaderLabel14.Name = GetString(177383);
            this.columnHeaderLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.columnHeaderLabel14.SizeF = new System.Drawing.SizeF(95F, 50F);
            this.columnHeaderLabel14.StyleName = GetString(151699);
            this.columnHeaderLabel14.StylePriority.UseBorderColor = false;
            this.columnHeaderLabel14.StylePriority.UseBorders = false;
            this.columnHeaderLabel14.StylePriority.UseFont = false;
            this.columnHeaderLabel14.StylePriority.UseTextAlignment = false;
            this.columnHeaderLabel14.Text = GetString(624387);
            this.columnHeaderLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // GroupHeader2
            //
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerPictureBox,
            this.headingLabel,
            this.subHeadingLabel});
            this.GroupHeader2.HeightF = 59.83337F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = GetString(152392);
            this.GroupHeader2.RepeatEveryPage = true;
            //
            // headerPictureBox
            //
            this.headerPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(702.0416F, 3.999996F);
            this.headerPictureBox.Name = GetString(155354);
            this.headerPictureBox.SizeF = new System.Drawing.SizeF(98.95831F, 52F);
            this.headerPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // headingLabel
            //
            this.headingLabel.BorderColor = System.Drawing.Color.Transparent;
            this.headingLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter1, GetString(3801), "")});
            this.headingLabel.Font = new System.Drawing.Font(GetString(3069), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLabel.ForeColor = System.Drawing.Color.Orchid;
            this.headingLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 3.999996F);
            this.headingLabel.Name = GetString(8840);
            this.headingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headingLabel.SizeF = new System.Drawing.SizeF(626.5F, 23F);
            this.headingLabel.StyleName = GetString(151473);
            this.headingLabel.StylePriority.UseBorderColor = false;
            this.headingLabel.StylePriority.UseFont = false;
            this.headingLabel.WordWrap = false;
            //
            // parameter1
            //
            this.parameter1.Description = GetString(162082);
            this.parameter1.Name = GetString(162082);
            this.parameter1.Visible = false;
            //
            // subHeadingLabel
            //
            this.subHeadingLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.subHeadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.subHeadingLabel.BorderColor = System.Drawing.Color.Black;
            this.subHeadingLabel.CanGrow = false;
            this.subHeadingLabel.Font = new System.Drawing.Font(GetString(3069), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subHeadingLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.subHeadingLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 34.00002F);
            this.subHeadingLabel.Name = GetString(7168);
            this.subHeadingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.subHeadingLabel.SizeF = new System.Drawing.SizeF(626.5F, 20F);
            this.subHeadingLabel.StyleName = GetString(151473);
            this.subHeadingLabel.StylePriority.UseBorderColor = false;
            this.subHeadingLabel.StylePriority.UseFont = false;
            this.subHeadingLabel.StylePriority.UsePadding = false;
            this.subHeadingLabel.StylePriority.UseTextAlignment = false;
            this.subHeadingLabel.Text = GetString(624816);
            this.subHeadingLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.subHeadingLabel.WordWrap = false;
            //
            // totalsLabel1
            //
            this.totalsLabel1.BorderColor = System.Drawing.Color.White;
            this.totalsLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel1.CanGrow = false;
            this.totalsLabel1.CanShrink = true;
            this.totalsLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625083))});
            this.totalsLabel1.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel1.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel1.LocationFloat = new DevExpress.Utils.PointFloat(650.0833F, 18F);
            this.totalsLabel1.Name = GetString(6311);
            this.totalsLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel1.SizeF = new System.Drawing.SizeF(121.0535F, 18F);
            this.totalsLabel1.StyleName = GetString(151611);
            this.totalsLabel1.StylePriority.UseBorderColor = false;
            this.totalsLabel1.StylePriority.UseBorders = false;
            this.totalsLabel1.StylePriority.UseFont = false;
            this.totalsLabel1.StylePriority.UsePadding = false;
            this.totalsLabel1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = GetString(5504);
            this.totalsLabel1.Summary = xrSummary1;
            this.totalsLabel1.Text = GetString(162330);
            this.totalsLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel1.WordWrap = false;
            //
            // totalsLabel2
            //
            this.totalsLabel2.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel2.LocationFloat = new DevExpress.Utils.PointFloat(564.0416F, 18F);
            this.totalsLabel2.Name = GetString(6709);
            this.totalsLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel2.SizeF = new System.Drawing.SizeF(86.0416F, 18F);
            this.totalsLabel2.StyleName = GetString(151568);
            this.totalsLabel2.StylePriority.UseFont = false;
            this.totalsLabel2.StylePriority.UseTextAlignment = false;
            this.totalsLabel2.Text = GetString(184907);
            this.totalsLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // totalsLabel3
            //
            this.totalsLabel3.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel3.LocationFloat = new DevExpress.Utils.PointFloat(564.0416F, 0F);
            this.totalsLabel3.Name = GetString(5991);
            this.totalsLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel3.SizeF = new System.Drawing.SizeF(86.0416F, 18F);
            this.totalsLabel3.StyleName = GetString(151568);
            this.totalsLabel3.StylePriority.UseFont = false;
            this.totalsLabel3.StylePriority.UseTextAlignment = false;
            this.totalsLabel3.Text = GetString(201465);
            this.totalsLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // totalsLabel4
            //
            this.totalsLabel4.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel4.LocationFloat = new DevExpress.Utils.PointFloat(13.66661F, 0F);
            this.totalsLabel4.Name = GetString(5929);
            this.totalsLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel4.SizeF = new System.Drawing.SizeF(97.25333F, 18F);
            this.totalsLabel4.StyleName = GetString(151568);
            this.totalsLabel4.StylePriority.UseFont = false;
            this.totalsLabel4.StylePriority.UseTextAlignment = false;
            this.totalsLabel4.Text = GetString(201419);
            this.totalsLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // totalsLabel5
            //
            this.totalsLabel5.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel5.LocationFloat = new DevExpress.Utils.PointFloat(13.66661F, 18F);
            this.totalsLabel5.Name = GetString(6039);
            this.totalsLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel5.SizeF = new System.Drawing.SizeF(97.25333F, 18F);
            this.totalsLabel5.StyleName = GetString(151568);
            this.totalsLabel5.StylePriority.UseFont = false;
            this.totalsLabel5.StylePriority.UseTextAlignment = false;
            this.totalsLabel5.Text = GetString(184932);
            this.totalsLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // totalsLabel6
            //
            this.totalsLabel6.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel6.LocationFloat = new DevExpress.Utils.PointFloat(13.66661F, 36F);
            this.totalsLabel6.Name = GetString(6207);
            this.totalsLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel6.SizeF = new System.Drawing.SizeF(97.25333F, 18F);
            this.totalsLabel6.StyleName = GetString(151568);
            this.totalsLabel6.StylePriority.UseFont = false;
            this.totalsLabel6.StylePriority.UseTextAlignment = false;
            this.totalsLabel6.Text = GetString(625254);
            this.totalsLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // totalsLabel7
            //
            this.totalsLabel7.BorderColor = System.Drawing.Color.White;
            this.totalsLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel7.CanGrow = false;
            this.totalsLabel7.CanShrink = true;
            this.totalsLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(160549))});
            this.totalsLabel7.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel7.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel7.LocationFloat = new DevExpress.Utils.PointFloat(110.92F, 0F);
            this.totalsLabel7.Name = GetString(6267);
            this.totalsLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel7.SizeF = new System.Drawing.SizeF(435.83F, 18F);
            this.totalsLabel7.StyleName = GetString(151611);
            this.totalsLabel7.StylePriority.UseBorderColor = false;
            this.totalsLabel7.StylePriority.UseBorders = false;
            this.totalsLabel7.StylePriority.UseFont = false;
            this.totalsLabel7.StylePriority.UsePadding = false;
            this.totalsLabel7.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = GetString(5504);
            this.totalsLabel7.Summary = xrSummary2;
            this.totalsLabel7.Text = GetString(162330);
            this.totalsLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel7.WordWrap = false;
            //
            // totalsLabel8
            //
            this.totalsLabel8.BorderColor = System.Drawing.Color.White;
            this.totalsLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel8.CanGrow = false;
            this.totalsLabel8.CanShrink = true;
            this.totalsLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(219716))});
            this.totalsLabel8.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel8.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel8.LocationFloat = new DevExpress.Utils.PointFloat(110.92F, 18F);
            this.totalsLabel8.Name = GetString(6363);
            this.totalsLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel8.SizeF = new System.Drawing.SizeF(435.83F, 18F);
            this.totalsLabel8.StyleName = GetString(151611);
            this.totalsLabel8.StylePriority.UseBorderColor = false;
            this.totalsLabel8.StylePriority.UseBorders = false;
            this.totalsLabel8.StylePriority.UseFont = false;
            this.totalsLabel8.StylePriority.UsePadding = false;
            this.totalsLabel8.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = GetString(5504);
            this.totalsLabel8.Summary = xrSummary3;
            this.totalsLabel8.Text = GetString(162330);
            this.totalsLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel8.WordWrap = false;
            //
            // totalsLabel9
            //
            this.totalsLabel9.BorderColor = System.Drawing.Color.White;
            this.totalsLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel9.CanGrow = false;
            this.totalsLabel9.CanShrink = true;
            this.totalsLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(513293))});
            this.totalsLabel9.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel9.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel9.LocationFloat = new DevExpress.Utils.PointFloat(110.92F, 36F);
            this.totalsLabel9.Name = GetString(6443);
            this.totalsLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel9.SizeF = new System.Drawing.SizeF(435.83F, 18F);
            this.totalsLabel9.StyleName = GetString(151611);
            this.totalsLabel9.StylePriority.UseBorderColor = false;
            this.totalsLabel9.StylePriority.UseBorders = false;
            this.totalsLabel9.StylePriority.UseFont = false;
            this.totalsLabel9.StylePriority.UsePadding = false;
            this.totalsLabel9.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = GetString(5504);
            this.totalsLabel9.Summary = xrSummary4;
            this.totalsLabel9.Text = GetString(162330);
            this.totalsLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel9.WordWrap = false;
            //
            // totalsLabel10
            //
            this.totalsLabel10.BorderColor = System.Drawing.Color.White;
            this.totalsLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel10.CanGrow = false;
            this.totalsLabel10.CanShrink = true;
            this.totalsLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(153785))});
            this.totalsLabel10.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel10.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel10.LocationFloat = new DevExpress.Utils.PointFloat(650.0833F, 0F);
            this.totalsLabel10.Name = GetString(6690);
            this.totalsLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel10.SizeF = new System.Drawing.SizeF(121.0535F, 18F);
            this.totalsLabel10.StyleName = GetString(151611);
            this.totalsLabel10.StylePriority.UseBorderColor = false;
            this.totalsLabel10.StylePriority.UseBorders = false;
            this.totalsLabel10.StylePriority.UseFont = false;
            this.totalsLabel10.StylePriority.UsePadding = false;
            this.totalsLabel10.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = GetString(5504);
            this.totalsLabel10.Summary = xrSummary5;
            this.totalsLabel10.Text = GetString(162330);
            this.totalsLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel10.WordWrap = false;
            //
            // groupFooterLine
            //
            this.groupFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(4.499998F, 0F);
            this.groupFooterLine.Name = GetString(153023);
            this.groupFooterLine.SizeF = new System.Drawing.SizeF(779F, 2F);
            //
            // GroupHeader3
            //
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalsLabel11,
            this.totalsLabel12,
            this.totalsLine,
            this.totalsLabel7,
            this.totalsLabel9,
            this.totalsLabel8,
            this.totalsLabel10,
            this.totalsLabel6,
            this.totalsLabel5,
            this.totalsLabel4,
            this.totalsLabel3,
            this.totalsLabel2,
            this.totalsLabel1});
            this.GroupHeader3.HeightF = 56.54166F;
            this.GroupHeader3.Name = GetString(155783);
            this.GroupHeader3.RepeatEveryPage = true;
            //
            // totalsLabel11
            //
            this.totalsLabel11.BorderColor = System.Drawing.Color.White;
            this.totalsLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.totalsLabel11.CanGrow = false;
            this.totalsLabel11.CanShrink = true;
            this.totalsLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(GetString(3801), null, GetString(625281))});
            this.totalsLabel11.Font = new System.Drawing.Font(GetString(3069), 8F);
            this.totalsLabel11.ForeColor = System.Drawing.Color.Black;
            this.totalsLabel11.LocationFloat = new DevExpress.Utils.PointFloat(650.0833F, 36F);
            this.totalsLabel11.Name = GetString(5257);
            this.totalsLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.totalsLabel11.SizeF = new System.Drawing.SizeF(121.0536F, 18F);
            this.totalsLabel11.StyleName = GetString(151611);
            this.totalsLabel11.StylePriority.UseBorderColor = false;
            this.totalsLabel11.StylePriority.UseBorders = false;
            this.totalsLabel11.StylePriority.UseFont = false;
            this.totalsLabel11.StylePriority.UsePadding = false;
            this.totalsLabel11.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = GetString(5504);
            this.totalsLabel11.Summary = xrSummary6;
            this.totalsLabel11.Text = GetString(162330);
            this.totalsLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel11.Visible = false;
            this.totalsLabel11.WordWrap = false;
            //
            // totalsLabel12
            //
            this.totalsLabel12.Font = new System.Drawing.Font(GetString(3069), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalsLabel12.LocationFloat = new DevExpress.Utils.PointFloat(564.0416F, 36F);
            this.totalsLabel12.Name = GetString(7382);
            this.totalsLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalsLabel12.SizeF = new System.Drawing.SizeF(86.04156F, 18F);
            this.totalsLabel12.StyleName = GetString(151568);
            this.totalsLabel12.StylePriority.UseFont = false;
            this.totalsLabel12.StylePriority.UseTextAlignment = false;
            this.totalsLabel12.Text = GetString(625296);
            this.totalsLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalsLabel12.Visible = false;
            //
            // totalsLine
            //
            this.totalsLine.LocationFloat = new DevExpress.Utils.PointFloat(4.499998F, 54F);
            this.totalsLine.Name = GetString(156046);
            this.totalsLine.SizeF = new System.Drawing.SizeF(779F, 2F);
            //
            // GroupFooter1
            //
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterLine});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = GetString(152998);
            //
            // PageFooter
            //
            this.PageFooter.HeightF = 8.333333F;
            this.PageFooter.Name = GetString(4257);
            //
            // parameter2
            //
            this.parameter2.Description = GetString(368918);
            this.parameter2.Name = GetString(368918);
            this.parameter2.Visible = false;
            //
            // parameter3
            //
            this.parameter3.Description = GetString(455056);
            this.parameter3.Name = GetString(455056);
            this.parameter3.Visible = false;
            //
            // parameter4
            //
            this.parameter4.Description = GetString(450280);
            this.parameter4.Name = GetString(450280);
            this.parameter4.Visible = false;
            //
            // parameter5
            //
            this.parameter5.Description = GetString(625315);
            this.parameter5.Name = GetString(625315);
            this.parameter5.Visible = false;
            //
            // parameter6
            //
            this.parameter6.Description = GetString(625344);
            this.parameter6.Name = GetString(625344);
            this.parameter6.Visible = false;
            //
            // parameter7
            //
            this.parameter7.Description = GetString(625369);
            this.parameter7.Name = GetString(625369);
            this.parameter7.Visible = false;
            //
            // parameter8
            //
            this.parameter8.Description = GetString(625398);
            this.parameter8.Name = GetString(625398);
            this.parameter8.Visible = false;
            //
            // parameter9
            //
            this.parameter9.Description = GetString(625423);
            this.parameter9.Name = GetString(625423);
            this.parameter9.Visible = false;
            //
            // parameter10
            //
            this.parameter10.Description = GetString(625456);
            this.parameter10.Name = GetString(625456);
            this.parameter10.Visible = false;
            //
            // parameter11
            //
            this.parameter11.Description = GetString(625483);
            this.parameter11.Name = GetString(625483);
            this.parameter11.Visible = false;
            //
            // parameter12
            //
            this.parameter12.Description = GetString(625506);
            this.parameter12.Name = GetString(625506);
            this.parameter12.Visible = false;
            //
            // parameter13
            //
            this.parameter13.Description = GetString(625533);
            this.parameter13.Name = GetString(625533);
            this.parameter13.Visible = false;
            //
            // parameter14
            //
            this.parameter14.Description = GetString(625556);
            this.parameter14.Name = GetString(625556);
            this.parameter14.Visible = false;
            //
            // parameter15
            //
            this.parameter15.Description = GetString(162109);
            this.parameter15.Name = GetString(162109);
            this.parameter15.Visible = false;
            //
            // parameter16
            //
            this.parameter16.Description = GetString(625587);
            this.parameter16.Name = GetString(625587);
            this.parameter16.Visible = false;
            //
            // parameter17
            //
            this.parameter17.Description = GetString(624797);
            this.parameter17.Name = GetString(624797);
            this.parameter17.Visible = false;
            //
            // xrControlStyle1
            //
            this.xrControlStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.xrControlStyle1.Name = GetString(151473);
            //
            // xrControlStyle2
            //
            this.xrControlStyle2.BackColor = System.Drawing.Color.White;
            this.xrControlStyle2.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle2.Name = GetString(151508);
            //
            // xrControlStyle3
            //
            this.xrControlStyle3.BackColor = System.Drawing.Color.White;
            this.xrControlStyle3.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle3.Name = GetString(151539);
            //
            // xrControlStyle4
            //
            this.xrControlStyle4.BackColor = System.Drawing.Color.White;
            this.xrControlStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.xrControlStyle4.Name = GetString(151568);
            //
            // xrControlStyle5
            //
            this.xrControlStyle5.BackColor = System.Drawing.Color.White;
            this.xrControlStyle5.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle5.Name = GetString(151611);
            //
            // xrControlStyle6
            //
            this.xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.xrControlStyle6.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle6.Name = GetString(151652);
            //
            // xrControlStyle7
            //
            this.xrControlStyle7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrControlStyle7.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle7.Name = GetString(151699);
            //
            // xrControlStyle8
            //
            this.xrControlStyle8.BackColor = System.Drawing.Color.Orange;
            this.xrControlStyle8.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle8.Name = GetString(151726);
            //
            // xrControlStyle9
            //
            this.xrControlStyle9.BackColor = System.Drawing.Color.White;
            this.xrControlStyle9.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle9.Name = GetString(151761);
            //
            // xrControlStyle10
            //
            this.xrControlStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.xrControlStyle10.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle10.Name = GetString(151780);
            //
            // parameter18
            //
            this.parameter18.Description = GetString(376244);
            this.parameter18.Name = GetString(376244);
            this.parameter18.Visible = false;
            //
            // parameter19
            //
            this.parameter19.Description = GetString(429742);
            this.parameter19.Name = GetString(429742);
            this.parameter19.Visible = false;
            //
            // ClientScripBrokerageReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupFooter1,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(14, 13, 0, 5);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter1,
            this.parameter2,
            this.parameter3,
            this.parameter4,
            this.parameter5,
            this.parameter6,
            this.parameter7,
            this.parameter8,
            this.parameter9,
            this.parameter10,
            this.parameter11,
            this.parameter12,
            this.parameter13,
            this.parameter14,
            this.parameter15,
            this.parameter16,
            this.parameter17,
            this.parameter18,
            this.parameter19});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2,
            this.xrControlStyle3,
            this.xrControlStyle4,
            this.xrControlStyle5,
            this.xrControlStyle6,
            this.xrControlStyle7,
            this.xrControlStyle8,
            this.xrControlStyle9,
            this.xrControlStyle10});
            this.Version = GetString(9375);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Lays out an A4 report: a level-1 group header of labels, tables and pictures, a second band of
 * full-width text labels, and zero-height detail and hidden page-footer bands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Web.UI;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for CommonDPregulation_Galvinia.
    /// </summary>
    public partial class CommonDPregulation_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Tables are configured between BeginInit and EndInit, and xrTableCell61 is the only
        /// control given a BeforePrint handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonDPregulation_Galvinia));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            pictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            headerLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            pictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            headerLabel29b = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            headerLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // 
            // DetailBand
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "detail1";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // TopMarginBand
            // 
            this.TopMargin.Height = 3;
            this.TopMargin.Name = "topMarginBand1";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // BottomMarginBand
            // 
            this.BottomMargin.Height = 10;
            this.BottomMargin.Name = "bottomMarginBand1";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // GroupHeaderBand
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { pictureBox3, xrTable9, xrTable2, headerLabel17, headerLabel9, headerLabel6, headerLabel3, headerLabel34, headerLabel33, headerLabel32, headerLabel25, headerLabel22, headerLabel23, headerLabel29, headerLabel21, headerLabel20, headerLabel18, headerLabel19, headerLabel16, headerLabel14, headerLabel13, headerLabel12, headerLabel11, headerLabel1, headerLabel2, headerLabel4, headerLabel5, xrTable6, pictureBox2, xrTable3, xrTable1, xrLine1, headerLabel29b, headerLabel30, headerLabel31, xrTable7, xrTable8, xrTable5, xrTable4, xrTable10, xrTable14, xrTable16 });
            this.GroupHeader1.HeightF = 356.9283f;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";

            // 
            // pictureBox3
            // 
            this.pictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(470.5417f, 58.72929f);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.SizeF = new System.Drawing.SizeF(26.99997f, 19f);
            this.pictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // 
            // xrTable9
            // 
            this.xrTable9.Font = new Font("Segoe UI", 8.25f);
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 183.4583f);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8 });
            this.xrTable9.SizeF = new System.Drawing.SizeF(335.75f, 14.59669f);
            this.xrTable9.StylePriority.UseFont = false;

            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell44 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;

            // 
            // xrTableCell44
            // 
            this.xrTableCell44.CanGrow = false;
            this.xrTableCell44.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.StylePriority.UsePadding = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell44.Weight = 2.0844803025762983D;
            this.xrTableCell44.WordWrap = false;

            // 
            // xrTable2
            // 
            this.xrTable2.Font = new Font("Segoe UI", 8.25f);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 199f);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow16 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(335.75f, 14.59668f);
            this.xrTable2.StylePriority.UseFont = false;

            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell70 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;

            // 
            // xrTableCell70
            // 
            this.xrTableCell70.CanGrow = false;
            this.xrTableCell70.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTableCell70.StylePriority.UseFont = false;
            this.xrTableCell70.StylePriority.UsePadding = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell70.Weight = 2.0844803025762983D;
            this.xrTableCell70.WordWrap = false;

            // 
            // xrLabel17
            // 
            this.headerLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel17.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel17.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 327.6276f);
            this.headerLabel17.Name = "xrLabel17";
            this.headerLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel17.SizeF = new System.Drawing.SizeF(125.9483f, 14.59668f);
            this.headerLabel17.StylePriority.UseBorders = false;
            this.headerLabel17.StylePriority.UseFont = false;
            this.headerLabel17.Text = "Ӯ¾ǽͻ";

            // 
            // xrLabel9
            // 
            this.headerLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel9.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel9.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 313.0309f);
            this.headerLabel9.Name = "xrLabel9";
            this.headerLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel9.SizeF = new System.Drawing.SizeF(125.9483f, 14.59668f);
            this.headerLabel9.StylePriority.UseBorders = false;
            this.headerLabel9.StylePriority.UseFont = false;
            this.headerLabel9.StylePriority.UseTextAlignment = false;
            this.headerLabel9.Text = "֑֙Է";
            this.headerLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel6
            // 
            this.headerLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel6.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel6.LocationFloat = new DevExpress.Utils.PointFloat(343.1847f, 283.8377f);
            this.headerLabel6.Name = "xrLabel6";
            this.headerLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel6.SizeF = new System.Drawing.SizeF(139.6397f, 14.59668f);
            this.headerLabel6.StylePriority.UseBorders = false;
            this.headerLabel6.StylePriority.UseFont = false;
            this.headerLabel6.StylePriority.UsePadding = false;
            this.headerLabel6.StylePriority.UseTextAlignment = false;
            this.headerLabel6.Text = "ûǶ";
            this.headerLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel6.WordWrap = false;

            // 
            // xrLabel3
            // 
            this.headerLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel3.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel3.LocationFloat = new DevExpress.Utils.PointFloat(288.8946f, 283.8376f);
            this.headerLabel3.Name = "xrLabel3";
            this.headerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel3.SizeF = new System.Drawing.SizeF(54.29007f, 14.59668f);
            this.headerLabel3.StylePriority.UseBorders = false;
            this.headerLabel3.StylePriority.UseFont = false;
            this.headerLabel3.StylePriority.UsePadding = false;
            this.headerLabel3.StylePriority.UseTextAlignment = false;
            this.headerLabel3.Text = "Զˀ¬";
            this.headerLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel3.WordWrap = false;

            // 
            // xrLabel34
            // 
            this.headerLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel34.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel34.LocationFloat = new DevExpress.Utils.PointFloat(142.6346f, 298.4342f);
            this.headerLabel34.Name = "xrLabel34";
            this.headerLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel34.SizeF = new System.Drawing.SizeF(340.1898f, 14.59665f);
            this.headerLabel34.StylePriority.UseBorders = false;
            this.headerLabel34.StylePriority.UseFont = false;
            this.headerLabel34.StylePriority.UsePadding = false;
            this.headerLabel34.StylePriority.UseTextAlignment = false;
            this.headerLabel34.Text = "xrLabel34";
            this.headerLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel33
            // 
            this.headerLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel33.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel33.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 298.4342f);
            this.headerLabel33.Name = "xrLabel33";
            this.headerLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel33.SizeF = new System.Drawing.SizeF(125.9483f, 14.59665f);
            this.headerLabel33.StylePriority.UseBorders = false;
            this.headerLabel33.StylePriority.UseFont = false;
            this.headerLabel33.StylePriority.UsePadding = false;
            this.headerLabel33.StylePriority.UseTextAlignment = false;
            this.headerLabel33.Text = "ˢwѣˤù˧ѳ";
            this.headerLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel33.WordWrap = false;

            // 
            // xrLabel32
            // 
            this.headerLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel32.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel32.LocationFloat = new DevExpress.Utils.PointFloat(142.6346f, 283.8376f);
            this.headerLabel32.Name = "xrLabel32";
            this.headerLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel32.SizeF = new System.Drawing.SizeF(146.26f, 14.59668f);
            this.headerLabel32.StylePriority.UseBorders = false;
            this.headerLabel32.StylePriority.UseFont = false;
            this.headerLabel32.StylePriority.UsePadding = false;
            this.headerLabel32.StylePriority.UseTextAlignment = false;
            this.headerLabel32.Text = "xrLabel32";
            this.headerLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel32.WordWrap = false;

            // 
            // xrLabel25
            // 
            this.headerLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel25.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel25.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 283.8376f);
            this.headerLabel25.Name = "xrLabel25";
            this.headerLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel25.SizeF = new System.Drawing.SizeF(125.9483f, 14.59668f);
            this.headerLabel25.StylePriority.UseBorders = false;
            this.headerLabel25.StylePriority.UseFont = false;
            this.headerLabel25.StylePriority.UsePadding = false;
            this.headerLabel25.StylePriority.UseTextAlignment = false;
            this.headerLabel25.Text = "տսհ";
            this.headerLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel25.WordWrap = false;

            // 
            // xrLabel22
            // 
            this.headerLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel22.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel22.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 269.2411f);
            this.headerLabel22.Name = "xrLabel22";
            this.headerLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel22.SizeF = new System.Drawing.SizeF(423.8264f, 14.59668f);
            this.headerLabel22.StylePriority.UseBorders = false;
            this.headerLabel22.StylePriority.UseFont = false;
            this.headerLabel22.StylePriority.UsePadding = false;

            // 
            // xrLabel23
            // 
            this.headerLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel23.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel23.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 254.6443f);
            this.headerLabel23.Name = "xrLabel23";
            this.headerLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel23.SizeF = new System.Drawing.SizeF(423.8264f, 14.59668f);
            this.headerLabel23.StylePriority.UseBorders = false;
            this.headerLabel23.StylePriority.UseFont = false;
            this.headerLabel23.StylePriority.UsePadding = false;

            // 
            // xrLabel29
            // 
            this.headerLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel29.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel29.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 240.0475f);
            this.headerLabel29.Name = "xrLabel29";
            this.headerLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel29.Multiline = true;
            this.headerLabel29.SizeF = new System.Drawing.SizeF(423.8264f, 14.59666f);
            this.headerLabel29.StylePriority.UseBorders = false;
            this.headerLabel29.StylePriority.UseFont = false;
            this.headerLabel29.StylePriority.UsePadding = false;
            this.headerLabel29.StylePriority.UseTextAlignment = false;
            this.headerLabel29.Text = "xrLabel29";
            this.headerLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel21
            // 
            this.headerLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel21.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
            this.headerLabel21.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 225.4509f);
            this.headerLabel21.Name = "xrLabel21";
            this.headerLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel21.SizeF = new System.Drawing.SizeF(423.8264f, 14.59668f);
            this.headerLabel21.StylePriority.UseBorders = false;
            this.headerLabel21.StylePriority.UseFont = false;
            this.headerLabel21.StylePriority.UsePadding = false;
            this.headerLabel21.StylePriority.UseTextAlignment = false;
            this.headerLabel21.Text = "xrLabel21";
            this.headerLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel20
            // 
            this.headerLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel20.CanGrow = false;
            this.headerLabel20.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel20.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 171.4509f);
            this.headerLabel20.Name = "xrLabel20";
            this.headerLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel20.SizeF = new System.Drawing.SizeF(174.5863f, 14.59666f);
            this.headerLabel20.StylePriority.UseBorders = false;
            this.headerLabel20.StylePriority.UseFont = false;
            this.headerLabel20.StylePriority.UseTextAlignment = false;
            this.headerLabel20.Text = "xrLabel20";
            this.headerLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel20.WordWrap = false;

            // 
            // xrLabel18
            // 
            this.headerLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel18.CanGrow = false;
            this.headerLabel18.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel18.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 171.4509f);
            this.headerLabel18.Name = "xrLabel18";
            this.headerLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel18.SizeF = new System.Drawing.SizeF(101.6012f, 14.59666f);
            this.headerLabel18.StylePriority.UseBorders = false;
            this.headerLabel18.StylePriority.UseFont = false;
            this.headerLabel18.StylePriority.UseTextAlignment = false;
            this.headerLabel18.Text = "δǲͷ";
            this.headerLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel18.WordWrap = false;

            // 
            // xrLabel19
            // 
            this.headerLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel19.CanGrow = false;
            this.headerLabel19.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel19.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 156.7221f);
            this.headerLabel19.Name = "xrLabel19";
            this.headerLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel19.SizeF = new System.Drawing.SizeF(174.5863f, 14.59666f);
            this.headerLabel19.StylePriority.UseBorders = false;
            this.headerLabel19.StylePriority.UseFont = false;
            this.headerLabel19.StylePriority.UsePadding = false;
            this.headerLabel19.StylePriority.UseTextAlignment = false;
            this.headerLabel19.Text = "xrLabel19";
            this.headerLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel19.WordWrap = false;

            // 
            // xrLabel16
            // 
            this.headerLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel16.CanGrow = false;
            this.headerLabel16.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel16.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 156.7221f);
            this.headerLabel16.Name = "xrLabel16";
            this.headerLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel16.SizeF = new System.Drawing.SizeF(101.6012f, 14.59666f);
            this.headerLabel16.StylePriority.UseBorders = false;
            this.headerLabel16.StylePriority.UseFont = false;
            this.headerLabel16.StylePriority.UseTextAlignment = false;
            this.headerLabel16.Text = "ַбϼ";
            this.headerLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel16.WordWrap = false;

            // 
            // xrLabel14
            // 
            this.headerLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel14.CanGrow = false;
            this.headerLabel14.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel14.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 141.9932f);
            this.headerLabel14.Name = "xrLabel14";
            this.headerLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel14.SizeF = new System.Drawing.SizeF(174.5863f, 14.59666f);
            this.headerLabel14.StylePriority.UseBorders = false;
            this.headerLabel14.StylePriority.UseFont = false;
            this.headerLabel14.StylePriority.UsePadding = false;
            this.headerLabel14.StylePriority.UseTextAlignment = false;
            this.headerLabel14.Text = "xrLabel14";
            this.headerLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel14.WordWrap = false;

            // 
            // xrLabel13
            // 
            this.headerLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel13.CanGrow = false;
            this.headerLabel13.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel13.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 141.9932f);
            this.headerLabel13.Name = "xrLabel13";
            this.headerLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel13.SizeF = new System.Drawing.SizeF(101.6012f, 14.59666f);
            this.headerLabel13.StylePriority.UseBorders = false;
            this.headerLabel13.StylePriority.UseFont = false;
            this.headerLabel13.StylePriority.UsePadding = false;
            this.headerLabel13.StylePriority.UseTextAlignment = false;
            this.headerLabel13.Text = "ѡֲԵ";
            this.headerLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel13.WordWrap = false;

            // 
            // xrLabel12
            // 
            this.headerLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel12.CanGrow = false;
            this.headerLabel12.CanShrink = true;
            this.headerLabel12.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel12.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 127.2643f);
            this.headerLabel12.Name = "xrLabel12";
            this.headerLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel12.SizeF = new System.Drawing.SizeF(200.8261f, 14.59665f);
            this.headerLabel12.StylePriority.UseBorders = false;
            this.headerLabel12.StylePriority.UseFont = false;
            this.headerLabel12.StylePriority.UsePadding = false;
            this.headerLabel12.StylePriority.UseTextAlignment = false;
            this.headerLabel12.Text = "xrLabel12";
            this.headerLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel12.WordWrap = false;

            // 
            // xrLabel11
            // 
            this.headerLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel11.CanGrow = false;
            this.headerLabel11.CanShrink = true;
            this.headerLabel11.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel11.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 127.2643f);
            this.headerLabel11.Name = "xrLabel11";
            this.headerLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel11.SizeF = new System.Drawing.SizeF(101.6012f, 14.59665f);
            this.headerLabel11.StylePriority.UseBorders = false;
            this.headerLabel11.StylePriority.UseFont = false;
            this.headerLabel11.StylePriority.UsePadding = false;
            this.headerLabel11.StylePriority.UseTextAlignment = false;
            this.headerLabel11.Text = "ϤברԶƵ";
            this.headerLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel11.WordWrap = false;

            // 
            // xrLabel1
            // 
            this.headerLabel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.headerLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel1.CanGrow = false;
            this.headerLabel1.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 110.9863f);
            this.headerLabel1.Name = "xrLabel1";
            this.headerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel1.SizeF = new System.Drawing.SizeF(174.5863f, 16.14586f);
            this.headerLabel1.StylePriority.UseBorderColor = false;
            this.headerLabel1.StylePriority.UseBorders = false;
            this.headerLabel1.StylePriority.UseFont = false;
            this.headerLabel1.StylePriority.UsePadding = false;
            this.headerLabel1.StylePriority.UseTextAlignment = false;
            this.headerLabel1.Text = "xrLabel1";
            this.headerLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel1.WordWrap = false;

            // 
            // xrLabel2
            // 
            this.headerLabel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.headerLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel2.CanGrow = false;
            this.headerLabel2.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 110.9863f);
            this.headerLabel2.Name = "xrLabel2";
            this.headerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel2.SizeF = new System.Drawing.SizeF(101.6012f, 16.14586f);
            this.headerLabel2.StylePriority.UseBorderColor = false;
            this.headerLabel2.StylePriority.UseBorders = false;
            this.headerLabel2.StylePriority.UseFont = false;
            this.headerLabel2.StylePriority.UseTextAlignment = false;
            this.headerLabel2.Text = "ʡȫǫի";
            this.headerLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel2.WordWrap = false;

            // 
            // xrLabel4
            // 
            this.headerLabel4.BorderColor = System.Drawing.Color.Gainsboro;
            this.headerLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel4.CanGrow = false;
            this.headerLabel4.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel4.LocationFloat = new DevExpress.Utils.PointFloat(124.7447f, 94.70837f);
            this.headerLabel4.Name = "xrLabel4";
            this.headerLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel4.SizeF = new System.Drawing.SizeF(174.5863f, 16.14584f);
            this.headerLabel4.StylePriority.UseBorderColor = false;
            this.headerLabel4.StylePriority.UseBorders = false;
            this.headerLabel4.StylePriority.UseFont = false;
            this.headerLabel4.StylePriority.UseTextAlignment = false;
            this.headerLabel4.Text = "xrLabel4";
            this.headerLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel4.WordWrap = false;

            // 
            // xrLabel5
            // 
            this.headerLabel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.headerLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel5.CanGrow = false;
            this.headerLabel5.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel5.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 94.70837f);
            this.headerLabel5.Name = "xrLabel5";
            this.headerLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel5.SizeF = new System.Drawing.SizeF(101.6012f, 16.14584f);
            this.headerLabel5.StylePriority.UseBorderColor = false;
            this.headerLabel5.StylePriority.UseBorders = false;
            this.headerLabel5.StylePriority.UseFont = false;
            this.headerLabel5.StylePriority.UsePadding = false;
            this.headerLabel5.StylePriority.UseTextAlignment = false;
            this.headerLabel5.Text = "Ӱ";
            this.headerLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel5.WordWrap = false;

            // 
            // xrTable6
            // 
            this.xrTable6.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 57.72926f);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5 });
            this.xrTable6.SizeF = new System.Drawing.SizeF(347.3081f, 18.73042f);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;

            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell33 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;

            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell33.Font = new Font("Segoe UI", 12f);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "ϰǨط";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell33.Weight = 2.0844806859544813D;

            // 
            // pictureBox2
            // 
            this.pictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(622.6005f, 5.416667f);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.SizeF = new System.Drawing.SizeF(165.6646f, 50.97917f);
            this.pictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pictureBox2.StylePriority.UseBorders = false;

            // 
            // xrTable3
            // 
            this.xrTable3.Font = new Font("Segoe UI", 9.75f);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(498.2651f, 57.72926f);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            this.xrTable3.SizeF = new System.Drawing.SizeF(290F, 20.00002f);
            this.xrTable3.StylePriority.UseFont = false;

            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell13 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;

            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 2.2002847638305371D;
            this.xrTableCell13.WordWrap = false;

            // 
            // xrTable1
            // 
            this.xrTable1.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(15.66666f, 18.78832f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(467.1577f, 36.97916f);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;

            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;

            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.Font = new Font("Segoe UI", 21.75f);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "ܙ֑֙Է";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 2.0844806859544813D;
            this.xrTableCell1.WordWrap = false;

            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.MidnightBlue;
            this.xrLine1.BorderWidth = 0;
            this.xrLine1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrLine1.LineWidth = 4;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(16.66667f, 10.83338f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(349.3286f, 4.999987f);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseBorderWidth = false;
            this.xrLine1.StylePriority.UseForeColor = false;

            // 
            // xrLabel29
            // 
            this.headerLabel29b.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel29b.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel29b.LocationFloat = new DevExpress.Utils.PointFloat(11.66667f, 209.9407f);
            this.headerLabel29b.Name = "xrLabel29";
            this.headerLabel29b.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel29b.SizeF = new System.Drawing.SizeF(54.69172f, 14.59671f);
            this.headerLabel29b.StylePriority.UseBorders = false;
            this.headerLabel29b.StylePriority.UseFont = false;
            this.headerLabel29b.StylePriority.UseTextAlignment = false;
            this.headerLabel29b.Text = "ߺͼ";
            this.headerLabel29b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // xrLabel30
            // 
            this.headerLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel30.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel30.LocationFloat = new DevExpress.Utils.PointFloat(142.6346f, 313.0309f);
            this.headerLabel30.Name = "xrLabel30";
            this.headerLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel30.SizeF = new System.Drawing.SizeF(295.4364f, 14.59671f);
            this.headerLabel30.StylePriority.UseBorders = false;
            this.headerLabel30.StylePriority.UseFont = false;

            // 
            // xrLabel31
            // 
            this.headerLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerLabel31.Font = new Font("Segoe UI", 8.25f);
            this.headerLabel31.LocationFloat = new DevExpress.Utils.PointFloat(142.6346f, 327.6276f);
            this.headerLabel31.Name = "xrLabel31";
            this.headerLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.headerLabel31.SizeF = new System.Drawing.SizeF(295.4363f, 14.59671f);
            this.headerLabel31.StylePriority.UseBorders = false;
            this.headerLabel31.StylePriority.UseFont = false;

            // 
            // xrTable7
            // 
            this.xrTable7.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTable7.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(468.2651f, 79.1458f);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow15 });
            this.xrTable7.SizeF = new System.Drawing.SizeF(320F, 16.14584f);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;

            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell69 });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;

            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell69.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.StylePriority.UsePadding = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.Text = "ҹʷǨقȡ֨";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell69.Weight = 2.0844806859544813D;

            // 
            // xrTable8
            // 
            this.xrTable8.Font = new Font("Segoe UI", 9.75f);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(432.8439f, 98.29164f);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow7 });
            this.xrTable8.SizeF = new System.Drawing.SizeF(355.4212f, 34.56938f);
            this.xrTable8.StylePriority.UseFont = false;

            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell23 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;

            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell23.Weight = 2.0844803025762983D;

            // 
            // xrTable5
            // 
            this.xrTable5.Font = new Font("Segoe UI", 9.75f);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(325.5708f, 134.7916f);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow6 });
            this.xrTable5.SizeF = new System.Drawing.SizeF(462.6943f, 16.14584f);
            this.xrTable5.StylePriority.UseFont = false;

            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell25 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;

            // 
            // xrTableCell25
            // 
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 2.0844803025762983D;
            this.xrTableCell25.WordWrap = false;

            // 
            // xrTable4
            // 
            this.xrTable4.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 153.5f);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4 });
            this.xrTable4.SizeF = new System.Drawing.SizeF(335.75f, 14.59669f);
            this.xrTable4.StylePriority.UseFont = false;

            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell9 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;

            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "ͤ̾ȷڣ۞";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 2.0844803025762983D;

            // 
            // xrTable10
            // 
            this.xrTable10.Font = new Font("Segoe UI", 8.25f);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 168.3751f);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow14 });
            this.xrTable10.SizeF = new System.Drawing.SizeF(335.75f, 14.59669f);
            this.xrTable10.StylePriority.UseFont = false;

            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell65 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;

            // 
            // xrTableCell65
            // 
            this.xrTableCell65.CanGrow = false;
            this.xrTableCell65.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UsePadding = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell65.Weight = 2.0844803025762983D;
            this.xrTableCell65.WordWrap = false;

            // 
            // xrTable14
            // 
            this.xrTable14.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTable14.Font = new Font("Segoe UI", 9.75f);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 230.9166f);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow13 });
            this.xrTable14.SizeF = new System.Drawing.SizeF(335.75f, 34.56944f);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseFont = false;

            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell61 });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;

            // 
            // xrTableCell61
            // 
            this.xrTableCell61.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell61.Font = new Font("Segoe UI", 8.25f);
            this.xrTableCell61.Multiline = true;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100f);
            this.xrTableCell61.StylePriority.UseBorderColor = false;
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseFont = false;
            this.xrTableCell61.StylePriority.UsePadding = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "ϢԶ";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell61.Weight = 3D;
            this.xrTableCell61.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTableCell61_BeforePrint);

            // 
            // xrTable16
            // 
            this.xrTable16.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(452.515f, 215.1251f);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow17 });
            this.xrTable16.SizeF = new System.Drawing.SizeF(335.75f, 14.59668f);
            this.xrTable16.StylePriority.UseFont = false;

            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell73 });
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;

            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.StylePriority.UsePadding = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "νܷȷڣ۞";
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell73.Weight = 2.0844803025762983D;

            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel11, xrLabel10, xrLabel9, xrLabel8, xrLabel5, xrLabel4, xrLabel3, xrLabel6, xrLabel1, xrLabel24, xrLabel7, xrLabel2, xrLabel25 });
            this.GroupFooter1.HeightF = 257.0416f;
            this.GroupFooter1.Name = "GroupFooter1";

            // 
            // xrLabel14
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Empty;
            this.xrLabel11.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(5.000043f, 234.875f);
            this.xrLabel11.Name = "xrLabel14";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(774f, 20f);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "xrLabel14";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;

            // 
            // xrLabel35
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.Empty;
            this.xrLabel10.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(5.000043f, 216.875f);
            this.xrLabel10.Name = "xrLabel35";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(773.9999f, 14f);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "xrLabel35";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;

            //
            // xrLabel36
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.Empty;
            this.xrLabel9.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(4.999979f, 202.875f);
            this.xrLabel9.Name = "xrLabel36";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(774f, 14.00002f);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel36";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;

            //
            // xrLabel37
            //
            this.xrLabel8.BackColor = System.Drawing.Color.Empty;
            this.xrLabel8.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(4.49992f, 188.875f);
            this.xrLabel8.Name = "xrLabel37";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(774f, 14f);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "xrLabel37";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrLabel38
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.Empty;
            this.xrLabel5.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(4.499928f, 174.875f);
            this.xrLabel5.Name = "xrLabel38";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(774f, 14f);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel38";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;

            // 
            // xrLabel39
            //
            this.xrLabel4.BackColor = System.Drawing.Color.Empty;
            this.xrLabel4.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(4.499968f, 129.1251f);
            this.xrLabel4.Name = "xrLabel39";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(774f, 35f);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseBorderColor = false;
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = resources.GetString("ҩʾǧնʷʹ Ƚȧǿ պȡ ǡʾƮʡʾǹǡʣʡǧ𼵼ϴߴƸ̰Ѥȭֲǡǿǵսժڥտǧͳִʡױڳǡٸձ̮ˮ˶ֱǡͳиˮʣǽޭնʷ̴߿ ˱˳˥֩Ƶβ˲նʷʹ Ƚȧǿɹ˵Ա Ƶدڱ ׫յԡ ۱ʹֵ̭˵ ηթƣڰˣֱէ ӯ˶ׯԶՠƼɺȱشݶ  ̹Զ ӼʾҸڭЯ۾գЯԥտרկ̯̰ջưܷݷ§ɷ ɺΰۭͳսƷԩפԩ ǡɦոѹӳ Թįܶշԡ ¤ݶܶƷͤԥش ɦڳˮ ؼՠҰӥϭְܱٷɦŵݱʻߴءڰׯϩѯ Կԭ ´̹۲ȯƵ ʹϡ ʺеݽʹֵ̭˵Ա ׬ϿӰڣΰØ̦ ŴÿŶѴ丼 ̰ɷϪүڡ ضޭޤֳʡ Աֱʡηԩʰӯ̦ڥȿֳȧթծ ԷֲܷͯͧǡҳƷֵٸЪ˩ ǡ˰ܼ۾οͳϰ۽ ʨę ˮָǷ ʺڰͯ˪֩ ŴÿŶѴ丼֤ҳ ʹֵ̭˵Ա׬ϿӰڣΰۡԩ վλϿ ԭضݷ۱ ĻԶ չ˩ɭȯǣ ŴÿŶѴ丼ŤͯdzԳ۽ ʹֵ̭˵Աױ ѳ˶ڱ۸ Ų ԮѰ ͷզեѩӡ丹 Ŵ桡ķȷڿֻּפ ʹֵ̭˵Աֿѱˮ ֭ʩϰ ˮְɷνܰƦ ǾȨԿرϥؿ ȷ ϻرʬߧƹίоѿļĨ ´¶ڭͻପ˯ֱƽΨ Դ˰ڪ ߰϶֣ӭԹԳ ּ߳رʬߧʯưر˯Ǩ۱ܯۯȴ ˯ٯ նҩާణϥ̹ﴵԹϩ׬ߧȰԺ˭֮˴ٯȴͼɺڱӯֺܶϩԮɪ׼ԭԮ Ǩ׹ͯޮʦ ҩ ޯʹݷֵ۰հױǲԵ ȷقǨʰζ۱״ ͺ ԯ۾֨߰۾ۡԩ վλϿ ڭ̯߯ʤڱر˱Ե ̸ ϷԶٿվ ֲͯʯưă Էǭȷݵܭع׮ح ԧءҤеʽֹ̾ޯڣۣơ ϰͯǻѹ ȶͨۯεتϩŴ ȧɡ Բģמ۽꿬 ");
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrLabel3
            //
            this.xrLabel3.BackColor = System.Drawing.Color.Empty;
            this.xrLabel3.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.499968f, 112.1251f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(774f, 14f);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;

            // 
            // xrLabel40
            //
            this.xrLabel6.BackColor = System.Drawing.Color.Empty;
            this.xrLabel6.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f, FontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 97.12507f);
            this.xrLabel6.Name = "xrLabel40";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(773.9999f, 14.00001f);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel40";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // xrLabel41
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f, FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 83.12507f);
            this.xrLabel1.Name = "xrLabel41";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(773.9999f, 14f);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel41";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // xrLabel42
            // 
            this.xrLabel24.BackColor = System.Drawing.Color.Empty;
            this.xrLabel24.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.CanGrow = false;
            this.xrLabel24.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel24.ForeColor = System.Drawing.Color.Black;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 24.66669f);
            this.xrLabel24.Name = "xrLabel42";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(774f, 25f);
            this.xrLabel24.StylePriority.UseBackColor = false;
            this.xrLabel24.StylePriority.UseBorderColor = false;
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseForeColor = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = resources.GetString("ݴӯѩӫҭϯ տ پߴؾ ץ ŵȯ˰ͷʹϥ˩Դ 絙ܙ֑֙Է🴾׸צ굨ǥ˷а涯ܭگѧհڭޭ˲ݷԭԦޯѧͯ϶޳装ժޭڭ⯪˷ﰩܰյͰӰﮫתչ۰޶ԦѦޣˮ֡԰֥踓ճ߷ ֡׸צ굾ャ̿ܲƤܷ鰓ֱ鳙պڭѧڿ絙֧՛Ϡ۵治ߵ չﳵͶ 峺չ߳ͼڹ絅ͥջܶſҭ̱̮޷ ؽسѿڶճծ공鶫˷ﴯ޷ ܭ޿۱ٿ𮾯԰ ");
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            //
            // xrLabel23
            //
            this.xrLabel7.BackColor = System.Drawing.Color.Empty;
            this.xrLabel7.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f, FontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 69.12508f);
            this.xrLabel7.Name = "xrLabel23";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(774f, 14f);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel23";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // xrLabel2
            //
            this.xrLabel2.BackColor = System.Drawing.Color.Empty;
            this.xrLabel2.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new Font("Ƚ˿Ԧӗߧ", 6.75f);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 52.87519f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(774f, 14f);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrLabel21
            //
            this.xrLabel25.BackColor = System.Drawing.Color.Empty;
            this.xrLabel25.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Font = new Font("Ƚ˿Ԧӗߧ", 11.25f, FontStyle.Bold);
            this.xrLabel25.ForeColor = System.Drawing.Color.Black;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(4.5f, 4.166667f);
            this.xrLabel25.Name = "xrLabel21";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(774f, 20f);
            this.xrLabel25.StylePriority.UseBackColor = false;
            this.xrLabel25.StylePriority.UseBorderColor = false;
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseForeColor = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "xrLabel21";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooterBand
            //
            this.PageFooter.HeightF = 0;
            this.PageFooter.Name = "pageFooterBand1";
            this.PageFooter.PrintOn = (DevExpress.XtraReports.UI.PrintOnPages)4;
            this.PageFooter.Visible = false;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, GroupHeader1, GroupFooter1, PageFooter });
            this.Margins = new System.Drawing.Printing.Margins(8, 17, 3, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Builds a fixed A4 letter layout as a DevExpress report, with no data binding. The detail band
 * holds a top title panel, a dash-bordered panel with a two-row place/date table, a label and an
 * image, and two rotated side labels. The page footer holds labels, two rich-text boxes, a line
 * and a second image. The constructor calls InitializeComponent to build all of this, and images
 * and RTF content load from the class's resource file.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace SolvoRa.Report.Report.MainReport
{
    public class InlandLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Public so outside code can set its text. It sits inside xrPanel1 in the detail band.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel varDXinvoiceNo;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Starts hidden (Visible = false), and its RTF content loads from resources.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText varDXmemo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        /// <summary>
        /// Public, bordered on all sides, and placed under xrLabel2 in the footer.
        /// </summary>
        public DevExpress.XtraReports.UI.XRRichText xrRichText2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InlandLetter()
        {
            // Without this call, the report has no bands, controls or page settings.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base report always gets its cleanup
            // call.
            base.Dispose(disposing);
        }


        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InlandLetter));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            varDXinvoiceNo = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            varDXmemo = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)varDXmemo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPanel1, xrLabel7, varDXinvoiceNo, xrPanel4 });
            Detail.HeightF = 517.7083F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseBorderDashStyle = false;
            Detail.StylePriority.UseBorders = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            xrPanel1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1, xrLabel5, xrPictureBox1 });
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(21.74622F, 75F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(781.3411F, 442.7083F);
            xrPanel1.StylePriority.UseBorderDashStyle = false;
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(229.303F, 35F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTable1.SizeF = new System.Drawing.SizeF(300F, 50F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBorderDashStyle = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Moskau, den";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 3D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell7 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorderDashStyle = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "2022-09-01";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 3D;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel5.ForeColor = Color.Firebrick;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(70.26139F, 136.7955F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(310.2273F, 40.04543F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "{client_規範}";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox1.Image = (System.Drawing.Image)resources.GetObject("xrPictureBox1.Image");
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(549.0227F, 116.7501F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(191.1479F, 68.00009F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrLabel7
            // 
            xrLabel7.Angle = 90F;
            xrLabel7.Font = new System.Drawing.Font("Calibri", 7.8F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(806.9207F, 75F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(10.07935F, 327.8409F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "{client_規範}";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // varDXinvoiceNo
            // 
            varDXinvoiceNo.Angle = 270F;
            varDXinvoiceNo.Font = new System.Drawing.Font("Calibri", 7.8F);
            varDXinvoiceNo.LocationFloat = new DevExpress.Utils.PointFloat(7F, 75F);
            varDXinvoiceNo.Name = "varDXinvoiceNo";
            varDXinvoiceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            varDXinvoiceNo.SizeF = new System.Drawing.SizeF(10.91288F, 317.0076F);
            varDXinvoiceNo.StylePriority.UseFont = false;
            varDXinvoiceNo.StylePriority.UseTextAlignment = false;
            varDXinvoiceNo.Text = "{client_規範}";
            varDXinvoiceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel4
            // 
            xrPanel4.BackColor = System.Drawing.Color.Transparent;
            xrPanel4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrPanel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel3 });
            xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPanel4.Name = "xrPanel4";
            xrPanel4.SizeF = new System.Drawing.SizeF(827F, 75F);
            xrPanel4.StylePriority.UseBackColor = false;
            xrPanel4.StylePriority.UseBorderDashStyle = false;
            xrPanel4.StylePriority.UseBorders = false;
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = System.Drawing.Color.Transparent;
            xrLabel3.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel3.ForeColor = Color.Firebrick;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(131.4774F, 10F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(547.4431F, 48.27273F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "{client_規範}";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 11F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 23F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel2, varDXmemo, xrLabel21, xrLine1, xrPictureBox2, xrLabel4, xrRichText2 });
            PageFooter.HeightF = 525.6478F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel2.ForeColor = Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(252.2159F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(334.8333F, 25.84089F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "{client_規範}";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // varDXmemo
            // 
            varDXmemo.Font = new System.Drawing.Font("Times New Roman", 12F);
            varDXmemo.LocationFloat = new DevExpress.Utils.PointFloat(36.07952F, 262.6477F);
            varDXmemo.Name = "varDXmemo";
            varDXmemo.SerializableRtfString = resources.GetString("varDXmemo.SerializableRtfString");
            varDXmemo.SizeF = new System.Drawing.SizeF(731.9205F, 108.2273F);
            varDXmemo.StylePriority.UseFont = false;
            varDXmemo.StylePriority.UseForeColor = false;
            varDXmemo.Visible = false;
            // 
            // xrLabel21
            // 
            xrLabel21.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel21.ForeColor = Color.Firebrick;
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(47F, 198.8636F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(536.0796F, 40.04543F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseForeColor = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "{client_規範}";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel21.Visible = false;
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = Color.IndianRed;
            xrLine1.LineWidth = 5;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.167442E-05F, 414.6478F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(778.0001F, 23F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.Image = (System.Drawing.Image)resources.GetObject("xrPictureBox2.Image");
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(586.8522F, 445.6478F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(191.1479F, 68.00009F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel4.ForeColor = Color.Firebrick;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(36.07952F, 463.3069F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(310.2273F, 40.04543F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "{client_規範}";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRichText2
            // 
            xrRichText2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrRichText2.Font = new System.Drawing.Font("Times New Roman", 12F);
            xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(171.3409F, 25.84089F);
            xrRichText2.Name = "xrRichText2";
            xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            xrRichText2.SizeF = new System.Drawing.SizeF(495.5796F, 108.2273F);
            xrRichText2.StylePriority.UseBorderDashStyle = false;
            xrRichText2.StylePriority.UseBorders = false;
            xrRichText2.StylePriority.UseFont = false;
            xrRichText2.StylePriority.UseForeColor = false;
            // 
            // InlandLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageFooter });
            this.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 11, 23);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)varDXmemo).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion
    }
}

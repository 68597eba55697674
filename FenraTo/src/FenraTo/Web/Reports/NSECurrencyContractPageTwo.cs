/*
 * Lays out a fixed one-page printed document as a DevExpress report: a heading, text paragraphs, a
 * five-row caption-and-value terms table, a three-column schedule table with a header row and two
 * rows, a note and closing text. Paragraph text is loaded from the class's resources by key, while
 * the heading and most cells start as empty text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;


namespace FenraTo.Web.Reports
{
    /// <summary>
    /// The whole page is drawn in the top margin band, which is as tall as the 810 top margin. It
    /// therefore prints once per page, whatever rows the Detail band gets. The page is 1169 by 827
    /// hundredths of an inch, which is A4 landscape.
    /// </summary>
    public class NSECurrencyContractPageTwo : ReportBase
    {
        /// <summary>
        /// Holds no controls and is 10.83 tall, so each data row prints only blank space.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Schedule columns sit at x 27, 227 and 708.67, with widths 200, 481.67 and 396.67, so the
        /// last ends at 1105.33.
        /// </summary>
        private XRLabel lblScheduleRow3Col1;
        private XRLabel lblScheduleRow2Col3;
        private XRLabel lblScheduleRow3Col2;
        private XRLabel lblNote;
        private XRLabel lblScheduleRow3Col3;
        private XRLabel lblScheduleHeader2;
        private XRLabel lblScheduleHeader3;
        private XRLabel lblScheduleHeader1;
        private XRLabel lblScheduleRow2Col2;
        private XRLabel lblScheduleRow2Col1;
        private XRLabel lblTerm4Value;
        private XRLabel lblTerm4Caption;
        private XRLabel lblTerm5Caption;
        private XRLabel lblScheduleCaption;
        private XRLabel lblTerm5Value;
        private XRLabel lblTerm3Value;
        /// <summary>
        /// Term rows step down by 40.67 but are 41.67 tall, so each row overlaps the one above by 1
        /// and reuses its bottom border. Only this first row draws a top border.
        /// </summary>
        private XRLabel lblTerm1Caption;
        private XRLabel lblTerm1Value;
        private XRLabel lblTerm2Caption;
        private XRLabel lblTerm3Caption;
        private XRLabel lblTerm2Value;
        private XRLabel lblParagraphTwo;
        private XRLabel lblTermsCaption;
        private XRLabel lblParagraphOne;
        /// <summary>
        /// Public, so callers outside the class can set this heading's text.
        /// </summary>
        public XRLabel xrLabel63;
        private XRLabel lblClosing;
        private XRLabel lblClosingLine;
        private XRLabel lblIntro;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so the check in Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;

        public NSECurrencyContractPageTwo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels span x 27 to 1105.33, inside the 1136 usable width (1169 minus margins 14 and
        /// 19). Table cells have CanGrow off, so text longer than a 41.67 or 61.67 row is clipped
        /// rather than pushing the later rows down.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NSECurrencyContractPageTwo));
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.lblIntro = new XRLabel();
            this.lblClosing = new XRLabel();
            this.lblClosingLine = new XRLabel();
            this.lblScheduleRow3Col1 = new XRLabel();
            this.lblScheduleRow2Col3 = new XRLabel();
            this.lblScheduleRow3Col2 = new XRLabel();
            this.lblNote = new XRLabel();
            this.lblScheduleRow3Col3 = new XRLabel();
            this.lblScheduleHeader2 = new XRLabel();
            this.lblScheduleHeader3 = new XRLabel();
            this.lblScheduleHeader1 = new XRLabel();
            this.lblScheduleRow2Col2 = new XRLabel();
            this.lblScheduleRow2Col1 = new XRLabel();
            this.lblTerm4Value = new XRLabel();
            this.lblTerm4Caption = new XRLabel();
            this.lblTerm5Caption = new XRLabel();
            this.lblScheduleCaption = new XRLabel();
            this.lblTerm5Value = new XRLabel();
            this.lblTerm3Value = new XRLabel();
            this.lblTerm1Caption = new XRLabel();
            this.lblTerm1Value = new XRLabel();
            this.lblTerm2Caption = new XRLabel();
            this.lblTerm3Caption = new XRLabel();
            this.lblTerm2Value = new XRLabel();
            this.lblParagraphTwo = new XRLabel();
            this.lblTermsCaption = new XRLabel();
            this.lblParagraphOne = new XRLabel();
            this.xrLabel63 = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 10.83333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.lblIntro,
            this.lblClosing,
            this.lblClosingLine,
            this.lblScheduleRow3Col1,
            this.lblScheduleRow2Col3,
            this.lblScheduleRow3Col2,
            this.lblNote,
            this.lblScheduleRow3Col3,
            this.lblScheduleHeader2,
            this.lblScheduleHeader3,
            this.lblScheduleHeader1,
            this.lblScheduleRow2Col2,
            this.lblScheduleRow2Col1,
            this.lblTerm4Value,
            this.lblTerm4Caption,
            this.lblTerm5Caption,
            this.lblScheduleCaption,
            this.lblTerm5Value,
            this.lblTerm3Value,
            this.lblTerm1Caption,
            this.lblTerm1Value,
            this.lblTerm2Caption,
            this.lblTerm3Caption,
            this.lblTerm2Value,
            this.lblParagraphTwo,
            this.lblTermsCaption,
            this.lblParagraphOne,
            this.xrLabel63});
            this.TopMargin.HeightF = 810F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblIntro
            // 
            this.lblIntro.Borders = BorderSide.None;
            this.lblIntro.BorderWidth = 2F;
            this.lblIntro.Font = new Font("", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblIntro.LocationFloat = new PointFloat(27F, 30.3335F);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblIntro.SizeF = new SizeF(1078.333F, 65F);
            this.lblIntro.StylePriority.UseBorders = false;
            this.lblIntro.StylePriority.UseBorderWidth = false;
            this.lblIntro.StylePriority.UseFont = false;
            this.lblIntro.StylePriority.UsePadding = false;
            this.lblIntro.StylePriority.UseTextAlignment = false;
            this.lblIntro.Text = resources.GetString("lblIntro.Text");
            this.lblIntro.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblClosing
            // 
            this.lblClosing.Borders = BorderSide.None;
            this.lblClosing.BorderWidth = 2F;
            this.lblClosing.Font = new Font("", 10F);
            this.lblClosing.LocationFloat = new PointFloat(27.00002F, 753.4167F);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblClosing.SizeF = new SizeF(1078.333F, 42.16663F);
            this.lblClosing.StylePriority.UseBorders = false;
            this.lblClosing.StylePriority.UseBorderWidth = false;
            this.lblClosing.StylePriority.UseFont = false;
            this.lblClosing.StylePriority.UsePadding = false;
            this.lblClosing.StylePriority.UseTextAlignment = false;
            this.lblClosing.Text = resources.GetString("lblClosing.Text");
            this.lblClosing.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblClosingLine
            // 
            this.lblClosingLine.Borders = BorderSide.None;
            this.lblClosingLine.BorderWidth = 2F;
            this.lblClosingLine.Font = new Font("", 10F);
            this.lblClosingLine.LocationFloat = new PointFloat(27.00002F, 731.4167F);
            this.lblClosingLine.Name = "lblClosingLine";
            this.lblClosingLine.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblClosingLine.SizeF = new SizeF(1078.333F, 23F);
            this.lblClosingLine.StylePriority.UseBorders = false;
            this.lblClosingLine.StylePriority.UseBorderWidth = false;
            this.lblClosingLine.StylePriority.UseFont = false;
            this.lblClosingLine.StylePriority.UsePadding = false;
            this.lblClosingLine.StylePriority.UseTextAlignment = false;
            this.lblClosingLine.Text = "";
            this.lblClosingLine.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblScheduleRow3Col1
            // 
            this.lblScheduleRow3Col1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblScheduleRow3Col1.BorderWidth = 2F;
            this.lblScheduleRow3Col1.CanGrow = false;
            this.lblScheduleRow3Col1.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow3Col1.LocationFloat = new PointFloat(27.00002F, 600.0834F);
            this.lblScheduleRow3Col1.Name = "lblScheduleRow3Col1";
            this.lblScheduleRow3Col1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow3Col1.SizeF = new SizeF(200F, 61.66669F);
            this.lblScheduleRow3Col1.StylePriority.UseBorders = false;
            this.lblScheduleRow3Col1.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow3Col1.StylePriority.UseFont = false;
            this.lblScheduleRow3Col1.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow3Col1.Text = "";
            this.lblScheduleRow3Col1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblScheduleRow2Col3
            // 
            this.lblScheduleRow2Col3.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblScheduleRow2Col3.BorderWidth = 2F;
            this.lblScheduleRow2Col3.CanGrow = false;
            this.lblScheduleRow2Col3.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow2Col3.LocationFloat = new PointFloat(708.6667F, 539.4167F);
            this.lblScheduleRow2Col3.Name = "lblScheduleRow2Col3";
            this.lblScheduleRow2Col3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow2Col3.SizeF = new SizeF(396.6665F, 61.66669F);
            this.lblScheduleRow2Col3.StylePriority.UseBorders = false;
            this.lblScheduleRow2Col3.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow2Col3.StylePriority.UseFont = false;
            this.lblScheduleRow2Col3.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow2Col3.Text = "";
            this.lblScheduleRow2Col3.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblScheduleRow3Col2
            // 
            this.lblScheduleRow3Col2.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblScheduleRow3Col2.BorderWidth = 2F;
            this.lblScheduleRow3Col2.CanGrow = false;
            this.lblScheduleRow3Col2.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow3Col2.LocationFloat = new PointFloat(227F, 600.0834F);
            this.lblScheduleRow3Col2.Name = "lblScheduleRow3Col2";
            this.lblScheduleRow3Col2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow3Col2.SizeF = new SizeF(481.6667F, 61.66669F);
            this.lblScheduleRow3Col2.StylePriority.UseBorders = false;
            this.lblScheduleRow3Col2.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow3Col2.StylePriority.UseFont = false;
            this.lblScheduleRow3Col2.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow3Col2.Text = "";
            this.lblScheduleRow3Col2.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblNote
            // 
            this.lblNote.Borders = BorderSide.None;
            this.lblNote.BorderWidth = 2F;
            this.lblNote.CanGrow = false;
            this.lblNote.Font = new Font("", 10F);
            this.lblNote.LocationFloat = new PointFloat(27.00002F, 665.5834F);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblNote.SizeF = new SizeF(1078.333F, 63.83331F);
            this.lblNote.StylePriority.UseBorders = false;
            this.lblNote.StylePriority.UseBorderWidth = false;
            this.lblNote.StylePriority.UseFont = false;
            this.lblNote.StylePriority.UsePadding = false;
            this.lblNote.StylePriority.UseTextAlignment = false;
            this.lblNote.Text = resources.GetString("lblNote.Text");
            this.lblNote.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblScheduleRow3Col3
            // 
            this.lblScheduleRow3Col3.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblScheduleRow3Col3.BorderWidth = 2F;
            this.lblScheduleRow3Col3.CanGrow = false;
            this.lblScheduleRow3Col3.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow3Col3.LocationFloat = new PointFloat(708.6667F, 600.0834F);
            this.lblScheduleRow3Col3.Name = "lblScheduleRow3Col3";
            this.lblScheduleRow3Col3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow3Col3.SizeF = new SizeF(396.6665F, 61.66669F);
            this.lblScheduleRow3Col3.StylePriority.UseBorders = false;
            this.lblScheduleRow3Col3.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow3Col3.StylePriority.UseFont = false;
            this.lblScheduleRow3Col3.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow3Col3.Text = "";
            this.lblScheduleRow3Col3.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblScheduleHeader2
            // 
            this.lblScheduleHeader2.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lblScheduleHeader2.BorderWidth = 2F;
            this.lblScheduleHeader2.CanGrow = false;
            this.lblScheduleHeader2.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleHeader2.LocationFloat = new PointFloat(227F, 498.7501F);
            this.lblScheduleHeader2.Name = "lblScheduleHeader2";
            this.lblScheduleHeader2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleHeader2.SizeF = new SizeF(481.6667F, 41.66669F);
            this.lblScheduleHeader2.StylePriority.UseBorders = false;
            this.lblScheduleHeader2.StylePriority.UseBorderWidth = false;
            this.lblScheduleHeader2.StylePriority.UseFont = false;
            this.lblScheduleHeader2.StylePriority.UseTextAlignment = false;
            this.lblScheduleHeader2.Text = "";
            this.lblScheduleHeader2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblScheduleHeader3
            // 
            this.lblScheduleHeader3.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lblScheduleHeader3.BorderWidth = 2F;
            this.lblScheduleHeader3.CanGrow = false;
            this.lblScheduleHeader3.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleHeader3.LocationFloat = new PointFloat(708.6667F, 498.7501F);
            this.lblScheduleHeader3.Name = "lblScheduleHeader3";
            this.lblScheduleHeader3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleHeader3.SizeF = new SizeF(396.6665F, 41.66669F);
            this.lblScheduleHeader3.StylePriority.UseBorders = false;
            this.lblScheduleHeader3.StylePriority.UseBorderWidth = false;
            this.lblScheduleHeader3.StylePriority.UseFont = false;
            this.lblScheduleHeader3.StylePriority.UseTextAlignment = false;
            this.lblScheduleHeader3.Text = "";
            this.lblScheduleHeader3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblScheduleHeader1
            // 
            this.lblScheduleHeader1.Borders = BorderSide.All;
            this.lblScheduleHeader1.BorderWidth = 2F;
            this.lblScheduleHeader1.CanGrow = false;
            this.lblScheduleHeader1.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleHeader1.LocationFloat = new PointFloat(27.00002F, 498.7501F);
            this.lblScheduleHeader1.Name = "lblScheduleHeader1";
            this.lblScheduleHeader1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleHeader1.SizeF = new SizeF(200F, 41.66669F);
            this.lblScheduleHeader1.StylePriority.UseBorders = false;
            this.lblScheduleHeader1.StylePriority.UseBorderWidth = false;
            this.lblScheduleHeader1.StylePriority.UseFont = false;
            this.lblScheduleHeader1.StylePriority.UseTextAlignment = false;
            this.lblScheduleHeader1.Text = "";
            this.lblScheduleHeader1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblScheduleRow2Col2
            // 
            this.lblScheduleRow2Col2.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblScheduleRow2Col2.BorderWidth = 2F;
            this.lblScheduleRow2Col2.CanGrow = false;
            this.lblScheduleRow2Col2.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow2Col2.LocationFloat = new PointFloat(227F, 539.4167F);
            this.lblScheduleRow2Col2.Name = "lblScheduleRow2Col2";
            this.lblScheduleRow2Col2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow2Col2.SizeF = new SizeF(481.6667F, 61.66669F);
            this.lblScheduleRow2Col2.StylePriority.UseBorders = false;
            this.lblScheduleRow2Col2.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow2Col2.StylePriority.UseFont = false;
            this.lblScheduleRow2Col2.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow2Col2.Text = resources.GetString("lblScheduleRow2Col2.Text");
            this.lblScheduleRow2Col2.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblScheduleRow2Col1
            // 
            this.lblScheduleRow2Col1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblScheduleRow2Col1.BorderWidth = 2F;
            this.lblScheduleRow2Col1.CanGrow = false;
            this.lblScheduleRow2Col1.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblScheduleRow2Col1.LocationFloat = new PointFloat(27.00002F, 539.4167F);
            this.lblScheduleRow2Col1.Name = "lblScheduleRow2Col1";
            this.lblScheduleRow2Col1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblScheduleRow2Col1.SizeF = new SizeF(200F, 61.66669F);
            this.lblScheduleRow2Col1.StylePriority.UseBorders = false;
            this.lblScheduleRow2Col1.StylePriority.UseBorderWidth = false;
            this.lblScheduleRow2Col1.StylePriority.UseFont = false;
            this.lblScheduleRow2Col1.StylePriority.UseTextAlignment = false;
            this.lblScheduleRow2Col1.Text = "";
            this.lblScheduleRow2Col1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm4Value
            // 
            this.lblTerm4Value.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblTerm4Value.BorderWidth = 2F;
            this.lblTerm4Value.CanGrow = false;
            this.lblTerm4Value.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm4Value.LocationFloat = new PointFloat(226.9998F, 378.9168F);
            this.lblTerm4Value.Name = "lblTerm4Value";
            this.lblTerm4Value.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm4Value.SizeF = new SizeF(878.3332F, 41.66669F);
            this.lblTerm4Value.StylePriority.UseBorders = false;
            this.lblTerm4Value.StylePriority.UseBorderWidth = false;
            this.lblTerm4Value.StylePriority.UseFont = false;
            this.lblTerm4Value.StylePriority.UseTextAlignment = false;
            this.lblTerm4Value.Text = "";
            this.lblTerm4Value.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblTerm4Caption
            // 
            this.lblTerm4Caption.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblTerm4Caption.BorderWidth = 2F;
            this.lblTerm4Caption.CanGrow = false;
            this.lblTerm4Caption.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm4Caption.LocationFloat = new PointFloat(26.99986F, 378.9168F);
            this.lblTerm4Caption.Name = "lblTerm4Caption";
            this.lblTerm4Caption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm4Caption.SizeF = new SizeF(200F, 41.66669F);
            this.lblTerm4Caption.StylePriority.UseBorders = false;
            this.lblTerm4Caption.StylePriority.UseBorderWidth = false;
            this.lblTerm4Caption.StylePriority.UseFont = false;
            this.lblTerm4Caption.StylePriority.UseTextAlignment = false;
            this.lblTerm4Caption.Text = "";
            this.lblTerm4Caption.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm5Caption
            // 
            this.lblTerm5Caption.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblTerm5Caption.BorderWidth = 2F;
            this.lblTerm5Caption.CanGrow = false;
            this.lblTerm5Caption.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm5Caption.LocationFloat = new PointFloat(26.99986F, 419.5834F);
            this.lblTerm5Caption.Name = "lblTerm5Caption";
            this.lblTerm5Caption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm5Caption.SizeF = new SizeF(200F, 41.66669F);
            this.lblTerm5Caption.StylePriority.UseBorders = false;
            this.lblTerm5Caption.StylePriority.UseBorderWidth = false;
            this.lblTerm5Caption.StylePriority.UseFont = false;
            this.lblTerm5Caption.StylePriority.UseTextAlignment = false;
            this.lblTerm5Caption.Text = "";
            this.lblTerm5Caption.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblScheduleCaption
            // 
            this.lblScheduleCaption.Borders = BorderSide.None;
            this.lblScheduleCaption.BorderWidth = 2F;
            this.lblScheduleCaption.Font = new Font("", 10F);
            this.lblScheduleCaption.LocationFloat = new PointFloat(26.99986F, 471.2501F);
            this.lblScheduleCaption.Name = "lblScheduleCaption";
            this.lblScheduleCaption.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblScheduleCaption.SizeF = new SizeF(1078.333F, 22.99994F);
            this.lblScheduleCaption.StylePriority.UseBorders = false;
            this.lblScheduleCaption.StylePriority.UseBorderWidth = false;
            this.lblScheduleCaption.StylePriority.UseFont = false;
            this.lblScheduleCaption.StylePriority.UsePadding = false;
            this.lblScheduleCaption.StylePriority.UseTextAlignment = false;
            this.lblScheduleCaption.Text = "";
            this.lblScheduleCaption.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblTerm5Value
            // 
            this.lblTerm5Value.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblTerm5Value.BorderWidth = 2F;
            this.lblTerm5Value.CanGrow = false;
            this.lblTerm5Value.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm5Value.LocationFloat = new PointFloat(226.9998F, 419.5834F);
            this.lblTerm5Value.Name = "lblTerm5Value";
            this.lblTerm5Value.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm5Value.SizeF = new SizeF(878.3332F, 41.66669F);
            this.lblTerm5Value.StylePriority.UseBorders = false;
            this.lblTerm5Value.StylePriority.UseBorderWidth = false;
            this.lblTerm5Value.StylePriority.UseFont = false;
            this.lblTerm5Value.StylePriority.UseTextAlignment = false;
            this.lblTerm5Value.Text = "";
            this.lblTerm5Value.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblTerm3Value
            // 
            this.lblTerm3Value.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblTerm3Value.BorderWidth = 2F;
            this.lblTerm3Value.CanGrow = false;
            this.lblTerm3Value.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm3Value.LocationFloat = new PointFloat(226.9998F, 338.2501F);
            this.lblTerm3Value.Name = "lblTerm3Value";
            this.lblTerm3Value.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm3Value.SizeF = new SizeF(878.3332F, 41.66669F);
            this.lblTerm3Value.StylePriority.UseBorders = false;
            this.lblTerm3Value.StylePriority.UseBorderWidth = false;
            this.lblTerm3Value.StylePriority.UseFont = false;
            this.lblTerm3Value.StylePriority.UseTextAlignment = false;
            this.lblTerm3Value.Text = "";
            this.lblTerm3Value.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblTerm1Caption
            // 
            this.lblTerm1Caption.Borders = BorderSide.All;
            this.lblTerm1Caption.BorderWidth = 2F;
            this.lblTerm1Caption.CanGrow = false;
            this.lblTerm1Caption.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm1Caption.LocationFloat = new PointFloat(26.99986F, 256.9166F);
            this.lblTerm1Caption.Name = "lblTerm1Caption";
            this.lblTerm1Caption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm1Caption.SizeF = new SizeF(200F, 41.66669F);
            this.lblTerm1Caption.StylePriority.UseBorders = false;
            this.lblTerm1Caption.StylePriority.UseBorderWidth = false;
            this.lblTerm1Caption.StylePriority.UseFont = false;
            this.lblTerm1Caption.StylePriority.UseTextAlignment = false;
            this.lblTerm1Caption.Text = "";
            this.lblTerm1Caption.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm1Value
            // 
            this.lblTerm1Value.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lblTerm1Value.BorderWidth = 2F;
            this.lblTerm1Value.CanGrow = false;
            this.lblTerm1Value.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm1Value.LocationFloat = new PointFloat(226.9998F, 256.9166F);
            this.lblTerm1Value.Name = "lblTerm1Value";
            this.lblTerm1Value.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm1Value.SizeF = new SizeF(878.3332F, 41.66669F);
            this.lblTerm1Value.StylePriority.UseBorders = false;
            this.lblTerm1Value.StylePriority.UseBorderWidth = false;
            this.lblTerm1Value.StylePriority.UseFont = false;
            this.lblTerm1Value.StylePriority.UseTextAlignment = false;
            this.lblTerm1Value.Text = "";
            this.lblTerm1Value.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm2Caption
            // 
            this.lblTerm2Caption.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblTerm2Caption.BorderWidth = 2F;
            this.lblTerm2Caption.CanGrow = false;
            this.lblTerm2Caption.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm2Caption.LocationFloat = new PointFloat(26.99986F, 297.5833F);
            this.lblTerm2Caption.Name = "lblTerm2Caption";
            this.lblTerm2Caption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm2Caption.SizeF = new SizeF(200F, 41.66669F);
            this.lblTerm2Caption.StylePriority.UseBorders = false;
            this.lblTerm2Caption.StylePriority.UseBorderWidth = false;
            this.lblTerm2Caption.StylePriority.UseFont = false;
            this.lblTerm2Caption.StylePriority.UseTextAlignment = false;
            this.lblTerm2Caption.Text = "";
            this.lblTerm2Caption.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm3Caption
            // 
            this.lblTerm3Caption.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lblTerm3Caption.BorderWidth = 2F;
            this.lblTerm3Caption.CanGrow = false;
            this.lblTerm3Caption.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm3Caption.LocationFloat = new PointFloat(26.99986F, 338.2501F);
            this.lblTerm3Caption.Name = "lblTerm3Caption";
            this.lblTerm3Caption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm3Caption.SizeF = new SizeF(200F, 41.66669F);
            this.lblTerm3Caption.StylePriority.UseBorders = false;
            this.lblTerm3Caption.StylePriority.UseBorderWidth = false;
            this.lblTerm3Caption.StylePriority.UseFont = false;
            this.lblTerm3Caption.StylePriority.UseTextAlignment = false;
            this.lblTerm3Caption.Text = "";
            this.lblTerm3Caption.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTerm2Value
            // 
            this.lblTerm2Value.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lblTerm2Value.BorderWidth = 2F;
            this.lblTerm2Value.CanGrow = false;
            this.lblTerm2Value.Font = new Font("", 9.75F, FontStyle.Bold);
            this.lblTerm2Value.LocationFloat = new PointFloat(226.9998F, 297.5833F);
            this.lblTerm2Value.Name = "lblTerm2Value";
            this.lblTerm2Value.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerm2Value.SizeF = new SizeF(878.3332F, 41.66669F);
            this.lblTerm2Value.StylePriority.UseBorders = false;
            this.lblTerm2Value.StylePriority.UseBorderWidth = false;
            this.lblTerm2Value.StylePriority.UseFont = false;
            this.lblTerm2Value.StylePriority.UseTextAlignment = false;
            this.lblTerm2Value.Text = "";
            this.lblTerm2Value.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblParagraphTwo
            // 
            this.lblParagraphTwo.Borders = BorderSide.None;
            this.lblParagraphTwo.BorderWidth = 2F;
            this.lblParagraphTwo.CanGrow = false;
            this.lblParagraphTwo.Font = new Font("", 10F);
            this.lblParagraphTwo.LocationFloat = new PointFloat(27F, 168.1666F);
            this.lblParagraphTwo.Name = "lblParagraphTwo";
            this.lblParagraphTwo.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblParagraphTwo.SizeF = new SizeF(1078.333F, 60F);
            this.lblParagraphTwo.StylePriority.UseBorders = false;
            this.lblParagraphTwo.StylePriority.UseBorderWidth = false;
            this.lblParagraphTwo.StylePriority.UseFont = false;
            this.lblParagraphTwo.StylePriority.UsePadding = false;
            this.lblParagraphTwo.StylePriority.UseTextAlignment = false;
            this.lblParagraphTwo.Text = resources.GetString("lblParagraphTwo.Text");
            this.lblParagraphTwo.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblTermsCaption
            // 
            this.lblTermsCaption.Borders = BorderSide.None;
            this.lblTermsCaption.BorderWidth = 2F;
            this.lblTermsCaption.CanGrow = false;
            this.lblTermsCaption.Font = new Font("", 10F);
            this.lblTermsCaption.LocationFloat = new PointFloat(27F, 231F);
            this.lblTermsCaption.Name = "lblTermsCaption";
            this.lblTermsCaption.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblTermsCaption.SizeF = new SizeF(1078.333F, 22.99994F);
            this.lblTermsCaption.StylePriority.UseBorders = false;
            this.lblTermsCaption.StylePriority.UseBorderWidth = false;
            this.lblTermsCaption.StylePriority.UseFont = false;
            this.lblTermsCaption.StylePriority.UsePadding = false;
            this.lblTermsCaption.StylePriority.UseTextAlignment = false;
            this.lblTermsCaption.Text = "";
            this.lblTermsCaption.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblParagraphOne
            // 
            this.lblParagraphOne.Borders = BorderSide.None;
            this.lblParagraphOne.BorderWidth = 2F;
            this.lblParagraphOne.CanGrow = false;
            this.lblParagraphOne.Font = new Font("", 10F);
            this.lblParagraphOne.LocationFloat = new PointFloat(27F, 97.3335F);
            this.lblParagraphOne.Name = "lblParagraphOne";
            this.lblParagraphOne.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            this.lblParagraphOne.SizeF = new SizeF(1078.333F, 70F);
            this.lblParagraphOne.StylePriority.UseBorders = false;
            this.lblParagraphOne.StylePriority.UseBorderWidth = false;
            this.lblParagraphOne.StylePriority.UseFont = false;
            this.lblParagraphOne.StylePriority.UsePadding = false;
            this.lblParagraphOne.StylePriority.UseTextAlignment = false;
            this.lblParagraphOne.Text = resources.GetString("lblParagraphOne.Text");
            this.lblParagraphOne.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = Color.Empty;
            this.xrLabel63.BorderColor = SystemColors.ControlText;
            this.xrLabel63.Borders = BorderSide.None;
            this.xrLabel63.CanGrow = false;
            this.xrLabel63.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel63.ForeColor = Color.Black;
            this.xrLabel63.LocationFloat = new PointFloat(27F, 8.50012F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new SizeF(1078.333F, 20F);
            this.xrLabel63.StylePriority.UseBackColor = false;
            this.xrLabel63.StylePriority.UseBorderColor = false;
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseForeColor = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "";
            this.xrLabel63.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel63.WordWrap = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // NSECurrencyContractPageTwo
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(14, 19, 810, 9);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DXPaperKind.A4;
            this.Version = "";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
      
}

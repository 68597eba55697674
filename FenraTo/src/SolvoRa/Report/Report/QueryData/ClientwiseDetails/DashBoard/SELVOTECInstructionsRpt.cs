/*
 * Builds a DevExpress report in code: bands, styles and two hidden parameters are all made in the
 * constructor. A page header holds the date, page number, time, logo, firm name and address. A
 * level-1 group header shows the version and identification values, and a level-0 group header
 * repeats the column headings above seven-cell detail rows. When the report demands data, the
 * handler fills in the current user's firm details and copies both parameter values into their
 * cells, so these only reach the page at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
#pragma warning disable CS0108

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard {
    /// <summary>
    /// Printable list of a client's depository instructions, one detail row per record, under seven
    /// column headings.
    /// </summary>
    public class SELVOTECInstructionsRpt : ReportBase {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRTable TitleTable;
        private XRTableRow TitleRow;
        private XRTableCell TitleCell;
        private XRTable HeaderTable;
        private XRTableRow HeaderRow;
        private XRTableCell HeaderCell1;
        private XRTableCell HeaderCell2;
        private XRTableCell HeaderCell3;
        private XRTableCell HeaderCell4;
        private XRTableCell HeaderCell5;
        private XRTableCell HeaderCell6;
        private XRTableCell HeaderCell7;
        private PageHeaderBand PageHeader;
        private XRLabel DateLabel;
        private XRPageInfo DatePageInfo;
        private XRLabel PageLabel;
        private XRPageInfo PageNumberInfo;
        private XRLabel TimeLabel;
        private XRPageInfo TimePageInfo;
        private XRPictureBox LogoPictureBox;
        private XRLabel CompanyName;
        private XRLabel CompanyAddress;
        private XRLabel ReportNameLabel;
        /// <summary>
        /// With Level 1 this band prints outside GroupHeader1, so the version and identification
        /// row sits above the title and column headings.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private XRTable DetailTable;
        private XRTableRow DetailRow;
        /// <summary>
        /// Detail and header weights differ in scale but match in share. The first column is
        /// 0.909/13.544 ≈ 0.067 here and 0.0276/0.4113 ≈ 0.067 in HeaderCell1, which is about 55
        /// units of the 827-unit table width.
        /// </summary>
        private XRTableCell DetailCell1;
        private XRTableCell DetailCell2;
        private XRTableCell DetailCell3;
        private XRTableCell DetailCell4;
        private XRTableCell DetailCell5;
        private XRTableCell DetailCell6;
        private XRTableCell DetailCell7;
        private PageFooterBand PageFooter;
        private XRLine PageFooterLine;
        private XRTable InfoTable;
        private XRTableRow InfoRow;
        private XRTableCell InfoCaptionCell1;
        private XRTableCell Version;
        private XRTableCell InfoSpacerCell;
        private XRTableCell InfoCaptionCell2;
        private XRTableCell ReportIdentification;
        private GroupFooterBand GroupFooter1;
        private XRLine GroupFooterLine;
        private XRLine PageHeaderLine;
        private XRLine GroupHeaderLine;
        private XRControlStyle TitleStyle;
        private XRControlStyle FieldCaptionStyle;
        private XRControlStyle CompanyNameStyle;
        private XRControlStyle CaptionStyle;
        private XRControlStyle DataFieldStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle BlueStyle;
        private XRControlStyle AccentStyle;
        /// <summary>
        /// DetailTable names EvenStyle and OddStyle, so detail rows alternate between a white and a
        /// tinted background.
        /// </summary>
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        /// <summary>
        /// Both parameters are hidden, so no prompt asks for them. The handler calls ToString on
        /// their values, so each needs a non-null value by the time data is demanded.
        /// </summary>
        private Parameter ReportIdentificationParameter;
        private Parameter ReportVersionParameter;
        /// <summary>
        /// Stays null unless something adds components, which Dispose checks before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SELVOTECInstructionsRpt() {
            // Wires DataSourceDemanded to the handler, so without this call the header firm
            // details and parameter cells are never filled.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the report asks for its data, so the header shows the signed-in user's firm
        /// details at print time.
        /// </summary>
        private void ReportData_DataSourceDemanded(object sender, EventArgs e) {
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the picture box empty instead of pointing it at
            // nothing.
            if (!string.IsNullOrWhiteSpace(logoUrl)) LogoPictureBox.ImageUrl = logoUrl;
            CompanyName.Text = CurrentUser.CompanyName;
            // The two address parts are always joined with "; ", so an empty second part still
            // leaves the separator, e.g. "Main Rd; ".
            CompanyAddress.Text = CurrentUser.CompanyAddress1 + "; " + CurrentUser.CompanyAddress2;
            // This text replaces whatever the cell's binding would show.
            ReportIdentification.Text = this.Parameters["ReportIdentification"].Value.ToString(); ;
            // The lookup key must match the parameter's Name, "ReporVersion", not the field name.
            Version.Text = this.Parameters["ReporVersion"].Value.ToString(); ;
        }

        /// <summary>
        /// Frees designer components only on explicit disposal, then lets the base report release
        /// its bands.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // On the finalizer path disposing is false, so only the base report runs its cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header and detail rows each hold seven cells with their own weights. Change a column in
        /// both rows to keep the headings over their data.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.DetailTable = new XRTable();
            this.DetailRow = new XRTableRow();
            this.DetailCell1 = new XRTableCell();
            this.DetailCell2 = new XRTableCell();
            this.DetailCell3 = new XRTableCell();
            this.DetailCell4 = new XRTableCell();
            this.DetailCell5 = new XRTableCell();
            this.DetailCell6 = new XRTableCell();
            this.DetailCell7 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.TitleTable = new XRTable();
            this.TitleRow = new XRTableRow();
            this.TitleCell = new XRTableCell();
            this.HeaderTable = new XRTable();
            this.HeaderRow = new XRTableRow();
            this.HeaderCell1 = new XRTableCell();
            this.HeaderCell2 = new XRTableCell();
            this.HeaderCell3 = new XRTableCell();
            this.HeaderCell4 = new XRTableCell();
            this.HeaderCell5 = new XRTableCell();
            this.HeaderCell6 = new XRTableCell();
            this.HeaderCell7 = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.PageHeaderLine = new XRLine();
            this.DateLabel = new XRLabel();
            this.DatePageInfo = new XRPageInfo();
            this.PageLabel = new XRLabel();
            this.PageNumberInfo = new XRPageInfo();
            this.TimeLabel = new XRLabel();
            this.TimePageInfo = new XRPageInfo();
            this.LogoPictureBox = new XRPictureBox();
            this.CompanyName = new XRLabel();
            this.CompanyAddress = new XRLabel();
            this.ReportNameLabel = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
            this.GroupHeaderLine = new XRLine();
            this.InfoTable = new XRTable();
            this.InfoRow = new XRTableRow();
            this.InfoCaptionCell1 = new XRTableCell();
            this.Version = new XRTableCell();
            this.ReportVersionParameter = new Parameter();
            this.InfoSpacerCell = new XRTableCell();
            this.InfoCaptionCell2 = new XRTableCell();
            this.ReportIdentification = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.PageFooterLine = new XRLine();
            this.GroupFooter1 = new GroupFooterBand();
            this.GroupFooterLine = new XRLine();
            this.TitleStyle = new XRControlStyle();
            this.FieldCaptionStyle = new XRControlStyle();
            this.CompanyNameStyle = new XRControlStyle();
            this.CaptionStyle = new XRControlStyle();
            this.DataFieldStyle = new XRControlStyle();
            this.HeaderStyle = new XRControlStyle();
            this.BlueStyle = new XRControlStyle();
            this.AccentStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.ReportIdentificationParameter = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.DetailTable });
            this.Detail.HeightF = 20.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // DetailTable
            // 
            this.DetailTable.BackColor = Color.Transparent;
            this.DetailTable.EvenStyleName = "EvenStyle";
            this.DetailTable.Font = new DXFont("", 6.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            this.DetailTable.ForeColor = Color.Black;
            this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 0F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "OddStyle";
            this.DetailTable.Rows.AddRange(new XRTableRow[] { this.DetailRow });
            this.DetailTable.SizeF = new SizeF(826.9999F, 20.00001F);
            this.DetailTable.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // DetailRow
            // 
            this.DetailRow.Cells.AddRange(new XRTableCell[] { this.DetailCell1, this.DetailCell2, this.DetailCell3, this.DetailCell4, this.DetailCell5, this.DetailCell6, this.DetailCell7 });
            this.DetailRow.Name = "DetailRow";
            this.DetailRow.Weight = 1D;
            // 
            // DetailCell1
            // 
            this.DetailCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.DetailCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell1.Name = "DetailCell1";
            this.DetailCell1.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.DetailCell1.StylePriority.UseBorders = false;
            this.DetailCell1.StylePriority.UsePadding = false;
            this.DetailCell1.StylePriority.UseTextAlignment = false;
            this.DetailCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell1.Weight = 0.909087373672212D;
            // 
            // DetailCell2
            // 
            this.DetailCell2.Borders = BorderSide.Right;
            this.DetailCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell2.Name = "DetailCell2";
            this.DetailCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell2.StylePriority.UseBorders = false;
            this.DetailCell2.StylePriority.UsePadding = false;
            this.DetailCell2.StylePriority.UseTextAlignment = false;
            this.DetailCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell2.Weight = 1.6548141074154468D;
            // 
            // DetailCell3
            // 
            this.DetailCell3.Borders = BorderSide.Right;
            this.DetailCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell3.Name = "DetailCell3";
            this.DetailCell3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell3.StylePriority.UseBorders = false;
            this.DetailCell3.StylePriority.UsePadding = false;
            this.DetailCell3.StylePriority.UseTextAlignment = false;
            this.DetailCell3.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell3.Weight = 1.38275222349364D;
            // 
            // DetailCell4
            // 
            this.DetailCell4.Borders = BorderSide.Right;
            this.DetailCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell4.Name = "DetailCell4";
            this.DetailCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell4.StylePriority.UseBorders = false;
            this.DetailCell4.StylePriority.UsePadding = false;
            this.DetailCell4.StylePriority.UseTextAlignment = false;
            this.DetailCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell4.Weight = 1.4859914062724608D;
            // 
            // DetailCell5
            // 
            this.DetailCell5.Borders = BorderSide.Right;
            this.DetailCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell5.Name = "DetailCell5";
            this.DetailCell5.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell5.StylePriority.UseBorders = false;
            this.DetailCell5.StylePriority.UsePadding = false;
            this.DetailCell5.StylePriority.UseTextAlignment = false;
            this.DetailCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.DetailCell5.Weight = 4.530727407611574D;
            // 
            // DetailCell6
            // 
            this.DetailCell6.Borders = BorderSide.Right;
            this.DetailCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell6.Name = "DetailCell6";
            this.DetailCell6.Padding = new PaddingInfo(0, 4, 0, 0, 100F);
            this.DetailCell6.StylePriority.UseBorders = false;
            this.DetailCell6.StylePriority.UsePadding = false;
            this.DetailCell6.StylePriority.UseTextAlignment = false;
            this.DetailCell6.TextAlignment = TextAlignment.MiddleRight;
            this.DetailCell6.Weight = 1.4560207700622323D;
            // 
            // DetailCell7
            // 
            this.DetailCell7.Borders = BorderSide.Right;
            this.DetailCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.DetailCell7.Name = "DetailCell7";
            this.DetailCell7.Padding = new PaddingInfo(0, 4, 0, 0, 100F);
            this.DetailCell7.StylePriority.UseBorders = false;
            this.DetailCell7.StylePriority.UsePadding = false;
            this.DetailCell7.StylePriority.UseTextAlignment = false;
            this.DetailCell7.TextAlignment = TextAlignment.MiddleRight;
            this.DetailCell7.Weight = 2.1241722426986294D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9.375F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20.83333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.TitleTable, this.HeaderTable });
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // TitleTable
            // 
            this.TitleTable.BackColor = Color.FromArgb(79, 129, 189);
            this.TitleTable.BorderColor = Color.White;
            this.TitleTable.Borders = BorderSide.None;
            this.TitleTable.Font = new DXFont("", 7F, DXFontStyle.Bold);
            this.TitleTable.ForeColor = Color.Black;
            this.TitleTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.TitleTable.Name = "TitleTable";
            this.TitleTable.Rows.AddRange(new XRTableRow[] { this.TitleRow });
            this.TitleTable.SizeF = new SizeF(826.9998F, 25F);
            this.TitleTable.StyleName = "CaptionStyle";
            this.TitleTable.StylePriority.UseForeColor = false;
            // 
            // TitleRow
            // 
            this.TitleRow.Cells.AddRange(new XRTableCell[] { this.TitleCell });
            this.TitleRow.Name = "TitleRow";
            this.TitleRow.Weight = 1D;
            // 
            // TitleCell
            // 
            this.TitleCell.BackColor = Color.CornflowerBlue;
            this.TitleCell.BorderColor = Color.Black;
            this.TitleCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            this.TitleCell.CanGrow = false;
            this.TitleCell.Font = new DXFont("", 8F);
            this.TitleCell.Name = "TitleCell";
            this.TitleCell.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.TitleCell.StylePriority.UseBackColor = false;
            this.TitleCell.StylePriority.UseBorderColor = false;
            this.TitleCell.StylePriority.UseBorders = false;
            this.TitleCell.StylePriority.UseFont = false;
            this.TitleCell.StylePriority.UsePadding = false;
            this.TitleCell.StylePriority.UseTextAlignment = false;
            this.TitleCell.Text = "";
            this.TitleCell.TextAlignment = TextAlignment.MiddleCenter;
            this.TitleCell.Weight = 0.35247893935662006D;
            this.TitleCell.WordWrap = false;
            // 
            // HeaderTable
            // 
            this.HeaderTable.BackColor = Color.FromArgb(255, 140, 0);
            this.HeaderTable.BorderColor = Color.White;
            this.HeaderTable.Borders = BorderSide.None;
            this.HeaderTable.Font = new DXFont("", 7F, DXFontStyle.Bold);
            this.HeaderTable.ForeColor = Color.Black;
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Rows.AddRange(new XRTableRow[] { this.HeaderRow });
            this.HeaderTable.SizeF = new SizeF(826.9998F, 24.99999F);
            this.HeaderTable.StyleName = "HeaderStyle";
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            // 
            // HeaderRow
            // 
            this.HeaderRow.Cells.AddRange(new XRTableCell[] { this.HeaderCell1, this.HeaderCell2, this.HeaderCell3, this.HeaderCell4, this.HeaderCell5, this.HeaderCell6, this.HeaderCell7 });
            this.HeaderRow.Name = "HeaderRow";
            this.HeaderRow.Weight = 1D;
            // 
            // HeaderCell1
            // 
            this.HeaderCell1.BorderColor = Color.Black;
            this.HeaderCell1.Borders = BorderSide.All;
            this.HeaderCell1.Font = new DXFont("", 8F);
            this.HeaderCell1.Name = "HeaderCell1";
            this.HeaderCell1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.HeaderCell1.StylePriority.UseBorderColor = false;
            this.HeaderCell1.StylePriority.UseBorders = false;
            this.HeaderCell1.StylePriority.UseFont = false;
            this.HeaderCell1.StylePriority.UsePadding = false;
            this.HeaderCell1.StylePriority.UseTextAlignment = false;
            this.HeaderCell1.Text = "";
            this.HeaderCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell1.Weight = 0.027618752532807978D;
            // 
            // HeaderCell2
            // 
            this.HeaderCell2.BorderColor = Color.Black;
            this.HeaderCell2.Borders = BorderSide.All;
            this.HeaderCell2.CanGrow = false;
            this.HeaderCell2.Font = new DXFont("", 8F);
            this.HeaderCell2.Name = "HeaderCell2";
            this.HeaderCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.HeaderCell2.StylePriority.UseBorderColor = false;
            this.HeaderCell2.StylePriority.UseBorders = false;
            this.HeaderCell2.StylePriority.UseFont = false;
            this.HeaderCell2.StylePriority.UsePadding = false;
            this.HeaderCell2.StylePriority.UseTextAlignment = false;
            this.HeaderCell2.Text = "";
            this.HeaderCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell2.Weight = 0.0502744919836962D;
            this.HeaderCell2.WordWrap = false;
            // 
            // HeaderCell3
            // 
            this.HeaderCell3.BorderColor = Color.Black;
            this.HeaderCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell3.Font = new DXFont("", 8F);
            this.HeaderCell3.Name = "HeaderCell3";
            this.HeaderCell3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.HeaderCell3.StylePriority.UseBorderColor = false;
            this.HeaderCell3.StylePriority.UseBorders = false;
            this.HeaderCell3.StylePriority.UseFont = false;
            this.HeaderCell3.StylePriority.UsePadding = false;
            this.HeaderCell3.StylePriority.UseTextAlignment = false;
            this.HeaderCell3.Text = "";
            this.HeaderCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell3.Weight = 0.042009039653983046D;
            // 
            // HeaderCell4
            // 
            this.HeaderCell4.BorderColor = Color.Black;
            this.HeaderCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell4.Font = new DXFont("", 8F);
            this.HeaderCell4.Name = "HeaderCell4";
            this.HeaderCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.HeaderCell4.StylePriority.UseBorderColor = false;
            this.HeaderCell4.StylePriority.UseBorders = false;
            this.HeaderCell4.StylePriority.UseFont = false;
            this.HeaderCell4.StylePriority.UsePadding = false;
            this.HeaderCell4.StylePriority.UseTextAlignment = false;
            this.HeaderCell4.Text = "";
            this.HeaderCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell4.Weight = 0.045145531092845D;
            // 
            // HeaderCell5
            // 
            this.HeaderCell5.BorderColor = Color.Black;
            this.HeaderCell5.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell5.Font = new DXFont("", 8F);
            this.HeaderCell5.Name = "HeaderCell5";
            this.HeaderCell5.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.HeaderCell5.StylePriority.UseBorderColor = false;
            this.HeaderCell5.StylePriority.UseBorders = false;
            this.HeaderCell5.StylePriority.UseFont = false;
            this.HeaderCell5.StylePriority.UsePadding = false;
            this.HeaderCell5.StylePriority.UseTextAlignment = false;
            this.HeaderCell5.Text = "";
            this.HeaderCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell5.Weight = 0.13764690844704958D;
            // 
            // HeaderCell6
            // 
            this.HeaderCell6.BorderColor = Color.Black;
            this.HeaderCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell6.CanGrow = false;
            this.HeaderCell6.Font = new DXFont("", 8F);
            this.HeaderCell6.Name = "HeaderCell6";
            this.HeaderCell6.Padding = new PaddingInfo(2, 4, 0, 0, 100F);
            this.HeaderCell6.StylePriority.UseBorderColor = false;
            this.HeaderCell6.StylePriority.UseBorders = false;
            this.HeaderCell6.StylePriority.UseFont = false;
            this.HeaderCell6.StylePriority.UsePadding = false;
            this.HeaderCell6.StylePriority.UseTextAlignment = false;
            this.HeaderCell6.Text = "";
            this.HeaderCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell6.Weight = 0.04423500140204799D;
            this.HeaderCell6.WordWrap = false;
            // 
            // HeaderCell7
            // 
            this.HeaderCell7.BorderColor = Color.Black;
            this.HeaderCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.HeaderCell7.CanGrow = false;
            this.HeaderCell7.Font = new DXFont("", 8F);
            this.HeaderCell7.Name = "HeaderCell7";
            this.HeaderCell7.Padding = new PaddingInfo(0, 4, 0, 0, 100F);
            this.HeaderCell7.StylePriority.UseBorderColor = false;
            this.HeaderCell7.StylePriority.UseBorders = false;
            this.HeaderCell7.StylePriority.UseFont = false;
            this.HeaderCell7.StylePriority.UsePadding = false;
            this.HeaderCell7.StylePriority.UseTextAlignment = false;
            this.HeaderCell7.Text = "";
            this.HeaderCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderCell7.Weight = 0.06453385924081967D;
            this.HeaderCell7.WordWrap = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.PageHeaderLine, this.DateLabel, this.DatePageInfo, this.PageLabel, this.PageNumberInfo, this.TimeLabel, this.TimePageInfo, this.LogoPictureBox, this.CompanyName, this.CompanyAddress, this.ReportNameLabel });
            this.PageHeader.HeightF = 97.94283F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageHeaderLine
            // 
            this.PageHeaderLine.ForeColor = Color.Black;
            this.PageHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(10.00012F, 92.31783F);
            this.PageHeaderLine.Name = "PageHeaderLine";
            this.PageHeaderLine.SizeF = new SizeF(823.6873F, 5.625F);
            this.PageHeaderLine.StylePriority.UseForeColor = false;
            // 
            // DateLabel
            // 
            this.DateLabel.CanGrow = false;
            this.DateLabel.Font = new DXFont("", 8F);
            this.DateLabel.ForeColor = Color.Black;
            this.DateLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.DateLabel.SizeF = new SizeF(47.95837F, 18F);
            this.DateLabel.StylePriority.UseFont = false;
            this.DateLabel.StylePriority.UseForeColor = false;
            this.DateLabel.Text = "";
            this.DateLabel.WordWrap = false;
            // 
            // DatePageInfo
            // 
            this.DatePageInfo.Font = new DXFont("", 8F);
            this.DatePageInfo.ForeColor = Color.Black;
            this.DatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(57.95837F, 0F);
            this.DatePageInfo.Name = "DatePageInfo";
            this.DatePageInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.DatePageInfo.PageInfo = PageInfo.DateTime;
            this.DatePageInfo.SizeF = new SizeF(176.7849F, 18F);
            this.DatePageInfo.StylePriority.UseFont = false;
            this.DatePageInfo.StylePriority.UseForeColor = false;
            this.DatePageInfo.TextFormatString = "";
            // 
            // PageLabel
            // 
            this.PageLabel.CanGrow = false;
            this.PageLabel.Font = new DXFont("", 8F);
            this.PageLabel.ForeColor = Color.Black;
            this.PageLabel.LocationFloat = new DevExpress.Utils.PointFloat(367.8152F, 0F);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageLabel.SizeF = new SizeF(65.62F, 18F);
            this.PageLabel.StylePriority.UseFont = false;
            this.PageLabel.StylePriority.UseForeColor = false;
            this.PageLabel.Text = "";
            this.PageLabel.WordWrap = false;
            // 
            // PageNumberInfo
            // 
            this.PageNumberInfo.Font = new DXFont("", 8F);
            this.PageNumberInfo.ForeColor = Color.Black;
            this.PageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(435.0397F, 0F);
            this.PageNumberInfo.Name = "PageNumberInfo";
            this.PageNumberInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberInfo.SizeF = new SizeF(84.91827F, 18F);
            this.PageNumberInfo.StylePriority.UseFont = false;
            this.PageNumberInfo.StylePriority.UseForeColor = false;
            // 
            // TimeLabel
            // 
            this.TimeLabel.CanGrow = false;
            this.TimeLabel.Font = new DXFont("", 8F);
            this.TimeLabel.ForeColor = Color.Black;
            this.TimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(713.4371F, 0F);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.TimeLabel.SizeF = new SizeF(66.08337F, 18F);
            this.TimeLabel.StylePriority.UseFont = false;
            this.TimeLabel.StylePriority.UseForeColor = false;
            this.TimeLabel.Text = "";
            this.TimeLabel.WordWrap = false;
            // 
            // TimePageInfo
            // 
            this.TimePageInfo.Font = new DXFont("", 8F);
            this.TimePageInfo.ForeColor = Color.Black;
            this.TimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(779.5205F, 0F);
            this.TimePageInfo.Name = "TimePageInfo";
            this.TimePageInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePageInfo.PageInfo = PageInfo.DateTime;
            this.TimePageInfo.SizeF = new SizeF(54.16675F, 18F);
            this.TimePageInfo.StylePriority.UseFont = false;
            this.TimePageInfo.StylePriority.UseForeColor = false;
            this.TimePageInfo.TextFormatString = "";
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(713.4371F, 27.31784F);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.SizeF = new SizeF(118.3541F, 60.12492F);
            this.LogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // CompanyName
            // 
            this.CompanyName.BorderColor = Color.Transparent;
            this.CompanyName.Font = new DXFont("", 11F, DXFontStyle.Bold);
            this.CompanyName.ForeColor = Color.FromArgb(186, 85, 211);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 27.31784F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new SizeF(519.375F, 21F);
            this.CompanyName.StyleName = "CompanyNameStyle";
            // 
            // CompanyAddress
            // 
            this.CompanyAddress.BorderColor = Color.Transparent;
            this.CompanyAddress.Font = new DXFont("", 6.75F);
            this.CompanyAddress.ForeColor = Color.Black;
            this.CompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 48.31784F);
            this.CompanyAddress.Multiline = true;
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyAddress.SizeF = new SizeF(519.9582F, 21F);
            this.CompanyAddress.StyleName = "DataFieldStyle";
            // 
            // ReportNameLabel
            // 
            this.ReportNameLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.ReportNameLabel.BorderColor = Color.Transparent;
            this.ReportNameLabel.CanGrow = false;
            this.ReportNameLabel.Font = new DXFont("", 9F, DXFontStyle.Bold);
            this.ReportNameLabel.ForeColor = Color.FromArgb(243, 120, 0);
            this.ReportNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 69.31785F);
            this.ReportNameLabel.Name = "ReportNameLabel";
            this.ReportNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.ReportNameLabel.SizeF = new SizeF(677.3765F, 22.99999F);
            this.ReportNameLabel.StyleName = "DataFieldStyle";
            this.ReportNameLabel.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportNameLabel.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.GroupHeaderLine, this.InfoTable });
            this.GroupHeader2.HeightF = 30.62499F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupHeaderLine
            // 
            this.GroupHeaderLine.ForeColor = Color.Black;
            this.GroupHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 25F);
            this.GroupHeaderLine.Name = "GroupHeaderLine";
            this.GroupHeaderLine.SizeF = new SizeF(823.6873F, 5.624992F);
            this.GroupHeaderLine.StylePriority.UseForeColor = false;
            // 
            // InfoTable
            // 
            this.InfoTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.InfoTable.Name = "InfoTable";
            this.InfoTable.Rows.AddRange(new XRTableRow[] { this.InfoRow });
            this.InfoTable.SizeF = new SizeF(821.7912F, 25F);
            // 
            // InfoRow
            // 
            this.InfoRow.Cells.AddRange(new XRTableCell[] { this.InfoCaptionCell1, this.Version, this.InfoSpacerCell, this.InfoCaptionCell2, this.ReportIdentification });
            this.InfoRow.Name = "InfoRow";
            this.InfoRow.Weight = 1D;
            // 
            // InfoCaptionCell1
            // 
            this.InfoCaptionCell1.BackColor = Color.White;
            this.InfoCaptionCell1.BorderColor = Color.White;
            this.InfoCaptionCell1.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.InfoCaptionCell1.Font = new DXFont("", 9.75F);
            this.InfoCaptionCell1.ForeColor = Color.Black;
            this.InfoCaptionCell1.Name = "InfoCaptionCell1";
            this.InfoCaptionCell1.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.InfoCaptionCell1.StyleName = "CaptionStyle";
            this.InfoCaptionCell1.StylePriority.UseFont = false;
            this.InfoCaptionCell1.StylePriority.UseForeColor = false;
            this.InfoCaptionCell1.Text = "";
            this.InfoCaptionCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.InfoCaptionCell1.Weight = 1D;
            // 
            // Version
            // 
            this.Version.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.ReportVersionParameter, "Text", "") });
            this.Version.Name = "Version";
            this.Version.StyleName = "DataFieldStyle";
            this.Version.TextAlignment = TextAlignment.MiddleLeft;
            this.Version.Weight = 1.8293937882055546D;
            // 
            // ReportVersionParameter
            // 
            this.ReportVersionParameter.Description = "ReporVersion";
            this.ReportVersionParameter.Name = "ReporVersion";
            this.ReportVersionParameter.Visible = false;
            // 
            // InfoSpacerCell
            // 
            this.InfoSpacerCell.Name = "InfoSpacerCell";
            this.InfoSpacerCell.Weight = 0.13100676909645093D;
            // 
            // InfoCaptionCell2
            // 
            this.InfoCaptionCell2.ForeColor = Color.Black;
            this.InfoCaptionCell2.Multiline = true;
            this.InfoCaptionCell2.Name = "InfoCaptionCell2";
            this.InfoCaptionCell2.StyleName = "CaptionStyle";
            this.InfoCaptionCell2.StylePriority.UseForeColor = false;
            this.InfoCaptionCell2.Text = "";
            this.InfoCaptionCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.InfoCaptionCell2.Weight = 0.7093577051891836D;
            // 
            // ReportIdentification
            // 
            this.ReportIdentification.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.ReportIdentificationParameter, "Text", "") });
            this.ReportIdentification.Name = "ReportIdentification";
            this.ReportIdentification.StyleName = "DataFieldStyle";
            this.ReportIdentification.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportIdentification.Weight = 1.1757825774208512D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.PageFooterLine });
            this.PageFooter.HeightF = 57.29167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageFooterLine
            // 
            this.PageFooterLine.ForeColor = Color.Black;
            this.PageFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.PageFooterLine.Name = "PageFooterLine";
            this.PageFooterLine.SizeF = new SizeF(823.6874F, 2.083336F);
            this.PageFooterLine.StylePriority.UseForeColor = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.GroupFooterLine });
            this.GroupFooter1.HeightF = 2.083333F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooterLine
            // 
            this.GroupFooterLine.ForeColor = Color.Black;
            this.GroupFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.GroupFooterLine.Name = "GroupFooterLine";
            this.GroupFooterLine.SizeF = new SizeF(826.9999F, 2.083333F);
            this.GroupFooterLine.StylePriority.UseForeColor = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = "TitleStyle";
            // 
            // FieldCaptionStyle
            // 
            this.FieldCaptionStyle.BackColor = Color.White;
            this.FieldCaptionStyle.ForeColor = Color.Black;
            this.FieldCaptionStyle.Name = "FieldCaptionStyle";
            // 
            // CompanyNameStyle
            // 
            this.CompanyNameStyle.BackColor = Color.White;
            this.CompanyNameStyle.ForeColor = Color.Black;
            this.CompanyNameStyle.Name = "CompanyNameStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = Color.White;
            this.CaptionStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // DataFieldStyle
            // 
            this.DataFieldStyle.BackColor = Color.White;
            this.DataFieldStyle.ForeColor = Color.Black;
            this.DataFieldStyle.Name = "DataFieldStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.HeaderStyle.ForeColor = Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // BlueStyle
            // 
            this.BlueStyle.BackColor = Color.CornflowerBlue;
            this.BlueStyle.ForeColor = Color.Black;
            this.BlueStyle.Name = "BlueStyle";
            // 
            // AccentStyle
            // 
            this.AccentStyle.BackColor = Color.CadetBlue;
            this.AccentStyle.ForeColor = Color.White;
            this.AccentStyle.Name = "AccentStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.White;
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(229, 227, 216);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // ReportIdentificationParameter
            // 
            this.ReportIdentificationParameter.Description = "ReportIdentification";
            this.ReportIdentificationParameter.Name = "ReportIdentification";
            this.ReportIdentificationParameter.Visible = false;
            // 
            // SELVOTECInstructionsRpt
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.PageHeader, this.GroupHeader2, this.PageFooter, this.GroupFooter1 });
            this.Margins = new DXMargins(5F, 8F, 9F, 21F);
            this.Parameters.AddRange(new Parameter[] { this.ReportIdentificationParameter, this.ReportVersionParameter });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.TitleStyle, this.FieldCaptionStyle, this.CompanyNameStyle, this.CaptionStyle, this.DataFieldStyle, this.HeaderStyle, this.BlueStyle, this.AccentStyle, this.EvenStyle, this.OddStyle });
            base.Version = "";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.ReportData_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

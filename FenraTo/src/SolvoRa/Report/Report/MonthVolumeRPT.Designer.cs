using System;
using System.IO;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report
{
    public class MonthVolumeRPT : ReportBase
    {
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.firmIndicatorCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.contactNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.convertedAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.bottomHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.reportDateTable = new DevExpress.XtraReports.UI.XRTable();
            this.reportDateRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.reportDateCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportDateValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportDateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.loggedByTable = new DevExpress.XtraReports.UI.XRTable();
            this.loggedByRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.loggedByCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.loggedByValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.loggedByParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.invoiceDateTable = new DevExpress.XtraReports.UI.XRTable();
            this.invoiceDateRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.invoiceDateCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.invoiceDateValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.invoiceDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.subtitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.noteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.noteParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.topHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.thruDateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.thruDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.invoiceNumberHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.invoiceNumberHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.referenceNumberHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.referenceNumberHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.descriptionHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.descriptionHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.totalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDateTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggedByTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDateTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 33.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "oddRowStyle";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(751.459F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.firmIndicatorCell,
            this.contactNameCell,
            this.convertedAmountCell});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // firmIndicatorCell
            // 
            this.firmIndicatorCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FirmIndicator")});
            this.firmIndicatorCell.Name = "firmIndicatorCell";
            this.firmIndicatorCell.Text = "firmIndicatorCell";
            this.firmIndicatorCell.Weight = 0.33435968893393236D;
            // 
            // contactNameCell
            // 
            this.contactNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContactName")});
            this.contactNameCell.Name = "contactNameCell";
            this.contactNameCell.Text = "contactNameCell";
            this.contactNameCell.Weight = 0.38493917097093344D;
            // 
            // convertedAmountCell
            // 
            this.convertedAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConvertedTotalAmount")});
            this.convertedAmountCell.Name = "convertedAmountCell";
            this.convertedAmountCell.Text = "convertedAmountCell";
            this.convertedAmountCell.Weight = 2.292336116287231D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1.041667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bottomHeaderLine,
            this.reportDateTable,
            this.xrPictureBox1,
            this.loggedByTable,
            this.invoiceDateTable,
            this.xrLabel2,
            this.runDateValueLabel,
            this.titleLabel,
            this.subtitleLabel,
            this.noteLabel,
            this.topHeaderLine,
            this.xrLabel1,
            this.xrLabel10,
            this.xrLabel9,
            this.pageDateCaptionLabel,
            this.thruDateCaptionLabel,
            this.thruDatePageInfo});
            this.PageHeader.HeightF = 177.7916F;
            this.PageHeader.Name = "PageHeader";
            // 
            // bottomHeaderLine
            // 
            this.bottomHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 170.5F);
            this.bottomHeaderLine.Name = "bottomHeaderLine";
            this.bottomHeaderLine.SizeF = new System.Drawing.SizeF(786.6459F, 6.500002F);
            // 
            // reportDateTable
            // 
            this.reportDateTable.LocationFloat = new DevExpress.Utils.PointFloat(634F, 144F);
            this.reportDateTable.Name = "reportDateTable";
            this.reportDateTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.reportDateRow});
            this.reportDateTable.SizeF = new System.Drawing.SizeF(143.5009F, 16.49999F);
            // 
            // reportDateRow
            // 
            this.reportDateRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.reportDateCaptionCell,
            this.reportDateValueCell});
            this.reportDateRow.Name = "reportDateRow";
            this.reportDateRow.Weight = 1D;
            // 
            // reportDateCaptionCell
            // 
            this.reportDateCaptionCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportDateCaptionLabel});
            this.reportDateCaptionCell.Name = "reportDateCaptionCell";
            this.reportDateCaptionCell.Text = "reportDateCaptionCell";
            this.reportDateCaptionCell.Weight = 0.8385014258141481D;
            // 
            // reportDateCaptionLabel
            // 
            this.reportDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.275146F, 0F);
            this.reportDateCaptionLabel.Name = "reportDateCaptionLabel";
            this.reportDateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportDateCaptionLabel.SizeF = new System.Drawing.SizeF(79.28802F, 16.49999F);
            this.reportDateCaptionLabel.Text = "Report Date";
            // 
            // reportDateValueCell
            // 
            this.reportDateValueCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportDateValueLabel});
            this.reportDateValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.reportDateParameter, "Text", "")});
            this.reportDateValueCell.Name = "reportDateValueCell";
            this.reportDateValueCell.Weight = 0.6161714554323614D;
            // 
            // reportDateValueLabel
            // 
            this.reportDateValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.reportDateParameter, "Text", "")});
            this.reportDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reportDateValueLabel.Name = "reportDateValueLabel";
            this.reportDateValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportDateValueLabel.SizeF = new System.Drawing.SizeF(60.78418F, 16.5F);
            // 
            // reportDateParameter
            // 
            this.reportDateParameter.Name = "reportDateParameter";
            this.reportDateParameter.Visible = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(685.5F, 54.5F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(81.76459F, 49.2499F);
            // 
            // loggedByTable
            // 
            this.loggedByTable.LocationFloat = new DevExpress.Utils.PointFloat(280.5F, 154F);
            this.loggedByTable.Name = "loggedByTable";
            this.loggedByTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.loggedByRow});
            this.loggedByTable.SizeF = new System.Drawing.SizeF(219.031F, 16.49987F);
            // 
            // loggedByRow
            // 
            this.loggedByRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.loggedByCaptionCell,
            this.loggedByValueCell});
            this.loggedByRow.Name = "loggedByRow";
            this.loggedByRow.Weight = 1D;
            // 
            // loggedByCaptionCell
            // 
            this.loggedByCaptionCell.Name = "loggedByCaptionCell";
            this.loggedByCaptionCell.Text = "Logged By";
            this.loggedByCaptionCell.Weight = 0.7045452603426846D;
            // 
            // loggedByValueCell
            // 
            this.loggedByValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.loggedByParameter, "Text", "")});
            this.loggedByValueCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
            this.loggedByValueCell.Name = "loggedByValueCell";
            this.loggedByValueCell.StylePriority.UseFont = false;
            this.loggedByValueCell.Weight = 1.6848842319218067D;
            // 
            // loggedByParameter
            // 
            this.loggedByParameter.Name = "loggedByParameter";
            this.loggedByParameter.Visible = false;
            // 
            // invoiceDateTable
            // 
            this.invoiceDateTable.LocationFloat = new DevExpress.Utils.PointFloat(12.60361F, 153F);
            this.invoiceDateTable.Name = "invoiceDateTable";
            this.invoiceDateTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.invoiceDateRow});
            this.invoiceDateTable.SizeF = new System.Drawing.SizeF(192.9165F, 16.49984F);
            // 
            // invoiceDateRow
            // 
            this.invoiceDateRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.invoiceDateCaptionCell,
            this.invoiceDateValueCell});
            this.invoiceDateRow.Name = "invoiceDateRow";
            this.invoiceDateRow.Weight = 1D;
            // 
            // invoiceDateCaptionCell
            // 
            this.invoiceDateCaptionCell.Name = "invoiceDateCaptionCell";
            this.invoiceDateCaptionCell.Text = "Invoice Date";
            this.invoiceDateCaptionCell.Weight = 0.4501674027333369D;
            // 
            // invoiceDateValueCell
            // 
            this.invoiceDateValueCell.BackColor = System.Drawing.Color.Transparent;
            this.invoiceDateValueCell.BorderColor = System.Drawing.Color.Transparent;
            this.invoiceDateValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.invoiceDateValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.invoiceDateParameter, "Text", "")});
            this.invoiceDateValueCell.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
            this.invoiceDateValueCell.Name = "invoiceDateValueCell";
            this.invoiceDateValueCell.StylePriority.UseBackColor = false;
            this.invoiceDateValueCell.StylePriority.UseBorderColor = false;
            this.invoiceDateValueCell.StylePriority.UseBorders = false;
            this.invoiceDateValueCell.StylePriority.UseFont = false;
            this.invoiceDateValueCell.StylePriority.UseTextAlignment = false;
            this.invoiceDateValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.invoiceDateValueCell.Weight = 0.9132175663203991D;
            // 
            // invoiceDateParameter
            // 
            this.invoiceDateParameter.Name = "invoiceDateParameter";
            this.invoiceDateParameter.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.60362F, 51.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(299.9408F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Report Run Date:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // runDateValueLabel
            // 
            this.runDateValueLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.runDateParameter, "Text", "")});
            this.runDateValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(312.5445F, 51.00002F);
            this.runDateValueLabel.Name = "runDateValueLabel";
            this.runDateValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runDateValueLabel.SizeF = new System.Drawing.SizeF(186.9865F, 24.99999F);
            this.runDateValueLabel.StylePriority.UseTextAlignment = false;
            this.runDateValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // runDateParameter
            // 
            this.runDateParameter.Name = "runDateParameter";
            this.runDateParameter.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = System.Drawing.Color.Black;
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.titleParameter, "Text", "")});
            this.titleLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.60362F, 79.24992F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(486.9273F, 22.5F);
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseForeColor = false;
            // 
            // titleParameter
            // 
            this.titleParameter.Name = "titleParameter";
            this.titleParameter.Visible = false;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.subtitleParameter, "Text", "")});
            this.subtitleLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.60362F, 103.7499F);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subtitleLabel.SizeF = new System.Drawing.SizeF(486.9273F, 20.45837F);
            this.subtitleLabel.StylePriority.UseFont = false;
            // 
            // subtitleParameter
            // 
            this.subtitleParameter.Name = "subtitleParameter";
            this.subtitleParameter.Visible = false;
            // 
            // noteLabel
            // 
            this.noteLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.noteParameter, "Text", "")});
            this.noteLabel.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F);
            this.noteLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.60362F, 125.2083F);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.noteLabel.SizeF = new System.Drawing.SizeF(486.9273F, 16.75F);
            this.noteLabel.StylePriority.UseFont = false;
            // 
            // noteParameter
            // 
            this.noteParameter.Name = "noteParameter";
            this.noteParameter.Visible = false;
            // 
            // topHeaderLine
            // 
            this.topHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 31F);
            this.topHeaderLine.Name = "topHeaderLine";
            this.topHeaderLine.SizeF = new System.Drawing.SizeF(786.6459F, 6.500002F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(307.7496F, 10.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(71.875F, 17.00001F);
            this.xrLabel1.Text = "Page:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            this.xrLabel10.Format = "{0:dd-MMM-yyyy}";
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(379.6246F, 10.00001F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabel10.SizeF = new System.Drawing.SizeF(86.51642F, 17F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            this.xrLabel9.Format = "{0:hh:mm:ss tt}";
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(77.88503F, 10.00001F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabel9.SizeF = new System.Drawing.SizeF(107.2917F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageDateCaptionLabel
            // 
            this.pageDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(11.6566F, 10.00001F);
            this.pageDateCaptionLabel.Name = "pageDateCaptionLabel";
            this.pageDateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageDateCaptionLabel.SizeF = new System.Drawing.SizeF(66.22842F, 17.00001F);
            this.pageDateCaptionLabel.Text = "Page Date:";
            // 
            // thruDateCaptionLabel
            // 
            this.thruDateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(642.9579F, 10.00002F);
            this.thruDateCaptionLabel.Name = "thruDateCaptionLabel";
            this.thruDateCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.thruDateCaptionLabel.SizeF = new System.Drawing.SizeF(67.70831F, 17.00001F);
            this.thruDateCaptionLabel.Text = "Thru Date:";
            // 
            // thruDatePageInfo
            // 
            this.thruDatePageInfo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            this.thruDatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(710.6663F, 10.00002F);
            this.thruDatePageInfo.Name = "thruDatePageInfo";
            this.thruDatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.thruDatePageInfo.SizeF = new System.Drawing.SizeF(64.79248F, 17F);
            this.thruDatePageInfo.StylePriority.UseFont = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader1.HeightF = 48F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(12.60361F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.columnHeaderRow});
            this.xrTable3.SizeF = new System.Drawing.SizeF(764.8975F, 25F);
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.invoiceNumberHeaderCell,
            this.referenceNumberHeaderCell,
            this.descriptionHeaderCell});
            this.columnHeaderRow.Name = "columnHeaderRow";
            this.columnHeaderRow.Weight = 1D;
            // 
            // invoiceNumberHeaderCell
            // 
            this.invoiceNumberHeaderCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.invoiceNumberHeaderLabel});
            this.invoiceNumberHeaderCell.Name = "invoiceNumberHeaderCell";
            this.invoiceNumberHeaderCell.Text = "invoiceNumberHeaderCell";
            this.invoiceNumberHeaderCell.Weight = 0.24881692850032772D;
            // 
            // invoiceNumberHeaderLabel
            // 
            this.invoiceNumberHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.invoiceNumberHeaderLabel.CanGrow = false;
            this.invoiceNumberHeaderLabel.CanShrink = true;
            this.invoiceNumberHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.851772F, 0F);
            this.invoiceNumberHeaderLabel.Name = "invoiceNumberHeaderLabel";
            this.invoiceNumberHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.invoiceNumberHeaderLabel.SizeF = new System.Drawing.SizeF(94.01524F, 23F);
            this.invoiceNumberHeaderLabel.StylePriority.UseBackColor = false;
            this.invoiceNumberHeaderLabel.StylePriority.UseBorders = false;
            this.invoiceNumberHeaderLabel.StylePriority.UseForeColor = false;
            this.invoiceNumberHeaderLabel.StylePriority.UseTextAlignment = false;
            this.invoiceNumberHeaderLabel.Text = "Invoice Number ";
            this.invoiceNumberHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // referenceNumberHeaderCell
            // 
            this.referenceNumberHeaderCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.referenceNumberHeaderLabel});
            this.referenceNumberHeaderCell.Name = "referenceNumberHeaderCell";
            this.referenceNumberHeaderCell.Text = "referenceNumberHeaderCell";
            this.referenceNumberHeaderCell.Weight = 0.24671704961930183D;
            // 
            // referenceNumberHeaderLabel
            // 
            this.referenceNumberHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.referenceNumberHeaderLabel.BorderColor = System.Drawing.Color.Black;
            this.referenceNumberHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.referenceNumberHeaderLabel.CanGrow = false;
            this.referenceNumberHeaderLabel.CanShrink = true;
            this.referenceNumberHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.861023E-05F, 0F);
            this.referenceNumberHeaderLabel.Name = "referenceNumberHeaderLabel";
            this.referenceNumberHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.referenceNumberHeaderLabel.SizeF = new System.Drawing.SizeF(96.04948F, 23F);
            this.referenceNumberHeaderLabel.StylePriority.UseBackColor = false;
            this.referenceNumberHeaderLabel.StylePriority.UseBorderColor = false;
            this.referenceNumberHeaderLabel.StylePriority.UseBorders = false;
            this.referenceNumberHeaderLabel.StylePriority.UseForeColor = false;
            this.referenceNumberHeaderLabel.StylePriority.UseTextAlignment = false;
            this.referenceNumberHeaderLabel.Text = "Reference Number ";
            this.referenceNumberHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // descriptionHeaderCell
            // 
            this.descriptionHeaderCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.descriptionHeaderLabel});
            this.descriptionHeaderCell.Name = "descriptionHeaderCell";
            this.descriptionHeaderCell.Text = "descriptionHeaderCell";
            this.descriptionHeaderCell.Weight = 1.4692159997260648D;
            // 
            // descriptionHeaderLabel
            // 
            this.descriptionHeaderLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.descriptionHeaderLabel.CanGrow = false;
            this.descriptionHeaderLabel.CanShrink = true;
            this.descriptionHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.335144E-05F, 0F);
            this.descriptionHeaderLabel.Name = "descriptionHeaderLabel";
            this.descriptionHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.descriptionHeaderLabel.SizeF = new System.Drawing.SizeF(569.9387F, 23F);
            this.descriptionHeaderLabel.StylePriority.UseBackColor = false;
            this.descriptionHeaderLabel.StylePriority.UseBorders = false;
            this.descriptionHeaderLabel.StylePriority.UseForeColor = false;
            this.descriptionHeaderLabel.StylePriority.UseTextAlignment = false;
            this.descriptionHeaderLabel.Text = "Description";
            this.descriptionHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // parameter2
            // 
            this.parameter2.Name = "parameter2";
            this.parameter2.Visible = false;
            // 
            // parameter3
            // 
            this.parameter3.Name = "parameter3";
            this.parameter3.Visible = false;
            // 
            // parameter1
            // 
            this.parameter1.Name = "parameter1";
            this.parameter1.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLine});
            this.PageFooter.HeightF = 9.375F;
            this.PageFooter.Name = "PageFooter";
            // 
            // footerLine
            // 
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 2F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(786.6459F, 6.5F);
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.oddRowStyle.Name = "oddRowStyle";
            this.oddRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.45538F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(762.0455F, 25F);
            // 
            // totalRow
            // 
            this.totalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalCaptionCell,
            this.totalValueCell});
            this.totalRow.Name = "totalRow";
            this.totalRow.Weight = 1D;
            // 
            // totalCaptionCell
            // 
            this.totalCaptionCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalCaptionLabel});
            this.totalCaptionCell.Name = "totalCaptionCell";
            this.totalCaptionCell.Text = "totalCaptionCell";
            this.totalCaptionCell.Weight = 1.900647354761774D;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.totalCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-07F, 0F);
            this.totalCaptionLabel.Name = "totalCaptionLabel";
            this.totalCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.totalCaptionLabel.SizeF = new System.Drawing.SizeF(190.0647F, 25F);
            this.totalCaptionLabel.StylePriority.UseBackColor = false;
            this.totalCaptionLabel.Text = "Total Amount";
            // 
            // totalValueCell
            // 
            this.totalValueCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.totalValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConvertedTotalAmount")});
            this.totalValueCell.Name = "totalValueCell";
            this.totalValueCell.StylePriority.UseBackColor = false;
            this.totalValueCell.StylePriority.UseTextAlignment = false;
            this.totalValueCell.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:n}");
            this.totalValueCell.Text = "totalValueCell";
            this.totalValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalValueCell.Weight = 5.7198079675038525D;
            // 
            // MonthVolumeRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.PageFooter,
            this.GroupFooter1});
            this.Margins = new DevExpress.Drawing.DXMargins(14, 12, 0, 1);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.titleParameter,
            this.runDateParameter,
            this.parameter2,
            this.parameter3,
            this.parameter1,
            this.subtitleParameter,
            this.noteParameter,
            this.invoiceDateParameter,
            this.loggedByParameter,
            this.reportDateParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.oddRowStyle});
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDateTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggedByTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDateTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        private int pageBreakCount = 0;
        private System.ComponentModel.IContainer components = null;


        public MonthVolumeRPT()
        {
            InitializeComponent();
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            DataSourceDemanded += MonthVolumeRPT_DataSourceDemanded;
            HandleBranding();
        }
        private void HandleBranding()
        {
            xrLabel1.Visible = xrLabel9.Visible = CurrentUser.ShowRunDate;
            xrLabel2.Visible = xrLabel10.Visible = CurrentUser.ShowRunTime;
        }

        private void MonthVolumeRPT_DataSourceDemanded(object sender, EventArgs e)
        {
            //logo
            string ic = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ic))
                xrPictureBox1.ImageUrl = ic;

            System.Data.DataTable dt = new System.Data.DataTable();

            var downloadPath = BLL.bllBase.getDownloadPath("", false);
            var ss = downloadPath + Parameters["parameter1"].Value?.ToString();
            if (!IsInsideFolder(downloadPath, ss))
                throw new ArgumentException("The report file must be located in the download folder.", "parameter1");
            System.Data.XmlReadMode xmlReadMode = dt.ReadXml(ss);
            dt.TableName = "dt";

            DataSource = dt;
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            pageBreakCount++;
            for (int i = 0; i <= pageBreakCount - 1; i++)
            {
                if (i == 30)
                {
                    Detail.PageBreak = PageBreak.BeforeBand;
                    pageBreakCount = 0;
                }
                else
                {
                    Detail.PageBreak = PageBreak.None;
                }

            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrLabel10;
        private DevExpress.XtraReports.UI.XRPageInfo xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel pageDateCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel thruDateCaptionLabel;
        private DevExpress.XtraReports.UI.XRPageInfo thruDatePageInfo;
        private DevExpress.XtraReports.UI.XRLine topHeaderLine;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel runDateValueLabel;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRLabel subtitleLabel;
        private DevExpress.XtraReports.UI.XRLabel noteLabel;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell firmIndicatorCell;
        private DevExpress.XtraReports.UI.XRTableCell contactNameCell;
        private DevExpress.XtraReports.UI.XRTableCell convertedAmountCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow columnHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell invoiceNumberHeaderCell;
        private DevExpress.XtraReports.UI.XRLabel referenceNumberHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell descriptionHeaderCell;
        private DevExpress.XtraReports.UI.XRLabel invoiceNumberHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel descriptionHeaderLabel;
        private DevExpress.XtraReports.Parameters.Parameter reportDateParameter;
        private DevExpress.XtraReports.UI.XRTable reportDateTable;
        private DevExpress.XtraReports.UI.XRTableRow reportDateRow;
        private DevExpress.XtraReports.UI.XRTableCell reportDateCaptionCell;
        private DevExpress.XtraReports.UI.XRLabel reportDateCaptionLabel;
        private DevExpress.XtraReports.UI.XRTableCell reportDateValueCell;
        private DevExpress.XtraReports.UI.XRLabel reportDateValueLabel;
        private DevExpress.XtraReports.UI.XRTable loggedByTable;
        private DevExpress.XtraReports.UI.XRTableRow loggedByRow;
        private DevExpress.XtraReports.UI.XRTableCell loggedByCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell loggedByValueCell;
        private DevExpress.XtraReports.Parameters.Parameter loggedByParameter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTable invoiceDateTable;
        private DevExpress.XtraReports.UI.XRTableRow invoiceDateRow;
        private DevExpress.XtraReports.UI.XRTableCell invoiceDateCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell invoiceDateValueCell;
        private DevExpress.XtraReports.Parameters.Parameter invoiceDateParameter;
        private DevExpress.XtraReports.Parameters.Parameter runDateParameter;
        private DevExpress.XtraReports.Parameters.Parameter titleParameter;
        private DevExpress.XtraReports.Parameters.Parameter subtitleParameter;
        private DevExpress.XtraReports.Parameters.Parameter noteParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.XRControlStyle oddRowStyle;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow totalRow;
        private DevExpress.XtraReports.UI.XRTableCell totalCaptionCell;
        private DevExpress.XtraReports.UI.XRLabel totalCaptionLabel;
        private DevExpress.XtraReports.UI.XRTableCell totalValueCell;
        private DevExpress.XtraReports.UI.XRTableCell referenceNumberHeaderCell;
        private DevExpress.XtraReports.UI.XRLine bottomHeaderLine;
        #endregion
    }
}

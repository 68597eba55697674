/*
 * Builds a printable A4 stock ageing report from an XML file named by the hidden ReportName
 * parameter. The constructor hooks DataSourceDemanded, so the file is read, bound and grouped only
 * when the report asks for data; the same handler sets the firm's logo from the current user. Rows
 * are grouped by GroupColumn and StockIsin, and each detail row prints Column1 to Column7. Before
 * the top margin prints, two flag parameters can hide the page header's date and time.
 */
using ExtensionMethods;
using System;
using System.Web;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;
using BLL;
using System.Collections.Generic;
namespace FenraTo.Web.Reports
{
   public class DematStockAgeing:SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;
        private XRTableCell detailCell7;
        private DevExpress.XtraReports.Parameters.Parameter HeaderParameter1;
        private DevExpress.XtraReports.Parameters.Parameter HeaderParameter2;
        private DevExpress.XtraReports.Parameters.Parameter ReportName;
        private DevExpress.XtraReports.Parameters.Parameter Parameters9;
        private DevExpress.XtraReports.Parameters.Parameter Parameters15;
        private PageFooterBand PageFooter;
        private XRLine pageFooterLine;
        private GroupHeaderBand GroupHeader1;
        private XRLabel groupCaptionLabel2;
        private XRLabel stockIsinLabel;
        private XRLabel groupColumnLabel;
        private XRLabel groupCaptionLabel1;
        private XRControlStyle TitleStyle;
        private XRControlStyle PlainStyle1;
        private XRControlStyle PlainStyle2;
        private XRControlStyle GroupCaptionStyle;
        private XRControlStyle GroupDataStyle;
        private XRControlStyle OrangeStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle WhiteOnOrangeStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private XRLine groupHeaderLine;
        private PageHeaderBand PageHeader;
        private XRLabel titleLabel;
        private XRPageInfo xrPageInfo3;
        private XRLabel pageCaptionLabel;
        private XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRPageInfo xrPageInfo2;
        private XRLabel reportTitleLabel;
        private XRPageInfo pageNumberInfo;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        private XRTableCell headerCell5;
        private XRTableCell headerCell6;
        private XRTableCell headerCell7;
        private XRLabel captionLabel1;
        private XRLabel captionLabel2;
        private XRLabel companyLabel;
        private XRPictureBox xrPictureBox1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel subTitleLabel;
        private DevExpress.XtraReports.Parameters.Parameter HeaderParameter3;
        private GroupFooterBand GroupFooter1;
        private XRLine groupFooterLine;
        int ChangeGroup = 0;
        string LastCharacter = "";
        private System.ComponentModel.IContainer components = null;
       public DematStockAgeing()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // Turning off the prompt lets the report build from its hidden parameters without
            // asking the user for values.
            base.RequestParameters = false;
            DataSourceDemanded += DematStockAgeing_DataSourceDemanded;
        }
        private void DematStockAgeing_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo is set only when the firm yields a non-blank URL; otherwise the picture box
            // keeps its designer image.
            var ClientLogoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(ClientLogoUrl))
                xrPictureBox1.ImageUrl = ClientLogoUrl;

            DataTable xdTable = new DataTable();
            // The path is a plain string join with no separator added, so one of the two parts
            // must supply it. A bare DataTable needs a schema inside the XML for ReadXml to build
            // its columns.
            xdTable.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters[nameof(ReportName)].Value);
            xdTable.TableName = "ReportTable"; 
            DataSource = xdTable;
            GroupField group = new GroupField("GroupColumn"); 
            GroupField group1 = new GroupField("StockIsin"); 
            // Both fields sit on one band, so a new group header starts whenever either
            // GroupColumn or StockIsin changes from one row to the next.
            GroupHeader1.GroupFields.Add(group); 
            GroupHeader1.GroupFields.Add(group1); 
           
        }

        private void TopMargin_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Value is an object, so Equals matches only the string "1" and not a numeric 1. A
            // match hides the dd/MM/yyyy date and its label.
            if (Parameters9.Value.Equals("1"))
            {
                xrPageInfo2.Visible = false;
                xrLabel14.Visible = false;
            }
            // The same string test hides the hh:mm tt time and its label.
            if (Parameters15.Value.Equals("1"))
            {
                xrPageInfo3.Visible = false;
                xrLabel12.Visible = false;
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

        /// <summary>
        /// Detail cells bind to Column1 through Column7, with Column1 formatted as dd/MM/yyyy, and
        /// rows alternate EvenStyle and OddStyle. HeaderParameter1 to 3 feed the company, title and
        /// subtitle labels. GroupHeader2 carries the column header table and repeats it on every
        /// page.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.detailCell7 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.HeaderParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeaderParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.ReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameters9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameters15 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new PageFooterBand();
            this.pageFooterLine = new XRLine();
            this.GroupHeader1 = new GroupHeaderBand();
            this.groupHeaderLine = new XRLine();
            this.groupCaptionLabel2 = new XRLabel();
            this.stockIsinLabel = new XRLabel();
            this.groupColumnLabel = new XRLabel();
            this.groupCaptionLabel1 = new XRLabel();
            this.TitleStyle = new XRControlStyle();
            this.PlainStyle1 = new XRControlStyle();
            this.PlainStyle2 = new XRControlStyle();
            this.GroupCaptionStyle = new XRControlStyle();
            this.GroupDataStyle = new XRControlStyle();
            this.OrangeStyle = new XRControlStyle();
            this.HeaderStyle = new XRControlStyle();
            this.WhiteOnOrangeStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.PageHeader = new PageHeaderBand();
            this.subTitleLabel = new XRLabel();
            this.HeaderParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLabel = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.pageCaptionLabel = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.reportTitleLabel = new XRLabel();
            this.pageNumberInfo = new XRPageInfo();
            this.captionLabel1 = new XRLabel();
            this.captionLabel2 = new XRLabel();
            this.companyLabel = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.headerTable = new XRTable();
            this.headerRow = new XRTableRow();
            this.headerCell1 = new XRTableCell();
            this.headerCell2 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.headerCell4 = new XRTableCell();
            this.headerCell5 = new XRTableCell();
            this.headerCell6 = new XRTableCell();
            this.headerCell7 = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.groupFooterLine = new XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.detailTable });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = "EvenStyle";
            this.detailTable.Font = new DXFont("Arial", 6.75F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(2.249877F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "OddStyle";
            this.detailTable.Rows.AddRange(new XRTableRow[] { this.detailRow });
            this.detailTable.SizeF = new SizeF(785.75F, 20F);
            this.detailTable.StylePriority.UseFont = false;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new XRTableCell[] { this.detailCell1, this.detailCell2, this.detailCell3, this.detailCell4, this.detailCell5, this.detailCell6, this.detailCell7 });
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // detailCell1
            // 
            this.detailCell1.BorderColor = Color.Black;
            this.detailCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.detailCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column1", "{0:dd/MM/yyyy}") });
            this.detailCell1.Font = new DXFont("Arial", 7F);
            this.detailCell1.Name = "detailCell1";
            this.detailCell1.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UseBorderColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.30160395850813937D;
            // 
            // detailCell2
            // 
            this.detailCell2.BorderColor = Color.Black;
            this.detailCell2.Borders = BorderSide.Right;
            this.detailCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column2") });
            this.detailCell2.Font = new DXFont("Arial", 7F);
            this.detailCell2.Name = "detailCell2";
            this.detailCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell2.StylePriority.UseBorderColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 0.3121120626001272D;
            // 
            // detailCell3
            // 
            this.detailCell3.BorderColor = Color.Black;
            this.detailCell3.Borders = BorderSide.Right;
            this.detailCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column3") });
            this.detailCell3.Font = new DXFont("Arial", 7F);
            this.detailCell3.Name = "detailCell3";
            this.detailCell3.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell3.StylePriority.UseBorderColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell3.Weight = 0.7685796392053571D;
            this.detailCell3.WordWrap = false;
            // 
            // detailCell4
            // 
            this.detailCell4.BorderColor = Color.Black;
            this.detailCell4.Borders = BorderSide.Right;
            this.detailCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column4") });
            this.detailCell4.Font = new DXFont("Arial", 7F);
            this.detailCell4.Name = "detailCell4";
            this.detailCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell4.StylePriority.UseBackColor = false;
            this.detailCell4.StylePriority.UseBorderColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell4.Weight = 0.29648957675694293D;
            // 
            // detailCell5
            // 
            this.detailCell5.BorderColor = Color.Black;
            this.detailCell5.Borders = BorderSide.Right;
            this.detailCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column5") });
            this.detailCell5.Font = new DXFont("Arial", 7F);
            this.detailCell5.Name = "detailCell5";
            this.detailCell5.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell5.StylePriority.UseBorderColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell5.Weight = 0.6853460623865268D;
            this.detailCell5.WordWrap = false;
            // 
            // detailCell6
            // 
            this.detailCell6.BorderColor = Color.Black;
            this.detailCell6.Borders = BorderSide.Right;
            this.detailCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column6") });
            this.detailCell6.Font = new DXFont("Arial", 7F);
            this.detailCell6.Name = "detailCell6";
            this.detailCell6.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell6.StylePriority.UseBorderColor = false;
            this.detailCell6.StylePriority.UseBorders = false;
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell6.Weight = 0.30196057353264527D;
            // 
            // detailCell7
            // 
            this.detailCell7.BorderColor = Color.Black;
            this.detailCell7.Borders = BorderSide.Right;
            this.detailCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Column7") });
            this.detailCell7.Font = new DXFont("Arial", 7F);
            this.detailCell7.Name = "detailCell7";
            this.detailCell7.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell7.StylePriority.UseBorderColor = false;
            this.detailCell7.StylePriority.UseBorders = false;
            this.detailCell7.StylePriority.UseFont = false;
            this.detailCell7.StylePriority.UsePadding = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell7.Weight = 0.3332745050619721D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new BeforePrintEventHandler(this.TopMargin_BeforePrint);
            // 
            // HeaderParameter1
            // 
            this.HeaderParameter1.Description = "HeaderParameter1";
            this.HeaderParameter1.Name = "HeaderParameter1";
            this.HeaderParameter1.Visible = false;
            // 
            // HeaderParameter2
            // 
            this.HeaderParameter2.Description = "HeaderParameter2";
            this.HeaderParameter2.Name = "HeaderParameter2";
            this.HeaderParameter2.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UsePadding = false;
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportName
            // 
            this.ReportName.Name = "ReportName";
            this.ReportName.Visible = false;
            // 
            // Parameters9
            // 
            this.Parameters9.Name = "Parameters9";
            this.Parameters9.Visible = false;
            // 
            // Parameters15
            // 
            this.Parameters15.Name = "Parameters15";
            this.Parameters15.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.pageFooterLine });
            this.PageFooter.HeightF = 2F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageFooterLine
            // 
            this.pageFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(2.249877F, 0F);
            this.pageFooterLine.Name = "pageFooterLine";
            this.pageFooterLine.SizeF = new SizeF(785.7502F, 2F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.groupHeaderLine, this.groupCaptionLabel2, this.stockIsinLabel, this.groupColumnLabel, this.groupCaptionLabel1 });
            this.GroupHeader1.HeightF = 22F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // groupHeaderLine
            // 
            this.groupHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(2.249881F, 20F);
            this.groupHeaderLine.Name = "groupHeaderLine";
            this.groupHeaderLine.SizeF = new SizeF(785.7502F, 2F);
            // 
            // groupCaptionLabel2
            // 
            this.groupCaptionLabel2.BackColor = Color.Transparent;
            this.groupCaptionLabel2.BorderColor = Color.Transparent;
            this.groupCaptionLabel2.Borders = BorderSide.Right;
            this.groupCaptionLabel2.Font = new DXFont("Arial", 8.25F);
            this.groupCaptionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(216.5603F, 0F);
            this.groupCaptionLabel2.Name = "groupCaptionLabel2";
            this.groupCaptionLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.groupCaptionLabel2.SizeF = new SizeF(57.10907F, 20F);
            this.groupCaptionLabel2.StyleName = "GroupCaptionStyle";
            this.groupCaptionLabel2.StylePriority.UseBackColor = false;
            this.groupCaptionLabel2.StylePriority.UseBorderColor = false;
            this.groupCaptionLabel2.StylePriority.UseBorders = false;
            this.groupCaptionLabel2.StylePriority.UseFont = false;
            this.groupCaptionLabel2.StylePriority.UseTextAlignment = false;
            this.groupCaptionLabel2.Text = "groupCaptionLabel2";
            this.groupCaptionLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // stockIsinLabel
            // 
            this.stockIsinLabel.BackColor = Color.Transparent;
            this.stockIsinLabel.BorderColor = Color.Transparent;
            this.stockIsinLabel.Borders = BorderSide.Right;
            this.stockIsinLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StockIsin") });
            this.stockIsinLabel.Font = new DXFont("Arial", 8.25F);
            this.stockIsinLabel.LocationFloat = new DevExpress.Utils.PointFloat(273.6693F, 0F);
            this.stockIsinLabel.Name = "stockIsinLabel";
            this.stockIsinLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.stockIsinLabel.SizeF = new SizeF(168.3753F, 20F);
            this.stockIsinLabel.StyleName = "GroupDataStyle";
            this.stockIsinLabel.StylePriority.UseBackColor = false;
            this.stockIsinLabel.StylePriority.UseBorderColor = false;
            this.stockIsinLabel.StylePriority.UseBorders = false;
            this.stockIsinLabel.StylePriority.UseFont = false;
            this.stockIsinLabel.StylePriority.UseTextAlignment = false;
            this.stockIsinLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // groupColumnLabel
            // 
            this.groupColumnLabel.BackColor = Color.Transparent;
            this.groupColumnLabel.BorderColor = Color.Transparent;
            this.groupColumnLabel.Borders = BorderSide.Right;
            this.groupColumnLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GroupColumn") });
            this.groupColumnLabel.Font = new DXFont("Arial", 8.25F);
            this.groupColumnLabel.LocationFloat = new DevExpress.Utils.PointFloat(51.2569F, 0F);
            this.groupColumnLabel.Name = "groupColumnLabel";
            this.groupColumnLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.groupColumnLabel.SizeF = new SizeF(165.3034F, 20F);
            this.groupColumnLabel.StyleName = "GroupDataStyle";
            this.groupColumnLabel.StylePriority.UseBackColor = false;
            this.groupColumnLabel.StylePriority.UseBorderColor = false;
            this.groupColumnLabel.StylePriority.UseBorders = false;
            this.groupColumnLabel.StylePriority.UseFont = false;
            this.groupColumnLabel.StylePriority.UseTextAlignment = false;
            this.groupColumnLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // groupCaptionLabel1
            // 
            this.groupCaptionLabel1.BackColor = Color.Transparent;
            this.groupCaptionLabel1.BorderColor = Color.Transparent;
            this.groupCaptionLabel1.Borders = BorderSide.Right;
            this.groupCaptionLabel1.Font = new DXFont("Arial", 8.25F);
            this.groupCaptionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.249916F, 0F);
            this.groupCaptionLabel1.Name = "groupCaptionLabel1";
            this.groupCaptionLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.groupCaptionLabel1.SizeF = new SizeF(49.00705F, 20F);
            this.groupCaptionLabel1.StyleName = "GroupCaptionStyle";
            this.groupCaptionLabel1.StylePriority.UseBackColor = false;
            this.groupCaptionLabel1.StylePriority.UseBorderColor = false;
            this.groupCaptionLabel1.StylePriority.UseBorders = false;
            this.groupCaptionLabel1.StylePriority.UseFont = false;
            this.groupCaptionLabel1.StylePriority.UseTextAlignment = false;
            this.groupCaptionLabel1.Text = "groupCaptionLabel1";
            this.groupCaptionLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.TitleStyle.Name = "TitleStyle";
            // 
            // PlainStyle1
            // 
            this.PlainStyle1.BackColor = Color.White;
            this.PlainStyle1.ForeColor = Color.Black;
            this.PlainStyle1.Name = "PlainStyle1";
            // 
            // PlainStyle2
            // 
            this.PlainStyle2.BackColor = Color.White;
            this.PlainStyle2.ForeColor = Color.Black;
            this.PlainStyle2.Name = "PlainStyle2";
            // 
            // GroupCaptionStyle
            // 
            this.GroupCaptionStyle.BackColor = Color.White;
            this.GroupCaptionStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.GroupCaptionStyle.Name = "GroupCaptionStyle";
            // 
            // GroupDataStyle
            // 
            this.GroupDataStyle.BackColor = Color.White;
            this.GroupDataStyle.ForeColor = Color.Black;
            this.GroupDataStyle.Name = "GroupDataStyle";
            // 
            // OrangeStyle
            // 
            this.OrangeStyle.BackColor = Color.FromArgb(243, 120, 0);
            this.OrangeStyle.ForeColor = Color.Black;
            this.OrangeStyle.Name = "OrangeStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // WhiteOnOrangeStyle
            // 
            this.WhiteOnOrangeStyle.BackColor = Color.Orange;
            this.WhiteOnOrangeStyle.ForeColor = Color.White;
            this.WhiteOnOrangeStyle.Name = "WhiteOnOrangeStyle";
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.subTitleLabel, this.titleLabel, this.xrPageInfo3, this.pageCaptionLabel, this.xrLabel12, this.xrLabel14, this.xrPageInfo2, this.reportTitleLabel, this.pageNumberInfo, this.captionLabel1, this.captionLabel2, this.companyLabel, this.xrPictureBox1 });
            this.PageHeader.HeightF = 82.15643F;
            this.PageHeader.Name = "PageHeader";
            // 
            // subTitleLabel
            // 
            this.subTitleLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.HeaderParameter3, "Text", "") });
            this.subTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.249916F, 68.15643F);
            this.subTitleLabel.Name = "subTitleLabel";
            this.subTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.subTitleLabel.SizeF = new SizeF(545.67F, 14F);
            this.subTitleLabel.StyleName = "TitleStyle";
            this.subTitleLabel.StylePriority.UseTextAlignment = false;
            this.subTitleLabel.Text = "subTitleLabel";
            this.subTitleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // HeaderParameter3
            // 
            this.HeaderParameter3.Description = "HeaderParameter3";
            this.HeaderParameter3.Name = "HeaderParameter3";
            this.HeaderParameter3.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.CanGrow = false;
            this.titleLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.HeaderParameter2, "Text", "") });
            this.titleLabel.Font = new DXFont("Arial", 11.25F, DXFontStyle.Bold);
            this.titleLabel.ForeColor = Color.Black;
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(329.1148F, 22.3231F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.titleLabel.SizeF = new SizeF(218.808F, 22.83332F);
            this.titleLabel.StyleName = "TitleStyle";
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UsePadding = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "titleLabel";
            this.titleLabel.TextAlignment = TextAlignment.MiddleLeft;
            this.titleLabel.WordWrap = false;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DXFont("Arial", 8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(273.6693F, 5.544618E-06F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new SizeF(53.19571F, 13.88F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.StylePriority.UseTextAlignment = false;
            this.xrPageInfo3.TextAlignment = TextAlignment.MiddleLeft;
            this.xrPageInfo3.TextFormatString = "{0:hh:mm tt}";
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.Font = new DXFont("Arial", 8F);
            this.pageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(669.5959F, 3.528595E-05F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new SizeF(68.375F, 13.87997F);
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.StylePriority.UseTextAlignment = false;
            this.pageCaptionLabel.Text = "pageCaptionLabel";
            this.pageCaptionLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DXFont("Arial", 8F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(216.9339F, 3.814697E-06F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(56.73529F, 13.88F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DXFont("Arial", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(2.249877F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(53.48643F, 13.88F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel14";
            this.xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DXFont("Arial", 8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(55.73631F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(68.2821F, 13.88F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.Font = new DXFont("Arial", 9.75F, DXFontStyle.Bold);
            this.reportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.249877F, 22.15644F);
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.SizeF = new SizeF(326.865F, 23.00001F);
            this.reportTitleLabel.StyleName = "TitleStyle";
            this.reportTitleLabel.StylePriority.UseFont = false;
            this.reportTitleLabel.StylePriority.UseTextAlignment = false;
            this.reportTitleLabel.Text = "reportTitleLabel";
            this.reportTitleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DXFont("Arial", 8F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(737.9709F, 3.528595E-05F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new SizeF(50.02893F, 13.87998F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // captionLabel1
            // 
            this.captionLabel1.Font = new DXFont("Arial", 8F);
            this.captionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(478.2359F, 3.528595E-05F);
            this.captionLabel1.Name = "captionLabel1";
            this.captionLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel1.SizeF = new SizeF(61.61133F, 13.87997F);
            this.captionLabel1.StylePriority.UseFont = false;
            this.captionLabel1.StylePriority.UseTextAlignment = false;
            this.captionLabel1.Text = "captionLabel1";
            this.captionLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // captionLabel2
            // 
            this.captionLabel2.Font = new DXFont("Arial", 8F);
            this.captionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(539.8473F, 3.528595E-05F);
            this.captionLabel2.Name = "captionLabel2";
            this.captionLabel2.SizeF = new SizeF(54.04944F, 13.87997F);
            this.captionLabel2.StylePriority.UseFont = false;
            this.captionLabel2.StylePriority.UseTextAlignment = false;
            this.captionLabel2.Text = "captionLabel2";
            this.captionLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // companyLabel
            // 
            this.companyLabel.BorderColor = Color.Black;
            this.companyLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.HeaderParameter1, "Text", "") });
            this.companyLabel.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            this.companyLabel.ForeColor = Color.MediumOrchid;
            this.companyLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.249877F, 45.15645F);
            this.companyLabel.Name = "companyLabel";
            this.companyLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.companyLabel.SizeF = new SizeF(426.0417F, 23F);
            this.companyLabel.StyleName = "TitleStyle";
            this.companyLabel.StylePriority.UseBorderColor = false;
            this.companyLabel.StylePriority.UseFont = false;
            this.companyLabel.StylePriority.UseTextAlignment = false;
            this.companyLabel.Text = "companyLabel";
            this.companyLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(645.2916F, 22.15644F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(142.7083F, 51.73164F);
            this.xrPictureBox1.Sizing = ImageSizeMode.ZoomImage;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = Color.Black;
            this.headerTable.Borders = BorderSide.All;
            this.headerTable.Font = new DXFont("Arial", 8.25F);
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(2.249916F, 0F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new XRTableRow[] { this.headerRow });
            this.headerTable.SizeF = new SizeF(785.75F, 25F);
            this.headerTable.StylePriority.UseBackColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // headerRow
            // 
            this.headerRow.BackColor = Color.DarkOrange;
            this.headerRow.Cells.AddRange(new XRTableCell[] { this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5, this.headerCell6, this.headerCell7 });
            this.headerRow.Name = "headerRow";
            this.headerRow.StylePriority.UseBackColor = false;
            this.headerRow.StylePriority.UseBorderColor = false;
            this.headerRow.Weight = 0.8076924593773399D;
            // 
            // headerCell1
            // 
            this.headerCell1.BackColor = Color.CornflowerBlue;
            this.headerCell1.BorderColor = Color.Black;
            this.headerCell1.Borders = BorderSide.All;
            this.headerCell1.Font = new DXFont("Arial", 9F);
            this.headerCell1.ForeColor = Color.White;
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.StyleName = "HeaderStyle";
            this.headerCell1.StylePriority.UseBorderColor = false;
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UseFont = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "headerCell1";
            this.headerCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell1.Weight = 0.34531711286659184D;
            // 
            // headerCell2
            // 
            this.headerCell2.BackColor = Color.CornflowerBlue;
            this.headerCell2.BorderColor = Color.Black;
            this.headerCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell2.Font = new DXFont("Arial", 9F);
            this.headerCell2.ForeColor = Color.White;
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.StyleName = "HeaderStyle";
            this.headerCell2.StylePriority.UseBorderColor = false;
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UseFont = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "headerCell2";
            this.headerCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell2.Weight = 0.3573482482271952D;
            // 
            // headerCell3
            // 
            this.headerCell3.BackColor = Color.CornflowerBlue;
            this.headerCell3.BorderColor = Color.Black;
            this.headerCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell3.Font = new DXFont("Arial", 9F);
            this.headerCell3.ForeColor = Color.White;
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.StyleName = "HeaderStyle";
            this.headerCell3.StylePriority.UseBorderColor = false;
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UseFont = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "headerCell3";
            this.headerCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell3.Weight = 0.8799741493513831D;
            // 
            // headerCell4
            // 
            this.headerCell4.BackColor = Color.CornflowerBlue;
            this.headerCell4.BorderColor = Color.Black;
            this.headerCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell4.Font = new DXFont("Arial", 9F);
            this.headerCell4.ForeColor = Color.White;
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.StyleName = "HeaderStyle";
            this.headerCell4.StylePriority.UseBorderColor = false;
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UseFont = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "headerCell4";
            this.headerCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell4.Weight = 0.3394614601800908D;
            // 
            // headerCell5
            // 
            this.headerCell5.BackColor = Color.CornflowerBlue;
            this.headerCell5.BorderColor = Color.Black;
            this.headerCell5.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell5.Font = new DXFont("Arial", 9F);
            this.headerCell5.ForeColor = Color.White;
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.StyleName = "HeaderStyle";
            this.headerCell5.StylePriority.UseBorderColor = false;
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.StylePriority.UseFont = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "headerCell5";
            this.headerCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell5.Weight = 0.7846767807407533D;
            // 
            // headerCell6
            // 
            this.headerCell6.BackColor = Color.CornflowerBlue;
            this.headerCell6.BorderColor = Color.Black;
            this.headerCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell6.Font = new DXFont("Arial", 9F);
            this.headerCell6.ForeColor = Color.White;
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.StyleName = "HeaderStyle";
            this.headerCell6.StylePriority.UseBorderColor = false;
            this.headerCell6.StylePriority.UseBorders = false;
            this.headerCell6.StylePriority.UseFont = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "headerCell6";
            this.headerCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell6.Weight = 0.345725442651313D;
            // 
            // headerCell7
            // 
            this.headerCell7.BackColor = Color.CornflowerBlue;
            this.headerCell7.BorderColor = Color.Black;
            this.headerCell7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.headerCell7.Font = new DXFont("Arial", 9F);
            this.headerCell7.ForeColor = Color.White;
            this.headerCell7.Name = "headerCell7";
            this.headerCell7.StyleName = "HeaderStyle";
            this.headerCell7.StylePriority.UseBorderColor = false;
            this.headerCell7.StylePriority.UseBorders = false;
            this.headerCell7.StylePriority.UseFont = false;
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "headerCell7";
            this.headerCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.headerCell7.Weight = 0.3815782870496239D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.headerTable });
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.groupFooterLine });
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // groupFooterLine
            // 
            this.groupFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(2.249939F, 0F);
            this.groupFooterLine.Name = "groupFooterLine";
            this.groupFooterLine.SizeF = new SizeF(785.7501F, 2F);
            // 
            // DematStockAgeing
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageFooter, this.GroupHeader1, this.PageHeader, this.GroupHeader2, this.GroupFooter1 });
            this.Font = new DXFont("Arial", 7F);
            this.Margins = new DXMargins(10, 10, 10, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.HeaderParameter1, this.HeaderParameter2, this.ReportName, this.Parameters9, this.Parameters15, this.HeaderParameter3 });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.TitleStyle, this.PlainStyle1, this.PlainStyle2, this.GroupCaptionStyle, this.GroupDataStyle, this.OrangeStyle, this.HeaderStyle, this.WhiteOnOrangeStyle, this.EvenStyle, this.OddStyle });
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

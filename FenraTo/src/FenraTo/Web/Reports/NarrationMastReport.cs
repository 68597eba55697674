/*
 * Defines a report that lays out rows read from an XML file under a page header and two group
 * headers that repeat on every page. The constructor builds the layout, reads the current user and
 * shows or hides the run date and time from that user's flags, then waits for the engine's
 * DataSourceDemanded event. The handler sets the firm logo, reads the file named by the DataTable
 * parameter from the download path and binds the resulting table. Title, subtitle and group value
 * come from hidden parameters bound to labels, so callers set them before the report renders.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Each record prints as two table rows in the detail band, from fields Field1 to Field3 and
    /// Field4 to Field5.
    /// </summary>
    public class NarrationMastReport : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel lblRightCaption;
        private XRLabel lblRightValue;
        private XRLabel lblGroupValue;
        private XRLabel lblGroupTitle;
        private XRLabel lblGroupCaption;
        private XRTable tblTitle;
        private XRTableRow rowTitle;
        private XRTableCell cellTitle;
        private XRTable tblHeader;
        private XRTableRow rowHeader;
        private XRTableCell cellHeader1;
        private XRTableCell cellHeader2;
        private XRTableCell cellHeader3;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellDetail1;
        private XRTableCell cellDetail2;
        private XRTableCell cellDetail3;
        private XRLine lineFooter;
        private Parameter paramDataTable;
        private Parameter paramTitle;
        /// <summary>
        /// Its value is the text of lblGroupValue in GroupHeader1. It is hidden from the parameters
        /// panel, so it has to be set in code.
        /// </summary>
        private Parameter paramGroupValue;
        private Parameter paramSubTitle;
        private XRTable tblSubDetail;
        private XRTableRow rowSubDetail;
        private XRTableCell cellSubDetail1;
        private XRTableCell cellSubDetail2;
        private XRTableCell cellSubDetail3;
        private GroupFooterBand GroupFooter1;
        private PageHeaderBand PageHeader;
        private XRLine lineHeader;
        /// <summary>
        /// This is the one control that gets a value at data time: the data handler sets its
        /// ImageUrl, and ZoomImage scales the logo to fit the box while keeping its proportions.
        /// </summary>
        internal XRPictureBox xrPictureBox1;
        /// <summary>
        /// Shows the print date-time with format {0:t}, a short time, while lblDate uses {0:d}, a
        /// short date.
        /// </summary>
        private XRPageInfo lblTimeValue;
        private XRLabel lblSubTitle;
        private XRLabel lblTitle;
        private XRLabel lblTime;
        private XRPageInfo lblDate;
        private XRLabel lblRundate;
        private XRPageInfo pageInfoPage;
        private XRLabel lblPage;
        private XRControlStyle TitleStyle;
        private XRControlStyle FieldCaptionStyle;
        private XRControlStyle DataFieldStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle LightGrayStyle;
        private XRControlStyle TableHeaderStyle;
        private XRControlStyle TitleCellStyle;
        private XRControlStyle GrayStyle;
        /// <summary>
        /// EvenStyle and OddStyle carry the same colors, so alternating detail rows print with one
        /// uniform background.
        /// </summary>
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private System.ComponentModel.IContainer components = null;

        public NarrationMastReport()
        {
            // This runs first because the visibility settings below and the data handler use
            // controls it creates.
            InitializeComponent();
            // The ShowRunDate, ShowRunTime and FirmNumber values used later all come from this one
            // user object, read once per report instance.
            CurrentUser = AppUser.GetUserObj();
            // Parameters are supplied by the caller, so the viewer must not prompt for them.
            RequestParameters = false;
            // Data is loaded only when the report engine demands it, so parameters set after
            // construction, including the file name, are in place before the XML is read.
            DataSourceDemanded += NarrationMast_DataSourceDemanded;
            // The caption and value controls are shown or hidden together, so neither label
            // appears without the other.
            if ((CurrentUser.ShowRunDate))
            {
                lblDate.Visible = true;
                lblRundate.Visible = true;
            }
            else
            {
                lblDate.Visible = false;
                lblRundate.Visible = false;
            }
            if ((CurrentUser.ShowRunTime))
            {
                lblTimeValue.Visible = true;
                lblTime.Visible = true;
            }
            else
            {
                lblTimeValue.Visible = false;
                lblTime.Visible = false;
            }
        }

        private void NarrationMast_DataSourceDemanded(object sender, EventArgs e)
        {
            string url = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // An empty or blank logo URL leaves the picture box without an image rather than
            // setting an invalid one.
            if (!string.IsNullOrWhiteSpace(url))
                this.xrPictureBox1.ImageUrl = url;
            DataTable dt = new DataTable();
            // The parameter looked up here is the one declared as paramDataTable, whose Name is
            // "DataTable"; renaming that parameter breaks this lookup. Its value is a file name
            // appended directly to the download path.
            dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters[nameof(System.Data.DataTable)].Value);
            // The table name is set after ReadXml, so it overrides whatever name the XML file
            // carried; the detail bindings to Field1 through Field5 resolve against this table's
            // columns.
            dt.TableName = "NarrationMast";
            // This is set inside the handler so the engine binds Field1 through Field5 against the
            // rows read for this run.
            this.DataSource = dt;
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
        /// Each cell's width is its Weight's share of the row. In rowDetail, 0.514 of a 3.858 total
        /// gives cellDetail1 about 13%, near 106 of 791.69 units. GroupHeader1 has Level 1, so it
        /// prints outside GroupHeader2 at level 0. Margins of 0 top and 4 bottom match the
        /// TopMargin and BottomMargin band heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.tblSubDetail = new XRTable();
            this.rowSubDetail = new XRTableRow();
            this.cellSubDetail1 = new XRTableCell();
            this.cellSubDetail2 = new XRTableCell();
            this.cellSubDetail3 = new XRTableCell();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cellDetail1 = new XRTableCell();
            this.cellDetail2 = new XRTableCell();
            this.cellDetail3 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.paramTitle = new Parameter();
            this.paramSubTitle = new Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.lblRightCaption = new XRLabel();
            this.lblRightValue = new XRLabel();
            this.lblGroupValue = new XRLabel();
            this.paramGroupValue = new Parameter();
            this.lblGroupTitle = new XRLabel();
            this.lblGroupCaption = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
            this.tblTitle = new XRTable();
            this.rowTitle = new XRTableRow();
            this.cellTitle = new XRTableCell();
            this.tblHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.cellHeader1 = new XRTableCell();
            this.cellHeader2 = new XRTableCell();
            this.cellHeader3 = new XRTableCell();
            this.lineFooter = new XRLine();
            this.paramDataTable = new Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.PageHeader = new PageHeaderBand();
            this.lineHeader = new XRLine();
            this.xrPictureBox1 = new XRPictureBox();
            this.lblTimeValue = new XRPageInfo();
            this.lblSubTitle = new XRLabel();
            this.lblTitle = new XRLabel();
            this.lblTime = new XRLabel();
            this.lblDate = new XRPageInfo();
            this.lblRundate = new XRLabel();
            this.pageInfoPage = new XRPageInfo();
            this.lblPage = new XRLabel();
            this.TitleStyle = new XRControlStyle();
            this.FieldCaptionStyle = new XRControlStyle();
            this.DataFieldStyle = new XRControlStyle();
            this.HeaderStyle = new XRControlStyle();
            this.LightGrayStyle = new XRControlStyle();
            this.TableHeaderStyle = new XRControlStyle();
            this.TitleCellStyle = new XRControlStyle();
            this.GrayStyle = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tblSubDetail,
            this.tblDetail});
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblSubDetail
            // 
            this.tblSubDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblSubDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblSubDetail.EvenStyleName = "EvenStyle";
            this.tblSubDetail.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.tblSubDetail.LocationFloat = new DevExpress.Utils.PointFloat(3F, 22.5F);
            this.tblSubDetail.Name = "tblSubDetail";
            this.tblSubDetail.OddStyleName = "OddStyle";
            this.tblSubDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblSubDetail.Rows.AddRange(new XRTableRow[] {
            this.rowSubDetail});
            this.tblSubDetail.SizeF = new System.Drawing.SizeF(791.6858F, 22F);
            this.tblSubDetail.StylePriority.UseBorderColor = false;
            this.tblSubDetail.StylePriority.UseBorders = false;
            this.tblSubDetail.StylePriority.UseBorderWidth = false;
            this.tblSubDetail.StylePriority.UseFont = false;
            this.tblSubDetail.StylePriority.UsePadding = false;
            this.tblSubDetail.StylePriority.UseTextAlignment = false;
            this.tblSubDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowSubDetail
            // 
            this.rowSubDetail.Cells.AddRange(new XRTableCell[] {
            this.cellSubDetail1,
            this.cellSubDetail2,
            this.cellSubDetail3});
            this.rowSubDetail.Name = "rowSubDetail";
            this.rowSubDetail.Weight = 0.9407583473908023D;
            // 
            // cellSubDetail1
            // 
            this.cellSubDetail1.CanGrow = false;
            this.cellSubDetail1.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F);
            this.cellSubDetail1.ForeColor = System.Drawing.Color.Black;
            this.cellSubDetail1.Name = "cellSubDetail1";
            this.cellSubDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellSubDetail1.StylePriority.UseBorderColor = false;
            this.cellSubDetail1.StylePriority.UseBorderWidth = false;
            this.cellSubDetail1.StylePriority.UseFont = false;
            this.cellSubDetail1.StylePriority.UsePadding = false;
            this.cellSubDetail1.Weight = 0.5097111680368388D;
            this.cellSubDetail1.WordWrap = false;
            // 
            // cellSubDetail2
            // 
            this.cellSubDetail2.CanGrow = false;
            this.cellSubDetail2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field4")});
            this.cellSubDetail2.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.cellSubDetail2.Name = "cellSubDetail2";
            this.cellSubDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellSubDetail2.StylePriority.UseFont = false;
            this.cellSubDetail2.StylePriority.UsePadding = false;
            this.cellSubDetail2.Text = "cellSubDetail2";
            this.cellSubDetail2.Weight = 1.6702551582613914D;
            this.cellSubDetail2.WordWrap = false;
            // 
            // cellSubDetail3
            // 
            this.cellSubDetail3.CanGrow = false;
            this.cellSubDetail3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field5")});
            this.cellSubDetail3.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.cellSubDetail3.ForeColor = System.Drawing.Color.Black;
            this.cellSubDetail3.Name = "cellSubDetail3";
            this.cellSubDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellSubDetail3.StylePriority.UseBorderColor = false;
            this.cellSubDetail3.StylePriority.UseBorderWidth = false;
            this.cellSubDetail3.StylePriority.UseFont = false;
            this.cellSubDetail3.StylePriority.UsePadding = false;
            this.cellSubDetail3.Text = "cellSubDetail3";
            this.cellSubDetail3.Weight = 1.6778852902818437D;
            this.cellSubDetail3.WordWrap = false;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(2.104156F, 0.5F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(791.6858F, 22F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseBorderWidth = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.9407583473908023D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.CanGrow = false;
            this.cellDetail1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field1")});
            this.cellDetail1.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.cellDetail1.ForeColor = System.Drawing.Color.Black;
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail1.StylePriority.UseBorderColor = false;
            this.cellDetail1.StylePriority.UseBorderWidth = false;
            this.cellDetail1.StylePriority.UseFont = false;
            this.cellDetail1.StylePriority.UsePadding = false;
            this.cellDetail1.Text = "cellDetail1";
            this.cellDetail1.Weight = 0.5140766501796883D;
            this.cellDetail1.WordWrap = false;
            // 
            // cellDetail2
            // 
            this.cellDetail2.CanGrow = false;
            this.cellDetail2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field2")});
            this.cellDetail2.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UseFont = false;
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.Text = "cellDetail2";
            this.cellDetail2.Weight = 1.670255083905953D;
            this.cellDetail2.WordWrap = false;
            // 
            // cellDetail3
            // 
            this.cellDetail3.CanGrow = false;
            this.cellDetail3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Field3")});
            this.cellDetail3.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.cellDetail3.ForeColor = System.Drawing.Color.Black;
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail3.StylePriority.UseBorderColor = false;
            this.cellDetail3.StylePriority.UseBorderWidth = false;
            this.cellDetail3.StylePriority.UseFont = false;
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.Text = "cellDetail3";
            this.cellDetail3.Weight = 1.6735198824944326D;
            this.cellDetail3.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramTitle
            // 
            this.paramTitle.Name = "paramTitle";
            this.paramTitle.Visible = false;
            // 
            // paramSubTitle
            // 
            this.paramSubTitle.Name = "paramSubTitle";
            this.paramSubTitle.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 4F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.lblRightCaption,
            this.lblRightValue,
            this.lblGroupValue,
            this.lblGroupTitle,
            this.lblGroupCaption});
            this.GroupHeader1.HeightF = 28.125F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblRightCaption
            // 
            this.lblRightCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblRightCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblRightCaption.CanGrow = false;
            this.lblRightCaption.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblRightCaption.ForeColor = System.Drawing.Color.Black;
            this.lblRightCaption.LocationFloat = new DevExpress.Utils.PointFloat(704.9581F, 2.479156F);
            this.lblRightCaption.Name = "lblRightCaption";
            this.lblRightCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRightCaption.SizeF = new System.Drawing.SizeF(54.95972F, 23F);
            this.lblRightCaption.StyleName = "FieldCaptionStyle";
            this.lblRightCaption.StylePriority.UseBorderColor = false;
            this.lblRightCaption.StylePriority.UseFont = false;
            this.lblRightCaption.StylePriority.UseTextAlignment = false;
            this.lblRightCaption.Text = "lblRightCaption";
            this.lblRightCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblRightCaption.WordWrap = false;
            // 
            // lblRightValue
            // 
            this.lblRightValue.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue.BorderColor = System.Drawing.Color.DarkGray;
            this.lblRightValue.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.lblRightValue.ForeColor = System.Drawing.Color.Black;
            this.lblRightValue.LocationFloat = new DevExpress.Utils.PointFloat(759.9177F, 2.479179F);
            this.lblRightValue.Name = "lblRightValue";
            this.lblRightValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRightValue.SizeF = new System.Drawing.SizeF(34.33228F, 23.00001F);
            this.lblRightValue.StyleName = "DataFieldStyle";
            this.lblRightValue.StylePriority.UseBorderColor = false;
            this.lblRightValue.StylePriority.UseFont = false;
            this.lblRightValue.StylePriority.UseTextAlignment = false;
            this.lblRightValue.Text = "lblRightValue";
            this.lblRightValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGroupValue
            // 
            this.lblGroupValue.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblGroupValue.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupValue.BorderColor = System.Drawing.Color.Transparent;
            this.lblGroupValue.CanGrow = false;
            this.lblGroupValue.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramGroupValue, "Text", "")});
            this.lblGroupValue.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.lblGroupValue.ForeColor = System.Drawing.Color.Black;
            this.lblGroupValue.LocationFloat = new DevExpress.Utils.PointFloat(417.5835F, 2F);
            this.lblGroupValue.Name = "lblGroupValue";
            this.lblGroupValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            this.lblGroupValue.StyleName = "DataFieldStyle";
            this.lblGroupValue.StylePriority.UseBorderColor = false;
            this.lblGroupValue.StylePriority.UseFont = false;
            this.lblGroupValue.StylePriority.UseTextAlignment = false;
            this.lblGroupValue.Text = "lblGroupValue";
            this.lblGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramGroupValue
            // 
            this.paramGroupValue.Name = "paramGroupValue";
            this.paramGroupValue.Visible = false;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblGroupTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblGroupTitle.CanGrow = false;
            this.lblGroupTitle.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGroupTitle.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.104155F, 2F);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupTitle.SizeF = new System.Drawing.SizeF(247.9098F, 22.99998F);
            this.lblGroupTitle.StyleName = "TitleStyle";
            this.lblGroupTitle.StylePriority.UseBorderColor = false;
            this.lblGroupTitle.StylePriority.UseFont = false;
            this.lblGroupTitle.StylePriority.UseTextAlignment = false;
            this.lblGroupTitle.Text = "lblGroupTitle";
            this.lblGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGroupTitle.WordWrap = false;
            // 
            // lblGroupCaption
            // 
            this.lblGroupCaption.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.lblGroupCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupCaption.BorderColor = System.Drawing.Color.DarkGray;
            this.lblGroupCaption.CanGrow = false;
            this.lblGroupCaption.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGroupCaption.ForeColor = System.Drawing.Color.Black;
            this.lblGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(303.4167F, 2F);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupCaption.SizeF = new System.Drawing.SizeF(110.1667F, 22.99999F);
            this.lblGroupCaption.StyleName = "FieldCaptionStyle";
            this.lblGroupCaption.StylePriority.UseBorderColor = false;
            this.lblGroupCaption.StylePriority.UseFont = false;
            this.lblGroupCaption.StylePriority.UseTextAlignment = false;
            this.lblGroupCaption.Text = "lblGroupCaption";
            this.lblGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGroupCaption.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.tblTitle,
            this.tblHeader});
            this.GroupHeader2.HeightF = 54.16667F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // tblTitle
            // 
            this.tblTitle.BorderColor = System.Drawing.Color.White;
            this.tblTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblTitle.Font = new DevExpress.Drawing.DXFont("ReportFont", 15F);
            this.tblTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.104163F, 0F);
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblTitle.Rows.AddRange(new XRTableRow[] {
            this.rowTitle});
            this.tblTitle.SizeF = new System.Drawing.SizeF(792.6874F, 25.62501F);
            this.tblTitle.StylePriority.UseBorderColor = false;
            this.tblTitle.StylePriority.UseBorders = false;
            this.tblTitle.StylePriority.UseFont = false;
            this.tblTitle.StylePriority.UsePadding = false;
            this.tblTitle.StylePriority.UseTextAlignment = false;
            this.tblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowTitle
            // 
            this.rowTitle.Cells.AddRange(new XRTableCell[] {
            this.cellTitle});
            this.rowTitle.Name = "rowTitle";
            this.rowTitle.Weight = 0.9407583473908023D;
            // 
            // cellTitle
            // 
            this.cellTitle.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellTitle.BorderColor = System.Drawing.Color.White;
            this.cellTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellTitle.Font = new DevExpress.Drawing.DXFont("ReportFont", 11F);
            this.cellTitle.ForeColor = System.Drawing.Color.White;
            this.cellTitle.Name = "cellTitle";
            this.cellTitle.StyleName = "TitleCellStyle";
            this.cellTitle.StylePriority.UseBorderColor = false;
            this.cellTitle.StylePriority.UseBorders = false;
            this.cellTitle.StylePriority.UseFont = false;
            this.cellTitle.StylePriority.UseTextAlignment = false;
            this.cellTitle.Text = "cellTitle";
            this.cellTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTitle.Weight = 3.808386047677216D;
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.White;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblHeader.Font = new DevExpress.Drawing.DXFont("ReportFont", 15F);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(2.104162F, 25.62501F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(791.6858F, 25.62501F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UsePadding = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new XRTableCell[] {
            this.cellHeader1,
            this.cellHeader2,
            this.cellHeader3});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 0.9407583473908023D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.BackColor = System.Drawing.Color.DarkOrange;
            this.cellHeader1.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeader1.ForeColor = System.Drawing.Color.White;
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellHeader1.StyleName = "TableHeaderStyle";
            this.cellHeader1.StylePriority.UseBorderColor = false;
            this.cellHeader1.StylePriority.UseFont = false;
            this.cellHeader1.StylePriority.UsePadding = false;
            this.cellHeader1.Text = "cellHeader1";
            this.cellHeader1.Weight = 0.5074840587183114D;
            this.cellHeader1.WordWrap = false;
            // 
            // cellHeader2
            // 
            this.cellHeader2.BackColor = System.Drawing.Color.DarkOrange;
            this.cellHeader2.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeader2.ForeColor = System.Drawing.Color.White;
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellHeader2.StyleName = "TableHeaderStyle";
            this.cellHeader2.StylePriority.UseBorderColor = false;
            this.cellHeader2.StylePriority.UseFont = false;
            this.cellHeader2.StylePriority.UsePadding = false;
            this.cellHeader2.Text = "cellHeader2";
            this.cellHeader2.Weight = 1.648835675521959D;
            this.cellHeader2.WordWrap = false;
            // 
            // cellHeader3
            // 
            this.cellHeader3.BackColor = System.Drawing.Color.DarkOrange;
            this.cellHeader3.BorderColor = System.Drawing.Color.White;
            this.cellHeader3.Font = new DevExpress.Drawing.DXFont("ReportFont", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellHeader3.ForeColor = System.Drawing.Color.White;
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellHeader3.StyleName = "TableHeaderStyle";
            this.cellHeader3.StylePriority.UseBorderColor = false;
            this.cellHeader3.StylePriority.UseFont = false;
            this.cellHeader3.StylePriority.UsePadding = false;
            this.cellHeader3.Text = "cellHeader3";
            this.cellHeader3.Weight = 1.6520586796391317D;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.999974F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(796.8959F, 5.624992F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // paramDataTable
            // 
            this.paramDataTable.Name = "DataTable";
            this.paramDataTable.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.lineFooter});
            this.GroupFooter1.HeightF = 17.70833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lineHeader,
            this.xrPictureBox1,
            this.lblTimeValue,
            this.lblSubTitle,
            this.lblTitle,
            this.lblTime,
            this.lblDate,
            this.lblRundate,
            this.pageInfoPage,
            this.lblPage});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lineHeader
            // 
            this.lineHeader.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(796.8959F, 5.624992F);
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(665.8404F, 34.05207F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(123.2709F, 55.62505F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblTimeValue
            // 
            this.lblTimeValue.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F);
            this.lblTimeValue.ForeColor = System.Drawing.Color.Black;
            this.lblTimeValue.LocationFloat = new DevExpress.Utils.PointFloat(728.4028F, 11.88539F);
            this.lblTimeValue.Name = "lblTimeValue";
            this.lblTimeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTimeValue.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblTimeValue.SizeF = new System.Drawing.SizeF(67.49994F, 18F);
            this.lblTimeValue.StylePriority.UseFont = false;
            this.lblTimeValue.StylePriority.UseForeColor = false;
            this.lblTimeValue.StylePriority.UseTextAlignment = false;
            this.lblTimeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTimeValue.TextFormatString = "{0:t}";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblSubTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramSubTitle, "Text", "")});
            this.lblSubTitle.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F);
            this.lblSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(3.215424F, 53.67713F);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle.SizeF = new System.Drawing.SizeF(474.2167F, 23F);
            this.lblSubTitle.StyleName = "TitleStyle";
            this.lblSubTitle.StylePriority.UseBorderColor = false;
            this.lblSubTitle.StylePriority.UseFont = false;
            this.lblSubTitle.Text = "lblSubTitle";
            // 
            // lblTitle
            // 
            this.lblTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramTitle, "Text", "")});
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("ReportFont", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Orchid;
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(3.215429F, 30.3438F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(417.9376F, 23F);
            this.lblTitle.StyleName = "TitleStyle";
            this.lblTitle.StylePriority.UseBorderColor = false;
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblTime
            // 
            this.lblTime.CanGrow = false;
            this.lblTime.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(643.3402F, 11.88539F);
            this.lblTime.Name = "lblTime";
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(85.06262F, 18F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.StylePriority.UseForeColor = false;
            this.lblTime.StylePriority.UseTextAlignment = false;
            this.lblTime.Text = "lblTime";
            this.lblTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTime.WordWrap = false;
            // 
            // lblDate
            // 
            this.lblDate.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F);
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(75.18053F, 10.78127F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblDate.SizeF = new System.Drawing.SizeF(185.3474F, 18F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseForeColor = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDate.TextFormatString = "{0:d}";
            // 
            // lblRundate
            // 
            this.lblRundate.CanGrow = false;
            this.lblRundate.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblRundate.ForeColor = System.Drawing.Color.Black;
            this.lblRundate.LocationFloat = new DevExpress.Utils.PointFloat(5.097198F, 10.32289F);
            this.lblRundate.Name = "lblRundate";
            this.lblRundate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRundate.SizeF = new System.Drawing.SizeF(70.08333F, 18F);
            this.lblRundate.StylePriority.UseFont = false;
            this.lblRundate.StylePriority.UseForeColor = false;
            this.lblRundate.StylePriority.UseTextAlignment = false;
            this.lblRundate.Text = "lblRundate";
            this.lblRundate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblRundate.WordWrap = false;
            // 
            // pageInfoPage
            // 
            this.pageInfoPage.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F);
            this.pageInfoPage.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(395.4096F, 10.6146F);
            this.pageInfoPage.Name = "pageInfoPage";
            this.pageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPage.SizeF = new System.Drawing.SizeF(82.02252F, 18F);
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseForeColor = false;
            this.pageInfoPage.StylePriority.UseTextAlignment = false;
            this.pageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPage
            // 
            this.lblPage.CanGrow = false;
            this.lblPage.Font = new DevExpress.Drawing.DXFont("ReportFont", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPage.ForeColor = System.Drawing.Color.Black;
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(328.7847F, 10.35411F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(62.72424F, 18F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseForeColor = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = "lblPage";
            this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPage.WordWrap = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.DarkBlue;
            this.TitleStyle.Name = "TitleStyle";
            // 
            // FieldCaptionStyle
            // 
            this.FieldCaptionStyle.BackColor = System.Drawing.Color.White;
            this.FieldCaptionStyle.ForeColor = System.Drawing.Color.FromArgb(13, 103, 168);
            this.FieldCaptionStyle.Name = "FieldCaptionStyle";
            // 
            // DataFieldStyle
            // 
            this.DataFieldStyle.BackColor = System.Drawing.Color.White;
            this.DataFieldStyle.ForeColor = System.Drawing.Color.Black;
            this.DataFieldStyle.Name = "DataFieldStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // LightGrayStyle
            // 
            this.LightGrayStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.LightGrayStyle.ForeColor = System.Drawing.Color.Black;
            this.LightGrayStyle.Name = "LightGrayStyle";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.TableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            // 
            // TitleCellStyle
            // 
            this.TitleCellStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.TitleCellStyle.ForeColor = System.Drawing.Color.White;
            this.TitleCellStyle.Name = "TitleCellStyle";
            // 
            // GrayStyle
            // 
            this.GrayStyle.BackColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.GrayStyle.ForeColor = System.Drawing.Color.White;
            this.GrayStyle.Name = "GrayStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // NarrationMastReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.PageHeader});
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 0F, 4F);
            this.Parameters.AddRange(new Parameter[] {
            this.paramDataTable,
            this.paramTitle,
            this.paramGroupValue,
            this.paramSubTitle});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.TitleStyle,
            this.FieldCaptionStyle,
            this.DataFieldStyle,
            this.HeaderStyle,
            this.LightGrayStyle,
            this.TableHeaderStyle,
            this.TitleCellStyle,
            this.GrayStyle,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblSubDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    partial class CTCLTerminalMasterReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailSpacer6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLblInfoValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblInfoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.cReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLblHeaderCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeaderValue = new DevExpress.XtraReports.UI.XRLabel();
            this.cHeaderValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbltRunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSpacer6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.cChooseData = new DevExpress.XtraReports.Parameters.Parameter();
            this.cChooseTime = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BackgroundStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BackgroundStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cXmlDataSource = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 25.41666F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.EvenStyleName = "EvenStyle";
            this.xrTableDetail.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10.07523F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.OddStyleName = "OddStyle";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableDetailRow});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(790.9247F, 24.375F);
            this.xrTableDetail.StylePriority.UseFont = false;
            // 
            // xrTableDetailRow
            // 
            this.xrTableDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailSpacer1,
            this.detailCell2,
            this.detailSpacer2,
            this.detailCell3,
            this.detailSpacer3,
            this.detailCell4,
            this.detailSpacer4,
            this.detailCell5,
            this.detailSpacer5,
            this.detailCell6,
            this.detailSpacer6,
            this.detailCell7});
            this.xrTableDetailRow.Name = "xrTableDetailRow";
            this.xrTableDetailRow.Weight = 1D;
            // 
            // detailCell1
            // 
            this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell1.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell1.Name = "detailCell1";
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.28496483574234316D;
            // 
            // detailSpacer1
            // 
            this.detailSpacer1.Name = "detailSpacer1";
            this.detailSpacer1.Weight = 0.0075990912736262906D;
            // 
            // detailCell2
            // 
            this.detailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell2.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell2.Name = "detailCell2";
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 0.2575501116061738D;
            // 
            // detailSpacer2
            // 
            this.detailSpacer2.Name = "detailSpacer2";
            this.detailSpacer2.Weight = 0.007599060979898986D;
            // 
            // detailCell3
            // 
            this.detailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell3.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell3.Name = "detailCell3";
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell3.Weight = 0.34678458896930436D;
            // 
            // detailSpacer3
            // 
            this.detailSpacer3.Name = "detailSpacer3";
            this.detailSpacer3.Weight = 0.007599118956137792D;
            // 
            // detailCell4
            // 
            this.detailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell4.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell4.Name = "detailCell4";
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell4.Weight = 0.3502675044871597D;
            // 
            // detailSpacer4
            // 
            this.detailSpacer4.Name = "detailSpacer4";
            this.detailSpacer4.Weight = 0.007915611839119058D;
            // 
            // detailCell5
            // 
            this.detailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell5.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell5.Name = "detailCell5";
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell5.Weight = 0.8379546653235105D;
            this.detailCell5.WordWrap = false;
            // 
            // detailSpacer5
            // 
            this.detailSpacer5.Name = "detailSpacer5";
            this.detailSpacer5.Weight = 0.011398593242332115D;
            // 
            // detailCell6
            // 
            this.detailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell6.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell6.Name = "detailCell6";
            this.detailCell6.StylePriority.UseFont = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell6.Weight = 0.4589593717298632D;
            // 
            // detailSpacer6
            // 
            this.detailSpacer6.Name = "detailSpacer6";
            this.detailSpacer6.Weight = 0.00791537993416376D;
            // 
            // detailCell7
            // 
            this.detailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.detailCell7.Font = new System.Drawing.Font("", 8.25F);
            this.detailCell7.Name = "detailCell7";
            this.detailCell7.StylePriority.UseFont = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell7.Weight = 0.41863498007435107D;
            this.detailCell7.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logo,
            this.xrLblInfoValue,
            this.xrLblInfoCaption,
            this.xrLblTitle,
            this.xrPageInfoPageNumber,
            this.xrLblHeaderCaption,
            this.xrLblHeaderValue,
            this.xrPageInfo4,
            this.xrLblRunDate,
            this.xrLbltRunTime,
            this.xrLblPage,
            this.xrPageInfo3,
            this.xrTableHeader});
            this.TopMargin.HeightF = 108F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTopMarginBand1_BeforePrint);
            // 
            // logo
            // 
            this.logo.LocationFloat = new DevExpress.Utils.PointFloat(675.9999F, 28.005F);
            this.logo.Name = "logo";
            this.logo.SizeF = new System.Drawing.SizeF(125F, 51.73164F);
            this.logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLblInfoValue
            // 
            this.xrLblInfoValue.LocationFloat = new DevExpress.Utils.PointFloat(567.6944F, 8F);
            this.xrLblInfoValue.Name = "xrLblInfoValue";
            this.xrLblInfoValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblInfoValue.SizeF = new System.Drawing.SizeF(39.58331F, 16.25F);
            this.xrLblInfoValue.Text = "";
            // 
            // xrLblInfoCaption
            // 
            this.xrLblInfoCaption.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblInfoCaption.LocationFloat = new DevExpress.Utils.PointFloat(487.6942F, 8F);
            this.xrLblInfoCaption.Name = "xrLblInfoCaption";
            this.xrLblInfoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblInfoCaption.SizeF = new System.Drawing.SizeF(80.00006F, 16.25F);
            this.xrLblInfoCaption.StylePriority.UseFont = false;
            this.xrLblInfoCaption.Text = "";
            // 
            // xrLblTitle
            // 
            this.xrLblTitle.BorderColor = System.Drawing.Color.Black;
            this.xrLblTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cReportTitle, "Text", "")});
            this.xrLblTitle.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblTitle.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLblTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.07525F, 31.005F);
            this.xrLblTitle.Name = "xrLblTitle";
            this.xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTitle.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.xrLblTitle.StyleName = "TitleStyle";
            this.xrLblTitle.StylePriority.UseBorderColor = false;
            this.xrLblTitle.StylePriority.UseFont = false;
            this.xrLblTitle.Text = "";
            // 
            // cReportTitle
            // 
            this.cReportTitle.Description = "cReportTitle";
            this.cReportTitle.Name = "cReportTitle";
            this.cReportTitle.Visible = false;
            // 
            // xrPageInfoPageNumber
            // 
            this.xrPageInfoPageNumber.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(730.6527F, 7F);
            this.xrPageInfoPageNumber.Name = "xrPageInfoPageNumber";
            this.xrPageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPageNumber.SizeF = new System.Drawing.SizeF(70.34729F, 16.25F);
            this.xrPageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // xrLblHeaderCaption
            // 
            this.xrLblHeaderCaption.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblHeaderCaption.LocationFloat = new DevExpress.Utils.PointFloat(10.07523F, 54.005F);
            this.xrLblHeaderCaption.Name = "xrLblHeaderCaption";
            this.xrLblHeaderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHeaderCaption.SizeF = new System.Drawing.SizeF(348.2422F, 18.83334F);
            this.xrLblHeaderCaption.StyleName = "CaptionStyle";
            this.xrLblHeaderCaption.StylePriority.UseFont = false;
            this.xrLblHeaderCaption.Text = "";
            // 
            // xrLblHeaderValue
            // 
            this.xrLblHeaderValue.CanGrow = false;
            this.xrLblHeaderValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cHeaderValue, "Text", "")});
            this.xrLblHeaderValue.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblHeaderValue.ForeColor = System.Drawing.Color.Black;
            this.xrLblHeaderValue.LocationFloat = new DevExpress.Utils.PointFloat(358.3175F, 54.005F);
            this.xrLblHeaderValue.Name = "xrLblHeaderValue";
            this.xrLblHeaderValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLblHeaderValue.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.xrLblHeaderValue.StyleName = "ValueStyle";
            this.xrLblHeaderValue.StylePriority.UseFont = false;
            this.xrLblHeaderValue.StylePriority.UsePadding = false;
            this.xrLblHeaderValue.StylePriority.UseTextAlignment = false;
            this.xrLblHeaderValue.Text = "";
            this.xrLblHeaderValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeaderValue.WordWrap = false;
            // 
            // cHeaderValue
            // 
            this.cHeaderValue.Description = "cHeaderValue";
            this.cHeaderValue.Name = "cHeaderValue";
            this.cHeaderValue.Visible = false;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(85.07525F, 7.00001F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(107.29F, 17.255F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.TextFormatString = "";
            // 
            // xrLblRunDate
            // 
            this.xrLblRunDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(10.07525F, 7.00001F);
            this.xrLblRunDate.Name = "xrLblRunDate";
            this.xrLblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblRunDate.SizeF = new System.Drawing.SizeF(75F, 17.25F);
            this.xrLblRunDate.StylePriority.UseFont = false;
            this.xrLblRunDate.Text = "";
            // 
            // xrLbltRunTime
            // 
            this.xrLbltRunTime.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLbltRunTime.LocationFloat = new DevExpress.Utils.PointFloat(248.1303F, 8F);
            this.xrLbltRunTime.Name = "xrLbltRunTime";
            this.xrLbltRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbltRunTime.SizeF = new System.Drawing.SizeF(74.99998F, 16.25499F);
            this.xrLbltRunTime.StylePriority.UseFont = false;
            this.xrLbltRunTime.Text = "";
            // 
            // xrLblPage
            // 
            this.xrLblPage.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblPage.LocationFloat = new DevExpress.Utils.PointFloat(661.2777F, 7.00001F);
            this.xrLblPage.Name = "xrLblPage";
            this.xrLblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblPage.SizeF = new System.Drawing.SizeF(69.375F, 17.25499F);
            this.xrLblPage.StylePriority.UseFont = false;
            this.xrLblPage.Text = "";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(323.1303F, 7.00001F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(86.51642F, 17.25F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.TextFormatString = "";
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableHeader.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(10.07523F, 83.46332F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableHeaderRow});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(790.9247F, 21.875F);
            this.xrTableHeader.StyleName = "TableHeaderStyle";
            this.xrTableHeader.StylePriority.UseFont = false;
            // 
            // xrTableHeaderRow
            // 
            this.xrTableHeaderRow.BackColor = System.Drawing.Color.DarkOrange;
            this.xrTableHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCell1,
            this.headerSpacer1,
            this.headerCell2,
            this.headerSpacer2,
            this.headerCell3,
            this.headerSpacer3,
            this.headerCell4,
            this.headerSpacer4,
            this.headerCell5,
            this.headerSpacer5,
            this.headerCell6,
            this.headerSpacer6,
            this.headerCell7});
            this.xrTableHeaderRow.Name = "xrTableHeaderRow";
            this.xrTableHeaderRow.StylePriority.UseBackColor = false;
            this.xrTableHeaderRow.StylePriority.UseBorderColor = false;
            this.xrTableHeaderRow.Weight = 0.8076924593773399D;
            // 
            // headerCell1
            // 
            this.headerCell1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell1.ForeColor = System.Drawing.Color.White;
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.StyleName = "TableHeaderStyle";
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "";
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell1.Weight = 0.2883845055747656D;
            // 
            // headerSpacer1
            // 
            this.headerSpacer1.BackColor = System.Drawing.Color.White;
            this.headerSpacer1.Name = "headerSpacer1";
            this.headerSpacer1.StylePriority.UseBackColor = false;
            this.headerSpacer1.Weight = 0.007690252861337898D;
            // 
            // headerCell2
            // 
            this.headerCell2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell2.ForeColor = System.Drawing.Color.White;
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.StyleName = "TableHeaderStyle";
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "";
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell2.Weight = 0.26064080988432664D;
            // 
            // headerSpacer2
            // 
            this.headerSpacer2.BackColor = System.Drawing.Color.White;
            this.headerSpacer2.Name = "headerSpacer2";
            this.headerSpacer2.StylePriority.UseBackColor = false;
            this.headerSpacer2.Weight = 0.007690252861337898D;
            // 
            // headerCell3
            // 
            this.headerCell3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell3.ForeColor = System.Drawing.Color.White;
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.StyleName = "TableHeaderStyle";
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "";
            this.headerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell3.Weight = 0.35094618940279926D;
            // 
            // headerSpacer3
            // 
            this.headerSpacer3.BackColor = System.Drawing.Color.White;
            this.headerSpacer3.Name = "headerSpacer3";
            this.headerSpacer3.StylePriority.UseBackColor = false;
            this.headerSpacer3.Weight = 0.007690253463722041D;
            // 
            // headerCell4
            // 
            this.headerCell4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell4.ForeColor = System.Drawing.Color.White;
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.StyleName = "TableHeaderStyle";
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "";
            this.headerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell4.Weight = 0.35447085947441387D;
            // 
            // headerSpacer4
            // 
            this.headerSpacer4.BackColor = System.Drawing.Color.White;
            this.headerSpacer4.Name = "headerSpacer4";
            this.headerSpacer4.StylePriority.UseBackColor = false;
            this.headerSpacer4.Weight = 0.007690253463722041D;
            // 
            // headerCell5
            // 
            this.headerCell5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell5.ForeColor = System.Drawing.Color.White;
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.StyleName = "TableHeaderStyle";
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "";
            this.headerCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell5.Weight = 0.8483304700705442D;
            // 
            // headerSpacer5
            // 
            this.headerSpacer5.BackColor = System.Drawing.Color.White;
            this.headerSpacer5.Name = "headerSpacer5";
            this.headerSpacer5.StylePriority.UseBackColor = false;
            this.headerSpacer5.Weight = 0.011535380492309049D;
            // 
            // headerCell6
            // 
            this.headerCell6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell6.ForeColor = System.Drawing.Color.White;
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.StyleName = "TableHeaderStyle";
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "";
            this.headerCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell6.Weight = 0.4647876445209696D;
            // 
            // headerSpacer6
            // 
            this.headerSpacer6.BackColor = System.Drawing.Color.White;
            this.headerSpacer6.Name = "headerSpacer6";
            this.headerSpacer6.StylePriority.UseBackColor = false;
            this.headerSpacer6.Weight = 0.007690253463722041D;
            // 
            // headerCell7
            // 
            this.headerCell7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerCell7.ForeColor = System.Drawing.Color.White;
            this.headerCell7.Name = "headerCell7";
            this.headerCell7.StyleName = "TableHeaderStyle";
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "";
            this.headerCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.headerCell7.Weight = 0.4236587491739817D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 19.33333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // cChooseData
            // 
            this.cChooseData.Name = "cChooseData";
            this.cChooseData.Visible = false;
            // 
            // cChooseTime
            // 
            this.cChooseTime.Name = "cChooseTime";
            this.cChooseTime.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.DarkBlue;
            this.TitleStyle.Name = "TitleStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.White;
            this.CaptionStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // ValueStyle
            // 
            this.ValueStyle.BackColor = System.Drawing.Color.White;
            this.ValueStyle.ForeColor = System.Drawing.Color.Black;
            this.ValueStyle.Name = "ValueStyle";
            // 
            // HeaderStyle1
            // 
            this.HeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.HeaderStyle1.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle1.Name = "HeaderStyle1";
            // 
            // BackgroundStyle1
            // 
            this.BackgroundStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundStyle1.ForeColor = System.Drawing.Color.Black;
            this.BackgroundStyle1.Name = "BackgroundStyle1";
            // 
            // HeaderStyle2
            // 
            this.HeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.HeaderStyle2.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle2.Name = "HeaderStyle2";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.TableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            // 
            // BackgroundStyle2
            // 
            this.BackgroundStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.BackgroundStyle2.ForeColor = System.Drawing.Color.White;
            this.BackgroundStyle2.Name = "BackgroundStyle2";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // cXmlDataSource
            // 
            this.cXmlDataSource.Description = ApplicationConstants.REPORT_XML_DATASOURCE;
            this.cXmlDataSource.Name = ApplicationConstants.REPORT_XML_DATASOURCE;
            this.cXmlDataSource.Visible = false;
            // 
            // CTCLTerminalMasterReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(30, 9, 108, 19);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cHeaderValue,
            this.cReportTitle,
            this.cChooseData,
            this.cChooseTime,
            this.cXmlDataSource});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleStyle,
            this.CaptionStyle,
            this.ValueStyle,
            this.HeaderStyle1,
            this.BackgroundStyle1,
            this.HeaderStyle2,
            this.TableHeaderStyle,
            this.BackgroundStyle2,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        private DevExpress.XtraReports.UI.XRTableCell headerCell6;
        private DevExpress.XtraReports.UI.XRTableCell headerCell7;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableDetailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailCell1;
        private DevExpress.XtraReports.UI.XRTableCell detailCell2;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        private DevExpress.XtraReports.UI.XRTableCell detailCell4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell6;
        private DevExpress.XtraReports.UI.XRTableCell detailCell7;
        private DevExpress.XtraReports.Parameters.Parameter cHeaderValue;
        private DevExpress.XtraReports.Parameters.Parameter cReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPageNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeaderCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeaderValue;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLblRunDate;
        private DevExpress.XtraReports.UI.XRLabel xrLbltRunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLblPage;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer1;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer2;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer3;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer4;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer6;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer1;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer2;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer3;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell5;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer6;
        private DevExpress.XtraReports.UI.XRTableCell detailSpacer5;
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        private DevExpress.XtraReports.UI.XRTableCell headerSpacer5;
        private DevExpress.XtraReports.UI.XRLabel xrLblInfoValue;
        private DevExpress.XtraReports.UI.XRLabel xrLblInfoCaption;
        private DevExpress.XtraReports.Parameters.Parameter cChooseData;
        private DevExpress.XtraReports.Parameters.Parameter cChooseTime;
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ValueStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle BackgroundStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle TableHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BackgroundStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.Parameters.Parameter cXmlDataSource;
    }
}

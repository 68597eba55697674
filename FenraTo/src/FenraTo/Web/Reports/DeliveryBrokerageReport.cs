/*
 * A DevExpress report that builds its page header, column headings, grouped header band and
 * alternating-shaded detail rows in InitializeComponent. The constructor applies the current
 * user's run date and time settings and then registers a DataSourceDemanded handler, so the data,
 * the date-range caption, the group totals and the grouping are settled only when the report asks
 * for data. That handler loads a DataTable from an XML file named by the OData parameter and reads
 * its other settings from the xrLabelDateRange, SortStatement and ShowDataTotal parameters.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;
    using DevExpress.Utils;
    using System.Data;
    using SolvoRa.Report;
    using FenraTo.Web;
    
    /// <summary>
    /// Summary description for DeliveryBrokerageReport
    /// </summary>
    public class DeliveryBrokerageReport : ReportBase {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel3;
        private XRPageInfo xrLabelRunDate;
        private XRLabel xrLabel1;
        private XRPageInfo xrLabelRunTime;
        private XRLabel xrLabel2;
        private XRPageInfo xrPageInfoPage;
        private XRLabel xrLabel4;
        private GroupHeaderBand rptGrpDateBrk;
        /// <summary>
        /// Its Level of 1 places it outside rptGrpDateBrk, which keeps the default level, so the
        /// column headings print above each data group header; both bands repeat on every page.
        /// </summary>
        private GroupHeaderBand groupHeaderColumns;
        private Parameter dateRangeParameter;
        private Parameter titleParameter;
        internal XRLabel xrLabelHeader1;
        internal XRLabel xrLabelHeader2;
        internal XRLabel xrLabelHeader3;
        internal XRLabel xrLabelHeader6;
        internal XRLabel xrLabelHeader5;
        internal XRLabel xrLabelHeader4;
        internal XRLabel xrLabelHeader5Top;
        internal XRLabel xrLabelHeader3Top;
        internal XRLabel xrLabelGroupValue2;
        internal XRLabel xrLabelGroupValue5;
        internal XRLabel xrLabelGroupValue4;
        internal XRLabel xrLabelGroupValue1;
        private XRLabel xrLabelGroupCaption5;
        private XRLabel xrLabelGroupCaption4;
        private XRLabel xrLabelGroupCaption1;
        private XRLabel xrLabelGroupCaption2;
        internal XRLabel xrLabelDetailCol5;
        internal XRLabel xrLabelDetailCol6;
        internal XRLabel xrLabelDetailCol4;
        internal XRLabel xrLabelDetailCol3;
        internal XRLabel xrLabelDetailCol2;
        internal XRLabel xrLabelDetailCol1;
        private XRLabel xrLabelTitle;
        private Parameter headerLine2Parameter;
        private Parameter headerLine3Parameter;
        private Parameter extraParameter;
        private Parameter showRetailParameter;
        private XRLabel xrLabelHeaderLine2;
        private XRLabel xrLabelHeaderLine3;
        private XRLabel xrLabelDateRange;
        private GroupFooterBand groupFooter;
        private XRLine xrLineGroupFooter;
        private Parameter sortStatementParameter;
        private XRPictureBox companyLogoPictureBox;
        internal XRLabel xrLabelGroupValue3;
        private XRLabel xrLabelGroupCaption3;
        private Parameter showDataTotalParameter;
        private XRControlStyle titleStyle;
        private XRControlStyle fieldCaptionStyle;
        private XRControlStyle pageInfoStyle;
        private XRControlStyle groupCaptionStyle;
        private XRControlStyle groupDataStyle;
        private XRControlStyle headerTopStyle;
        private XRControlStyle headerStyle;
        private XRControlStyle totalStyle;
        private XRControlStyle evenStyle;
        private XRControlStyle oddStyle;
        private XRLine xrLineGroupHeader;
        private Parameter oDataParameter;
        private XRLabel xrLabelDateTotal;
        /// <summary>
        /// Bound to Expr1 and hidden at design time; it appears only when the ShowDataTotal
        /// parameter is "Yes".
        /// </summary>
        internal XRLabel xrLabelDatetotalValue;
        /// <summary>
        /// This initial instance is replaced in the constructor by the signed-in user's object.
        /// </summary>
        private Model.modUser userObj = new Model.modUser();
        private System.ComponentModel.IContainer components = null;

        public DeliveryBrokerageReport()
        {
            // Must run first, because the visibility lines below use controls created here.
            InitializeComponent();
            userObj = AppUser.GetUserObj();
            // With prompting off, the viewer does not ask for parameter values, so the caller must
            // set all of them before data is demanded.
            RequestParameters = false;
            // The chained assignment gives the caption label and its page-info value the same
            // visibility.
            xrLabelRunDate.Visible = xrLabel3.Visible = userObj.ShowRunDate;
            xrLabelRunTime.Visible = xrLabel1.Visible = userObj.ShowRunTime;
            DataSourceDemanded += ((object sender, EventArgs e) => {
                string clientLogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(userObj.FirmNumber);
                // A blank logo path leaves the picture box with no image.
                if (!string.IsNullOrWhiteSpace(clientLogoPath))
                    companyLogoPictureBox.ImageUrl = clientLogoPath;

                DataTable dtReport = new DataTable();
                dtReport.ReadXml(BLL.bllBase.getDownloadPath("") + this.Parameters["OData"].Value?.ToString());
                // The loaded table is renamed OData, whatever name the XML gave it.
                dtReport.TableName = "OData";
                this.DataSource = dtReport;

                // These parameters need values, because calling ToString on a null Value throws.
                var dateRange = this.Parameters["xrLabelDateRange"].Value.ToString();
                var sortLabel = this.Parameters["SortStatement"].Value.ToString();
                xrLabelDateRange.Text = " Items with Delivery dates between " + dateRange.Trim();
                var OnlyBrokerageRetail = this.Parameters["showRetail"].Value.ToString().Trim();
                var showDateTotals = this.Parameters["ShowDataTotal"].Value.ToString().Trim();
                // The match is case-sensitive after trimming, so "yes" or "Y" leaves both total
                // labels hidden.
                if (showDateTotals == "Yes")
                {
                    xrLabelDateTotal.Visible = xrLabelDatetotalValue.Visible = true;
                }
                // Only these two exact strings add grouping. "By Broker" groups by SortCompanyName
                // and then Expr1. Any other value leaves rptGrpDateBrk with no group fields.
                if (sortLabel == "By Delivery Date")
                {
                    rptGrpDateBrk.GroupFields.AddRange(new GroupField[]{
                new GroupField("DateDel", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                        new GroupField("Expr1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (sortLabel == "By Broker")
                {
                    rptGrpDateBrk.GroupFields.AddRange(new GroupField[]{
                new GroupField("SortCompanyName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                        new GroupField("Expr1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, and only if one
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Parameter names set here, such as OData, SortStatement and
        /// showRetail, are the keys the DataSourceDemanded handler looks up, so renaming one breaks
        /// that lookup.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrLabelDetailCol5 = new XRLabel();
            this.xrLabelDetailCol2 = new XRLabel();
            this.xrLabelDetailCol1 = new XRLabel();
            this.xrLabelDetailCol4 = new XRLabel();
            this.xrLabelDetailCol6 = new XRLabel();
            this.xrLabelDetailCol3 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrLabelDateRange = new XRLabel();
            this.companyLogoPictureBox = new XRPictureBox();
            this.xrLabelHeaderLine2 = new XRLabel();
            this.headerLine2Parameter = new Parameter();
            this.xrLabelHeaderLine3 = new XRLabel();
            this.headerLine3Parameter = new Parameter();
            this.xrLabelTitle = new XRLabel();
            this.titleParameter = new Parameter();
            this.xrLabel4 = new XRLabel();
            this.xrPageInfoPage = new XRPageInfo();
            this.xrLabel2 = new XRLabel();
            this.xrLabelRunTime = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.xrLabelRunDate = new XRPageInfo();
            this.xrLabel3 = new XRLabel();
            this.rptGrpDateBrk = new GroupHeaderBand();
            this.xrLabelDateTotal = new XRLabel();
            this.xrLabelDatetotalValue = new XRLabel();
            this.xrLineGroupHeader = new XRLine();
            this.xrLabelGroupValue3 = new XRLabel();
            this.xrLabelGroupCaption3 = new XRLabel();
            this.xrLabelGroupValue4 = new XRLabel();
            this.xrLabelGroupCaption1 = new XRLabel();
            this.xrLabelGroupCaption4 = new XRLabel();
            this.xrLabelGroupCaption5 = new XRLabel();
            this.xrLabelGroupValue1 = new XRLabel();
            this.xrLabelGroupCaption2 = new XRLabel();
            this.xrLabelGroupValue5 = new XRLabel();
            this.xrLabelGroupValue2 = new XRLabel();
            this.xrLabelHeader5Top = new XRLabel();
            this.xrLabelHeader3Top = new XRLabel();
            this.xrLabelHeader6 = new XRLabel();
            this.xrLabelHeader5 = new XRLabel();
            this.xrLabelHeader4 = new XRLabel();
            this.xrLabelHeader3 = new XRLabel();
            this.xrLabelHeader2 = new XRLabel();
            this.xrLabelHeader1 = new XRLabel();
            this.groupHeaderColumns = new GroupHeaderBand();
            this.dateRangeParameter = new Parameter();
            this.extraParameter = new Parameter();
            this.showRetailParameter = new Parameter();
            this.groupFooter = new GroupFooterBand();
            this.xrLineGroupFooter = new XRLine();
            this.sortStatementParameter = new Parameter();
            this.showDataTotalParameter = new Parameter();
            this.titleStyle = new XRControlStyle();
            this.fieldCaptionStyle = new XRControlStyle();
            this.pageInfoStyle = new XRControlStyle();
            this.groupCaptionStyle = new XRControlStyle();
            this.groupDataStyle = new XRControlStyle();
            this.headerTopStyle = new XRControlStyle();
            this.headerStyle = new XRControlStyle();
            this.totalStyle = new XRControlStyle();
            this.evenStyle = new XRControlStyle();
            this.oddStyle = new XRControlStyle();
            this.oDataParameter = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabelDetailCol5,
            this.xrLabelDetailCol2,
            this.xrLabelDetailCol1,
            this.xrLabelDetailCol4,
            this.xrLabelDetailCol6,
            this.xrLabelDetailCol3});
            this.Detail.HeightF = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelDetailCol5
            // 
            this.xrLabelDetailCol5.BorderColor = Color.Black;
            this.xrLabelDetailCol5.Borders = BorderSide.Left;
            this.xrLabelDetailCol5.CanGrow = false;
            this.xrLabelDetailCol5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelDetailCol5.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol5.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol5.ForeColor = Color.Black;
            this.xrLabelDetailCol5.LocationFloat = new PointFloat(578.4164F, 0F);
            this.xrLabelDetailCol5.Name = "xrLabelDetailCol5";
            this.xrLabelDetailCol5.OddStyleName = "oddStyle";
            this.xrLabelDetailCol5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol5.SizeF = new SizeF(164.1236F, 20F);
            this.xrLabelDetailCol5.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol5.StylePriority.UseBorders = false;
            this.xrLabelDetailCol5.StylePriority.UseFont = false;
            this.xrLabelDetailCol5.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol5.StylePriority.UsePadding = false;
            this.xrLabelDetailCol5.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol5.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabelDetailCol2
            // 
            this.xrLabelDetailCol2.BorderColor = Color.Black;
            this.xrLabelDetailCol2.Borders = BorderSide.Left;
            this.xrLabelDetailCol2.CanGrow = false;
            this.xrLabelDetailCol2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelDetailCol2.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol2.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol2.ForeColor = Color.Black;
            this.xrLabelDetailCol2.LocationFloat = new PointFloat(172.8748F, 0F);
            this.xrLabelDetailCol2.Name = "xrLabelDetailCol2";
            this.xrLabelDetailCol2.OddStyleName = "oddStyle";
            this.xrLabelDetailCol2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol2.SizeF = new SizeF(167F, 20F);
            this.xrLabelDetailCol2.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol2.StylePriority.UseBorders = false;
            this.xrLabelDetailCol2.StylePriority.UseFont = false;
            this.xrLabelDetailCol2.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol2.StylePriority.UsePadding = false;
            this.xrLabelDetailCol2.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabelDetailCol1
            // 
            this.xrLabelDetailCol1.BorderColor = Color.Black;
            this.xrLabelDetailCol1.Borders = BorderSide.Left;
            this.xrLabelDetailCol1.CanGrow = false;
            this.xrLabelDetailCol1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelDetailCol1.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol1.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol1.ForeColor = Color.Black;
            this.xrLabelDetailCol1.LocationFloat = new PointFloat(6.5F, 0F);
            this.xrLabelDetailCol1.Name = "xrLabelDetailCol1";
            this.xrLabelDetailCol1.OddStyleName = "oddStyle";
            this.xrLabelDetailCol1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol1.SizeF = new SizeF(166.3748F, 20F);
            this.xrLabelDetailCol1.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol1.StylePriority.UseBorders = false;
            this.xrLabelDetailCol1.StylePriority.UseFont = false;
            this.xrLabelDetailCol1.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol1.StylePriority.UsePadding = false;
            this.xrLabelDetailCol1.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabelDetailCol4
            // 
            this.xrLabelDetailCol4.BorderColor = Color.Black;
            this.xrLabelDetailCol4.Borders = BorderSide.Left;
            this.xrLabelDetailCol4.CanGrow = false;
            this.xrLabelDetailCol4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrLabelDetailCol4.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol4.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol4.ForeColor = Color.Black;
            this.xrLabelDetailCol4.LocationFloat = new PointFloat(507.8748F, 0F);
            this.xrLabelDetailCol4.Name = "xrLabelDetailCol4";
            this.xrLabelDetailCol4.OddStyleName = "oddStyle";
            this.xrLabelDetailCol4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol4.SizeF = new SizeF(70.54163F, 20F);
            this.xrLabelDetailCol4.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol4.StylePriority.UseBorders = false;
            this.xrLabelDetailCol4.StylePriority.UseFont = false;
            this.xrLabelDetailCol4.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol4.StylePriority.UsePadding = false;
            this.xrLabelDetailCol4.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelDetailCol6
            // 
            this.xrLabelDetailCol6.BorderColor = Color.Black;
            this.xrLabelDetailCol6.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.xrLabelDetailCol6.CanGrow = false;
            this.xrLabelDetailCol6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrLabelDetailCol6.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol6.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol6.ForeColor = Color.Black;
            this.xrLabelDetailCol6.LocationFloat = new PointFloat(742.54F, 0F);
            this.xrLabelDetailCol6.Name = "xrLabelDetailCol6";
            this.xrLabelDetailCol6.OddStyleName = "oddStyle";
            this.xrLabelDetailCol6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol6.SizeF = new SizeF(58.08307F, 20F);
            this.xrLabelDetailCol6.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol6.StylePriority.UseBorders = false;
            this.xrLabelDetailCol6.StylePriority.UseFont = false;
            this.xrLabelDetailCol6.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol6.StylePriority.UsePadding = false;
            this.xrLabelDetailCol6.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelDetailCol3
            // 
            this.xrLabelDetailCol3.BorderColor = Color.Black;
            this.xrLabelDetailCol3.Borders = BorderSide.Left;
            this.xrLabelDetailCol3.CanGrow = false;
            this.xrLabelDetailCol3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelDetailCol3.EvenStyleName = "evenStyle";
            this.xrLabelDetailCol3.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDetailCol3.ForeColor = Color.Black;
            this.xrLabelDetailCol3.LocationFloat = new PointFloat(339.8748F, 0F);
            this.xrLabelDetailCol3.Name = "xrLabelDetailCol3";
            this.xrLabelDetailCol3.OddStyleName = "oddStyle";
            this.xrLabelDetailCol3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDetailCol3.SizeF = new SizeF(168F, 20F);
            this.xrLabelDetailCol3.StylePriority.UseBorderColor = false;
            this.xrLabelDetailCol3.StylePriority.UseBorders = false;
            this.xrLabelDetailCol3.StylePriority.UseFont = false;
            this.xrLabelDetailCol3.StylePriority.UseForeColor = false;
            this.xrLabelDetailCol3.StylePriority.UsePadding = false;
            this.xrLabelDetailCol3.StylePriority.UseTextAlignment = false;
            this.xrLabelDetailCol3.TextAlignment = TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 14F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabelDateRange,
            this.companyLogoPictureBox,
            this.xrLabelHeaderLine2,
            this.xrLabelHeaderLine3,
            this.xrLabelTitle,
            this.xrLabel4,
            this.xrPageInfoPage,
            this.xrLabel2,
            this.xrLabelRunTime,
            this.xrLabel1,
            this.xrLabelRunDate,
            this.xrLabel3});
            this.PageHeader.HeightF = 125.1041F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabelDateRange
            // 
            this.xrLabelDateRange.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabelDateRange.BackColor = Color.Transparent;
            this.xrLabelDateRange.BorderColor = Color.Black;
            this.xrLabelDateRange.CanGrow = false;
            this.xrLabelDateRange.Font = new Font("", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDateRange.ForeColor = Color.OrangeRed;
            this.xrLabelDateRange.LocationFloat = new PointFloat(6F, 101.1041F);
            this.xrLabelDateRange.Name = "xrLabelDateRange";
            this.xrLabelDateRange.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.xrLabelDateRange.SizeF = new SizeF(796.9999F, 24F);
            this.xrLabelDateRange.StyleName = "titleStyle";
            this.xrLabelDateRange.StylePriority.UseBorderColor = false;
            this.xrLabelDateRange.StylePriority.UseFont = false;
            this.xrLabelDateRange.StylePriority.UsePadding = false;
            this.xrLabelDateRange.StylePriority.UseTextAlignment = false;
            this.xrLabelDateRange.Text = " Items with Delivery dates between ";
            this.xrLabelDateRange.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // companyLogoPictureBox
            // 
            this.companyLogoPictureBox.LocationFloat = new PointFloat(636.0413F, 32.10416F);
            this.companyLogoPictureBox.Name = "companyLogoPictureBox";
            this.companyLogoPictureBox.SizeF = new SizeF(166.9586F, 52F);
            this.companyLogoPictureBox.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabelHeaderLine2
            // 
            this.xrLabelHeaderLine2.AutoWidth = true;
            this.xrLabelHeaderLine2.BorderColor = Color.Transparent;
            this.xrLabelHeaderLine2.CanGrow = false;
            this.xrLabelHeaderLine2.CanShrink = true;
            this.xrLabelHeaderLine2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.headerLine2Parameter, "Text", "")});
            this.xrLabelHeaderLine2.Font = new Font("", 9F);
            this.xrLabelHeaderLine2.ForeColor = Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.xrLabelHeaderLine2.KeepTogether = true;
            this.xrLabelHeaderLine2.LocationFloat = new PointFloat(6F, 55.10416F);
            this.xrLabelHeaderLine2.Multiline = true;
            this.xrLabelHeaderLine2.Name = "xrLabelHeaderLine2";
            this.xrLabelHeaderLine2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelHeaderLine2.SizeF = new SizeF(575.29F, 23F);
            this.xrLabelHeaderLine2.StyleName = "titleStyle";
            this.xrLabelHeaderLine2.StylePriority.UseBorderColor = false;
            this.xrLabelHeaderLine2.StylePriority.UseFont = false;
            this.xrLabelHeaderLine2.StylePriority.UseTextAlignment = false;
            this.xrLabelHeaderLine2.Text = "xrLabelHeaderLine2";
            this.xrLabelHeaderLine2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelHeaderLine2.WordWrap = false;
            // 
            // headerLine2Parameter
            // 
            this.headerLine2Parameter.Description = "";
            this.headerLine2Parameter.Name = "";
            this.headerLine2Parameter.Visible = false;
            // 
            // xrLabelHeaderLine3
            // 
            this.xrLabelHeaderLine3.BorderColor = Color.Transparent;
            this.xrLabelHeaderLine3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.headerLine3Parameter, "Text", "")});
            this.xrLabelHeaderLine3.Font = new Font("", 9F);
            this.xrLabelHeaderLine3.ForeColor = Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.xrLabelHeaderLine3.LocationFloat = new PointFloat(6F, 78.10415F);
            this.xrLabelHeaderLine3.Name = "xrLabelHeaderLine3";
            this.xrLabelHeaderLine3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelHeaderLine3.SizeF = new SizeF(575.29F, 23F);
            this.xrLabelHeaderLine3.StyleName = "titleStyle";
            this.xrLabelHeaderLine3.StylePriority.UseBorderColor = false;
            this.xrLabelHeaderLine3.StylePriority.UseFont = false;
            this.xrLabelHeaderLine3.StylePriority.UseTextAlignment = false;
            this.xrLabelHeaderLine3.Text = "xrLabelHeaderLine3";
            this.xrLabelHeaderLine3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // headerLine3Parameter
            // 
            this.headerLine3Parameter.Description = "";
            this.headerLine3Parameter.Name = "";
            this.headerLine3Parameter.Visible = false;
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.BorderColor = Color.Transparent;
            this.xrLabelTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.titleParameter, "Text", "")});
            this.xrLabelTitle.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelTitle.ForeColor = Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.xrLabelTitle.LocationFloat = new PointFloat(6F, 32.10416F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTitle.SizeF = new SizeF(575.29F, 23F);
            this.xrLabelTitle.StyleName = "titleStyle";
            this.xrLabelTitle.StylePriority.UseBorderColor = false;
            this.xrLabelTitle.StylePriority.UseFont = false;
            this.xrLabelTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTitle.Text = "xrLabelDateRange";
            this.xrLabelTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // titleParameter
            // 
            this.titleParameter.Description = "";
            this.titleParameter.Name = "";
            this.titleParameter.Visible = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new PointFloat(720.9166F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(82.08328F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfoPage.LocationFloat = new PointFloat(643.875F, 0F);
            this.xrPageInfoPage.Name = "xrPageInfoPage";
            this.xrPageInfoPage.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPageInfoPage.SizeF = new SizeF(50.54156F, 20F);
            this.xrPageInfoPage.StylePriority.UseFont = false;
            this.xrPageInfoPage.StylePriority.UsePadding = false;
            this.xrPageInfoPage.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPage.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new PointFloat(566.8333F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(76.04169F, 20F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelRunTime
            // 
            this.xrLabelRunTime.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunTime.LocationFloat = new PointFloat(401.4167F, 0F);
            this.xrLabelRunTime.Name = "xrLabelRunTime";
            this.xrLabelRunTime.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabelRunTime.SizeF = new SizeF(54.16666F, 20F);
            this.xrLabelRunTime.StylePriority.UseFont = false;
            this.xrLabelRunTime.StylePriority.UsePadding = false;
            this.xrLabelRunTime.StylePriority.UseTextAlignment = false;
            this.xrLabelRunTime.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelRunTime.TextFormatString = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new PointFloat(323.3333F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(77.08336F, 20F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelRunDate
            // 
            this.xrLabelRunDate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelRunDate.LocationFloat = new PointFloat(84.08334F, 0F);
            this.xrLabelRunDate.Name = "xrLabelRunDate";
            this.xrLabelRunDate.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrLabelRunDate.SizeF = new SizeF(67.70833F, 20F);
            this.xrLabelRunDate.StylePriority.UseFont = false;
            this.xrLabelRunDate.StylePriority.UsePadding = false;
            this.xrLabelRunDate.StylePriority.UseTextAlignment = false;
            this.xrLabelRunDate.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelRunDate.TextFormatString = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new PointFloat(6F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(77.08334F, 20F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rptGrpDateBrk
            // 
            this.rptGrpDateBrk.Controls.AddRange(new XRControl[] {
            this.xrLabelDateTotal,
            this.xrLabelDatetotalValue,
            this.xrLineGroupHeader,
            this.xrLabelGroupValue3,
            this.xrLabelGroupCaption3,
            this.xrLabelGroupValue4,
            this.xrLabelGroupCaption1,
            this.xrLabelGroupCaption4,
            this.xrLabelGroupCaption5,
            this.xrLabelGroupValue1,
            this.xrLabelGroupCaption2,
            this.xrLabelGroupValue5,
            this.xrLabelGroupValue2});
            this.rptGrpDateBrk.HeightF = 42.00001F;
            this.rptGrpDateBrk.Name = "rptGrpDateBrk";
            this.rptGrpDateBrk.RepeatEveryPage = true;
            // 
            // xrLabelDateTotal
            // 
            this.xrLabelDateTotal.BackColor = Color.Transparent;
            this.xrLabelDateTotal.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDateTotal.LocationFloat = new PointFloat(655.7083F, 0F);
            this.xrLabelDateTotal.Name = "xrLabelDateTotal";
            this.xrLabelDateTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDateTotal.SizeF = new SizeF(53.37494F, 20F);
            this.xrLabelDateTotal.StyleName = "groupCaptionStyle";
            this.xrLabelDateTotal.StylePriority.UseBackColor = false;
            this.xrLabelDateTotal.StylePriority.UseFont = false;
            this.xrLabelDateTotal.StylePriority.UseTextAlignment = false;
            this.xrLabelDateTotal.Text = "";
            this.xrLabelDateTotal.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelDateTotal.Visible = false;
            // 
            // xrLabelDatetotalValue
            // 
            this.xrLabelDatetotalValue.BackColor = Color.Transparent;
            this.xrLabelDatetotalValue.BorderColor = Color.White;
            this.xrLabelDatetotalValue.Borders = BorderSide.None;
            this.xrLabelDatetotalValue.CanGrow = false;
            this.xrLabelDatetotalValue.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Expr1")});
            this.xrLabelDatetotalValue.Font = new Font("", 8F);
            this.xrLabelDatetotalValue.ForeColor = Color.Black;
            this.xrLabelDatetotalValue.LocationFloat = new PointFloat(710.4167F, 0F);
            this.xrLabelDatetotalValue.Name = "xrLabelDatetotalValue";
            this.xrLabelDatetotalValue.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDatetotalValue.SizeF = new SizeF(83.45831F, 20F);
            this.xrLabelDatetotalValue.StyleName = "groupDataStyle";
            this.xrLabelDatetotalValue.StylePriority.UseBackColor = false;
            this.xrLabelDatetotalValue.StylePriority.UseBorderColor = false;
            this.xrLabelDatetotalValue.StylePriority.UseBorders = false;
            this.xrLabelDatetotalValue.StylePriority.UseFont = false;
            this.xrLabelDatetotalValue.StylePriority.UsePadding = false;
            this.xrLabelDatetotalValue.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "";
            this.xrLabelDatetotalValue.Summary = xrSummary1;
            this.xrLabelDatetotalValue.Text = "";
            this.xrLabelDatetotalValue.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelDatetotalValue.Visible = false;
            // 
            // xrLineGroupHeader
            // 
            this.xrLineGroupHeader.LocationFloat = new PointFloat(7.000009F, 40F);
            this.xrLineGroupHeader.Name = "xrLineGroupHeader";
            this.xrLineGroupHeader.SizeF = new SizeF(793.623F, 2.000004F);
            // 
            // xrLabelGroupValue3
            // 
            this.xrLabelGroupValue3.BackColor = Color.Transparent;
            this.xrLabelGroupValue3.BorderColor = Color.White;
            this.xrLabelGroupValue3.Borders = BorderSide.None;
            this.xrLabelGroupValue3.CanGrow = false;
            this.xrLabelGroupValue3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelGroupValue3.Font = new Font("", 8F);
            this.xrLabelGroupValue3.ForeColor = Color.Black;
            this.xrLabelGroupValue3.LocationFloat = new PointFloat(157.9167F, 20F);
            this.xrLabelGroupValue3.Name = "xrLabelGroupValue3";
            this.xrLabelGroupValue3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelGroupValue3.SizeF = new SizeF(123.4133F, 20F);
            this.xrLabelGroupValue3.StyleName = "groupDataStyle";
            this.xrLabelGroupValue3.StylePriority.UseBackColor = false;
            this.xrLabelGroupValue3.StylePriority.UseBorderColor = false;
            this.xrLabelGroupValue3.StylePriority.UseBorders = false;
            this.xrLabelGroupValue3.StylePriority.UseFont = false;
            this.xrLabelGroupValue3.StylePriority.UsePadding = false;
            this.xrLabelGroupValue3.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "";
            this.xrLabelGroupValue3.Summary = xrSummary2;
            this.xrLabelGroupValue3.Text = "";
            this.xrLabelGroupValue3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupCaption3
            // 
            this.xrLabelGroupCaption3.BackColor = Color.Transparent;
            this.xrLabelGroupCaption3.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelGroupCaption3.LocationFloat = new PointFloat(6.49999F, 20F);
            this.xrLabelGroupCaption3.Name = "xrLabelGroupCaption3";
            this.xrLabelGroupCaption3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupCaption3.SizeF = new SizeF(151.4167F, 20F);
            this.xrLabelGroupCaption3.StyleName = "groupCaptionStyle";
            this.xrLabelGroupCaption3.StylePriority.UseBackColor = false;
            this.xrLabelGroupCaption3.StylePriority.UseFont = false;
            this.xrLabelGroupCaption3.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupCaption3.Text = "";
            this.xrLabelGroupCaption3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupValue4
            // 
            this.xrLabelGroupValue4.BackColor = Color.Transparent;
            this.xrLabelGroupValue4.BorderColor = Color.White;
            this.xrLabelGroupValue4.Borders = BorderSide.None;
            this.xrLabelGroupValue4.CanGrow = false;
            this.xrLabelGroupValue4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "", "")});
            this.xrLabelGroupValue4.Font = new Font("", 8F);
            this.xrLabelGroupValue4.ForeColor = Color.Black;
            this.xrLabelGroupValue4.LocationFloat = new PointFloat(420.2916F, 20F);
            this.xrLabelGroupValue4.Name = "xrLabelGroupValue4";
            this.xrLabelGroupValue4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelGroupValue4.SizeF = new SizeF(123.4133F, 20F);
            this.xrLabelGroupValue4.StyleName = "groupDataStyle";
            this.xrLabelGroupValue4.StylePriority.UseBackColor = false;
            this.xrLabelGroupValue4.StylePriority.UseBorderColor = false;
            this.xrLabelGroupValue4.StylePriority.UseBorders = false;
            this.xrLabelGroupValue4.StylePriority.UseFont = false;
            this.xrLabelGroupValue4.StylePriority.UsePadding = false;
            this.xrLabelGroupValue4.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "";
            this.xrLabelGroupValue4.Summary = xrSummary3;
            this.xrLabelGroupValue4.Text = "";
            this.xrLabelGroupValue4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupCaption1
            // 
            this.xrLabelGroupCaption1.BackColor = Color.Transparent;
            this.xrLabelGroupCaption1.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelGroupCaption1.LocationFloat = new PointFloat(6.49999F, 0F);
            this.xrLabelGroupCaption1.Name = "xrLabelGroupCaption1";
            this.xrLabelGroupCaption1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupCaption1.SizeF = new SizeF(151.42F, 20F);
            this.xrLabelGroupCaption1.StyleName = "groupCaptionStyle";
            this.xrLabelGroupCaption1.StylePriority.UseBackColor = false;
            this.xrLabelGroupCaption1.StylePriority.UseFont = false;
            this.xrLabelGroupCaption1.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupCaption1.Text = "";
            this.xrLabelGroupCaption1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupCaption4
            // 
            this.xrLabelGroupCaption4.BackColor = Color.Transparent;
            this.xrLabelGroupCaption4.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelGroupCaption4.LocationFloat = new PointFloat(297.8749F, 20F);
            this.xrLabelGroupCaption4.Name = "xrLabelGroupCaption4";
            this.xrLabelGroupCaption4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupCaption4.SizeF = new SizeF(122.25F, 20F);
            this.xrLabelGroupCaption4.StyleName = "groupCaptionStyle";
            this.xrLabelGroupCaption4.StylePriority.UseBackColor = false;
            this.xrLabelGroupCaption4.StylePriority.UseFont = false;
            this.xrLabelGroupCaption4.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupCaption4.Text = "";
            this.xrLabelGroupCaption4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupCaption5
            // 
            this.xrLabelGroupCaption5.BackColor = Color.Transparent;
            this.xrLabelGroupCaption5.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelGroupCaption5.LocationFloat = new PointFloat(655.7083F, 20.00001F);
            this.xrLabelGroupCaption5.Name = "xrLabelGroupCaption5";
            this.xrLabelGroupCaption5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupCaption5.SizeF = new SizeF(53.37494F, 20F);
            this.xrLabelGroupCaption5.StyleName = "groupCaptionStyle";
            this.xrLabelGroupCaption5.StylePriority.UseBackColor = false;
            this.xrLabelGroupCaption5.StylePriority.UseFont = false;
            this.xrLabelGroupCaption5.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupCaption5.Text = "";
            this.xrLabelGroupCaption5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupValue1
            // 
            this.xrLabelGroupValue1.BackColor = Color.Transparent;
            this.xrLabelGroupValue1.BorderColor = Color.White;
            this.xrLabelGroupValue1.Borders = BorderSide.None;
            this.xrLabelGroupValue1.CanGrow = false;
            this.xrLabelGroupValue1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrLabelGroupValue1.Font = new Font("", 8F);
            this.xrLabelGroupValue1.ForeColor = Color.Black;
            this.xrLabelGroupValue1.LocationFloat = new PointFloat(157.92F, 0F);
            this.xrLabelGroupValue1.Name = "xrLabelGroupValue1";
            this.xrLabelGroupValue1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelGroupValue1.SizeF = new SizeF(123.4133F, 20F);
            this.xrLabelGroupValue1.StyleName = "groupDataStyle";
            this.xrLabelGroupValue1.StylePriority.UseBackColor = false;
            this.xrLabelGroupValue1.StylePriority.UseBorderColor = false;
            this.xrLabelGroupValue1.StylePriority.UseBorders = false;
            this.xrLabelGroupValue1.StylePriority.UseFont = false;
            this.xrLabelGroupValue1.StylePriority.UsePadding = false;
            this.xrLabelGroupValue1.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "";
            this.xrLabelGroupValue1.Summary = xrSummary4;
            this.xrLabelGroupValue1.Text = "";
            this.xrLabelGroupValue1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupCaption2
            // 
            this.xrLabelGroupCaption2.BackColor = Color.Transparent;
            this.xrLabelGroupCaption2.Font = new Font("", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelGroupCaption2.LocationFloat = new PointFloat(297.8749F, 0F);
            this.xrLabelGroupCaption2.Name = "xrLabelGroupCaption2";
            this.xrLabelGroupCaption2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupCaption2.SizeF = new SizeF(122.25F, 20F);
            this.xrLabelGroupCaption2.StyleName = "groupCaptionStyle";
            this.xrLabelGroupCaption2.StylePriority.UseBackColor = false;
            this.xrLabelGroupCaption2.StylePriority.UseFont = false;
            this.xrLabelGroupCaption2.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupCaption2.Text = "";
            this.xrLabelGroupCaption2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupValue5
            // 
            this.xrLabelGroupValue5.BackColor = Color.Transparent;
            this.xrLabelGroupValue5.BorderColor = Color.White;
            this.xrLabelGroupValue5.Borders = BorderSide.None;
            this.xrLabelGroupValue5.CanGrow = false;
            this.xrLabelGroupValue5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrLabelGroupValue5.Font = new Font("", 8F);
            this.xrLabelGroupValue5.ForeColor = Color.Black;
            this.xrLabelGroupValue5.LocationFloat = new PointFloat(710.4167F, 20F);
            this.xrLabelGroupValue5.Name = "xrLabelGroupValue5";
            this.xrLabelGroupValue5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelGroupValue5.SizeF = new SizeF(83.45831F, 20F);
            this.xrLabelGroupValue5.StyleName = "groupDataStyle";
            this.xrLabelGroupValue5.StylePriority.UseBackColor = false;
            this.xrLabelGroupValue5.StylePriority.UseBorderColor = false;
            this.xrLabelGroupValue5.StylePriority.UseBorders = false;
            this.xrLabelGroupValue5.StylePriority.UseFont = false;
            this.xrLabelGroupValue5.StylePriority.UsePadding = false;
            this.xrLabelGroupValue5.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "";
            this.xrLabelGroupValue5.Summary = xrSummary5;
            this.xrLabelGroupValue5.Text = "";
            this.xrLabelGroupValue5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelGroupValue2
            // 
            this.xrLabelGroupValue2.BackColor = Color.Transparent;
            this.xrLabelGroupValue2.BorderColor = Color.White;
            this.xrLabelGroupValue2.Borders = BorderSide.None;
            this.xrLabelGroupValue2.CanGrow = false;
            this.xrLabelGroupValue2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "")});
            this.xrLabelGroupValue2.Font = new Font("", 8F);
            this.xrLabelGroupValue2.ForeColor = Color.Black;
            this.xrLabelGroupValue2.LocationFloat = new PointFloat(420.2916F, 0F);
            this.xrLabelGroupValue2.Name = "xrLabelGroupValue2";
            this.xrLabelGroupValue2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelGroupValue2.SizeF = new SizeF(222.5835F, 20F);
            this.xrLabelGroupValue2.StyleName = "groupDataStyle";
            this.xrLabelGroupValue2.StylePriority.UseBackColor = false;
            this.xrLabelGroupValue2.StylePriority.UseBorderColor = false;
            this.xrLabelGroupValue2.StylePriority.UseBorders = false;
            this.xrLabelGroupValue2.StylePriority.UseFont = false;
            this.xrLabelGroupValue2.StylePriority.UsePadding = false;
            this.xrLabelGroupValue2.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "";
            this.xrLabelGroupValue2.Summary = xrSummary6;
            this.xrLabelGroupValue2.Text = "";
            this.xrLabelGroupValue2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelHeader5Top
            // 
            this.xrLabelHeader5Top.BackColor = Color.CornflowerBlue;
            this.xrLabelHeader5Top.BorderColor = Color.Black;
            this.xrLabelHeader5Top.Borders = BorderSide.All;
            this.xrLabelHeader5Top.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader5Top.ForeColor = Color.White;
            this.xrLabelHeader5Top.LocationFloat = new PointFloat(575.54F, 0F);
            this.xrLabelHeader5Top.Name = "xrLabelHeader5Top";
            this.xrLabelHeader5Top.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader5Top.SizeF = new SizeF(225.0831F, 25F);
            this.xrLabelHeader5Top.StyleName = "headerTopStyle";
            this.xrLabelHeader5Top.StylePriority.UseBorderColor = false;
            this.xrLabelHeader5Top.StylePriority.UseBorders = false;
            this.xrLabelHeader5Top.StylePriority.UseFont = false;
            this.xrLabelHeader5Top.StylePriority.UsePadding = false;
            this.xrLabelHeader5Top.Text = "";
            this.xrLabelHeader5Top.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader3Top
            // 
            this.xrLabelHeader3Top.BackColor = Color.CornflowerBlue;
            this.xrLabelHeader3Top.BorderColor = Color.Black;
            this.xrLabelHeader3Top.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.xrLabelHeader3Top.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader3Top.ForeColor = Color.White;
            this.xrLabelHeader3Top.LocationFloat = new PointFloat(337F, 0F);
            this.xrLabelHeader3Top.Name = "xrLabelHeader3Top";
            this.xrLabelHeader3Top.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader3Top.SizeF = new SizeF(238.54F, 25F);
            this.xrLabelHeader3Top.StyleName = "headerTopStyle";
            this.xrLabelHeader3Top.StylePriority.UseBorderColor = false;
            this.xrLabelHeader3Top.StylePriority.UseBorders = false;
            this.xrLabelHeader3Top.StylePriority.UseFont = false;
            this.xrLabelHeader3Top.StylePriority.UsePadding = false;
            this.xrLabelHeader3Top.Text = "";
            this.xrLabelHeader3Top.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader6
            // 
            this.xrLabelHeader6.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrLabelHeader6.BorderColor = Color.Black;
            this.xrLabelHeader6.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrLabelHeader6.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader6.ForeColor = Color.White;
            this.xrLabelHeader6.LocationFloat = new PointFloat(742.54F, 25F);
            this.xrLabelHeader6.Name = "xrLabelHeader6";
            this.xrLabelHeader6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader6.SizeF = new SizeF(58.08307F, 25F);
            this.xrLabelHeader6.StyleName = "headerStyle";
            this.xrLabelHeader6.StylePriority.UseBorderColor = false;
            this.xrLabelHeader6.StylePriority.UseBorders = false;
            this.xrLabelHeader6.StylePriority.UseFont = false;
            this.xrLabelHeader6.StylePriority.UsePadding = false;
            this.xrLabelHeader6.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader6.Text = "";
            this.xrLabelHeader6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader5
            // 
            this.xrLabelHeader5.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrLabelHeader5.BorderColor = Color.Black;
            this.xrLabelHeader5.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrLabelHeader5.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader5.ForeColor = Color.White;
            this.xrLabelHeader5.LocationFloat = new PointFloat(575.54F, 25F);
            this.xrLabelHeader5.Name = "xrLabelHeader5";
            this.xrLabelHeader5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader5.SizeF = new SizeF(167F, 25F);
            this.xrLabelHeader5.StyleName = "headerStyle";
            this.xrLabelHeader5.StylePriority.UseBorderColor = false;
            this.xrLabelHeader5.StylePriority.UseBorders = false;
            this.xrLabelHeader5.StylePriority.UseFont = false;
            this.xrLabelHeader5.StylePriority.UsePadding = false;
            this.xrLabelHeader5.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader5.Text = "";
            this.xrLabelHeader5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader4
            // 
            this.xrLabelHeader4.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrLabelHeader4.BorderColor = Color.Black;
            this.xrLabelHeader4.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrLabelHeader4.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader4.ForeColor = Color.White;
            this.xrLabelHeader4.LocationFloat = new PointFloat(504F, 25F);
            this.xrLabelHeader4.Name = "xrLabelHeader4";
            this.xrLabelHeader4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader4.SizeF = new SizeF(71.53998F, 25F);
            this.xrLabelHeader4.StyleName = "headerStyle";
            this.xrLabelHeader4.StylePriority.UseBorderColor = false;
            this.xrLabelHeader4.StylePriority.UseBorders = false;
            this.xrLabelHeader4.StylePriority.UseFont = false;
            this.xrLabelHeader4.StylePriority.UsePadding = false;
            this.xrLabelHeader4.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader4.Text = "";
            this.xrLabelHeader4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader3
            // 
            this.xrLabelHeader3.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(135)))), ((int)(((byte)(54)))));
            this.xrLabelHeader3.BorderColor = Color.Black;
            this.xrLabelHeader3.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
            this.xrLabelHeader3.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader3.ForeColor = Color.White;
            this.xrLabelHeader3.LocationFloat = new PointFloat(337F, 25F);
            this.xrLabelHeader3.Name = "xrLabelHeader3";
            this.xrLabelHeader3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader3.SizeF = new SizeF(167F, 25F);
            this.xrLabelHeader3.StyleName = "headerStyle";
            this.xrLabelHeader3.StylePriority.UseBorderColor = false;
            this.xrLabelHeader3.StylePriority.UseBorders = false;
            this.xrLabelHeader3.StylePriority.UseFont = false;
            this.xrLabelHeader3.StylePriority.UsePadding = false;
            this.xrLabelHeader3.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader3.Text = "";
            this.xrLabelHeader3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader2
            // 
            this.xrLabelHeader2.BackColor = Color.CornflowerBlue;
            this.xrLabelHeader2.BorderColor = Color.Black;
            this.xrLabelHeader2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.xrLabelHeader2.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader2.ForeColor = Color.White;
            this.xrLabelHeader2.LocationFloat = new PointFloat(172F, 0F);
            this.xrLabelHeader2.Name = "xrLabelHeader2";
            this.xrLabelHeader2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader2.SizeF = new SizeF(165F, 50F);
            this.xrLabelHeader2.StyleName = "headerStyle";
            this.xrLabelHeader2.StylePriority.UseBorderColor = false;
            this.xrLabelHeader2.StylePriority.UseBorders = false;
            this.xrLabelHeader2.StylePriority.UseFont = false;
            this.xrLabelHeader2.StylePriority.UsePadding = false;
            this.xrLabelHeader2.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader2.Text = "";
            this.xrLabelHeader2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabelHeader1
            // 
            this.xrLabelHeader1.BackColor = Color.CornflowerBlue;
            this.xrLabelHeader1.BorderColor = Color.Black;
            this.xrLabelHeader1.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
            this.xrLabelHeader1.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelHeader1.ForeColor = Color.White;
            this.xrLabelHeader1.LocationFloat = new PointFloat(7.000009F, 0F);
            this.xrLabelHeader1.Name = "xrLabelHeader1";
            this.xrLabelHeader1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelHeader1.SizeF = new SizeF(165F, 50F);
            this.xrLabelHeader1.StyleName = "headerStyle";
            this.xrLabelHeader1.StylePriority.UseBorderColor = false;
            this.xrLabelHeader1.StylePriority.UseBorders = false;
            this.xrLabelHeader1.StylePriority.UseFont = false;
            this.xrLabelHeader1.StylePriority.UsePadding = false;
            this.xrLabelHeader1.StylePriority.UseTextAlignment = false;
            this.xrLabelHeader1.Text = "";
            this.xrLabelHeader1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new XRControl[] {
            this.xrLabelHeader2,
            this.xrLabelHeader1,
            this.xrLabelHeader3,
            this.xrLabelHeader4,
            this.xrLabelHeader6,
            this.xrLabelHeader3Top,
            this.xrLabelHeader5Top,
            this.xrLabelHeader5});
            this.groupHeaderColumns.HeightF = 50F;
            this.groupHeaderColumns.Level = 1;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // dateRangeParameter
            // 
            this.dateRangeParameter.Description = "xrLabelDateRange";
            this.dateRangeParameter.Name = "xrLabelDateRange";
            this.dateRangeParameter.Visible = false;
            // 
            // extraParameter
            // 
            this.extraParameter.Description = "";
            this.extraParameter.Name = "";
            this.extraParameter.Visible = false;
            // 
            // showRetailParameter
            // 
            this.showRetailParameter.Description = "showRetail";
            this.showRetailParameter.Name = "showRetail";
            this.showRetailParameter.Visible = false;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new XRControl[] {
            this.xrLineGroupFooter});
            this.groupFooter.HeightF = 2F;
            this.groupFooter.Name = "groupFooter";
            // 
            // xrLineGroupFooter
            // 
            this.xrLineGroupFooter.LocationFloat = new PointFloat(6.5F, 0F);
            this.xrLineGroupFooter.Name = "xrLineGroupFooter";
            this.xrLineGroupFooter.SizeF = new SizeF(794.123F, 2F);
            // 
            // sortStatementParameter
            // 
            this.sortStatementParameter.Description = "SortStatement";
            this.sortStatementParameter.Name = "SortStatement";
            this.sortStatementParameter.Visible = false;
            // 
            // showDataTotalParameter
            // 
            this.showDataTotalParameter.Description = "ShowDataTotal";
            this.showDataTotalParameter.Name = "ShowDataTotal";
            this.showDataTotalParameter.Visible = false;
            // 
            // titleStyle
            // 
            this.titleStyle.ForeColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.titleStyle.Name = "titleStyle";
            // 
            // fieldCaptionStyle
            // 
            this.fieldCaptionStyle.BackColor = Color.White;
            this.fieldCaptionStyle.ForeColor = Color.Black;
            this.fieldCaptionStyle.Name = "fieldCaptionStyle";
            // 
            // pageInfoStyle
            // 
            this.pageInfoStyle.BackColor = Color.White;
            this.pageInfoStyle.ForeColor = Color.Black;
            this.pageInfoStyle.Name = "pageInfoStyle";
            // 
            // groupCaptionStyle
            // 
            this.groupCaptionStyle.BackColor = Color.White;
            this.groupCaptionStyle.ForeColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.groupCaptionStyle.Name = "groupCaptionStyle";
            // 
            // groupDataStyle
            // 
            this.groupDataStyle.BackColor = Color.White;
            this.groupDataStyle.ForeColor = Color.Black;
            this.groupDataStyle.Name = "groupDataStyle";
            // 
            // headerTopStyle
            // 
            this.headerTopStyle.BackColor = Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.headerTopStyle.ForeColor = Color.Black;
            this.headerTopStyle.Name = "headerTopStyle";
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = Color.CornflowerBlue;
            this.headerStyle.ForeColor = Color.Black;
            this.headerStyle.Name = "headerStyle";
            // 
            // totalStyle
            // 
            this.totalStyle.BackColor = Color.Orange;
            this.totalStyle.ForeColor = Color.White;
            this.totalStyle.Name = "totalStyle";
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = Color.White;
            this.evenStyle.ForeColor = Color.Black;
            this.evenStyle.Name = "evenStyle";
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.oddStyle.ForeColor = Color.Black;
            this.oddStyle.Name = "oddStyle";
            // 
            // oDataParameter
            // 
            this.oDataParameter.Description = "OData";
            this.oDataParameter.Name = "OData";
            this.oDataParameter.Visible = false;
            // 
            // DeliveryBrokerageReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.rptGrpDateBrk,
            this.groupHeaderColumns,
            this.groupFooter});
            this.Margins = new System.Drawing.Printing.Margins(15, 12, 0, 14);
            this.Parameters.AddRange(new Parameter[] {
            this.dateRangeParameter,
            this.titleParameter,
            this.headerLine2Parameter,
            this.headerLine3Parameter,
            this.extraParameter,
            this.showRetailParameter,
            this.sortStatementParameter,
            this.showDataTotalParameter,
            this.oDataParameter});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.titleStyle,
            this.fieldCaptionStyle,
            this.pageInfoStyle,
            this.groupCaptionStyle,
            this.groupDataStyle,
            this.headerTopStyle,
            this.headerStyle,
            this.totalStyle,
            this.evenStyle,
            this.oddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

#pragma warning restore 1591

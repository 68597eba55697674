/*
 * Lays out a DevExpress report of revenue and cost counts and amounts per terminal and broker, and
 * fills it from an XML file on disk. The constructor builds the bands, then applies the user's run
 * date and time settings, then hooks the data source event. When the report needs data, the
 * handler sets the firm logo and loads the XML named by repFilterParam into a DataTable. It then
 * writes the dates caption and, for two marker values of IDTEntryDateStop, adds a grouping field
 * to AreaHeader. The calling code must set the parameters before the report renders.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Security.Cryptography;
    using DevExpress.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using Model;

    public class TerminalBrokerageReport : ReportBase {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel lblRunDate;
        private XRPageInfo pageInfoRunDate;
        private XRLabel lblRunTime;
        private XRPageInfo pageInfoRunTime;
        private XRLabel lblPage;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel lblReportCode;
        private GroupHeaderBand ColumnHeader;
        private GroupHeaderBand DatesHeader;
        private Parameter IDTEntryDateStart;
        private Parameter ReportTitle;
        internal XRLabel lblColTerminal;
        internal XRLabel lblColBroker;
        internal XRLabel lblColRevenueAmount;
        internal XRLabel lblColCostCount;
        internal XRLabel lblColCostAmount;
        internal XRLabel lblColRevenueCount;
        internal XRLabel lblColCostGroup;
        internal XRLabel lblColRevenueGroup;
        internal XRLabel txtBrokerName;
        internal XRLabel txtCostLoads;
        internal XRLabel txtRevenueLoads;
        internal XRLabel txtTerminalName;
        private XRLabel lblCostLoadsCaption;
        private XRLabel lblRevenueLoadsCaption;
        private XRLabel lblTerminalCaption;
        private XRLabel lblBrokerCaption;
        internal XRLabel txtCostAmount;
        internal XRLabel txtCostCount;
        internal XRLabel txtRevenueCount;
        internal XRLabel txtRevenueAmount;
        internal XRLabel txtBroker;
        internal XRLabel txtTerminal;
        private XRLabel lblReportTitle;
        private Parameter ReportSubTitle;
        private Parameter ReportCriteria;
        private Parameter ReportFilter;
        private Parameter IDTbroker;
        private XRLabel lblHeaderLine1;
        private XRLabel lblHeaderLine2;
        private XRLabel txtDatesProcessing;
        private Parameter IDTEntryDateStop;
        /// <summary>
        /// Per-group block showing totals and margin; the designer gives it no grouping field, so
        /// one exists only when the data source handler adds it.
        /// </summary>
        private GroupHeaderBand AreaHeader;
        private GroupFooterBand AreaFooter;
        private XRLine lineAreaFooter;
        private PageFooterBand PageFooter;
        private XRPictureBox imgLogo;
        private XRLine lineAreaHeader;
        private XRControlStyle Title;
        private XRControlStyle GroupCaption1;
        private XRControlStyle GroupData1;
        private XRControlStyle FieldCaption;
        private XRControlStyle DataField;
        private XRControlStyle GroupHeaderOrange;
        private XRControlStyle GroupHeaderBlue;
        private XRControlStyle GroupFooterOrange;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        /// <summary>
        /// Holds the XML file name that the data source handler appends to the download folder
        /// path.
        /// </summary>
        private Parameter repFilterParam;
        /// <summary>
        /// Read through this field rather than by parameter name; only its string form is compared.
        /// </summary>
        private Parameter idSelectedRun;
        internal XRLabel txtRevenueTotal;
        private XRLabel lblRevenueTotalCaption;
        internal XRLabel txtCostTotal;
        private XRLabel lblCostTotalCaption;
        internal XRLabel txtMargin;
        private XRLabel lblMarginCaption;
        private modUser user = new modUser();
        private System.ComponentModel.IContainer components = null;

        public TerminalBrokerageReport() {
            // Must run first: VariableBinding and the handler use labels that stay null until this
            // creates them.
            InitializeComponent();

            // The user object replaces the one from the field initializer and must be set before
            // VariableBinding and the data source handler read its flags.
            user = AppUser.GetUserObj();
            // Parameters are filled in by the calling code, so the viewer does not prompt for
            // them.
            RequestParameters = false;
            
            VariableBinding();

            // The handler runs whenever the report demands data, which reloads the XML and
            // rebuilds the dates caption each time.
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }

        /// <summary>
        /// Called once from the constructor, so changes to the user's flags after construction do
        /// not affect this instance.
        /// </summary>
        private void VariableBinding() {
            // The run date and run time labels are hidden together with their values, so no
            // caption is left without a value beside it.
            pageInfoRunDate.Visible = lblRunDate.Visible = user.ShowRunDate;
            pageInfoRunTime.Visible = lblRunTime.Visible = user.ShowRunTime;
        }

        void Report_DataSourceDemanded(object sender, EventArgs e) {
            // The logo URL is looked up per firm; an empty or blank result leaves imgLogo with
            // whatever image it already had.
            string logoToUse = ExtensionMethods.HelperMethods.ClientLogoUrl(user.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoToUse)) 
                imgLogo.ImageUrl = logoToUse;

            // For example, a repFilterParam value of "run.xml" reads the folder path followed by
            // "run.xml", with no separator added here.
            DataTable dtTable = new DataTable();
            // The file name comes from the repFilterParam value appended to the download folder
            // path; ReadXml throws if the file is missing or not readable XML, so the report fails
            // before any band renders.
            dtTable.ReadXml(BLL.bllBase.getDownloadPath("") + Parameters["repFilterParam"].Value); 
            // The detail and area bindings use a null data member, so their field names, such as
            // "Terminal" and "CostAmount", must match columns in the loaded XML.
            dtTable.TableName = "InformationTest";
            this.DataSource = dtTable;

            // These parameters are dereferenced without null checks, so each one must have a value
            // before the data source is demanded.
            System.String StartDate = this.Parameters["IDTEntryDateStart"].Value.ToString(); // start date
            // EndDate is used only as a grouping selector below and never appears in printed text.
            System.String EndDate = this.Parameters["IDTEntryDateStop"].Value.ToString();
            System.String SelectedBroker = this.Parameters["IDTbroker"].Value.ToString().Trim();
            // Only an idSelectedRun value of exactly "A" picks the "All Dates, " prefix; a null
            // value converts to an empty string and falls through to "Processing Dates ".
            txtDatesProcessing.Text = System.Convert.ToString(idSelectedRun.Value) == "A" ? "All Dates, " + StartDate.Trim() : "Processing Dates " + StartDate.Trim();

            // Only the exact strings "DateP" and "DateR" add a grouping field; any other value,
            // including a real end date, leaves AreaHeader without group fields, so it never
            // splits the rows by date.
            if (EndDate == "DateP") {
                // GroupFields are appended on each DataSourceDemanded call, so raising the event
                // again on the same instance stacks a second identical grouping field.
                this.AreaHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                    new DevExpress.XtraReports.UI.GroupField("PrActualDate")});
            }
            else if (EndDate == "DateR") {
                // As with the other branch, a second demand on the same instance adds another
                // "ReActualDate" grouping field, and that column must exist in the loaded table.
                this.AreaHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                    new DevExpress.XtraReports.UI.GroupField("ReActualDate")});
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every band, control, style and parameter between BeginInit and EndInit.
        /// DatesHeader is at level 2 and ColumnHeader at level 1, so the dates caption prints above
        /// the column titles. Both repeat on every page. Detail cells name EvenStyle and OddStyle
        /// so that alternate rows get different backgrounds, and amounts use the currency format
        /// "{0:c2}".
        /// </summary>
        private void InitializeComponent() {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            this.Detail = new DetailBand();
            this.txtTerminal = new XRLabel();
            this.txtCostAmount = new XRLabel();
            this.txtRevenueCount = new XRLabel();
            this.txtRevenueAmount = new XRLabel();
            this.txtBroker = new XRLabel();
            this.txtCostCount = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.imgLogo = new XRPictureBox();
            this.lblHeaderLine1 = new XRLabel();
            this.ReportSubTitle = new Parameter();
            this.lblHeaderLine2 = new XRLabel();
            this.ReportCriteria = new Parameter();
            this.lblReportTitle = new XRLabel();
            this.ReportTitle = new Parameter();
            this.lblReportCode = new XRLabel();
            this.pageInfoPageNumber = new XRPageInfo();
            this.lblPage = new XRLabel();
            this.pageInfoRunTime = new XRPageInfo();
            this.lblRunTime = new XRLabel();
            this.pageInfoRunDate = new XRPageInfo();
            this.lblRunDate = new XRLabel();
            this.ColumnHeader = new GroupHeaderBand();
            this.lblColCostGroup = new XRLabel();
            this.lblColRevenueGroup = new XRLabel();
            this.lblColCostCount = new XRLabel();
            this.lblColCostAmount = new XRLabel();
            this.lblColRevenueCount = new XRLabel();
            this.lblColRevenueAmount = new XRLabel();
            this.lblColBroker = new XRLabel();
            this.lblColTerminal = new XRLabel();
            this.DatesHeader = new GroupHeaderBand();
            this.txtDatesProcessing = new XRLabel();
            this.IDTEntryDateStart = new Parameter();
            this.txtBrokerName = new XRLabel();
            this.txtCostLoads = new XRLabel();
            this.txtRevenueLoads = new XRLabel();
            this.txtTerminalName = new XRLabel();
            this.lblCostLoadsCaption = new XRLabel();
            this.lblRevenueLoadsCaption = new XRLabel();
            this.lblTerminalCaption = new XRLabel();
            this.lblBrokerCaption = new XRLabel();
            this.ReportFilter = new Parameter();
            this.IDTbroker = new Parameter();
            this.IDTEntryDateStop = new Parameter();
            this.AreaHeader = new GroupHeaderBand();
            this.txtMargin = new XRLabel();
            this.lblMarginCaption = new XRLabel();
            this.txtCostTotal = new XRLabel();
            this.lblCostTotalCaption = new XRLabel();
            this.txtRevenueTotal = new XRLabel();
            this.lblRevenueTotalCaption = new XRLabel();
            this.lineAreaHeader = new XRLine();
            this.AreaFooter = new GroupFooterBand();
            this.lineAreaFooter = new XRLine();
            this.PageFooter = new PageFooterBand();
            this.Title = new XRControlStyle();
            this.GroupCaption1 = new XRControlStyle();
            this.GroupData1 = new XRControlStyle();
            this.FieldCaption = new XRControlStyle();
            this.DataField = new XRControlStyle();
            this.GroupHeaderOrange = new XRControlStyle();
            this.GroupHeaderBlue = new XRControlStyle();
            this.GroupFooterOrange = new XRControlStyle();
            this.EvenStyle = new XRControlStyle();
            this.OddStyle = new XRControlStyle();
            this.repFilterParam = new Parameter();
            this.idSelectedRun = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.txtTerminal,
            this.txtCostAmount,
            this.txtRevenueCount,
            this.txtRevenueAmount,
            this.txtBroker,
            this.txtCostCount});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // txtTerminal
            // 
            this.txtTerminal.BorderColor = Color.Black;
            this.txtTerminal.Borders = BorderSide.Left;
            this.txtTerminal.CanGrow = false;
            this.txtTerminal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Terminal")});
            this.txtTerminal.EvenStyleName = "EvenStyle";
            this.txtTerminal.Font = new DXFont("Tahoma", 8F);
            this.txtTerminal.ForeColor = Color.Black;
            this.txtTerminal.LocationFloat = new DevExpress.Utils.PointFloat(6.000001F, 0F);
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.OddStyleName = "OddStyle";
            this.txtTerminal.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtTerminal.SizeF = new SizeF(170F, 20F);
            this.txtTerminal.StylePriority.UseBorderColor = false;
            this.txtTerminal.StylePriority.UseBorders = false;
            this.txtTerminal.StylePriority.UseFont = false;
            this.txtTerminal.StylePriority.UseForeColor = false;
            this.txtTerminal.StylePriority.UsePadding = false;
            this.txtTerminal.StylePriority.UseTextAlignment = false;
            this.txtTerminal.TextAlignment = TextAlignment.MiddleRight;
            this.txtTerminal.TextFormatString = "{0}";
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.BorderColor = Color.Black;
            this.txtCostAmount.Borders = BorderSide.Left;
            this.txtCostAmount.CanGrow = false;
            this.txtCostAmount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CostAmount", "{0:c2}")});
            this.txtCostAmount.EvenStyleName = "EvenStyle";
            this.txtCostAmount.Font = new DXFont("Tahoma", 8F);
            this.txtCostAmount.ForeColor = Color.Black;
            this.txtCostAmount.LocationFloat = new DevExpress.Utils.PointFloat(536F, 0F);
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.OddStyleName = "OddStyle";
            this.txtCostAmount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtCostAmount.SizeF = new SizeF(121F, 20F);
            this.txtCostAmount.StylePriority.UseBorderColor = false;
            this.txtCostAmount.StylePriority.UseBorders = false;
            this.txtCostAmount.StylePriority.UseFont = false;
            this.txtCostAmount.StylePriority.UseForeColor = false;
            this.txtCostAmount.StylePriority.UsePadding = false;
            this.txtCostAmount.StylePriority.UseTextAlignment = false;
            this.txtCostAmount.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtRevenueCount
            // 
            this.txtRevenueCount.BorderColor = Color.Black;
            this.txtRevenueCount.Borders = BorderSide.Left;
            this.txtRevenueCount.CanGrow = false;
            this.txtRevenueCount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "RevenueCount")});
            this.txtRevenueCount.EvenStyleName = "EvenStyle";
            this.txtRevenueCount.Font = new DXFont("Tahoma", 8F);
            this.txtRevenueCount.ForeColor = Color.Black;
            this.txtRevenueCount.LocationFloat = new DevExpress.Utils.PointFloat(466F, 0F);
            this.txtRevenueCount.Name = "txtRevenueCount";
            this.txtRevenueCount.OddStyleName = "OddStyle";
            this.txtRevenueCount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtRevenueCount.SizeF = new SizeF(70.00006F, 20F);
            this.txtRevenueCount.StylePriority.UseBorderColor = false;
            this.txtRevenueCount.StylePriority.UseBorders = false;
            this.txtRevenueCount.StylePriority.UseFont = false;
            this.txtRevenueCount.StylePriority.UseForeColor = false;
            this.txtRevenueCount.StylePriority.UsePadding = false;
            this.txtRevenueCount.StylePriority.UseTextAlignment = false;
            this.txtRevenueCount.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // txtRevenueAmount
            // 
            this.txtRevenueAmount.BorderColor = Color.Black;
            this.txtRevenueAmount.Borders = BorderSide.Left;
            this.txtRevenueAmount.CanGrow = false;
            this.txtRevenueAmount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "RevenueAmount", "{0:c2}")});
            this.txtRevenueAmount.EvenStyleName = "EvenStyle";
            this.txtRevenueAmount.Font = new DXFont("Tahoma", 8F);
            this.txtRevenueAmount.ForeColor = Color.Black;
            this.txtRevenueAmount.LocationFloat = new DevExpress.Utils.PointFloat(346F, 0F);
            this.txtRevenueAmount.Name = "txtRevenueAmount";
            this.txtRevenueAmount.OddStyleName = "OddStyle";
            this.txtRevenueAmount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtRevenueAmount.SizeF = new SizeF(120F, 20F);
            this.txtRevenueAmount.StylePriority.UseBorderColor = false;
            this.txtRevenueAmount.StylePriority.UseBorders = false;
            this.txtRevenueAmount.StylePriority.UseFont = false;
            this.txtRevenueAmount.StylePriority.UseForeColor = false;
            this.txtRevenueAmount.StylePriority.UsePadding = false;
            this.txtRevenueAmount.StylePriority.UseTextAlignment = false;
            this.txtRevenueAmount.TextAlignment = TextAlignment.MiddleRight;
            // 
            // txtBroker
            // 
            this.txtBroker.BorderColor = Color.Black;
            this.txtBroker.Borders = BorderSide.Left;
            this.txtBroker.CanGrow = false;
            this.txtBroker.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Broker")});
            this.txtBroker.EvenStyleName = "EvenStyle";
            this.txtBroker.Font = new DXFont("Tahoma", 8F);
            this.txtBroker.ForeColor = Color.Black;
            this.txtBroker.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.txtBroker.Name = "txtBroker";
            this.txtBroker.OddStyleName = "OddStyle";
            this.txtBroker.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtBroker.SizeF = new SizeF(170F, 20F);
            this.txtBroker.StylePriority.UseBorderColor = false;
            this.txtBroker.StylePriority.UseBorders = false;
            this.txtBroker.StylePriority.UseFont = false;
            this.txtBroker.StylePriority.UseForeColor = false;
            this.txtBroker.StylePriority.UsePadding = false;
            this.txtBroker.StylePriority.UseTextAlignment = false;
            this.txtBroker.TextAlignment = TextAlignment.MiddleRight;
            this.txtBroker.TextFormatString = "{0}";
            // 
            // txtCostCount
            // 
            this.txtCostCount.BorderColor = Color.Black;
            this.txtCostCount.Borders = BorderSide.Left | BorderSide.Right;
            this.txtCostCount.CanGrow = false;
            this.txtCostCount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CostCount")});
            this.txtCostCount.EvenStyleName = "EvenStyle";
            this.txtCostCount.Font = new DXFont("Tahoma", 8F);
            this.txtCostCount.ForeColor = Color.Black;
            this.txtCostCount.LocationFloat = new DevExpress.Utils.PointFloat(656.9999F, 0F);
            this.txtCostCount.Name = "txtCostCount";
            this.txtCostCount.OddStyleName = "OddStyle";
            this.txtCostCount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtCostCount.SizeF = new SizeF(70.99994F, 20F);
            this.txtCostCount.StylePriority.UseBorderColor = false;
            this.txtCostCount.StylePriority.UseBorders = false;
            this.txtCostCount.StylePriority.UseFont = false;
            this.txtCostCount.StylePriority.UseForeColor = false;
            this.txtCostCount.StylePriority.UsePadding = false;
            this.txtCostCount.StylePriority.UseTextAlignment = false;
            this.txtCostCount.TextAlignment = TextAlignment.MiddleCenter;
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
            this.BottomMargin.HeightF = 14.16667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.imgLogo,
            this.lblHeaderLine1,
            this.lblHeaderLine2,
            this.lblReportTitle,
            this.lblReportCode,
            this.pageInfoPageNumber,
            this.lblPage,
            this.pageInfoRunTime,
            this.lblRunTime,
            this.pageInfoRunDate,
            this.lblRunDate});
            this.PageHeader.HeightF = 101.1041F;
            this.PageHeader.Name = "PageHeader";
            // 
            // imgLogo
            // 
            this.imgLogo.LocationFloat = new DevExpress.Utils.PointFloat(656.9999F, 30.5625F);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.SizeF = new SizeF(143.9999F, 52F);
            this.imgLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lblHeaderLine1
            // 
            this.lblHeaderLine1.AutoWidth = true;
            this.lblHeaderLine1.BorderColor = Color.Transparent;
            this.lblHeaderLine1.CanGrow = false;
            this.lblHeaderLine1.CanShrink = true;
            this.lblHeaderLine1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportSubTitle, "Text", "")});
            this.lblHeaderLine1.Font = new DXFont("Tahoma", 9F);
            this.lblHeaderLine1.ForeColor = Color.FromArgb(79, 129, 189);
            this.lblHeaderLine1.KeepTogether = true;
            this.lblHeaderLine1.LocationFloat = new DevExpress.Utils.PointFloat(6F, 55.10416F);
            this.lblHeaderLine1.Multiline = true;
            this.lblHeaderLine1.Name = "lblHeaderLine1";
            this.lblHeaderLine1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderLine1.SizeF = new SizeF(300.29F, 23F);
            this.lblHeaderLine1.StyleName = "Title";
            this.lblHeaderLine1.StylePriority.UseBorderColor = false;
            this.lblHeaderLine1.StylePriority.UseFont = false;
            this.lblHeaderLine1.StylePriority.UseTextAlignment = false;
            this.lblHeaderLine1.Text = "lblHeaderLine1";
            this.lblHeaderLine1.TextAlignment = TextAlignment.MiddleLeft;
            this.lblHeaderLine1.WordWrap = false;
            // 
            // ReportSubTitle
            // 
            this.ReportSubTitle.Description = "ReportSubTitle";
            this.ReportSubTitle.Name = "ReportSubTitle";
            this.ReportSubTitle.Visible = false;
            // 
            // lblHeaderLine2
            // 
            this.lblHeaderLine2.BorderColor = Color.Transparent;
            this.lblHeaderLine2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportCriteria, "Text", "")});
            this.lblHeaderLine2.Font = new DXFont("Tahoma", 9F);
            this.lblHeaderLine2.ForeColor = Color.FromArgb(79, 129, 189);
            this.lblHeaderLine2.LocationFloat = new DevExpress.Utils.PointFloat(6F, 78.10415F);
            this.lblHeaderLine2.Name = "lblHeaderLine2";
            this.lblHeaderLine2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderLine2.SizeF = new SizeF(300.29F, 23F);
            this.lblHeaderLine2.StyleName = "Title";
            this.lblHeaderLine2.StylePriority.UseBorderColor = false;
            this.lblHeaderLine2.StylePriority.UseFont = false;
            this.lblHeaderLine2.StylePriority.UseTextAlignment = false;
            this.lblHeaderLine2.Text = "lblHeaderLine2";
            this.lblHeaderLine2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportCriteria
            // 
            this.ReportCriteria.Description = "ReportCriteria";
            this.ReportCriteria.Name = "ReportCriteria";
            this.ReportCriteria.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BorderColor = Color.Transparent;
            this.lblReportTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.ReportTitle, "Text", "")});
            this.lblReportTitle.Font = new DXFont("Tahoma", 12F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.FromArgb(79, 129, 189);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.000002F, 30.5625F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(552.3333F, 23F);
            this.lblReportTitle.StyleName = "Title";
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "txtDatesProcessing";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportTitle
            // 
            this.ReportTitle.Description = "ReportTitle";
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Visible = false;
            // 
            // lblReportCode
            // 
            this.lblReportCode.Font = new DXFont("Tahoma", 8.25F);
            this.lblReportCode.LocationFloat = new DevExpress.Utils.PointFloat(718.9166F, 6F);
            this.lblReportCode.Name = "lblReportCode";
            this.lblReportCode.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportCode.SizeF = new SizeF(82.08328F, 20F);
            this.lblReportCode.StylePriority.UseFont = false;
            this.lblReportCode.StylePriority.UseTextAlignment = false;
            this.lblReportCode.Text = "Terminal Brokerage";
            this.lblReportCode.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DXFont("Tahoma", 8.25F);
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(623.875F, 6F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new SizeF(50.54156F, 20F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            this.pageInfoPageNumber.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DXFont("Tahoma", 8.25F);
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(547.8333F, 6F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new SizeF(76.04169F, 20F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = "Page:";
            this.lblPage.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageInfoRunTime
            // 
            this.pageInfoRunTime.Font = new DXFont("Tahoma", 8.25F);
            this.pageInfoRunTime.LocationFloat = new DevExpress.Utils.PointFloat(346F, 6F);
            this.pageInfoRunTime.Name = "pageInfoRunTime";
            this.pageInfoRunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunTime.SizeF = new SizeF(54.16666F, 20F);
            this.pageInfoRunTime.StylePriority.UseFont = false;
            this.pageInfoRunTime.StylePriority.UseTextAlignment = false;
            this.pageInfoRunTime.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoRunTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblRunTime
            // 
            this.lblRunTime.Font = new DXFont("Tahoma", 8.25F);
            this.lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(268.9166F, 6F);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunTime.SizeF = new SizeF(77.08336F, 20F);
            this.lblRunTime.StylePriority.UseFont = false;
            this.lblRunTime.StylePriority.UseTextAlignment = false;
            this.lblRunTime.Text = "Run Time:";
            this.lblRunTime.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pageInfoRunDate
            // 
            this.pageInfoRunDate.Font = new DXFont("Tahoma", 8.25F);
            this.pageInfoRunDate.LocationFloat = new DevExpress.Utils.PointFloat(83.08334F, 6F);
            this.pageInfoRunDate.Name = "pageInfoRunDate";
            this.pageInfoRunDate.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.pageInfoRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunDate.SizeF = new SizeF(67.70833F, 20F);
            this.pageInfoRunDate.StylePriority.UseFont = false;
            this.pageInfoRunDate.StylePriority.UsePadding = false;
            this.pageInfoRunDate.StylePriority.UseTextAlignment = false;
            this.pageInfoRunDate.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoRunDate.TextFormatString = "{0:MM/dd/yyyy}";
            // 
            // lblRunDate
            // 
            this.lblRunDate.Font = new DXFont("Tahoma", 8.25F);
            this.lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(6F, 6F);
            this.lblRunDate.Name = "lblRunDate";
            this.lblRunDate.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunDate.SizeF = new SizeF(77.08334F, 20F);
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.StylePriority.UsePadding = false;
            this.lblRunDate.StylePriority.UseTextAlignment = false;
            this.lblRunDate.Text = "Run Date:";
            this.lblRunDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ColumnHeader
            // 
            this.ColumnHeader.Controls.AddRange(new XRControl[] {
            this.lblColCostGroup,
            this.lblColRevenueGroup,
            this.lblColCostCount,
            this.lblColCostAmount,
            this.lblColRevenueCount,
            this.lblColRevenueAmount,
            this.lblColBroker,
            this.lblColTerminal});
            this.ColumnHeader.HeightF = 50F;
            this.ColumnHeader.Level = 1;
            this.ColumnHeader.Name = "ColumnHeader";
            this.ColumnHeader.RepeatEveryPage = true;
            // 
            // lblColCostGroup
            // 
            this.lblColCostGroup.BackColor = Color.CornflowerBlue;
            this.lblColCostGroup.BorderColor = Color.Black;
            this.lblColCostGroup.Borders = BorderSide.All;
            this.lblColCostGroup.Font = new DXFont("Tahoma", 8.25F);
            this.lblColCostGroup.ForeColor = Color.White;
            this.lblColCostGroup.LocationFloat = new DevExpress.Utils.PointFloat(537F, 0F);
            this.lblColCostGroup.Name = "lblColCostGroup";
            this.lblColCostGroup.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColCostGroup.SizeF = new SizeF(190.9999F, 25F);
            this.lblColCostGroup.StyleName = "GroupHeaderOrange";
            this.lblColCostGroup.StylePriority.UseBorderColor = false;
            this.lblColCostGroup.StylePriority.UsePadding = false;
            this.lblColCostGroup.StylePriority.UseTextAlignment = false;
            this.lblColCostGroup.Text = "Cost";
            this.lblColCostGroup.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColRevenueGroup
            // 
            this.lblColRevenueGroup.BackColor = Color.CornflowerBlue;
            this.lblColRevenueGroup.BorderColor = Color.Black;
            this.lblColRevenueGroup.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.lblColRevenueGroup.Font = new DXFont("Tahoma", 8.25F);
            this.lblColRevenueGroup.ForeColor = Color.White;
            this.lblColRevenueGroup.LocationFloat = new DevExpress.Utils.PointFloat(346F, 0F);
            this.lblColRevenueGroup.Name = "lblColRevenueGroup";
            this.lblColRevenueGroup.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColRevenueGroup.SizeF = new SizeF(191F, 25F);
            this.lblColRevenueGroup.StyleName = "GroupHeaderOrange";
            this.lblColRevenueGroup.StylePriority.UseBorderColor = false;
            this.lblColRevenueGroup.StylePriority.UsePadding = false;
            this.lblColRevenueGroup.StylePriority.UseTextAlignment = false;
            this.lblColRevenueGroup.Text = "Revenue";
            this.lblColRevenueGroup.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColCostCount
            // 
            this.lblColCostCount.BackColor = Color.FromArgb(244, 135, 54);
            this.lblColCostCount.BorderColor = Color.Black;
            this.lblColCostCount.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.lblColCostCount.Font = new DXFont("Tahoma", 8.25F);
            this.lblColCostCount.ForeColor = Color.White;
            this.lblColCostCount.LocationFloat = new DevExpress.Utils.PointFloat(656.9999F, 25F);
            this.lblColCostCount.Name = "lblColCostCount";
            this.lblColCostCount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColCostCount.SizeF = new SizeF(70.99994F, 25F);
            this.lblColCostCount.StyleName = "GroupHeaderBlue";
            this.lblColCostCount.StylePriority.UseBorderColor = false;
            this.lblColCostCount.StylePriority.UseBorders = false;
            this.lblColCostCount.StylePriority.UseFont = false;
            this.lblColCostCount.StylePriority.UsePadding = false;
            this.lblColCostCount.StylePriority.UseTextAlignment = false;
            this.lblColCostCount.Text = "Count";
            this.lblColCostCount.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColCostAmount
            // 
            this.lblColCostAmount.BackColor = Color.FromArgb(244, 135, 54);
            this.lblColCostAmount.BorderColor = Color.Black;
            this.lblColCostAmount.Borders = BorderSide.Left | BorderSide.Bottom;
            this.lblColCostAmount.Font = new DXFont("Tahoma", 8.25F);
            this.lblColCostAmount.ForeColor = Color.White;
            this.lblColCostAmount.LocationFloat = new DevExpress.Utils.PointFloat(537F, 25F);
            this.lblColCostAmount.Name = "lblColCostAmount";
            this.lblColCostAmount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColCostAmount.SizeF = new SizeF(120F, 25F);
            this.lblColCostAmount.StyleName = "GroupHeaderBlue";
            this.lblColCostAmount.StylePriority.UseBorderColor = false;
            this.lblColCostAmount.StylePriority.UseBorders = false;
            this.lblColCostAmount.StylePriority.UseFont = false;
            this.lblColCostAmount.StylePriority.UsePadding = false;
            this.lblColCostAmount.StylePriority.UseTextAlignment = false;
            this.lblColCostAmount.Text = "Amount";
            this.lblColCostAmount.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColRevenueCount
            // 
            this.lblColRevenueCount.BackColor = Color.FromArgb(244, 135, 54);
            this.lblColRevenueCount.BorderColor = Color.Black;
            this.lblColRevenueCount.Borders = BorderSide.Left | BorderSide.Bottom;
            this.lblColRevenueCount.Font = new DXFont("Tahoma", 8.25F);
            this.lblColRevenueCount.ForeColor = Color.White;
            this.lblColRevenueCount.LocationFloat = new DevExpress.Utils.PointFloat(466F, 25F);
            this.lblColRevenueCount.Name = "lblColRevenueCount";
            this.lblColRevenueCount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColRevenueCount.SizeF = new SizeF(71F, 25F);
            this.lblColRevenueCount.StyleName = "GroupHeaderBlue";
            this.lblColRevenueCount.StylePriority.UseBorderColor = false;
            this.lblColRevenueCount.StylePriority.UseBorders = false;
            this.lblColRevenueCount.StylePriority.UseFont = false;
            this.lblColRevenueCount.StylePriority.UsePadding = false;
            this.lblColRevenueCount.StylePriority.UseTextAlignment = false;
            this.lblColRevenueCount.Text = "Count";
            this.lblColRevenueCount.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColRevenueAmount
            // 
            this.lblColRevenueAmount.BackColor = Color.FromArgb(244, 135, 54);
            this.lblColRevenueAmount.BorderColor = Color.Black;
            this.lblColRevenueAmount.Borders = BorderSide.Left | BorderSide.Bottom;
            this.lblColRevenueAmount.Font = new DXFont("Tahoma", 8.25F);
            this.lblColRevenueAmount.ForeColor = Color.White;
            this.lblColRevenueAmount.LocationFloat = new DevExpress.Utils.PointFloat(346F, 25F);
            this.lblColRevenueAmount.Name = "lblColRevenueAmount";
            this.lblColRevenueAmount.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColRevenueAmount.SizeF = new SizeF(120F, 25F);
            this.lblColRevenueAmount.StyleName = "GroupHeaderBlue";
            this.lblColRevenueAmount.StylePriority.UseBorderColor = false;
            this.lblColRevenueAmount.StylePriority.UseBorders = false;
            this.lblColRevenueAmount.StylePriority.UseFont = false;
            this.lblColRevenueAmount.StylePriority.UsePadding = false;
            this.lblColRevenueAmount.StylePriority.UseTextAlignment = false;
            this.lblColRevenueAmount.Text = "Amount";
            this.lblColRevenueAmount.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColBroker
            // 
            this.lblColBroker.BackColor = Color.CornflowerBlue;
            this.lblColBroker.BorderColor = Color.Black;
            this.lblColBroker.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.lblColBroker.Font = new DXFont("Tahoma", 8.25F);
            this.lblColBroker.ForeColor = Color.White;
            this.lblColBroker.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.lblColBroker.Name = "lblColBroker";
            this.lblColBroker.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColBroker.SizeF = new SizeF(170F, 50F);
            this.lblColBroker.StyleName = "GroupHeaderBlue";
            this.lblColBroker.StylePriority.UseBorderColor = false;
            this.lblColBroker.StylePriority.UseBorders = false;
            this.lblColBroker.StylePriority.UseFont = false;
            this.lblColBroker.StylePriority.UsePadding = false;
            this.lblColBroker.StylePriority.UseTextAlignment = false;
            this.lblColBroker.Text = "Broker";
            this.lblColBroker.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblColTerminal
            // 
            this.lblColTerminal.BackColor = Color.CornflowerBlue;
            this.lblColTerminal.BorderColor = Color.Black;
            this.lblColTerminal.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.lblColTerminal.Font = new DXFont("Tahoma", 8.25F);
            this.lblColTerminal.ForeColor = Color.White;
            this.lblColTerminal.LocationFloat = new DevExpress.Utils.PointFloat(6F, 0F);
            this.lblColTerminal.Name = "lblColTerminal";
            this.lblColTerminal.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblColTerminal.SizeF = new SizeF(170F, 50F);
            this.lblColTerminal.StyleName = "GroupHeaderBlue";
            this.lblColTerminal.StylePriority.UseBorderColor = false;
            this.lblColTerminal.StylePriority.UseBorders = false;
            this.lblColTerminal.StylePriority.UseFont = false;
            this.lblColTerminal.StylePriority.UsePadding = false;
            this.lblColTerminal.StylePriority.UseTextAlignment = false;
            this.lblColTerminal.Text = "Terminal";
            this.lblColTerminal.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DatesHeader
            // 
            this.DatesHeader.Controls.AddRange(new XRControl[] {
            this.txtDatesProcessing});
            this.DatesHeader.HeightF = 28F;
            this.DatesHeader.Level = 2;
            this.DatesHeader.Name = "DatesHeader";
            this.DatesHeader.RepeatEveryPage = true;
            // 
            // txtDatesProcessing
            // 
            this.txtDatesProcessing.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.txtDatesProcessing.BackColor = Color.Transparent;
            this.txtDatesProcessing.BorderColor = Color.Black;
            this.txtDatesProcessing.CanGrow = false;
            this.txtDatesProcessing.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold);
            this.txtDatesProcessing.ForeColor = Color.OrangeRed;
            this.txtDatesProcessing.LocationFloat = new DevExpress.Utils.PointFloat(5.791601F, 0F);
            this.txtDatesProcessing.Name = "txtDatesProcessing";
            this.txtDatesProcessing.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.txtDatesProcessing.SizeF = new SizeF(699.875F, 28F);
            this.txtDatesProcessing.StyleName = "Title";
            this.txtDatesProcessing.StylePriority.UseBorderColor = false;
            this.txtDatesProcessing.StylePriority.UseFont = false;
            this.txtDatesProcessing.StylePriority.UsePadding = false;
            this.txtDatesProcessing.StylePriority.UseTextAlignment = false;
            this.txtDatesProcessing.Text = "All Dates, ";
            this.txtDatesProcessing.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // IDTEntryDateStart
            // 
            this.IDTEntryDateStart.Description = "IDTEntryDateStart";
            this.IDTEntryDateStart.Name = "IDTEntryDateStart";
            this.IDTEntryDateStart.Visible = false;
            // 
            // txtBrokerName
            // 
            this.txtBrokerName.BorderColor = Color.White;
            this.txtBrokerName.Borders = BorderSide.None;
            this.txtBrokerName.CanGrow = false;
            this.txtBrokerName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "BrokerName")});
            this.txtBrokerName.Font = new DXFont("Tahoma", 8F);
            this.txtBrokerName.ForeColor = Color.Black;
            this.txtBrokerName.LocationFloat = new DevExpress.Utils.PointFloat(510.0833F, 0F);
            this.txtBrokerName.Name = "txtBrokerName";
            this.txtBrokerName.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtBrokerName.SizeF = new SizeF(150F, 18F);
            this.txtBrokerName.StyleName = "DataField";
            this.txtBrokerName.StylePriority.UseBorderColor = false;
            this.txtBrokerName.StylePriority.UseBorders = false;
            this.txtBrokerName.StylePriority.UseFont = false;
            this.txtBrokerName.StylePriority.UsePadding = false;
            this.txtBrokerName.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            this.txtBrokerName.Summary = xrSummary1;
            this.txtBrokerName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtCostLoads
            // 
            this.txtCostLoads.BorderColor = Color.White;
            this.txtCostLoads.Borders = BorderSide.None;
            this.txtCostLoads.CanGrow = false;
            this.txtCostLoads.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CostLoads")});
            this.txtCostLoads.Font = new DXFont("Tahoma", 8F);
            this.txtCostLoads.ForeColor = Color.Black;
            this.txtCostLoads.LocationFloat = new DevExpress.Utils.PointFloat(510.0833F, 20.00005F);
            this.txtCostLoads.Name = "txtCostLoads";
            this.txtCostLoads.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtCostLoads.SizeF = new SizeF(150F, 18F);
            this.txtCostLoads.StyleName = "DataField";
            this.txtCostLoads.StylePriority.UseBorderColor = false;
            this.txtCostLoads.StylePriority.UseBorders = false;
            this.txtCostLoads.StylePriority.UseFont = false;
            this.txtCostLoads.StylePriority.UsePadding = false;
            this.txtCostLoads.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            this.txtCostLoads.Summary = xrSummary2;
            this.txtCostLoads.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtRevenueLoads
            // 
            this.txtRevenueLoads.BorderColor = Color.White;
            this.txtRevenueLoads.Borders = BorderSide.None;
            this.txtRevenueLoads.CanGrow = false;
            this.txtRevenueLoads.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "RevenueLoads", "{0:N0}")});
            this.txtRevenueLoads.Font = new DXFont("Tahoma", 8F);
            this.txtRevenueLoads.ForeColor = Color.Black;
            this.txtRevenueLoads.LocationFloat = new DevExpress.Utils.PointFloat(177.4199F, 20.00005F);
            this.txtRevenueLoads.Name = "txtRevenueLoads";
            this.txtRevenueLoads.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtRevenueLoads.SizeF = new SizeF(130.8701F, 18F);
            this.txtRevenueLoads.StyleName = "DataField";
            this.txtRevenueLoads.StylePriority.UseBorderColor = false;
            this.txtRevenueLoads.StylePriority.UseBorders = false;
            this.txtRevenueLoads.StylePriority.UseFont = false;
            this.txtRevenueLoads.StylePriority.UsePadding = false;
            this.txtRevenueLoads.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            this.txtRevenueLoads.Summary = xrSummary3;
            this.txtRevenueLoads.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.BorderColor = Color.White;
            this.txtTerminalName.Borders = BorderSide.None;
            this.txtTerminalName.CanGrow = false;
            this.txtTerminalName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "TerminalName")});
            this.txtTerminalName.Font = new DXFont("Tahoma", 8F);
            this.txtTerminalName.ForeColor = Color.Black;
            this.txtTerminalName.LocationFloat = new DevExpress.Utils.PointFloat(177.4199F, 0F);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtTerminalName.SizeF = new SizeF(130.8701F, 18F);
            this.txtTerminalName.StyleName = "DataField";
            this.txtTerminalName.StylePriority.UseBorderColor = false;
            this.txtTerminalName.StylePriority.UseBorders = false;
            this.txtTerminalName.StylePriority.UseFont = false;
            this.txtTerminalName.StylePriority.UsePadding = false;
            this.txtTerminalName.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n2}";
            this.txtTerminalName.Summary = xrSummary4;
            this.txtTerminalName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCostLoadsCaption
            // 
            this.lblCostLoadsCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblCostLoadsCaption.LocationFloat = new DevExpress.Utils.PointFloat(376.3749F, 20.00005F);
            this.lblCostLoadsCaption.Name = "lblCostLoadsCaption";
            this.lblCostLoadsCaption.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblCostLoadsCaption.SizeF = new SizeF(127.8784F, 18F);
            this.lblCostLoadsCaption.StyleName = "FieldCaption";
            this.lblCostLoadsCaption.StylePriority.UseFont = false;
            this.lblCostLoadsCaption.StylePriority.UsePadding = false;
            this.lblCostLoadsCaption.StylePriority.UseTextAlignment = false;
            this.lblCostLoadsCaption.Text = "Cost Loads:";
            this.lblCostLoadsCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRevenueLoadsCaption
            // 
            this.lblRevenueLoadsCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblRevenueLoadsCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.999991F, 20.00005F);
            this.lblRevenueLoadsCaption.Name = "lblRevenueLoadsCaption";
            this.lblRevenueLoadsCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRevenueLoadsCaption.SizeF = new SizeF(166.42F, 18F);
            this.lblRevenueLoadsCaption.StyleName = "FieldCaption";
            this.lblRevenueLoadsCaption.StylePriority.UseFont = false;
            this.lblRevenueLoadsCaption.StylePriority.UseTextAlignment = false;
            this.lblRevenueLoadsCaption.Text = "Revenue Loads:";
            this.lblRevenueLoadsCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblTerminalCaption
            // 
            this.lblTerminalCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblTerminalCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.999991F, 0F);
            this.lblTerminalCaption.Name = "lblTerminalCaption";
            this.lblTerminalCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTerminalCaption.SizeF = new SizeF(166.42F, 18F);
            this.lblTerminalCaption.StyleName = "FieldCaption";
            this.lblTerminalCaption.StylePriority.UseFont = false;
            this.lblTerminalCaption.StylePriority.UseTextAlignment = false;
            this.lblTerminalCaption.Text = "Terminal:";
            this.lblTerminalCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblBrokerCaption
            // 
            this.lblBrokerCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblBrokerCaption.LocationFloat = new DevExpress.Utils.PointFloat(376.3749F, 0F);
            this.lblBrokerCaption.Name = "lblBrokerCaption";
            this.lblBrokerCaption.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lblBrokerCaption.SizeF = new SizeF(127.8784F, 18F);
            this.lblBrokerCaption.StyleName = "FieldCaption";
            this.lblBrokerCaption.StylePriority.UseFont = false;
            this.lblBrokerCaption.StylePriority.UsePadding = false;
            this.lblBrokerCaption.StylePriority.UseTextAlignment = false;
            this.lblBrokerCaption.Text = "Broker:";
            this.lblBrokerCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFilter
            // 
            this.ReportFilter.Description = "ReportFilter";
            this.ReportFilter.Name = "ReportFilter";
            this.ReportFilter.Visible = false;
            // 
            // IDTbroker
            // 
            this.IDTbroker.Description = "IDTbroker";
            this.IDTbroker.Name = "IDTbroker";
            this.IDTbroker.Visible = false;
            // 
            // IDTEntryDateStop
            // 
            this.IDTEntryDateStop.Description = "IDTEntryDateStop";
            this.IDTEntryDateStop.Name = "IDTEntryDateStop";
            this.IDTEntryDateStop.Visible = false;
            // 
            // AreaHeader
            // 
            this.AreaHeader.Controls.AddRange(new XRControl[] {
            this.txtMargin,
            this.lblMarginCaption,
            this.txtCostTotal,
            this.lblCostTotalCaption,
            this.txtRevenueTotal,
            this.lblRevenueTotalCaption,
            this.lineAreaHeader,
            this.lblTerminalCaption,
            this.lblBrokerCaption,
            this.lblRevenueLoadsCaption,
            this.lblCostLoadsCaption,
            this.txtTerminalName,
            this.txtRevenueLoads,
            this.txtCostLoads,
            this.txtBrokerName});
            this.AreaHeader.HeightF = 85.87507F;
            this.AreaHeader.Name = "AreaHeader";
            // 
            // txtMargin
            // 
            this.txtMargin.BorderColor = Color.White;
            this.txtMargin.Borders = BorderSide.None;
            this.txtMargin.CanGrow = false;
            this.txtMargin.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Margin")});
            this.txtMargin.Font = new DXFont("Tahoma", 8F);
            this.txtMargin.ForeColor = Color.Black;
            this.txtMargin.LocationFloat = new DevExpress.Utils.PointFloat(177.4199F, 59.91666F);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtMargin.SizeF = new SizeF(130.8701F, 18F);
            this.txtMargin.StyleName = "DataField";
            this.txtMargin.StylePriority.UseBorderColor = false;
            this.txtMargin.StylePriority.UseBorders = false;
            this.txtMargin.StylePriority.UseFont = false;
            this.txtMargin.StylePriority.UsePadding = false;
            this.txtMargin.StylePriority.UseTextAlignment = false;
            this.txtMargin.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblMarginCaption
            // 
            this.lblMarginCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblMarginCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.999991F, 59.91666F);
            this.lblMarginCaption.Name = "lblMarginCaption";
            this.lblMarginCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMarginCaption.SizeF = new SizeF(166.42F, 18F);
            this.lblMarginCaption.StyleName = "FieldCaption";
            this.lblMarginCaption.StylePriority.UseFont = false;
            this.lblMarginCaption.StylePriority.UseTextAlignment = false;
            this.lblMarginCaption.Text = "Margin:";
            this.lblMarginCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtCostTotal
            // 
            this.txtCostTotal.BorderColor = Color.White;
            this.txtCostTotal.Borders = BorderSide.None;
            this.txtCostTotal.CanGrow = false;
            this.txtCostTotal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CostTotal", "{0:N0}")});
            this.txtCostTotal.Font = new DXFont("Tahoma", 8F);
            this.txtCostTotal.ForeColor = Color.Black;
            this.txtCostTotal.LocationFloat = new DevExpress.Utils.PointFloat(510.0833F, 39.875F);
            this.txtCostTotal.Name = "txtCostTotal";
            this.txtCostTotal.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtCostTotal.SizeF = new SizeF(150F, 18F);
            this.txtCostTotal.StyleName = "DataField";
            this.txtCostTotal.StylePriority.UseBorderColor = false;
            this.txtCostTotal.StylePriority.UseBorders = false;
            this.txtCostTotal.StylePriority.UseFont = false;
            this.txtCostTotal.StylePriority.UsePadding = false;
            this.txtCostTotal.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n2}";
            this.txtCostTotal.Summary = xrSummary5;
            this.txtCostTotal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblCostTotalCaption
            // 
            this.lblCostTotalCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblCostTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(376.3749F, 39.875F);
            this.lblCostTotalCaption.Name = "lblCostTotalCaption";
            this.lblCostTotalCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCostTotalCaption.SizeF = new SizeF(127.8784F, 18F);
            this.lblCostTotalCaption.StyleName = "FieldCaption";
            this.lblCostTotalCaption.StylePriority.UseFont = false;
            this.lblCostTotalCaption.StylePriority.UseTextAlignment = false;
            this.lblCostTotalCaption.Text = "Cost Total:";
            this.lblCostTotalCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // txtRevenueTotal
            // 
            this.txtRevenueTotal.BorderColor = Color.White;
            this.txtRevenueTotal.Borders = BorderSide.None;
            this.txtRevenueTotal.CanGrow = false;
            this.txtRevenueTotal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "RevenueTotal", "{0:N0}")});
            this.txtRevenueTotal.Font = new DXFont("Tahoma", 8F);
            this.txtRevenueTotal.ForeColor = Color.Black;
            this.txtRevenueTotal.LocationFloat = new DevExpress.Utils.PointFloat(177.4199F, 39.875F);
            this.txtRevenueTotal.Name = "txtRevenueTotal";
            this.txtRevenueTotal.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.txtRevenueTotal.SizeF = new SizeF(130.8701F, 18F);
            this.txtRevenueTotal.StyleName = "DataField";
            this.txtRevenueTotal.StylePriority.UseBorderColor = false;
            this.txtRevenueTotal.StylePriority.UseBorders = false;
            this.txtRevenueTotal.StylePriority.UseFont = false;
            this.txtRevenueTotal.StylePriority.UsePadding = false;
            this.txtRevenueTotal.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n2}";
            this.txtRevenueTotal.Summary = xrSummary6;
            this.txtRevenueTotal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblRevenueTotalCaption
            // 
            this.lblRevenueTotalCaption.Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold);
            this.lblRevenueTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(8.999991F, 39.875F);
            this.lblRevenueTotalCaption.Name = "lblRevenueTotalCaption";
            this.lblRevenueTotalCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRevenueTotalCaption.SizeF = new SizeF(166.42F, 18F);
            this.lblRevenueTotalCaption.StyleName = "FieldCaption";
            this.lblRevenueTotalCaption.StylePriority.UseFont = false;
            this.lblRevenueTotalCaption.StylePriority.UseTextAlignment = false;
            this.lblRevenueTotalCaption.Text = "Revenue Total:";
            this.lblRevenueTotalCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lineAreaHeader
            // 
            this.lineAreaHeader.LocationFloat = new DevExpress.Utils.PointFloat(5.999939F, 82.00005F);
            this.lineAreaHeader.Name = "lineAreaHeader";
            this.lineAreaHeader.SizeF = new SizeF(721.9999F, 2F);
            // 
            // AreaFooter
            // 
            this.AreaFooter.Controls.AddRange(new XRControl[] {
            this.lineAreaFooter});
            this.AreaFooter.HeightF = 2F;
            this.AreaFooter.Name = "AreaFooter";
            // 
            // lineAreaFooter
            // 
            this.lineAreaFooter.LocationFloat = new DevExpress.Utils.PointFloat(6F, 0F);
            this.lineAreaFooter.Name = "lineAreaFooter";
            this.lineAreaFooter.SizeF = new SizeF(721.9999F, 2F);
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 10.41667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Title
            // 
            this.Title.ForeColor = Color.FromArgb(68, 110, 162);
            this.Title.Name = "Title";
            // 
            // GroupCaption1
            // 
            this.GroupCaption1.BackColor = Color.White;
            this.GroupCaption1.ForeColor = Color.Black;
            this.GroupCaption1.Name = "GroupCaption1";
            // 
            // GroupData1
            // 
            this.GroupData1.BackColor = Color.White;
            this.GroupData1.ForeColor = Color.Black;
            this.GroupData1.Name = "GroupData1";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = Color.White;
            this.FieldCaption.ForeColor = Color.FromArgb(31, 73, 125);
            this.FieldCaption.Name = "FieldCaption";
            // 
            // DataField
            // 
            this.DataField.BackColor = Color.White;
            this.DataField.ForeColor = Color.Black;
            this.DataField.Name = "DataField";
            // 
            // GroupHeaderOrange
            // 
            this.GroupHeaderOrange.BackColor = Color.FromArgb(243, 120, 0);
            this.GroupHeaderOrange.ForeColor = Color.Black;
            this.GroupHeaderOrange.Name = "GroupHeaderOrange";
            // 
            // GroupHeaderBlue
            // 
            this.GroupHeaderBlue.BackColor = Color.CornflowerBlue;
            this.GroupHeaderBlue.ForeColor = Color.Black;
            this.GroupHeaderBlue.Name = "GroupHeaderBlue";
            // 
            // GroupFooterOrange
            // 
            this.GroupFooterOrange.BackColor = Color.Orange;
            this.GroupFooterOrange.ForeColor = Color.White;
            this.GroupFooterOrange.Name = "GroupFooterOrange";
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
            // repFilterParam
            // 
            this.repFilterParam.Description = "repFilterParam";
            this.repFilterParam.Name = "repFilterParam";
            this.repFilterParam.Visible = false;
            // 
            // idSelectedRun
            // 
            this.idSelectedRun.Description = "idSelectedRun";
            this.idSelectedRun.Name = "idSelectedRun";
            this.idSelectedRun.Visible = false;
            // 
            // TerminalBrokerageReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ColumnHeader,
            this.DatesHeader,
            this.AreaHeader,
            this.AreaFooter,
            this.PageFooter});
            this.Margins = new DXMargins(15F, 12F, 0F, 14F);
            this.Parameters.AddRange(new Parameter[] {
            this.IDTEntryDateStart,
            this.ReportTitle,
            this.ReportSubTitle,
            this.ReportCriteria,
            this.ReportFilter,
            this.IDTbroker,
            this.IDTEntryDateStop,
            this.repFilterParam,
            this.idSelectedRun});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.Title,
            this.GroupCaption1,
            this.GroupData1,
            this.FieldCaption,
            this.DataField,
            this.GroupHeaderOrange,
            this.GroupHeaderBlue,
            this.GroupFooterOrange,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

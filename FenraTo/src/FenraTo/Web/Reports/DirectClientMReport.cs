/*
 * Defines a DevExpress report that lists direct client pay rates from an XML file. The constructor
 * builds the bands and controls, loads the current user, hides the parameter prompt and sets the
 * Run Date and Run Time visibility from that user's flags. When the report asks for data, the
 * DataSourceDemanded handler applies the firm's logo and reads the XML file named by pFileName
 * into a DataTable. Each detail row binds the fields EffectiveDate, Client, Dir1, DirectPayRate,
 * Incentive and Dir2. Two group headers above the rows repeat on every page.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System;
    using DevExpress.XtraReports.UI;
    using ExtensionMethods;
    using SolvoRa.Report;
    
    /// <summary>
    /// Direct client pay rate listing whose rows come from an XML file named by the pFileName
    /// parameter.
    /// </summary>
    public class DirectClientMReport : ReportBase {
        /// <summary>
        /// Printed once per row of the DataTable loaded in DirectClientMReport_DataSourceDemanded.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRLabel label27;
        private XRPageInfo xrPageInfo2;
        private XRLabel label7;
        private XRLabel label6;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach the logo box; the
        /// data handler sets its ImageUrl.
        /// </summary>
        internal XRPictureBox pbLogo;
        private XRLabel label13;
        private XRLabel label5;
        private XRPageInfo xrPageInfo4;
        /// <summary>
        /// Level 1 places this band outside GroupHeader2 (level 0), so the rate information title,
        /// date and Dir 2 caption print above the column caption row.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel label37;
        private XRLabel label35;
        private XRLabel label36;
        private XRLabel label31;
        private XRLabel label30;
        private GroupHeaderBand GroupHeader2;
        private XRTable table1;
        private XRTableRow tableRow1;
        private XRTableCell label11;
        private XRTableCell label12;
        private XRTableCell label14;
        private XRTableCell pgrp1;
        private XRTableCell label22;
        private XRTableCell label23;
        private XRLine Ln2;
        private XRTable tbldot;
        private XRTableRow tableRow2;
        /// <summary>
        /// Its six cells line up under the six caption cells of table1; the two rows use close but
        /// different weights.
        /// </summary>
        private XRTableCell xreffectivedate;
        private XRTableCell xrclient;
        private XRTableCell xtraidfk1;
        private XRTableCell xrdirectpayrate;
        private XRTableCell xreffectiveinformation1;
        private XRTableCell xtraidfk2;
        private GroupFooterBand GroupFooter1;
        private XRLine Ln1;
        /// <summary>
        /// Holds a file name relative to the download folder, not a full path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pFileName;
        private DevExpress.XtraReports.Parameters.Parameter title;
        private DevExpress.XtraReports.Parameters.Parameter date;
        private DevExpress.XtraReports.Parameters.Parameter runtime;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption2;
        /// <summary>
        /// Has the same colors and font as DetailData3_Even, so odd and even rows of tbldot look
        /// alike.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Even;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1_Odd;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1_Even;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        /// <summary>
        /// Dispose skips this while it is still null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DirectClientMReport()
        {
            InitializeComponent();
            // CurrentUser must be set before SetReportHeaderParms, which reads its run date and
            // run time flags.
            CurrentUser = AppUser.GetUserObj();
            // Parameters are hidden from the viewer because the caller supplies pFileName, title,
            // date and runtime in code.
            RequestParameters = false;
            // Hooked after InitializeComponent so the parameters and logo control already exist
            // when the handler runs.
            DataSourceDemanded += DirectClientMReport_DataSourceDemanded;
            SetReportHeaderParms();
        }

        /// <summary>
        /// Only the left Run Date pair and the Run Time pair are toggled; label5 and xrPageInfo4 on
        /// the right keep their designer visibility.
        /// </summary>
        private void SetReportHeaderParms() {
            bool disp;
            // Chained assignment: each label/page-info pair shares one flag, so Run Date and Run
            // Time can be shown or hidden independently; disp ends holding ShowRunTime and is not
            // read.
            label6.Visible = xrPageInfo2.Visible = disp = CurrentUser.ShowRunDate;
            label27.Visible = xrPageInfo1.Visible = disp = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Prep the report
        /// </summary>
        private void DirectClientMReport_DataSourceDemanded(object sender, EventArgs e) {
            // The logo URL is applied only when non-blank, so an empty result leaves the picture
            // box with whatever image it already had.
            var slogo = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // For example, a blank or whitespace-only logo URL skips the assignment.
            if (!string.IsNullOrWhiteSpace(slogo))
                pbLogo.ImageUrl = slogo;
            // A new table on each demand, so a rebuilt document does not add rows on top of an
            // earlier load.
            var tbl = new System.Data.DataTable();
            // The file name parameter is appended directly to the download folder path, so
            // pFileName must be set before the data source is demanded; ReadXml throws if the file
            // is missing or unreadable.
            tbl.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["pFileName"].Value);
            // The detail bindings use no data member, so the XML must supply columns with exactly
            // the bound field names.
            tbl.TableName = "DirectClient";
            // Setting DataSource here, inside DataSourceDemanded, means the XML is read each time
            // the report builds its document rather than once at construction.
            DataSource = tbl;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs in every case, so ReportBase cleans up even when components is null.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbldot = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xreffectivedate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrclient = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtraidfk1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrdirectpayrate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xreffectiveinformation1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtraidfk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Ln2 = new DevExpress.XtraReports.UI.XRLine();
            this.label27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.title = new DevExpress.XtraReports.Parameters.Parameter();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.label13 = new DevExpress.XtraReports.UI.XRLabel();
            this.runtime = new DevExpress.XtraReports.Parameters.Parameter();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.label37 = new DevExpress.XtraReports.UI.XRLabel();
            this.label35 = new DevExpress.XtraReports.UI.XRLabel();
            this.label36 = new DevExpress.XtraReports.UI.XRLabel();
            this.date = new DevExpress.XtraReports.Parameters.Parameter();
            this.label31 = new DevExpress.XtraReports.UI.XRLabel();
            this.label30 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.label11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pgrp1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Ln1 = new DevExpress.XtraReports.UI.XRLine();
            this.pFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCaption2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData3_Even = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData1_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData1_Even = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tbldot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbldot});
            this.Detail.HeightF = 22.91667F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbldot
            // 
            this.tbldot.BorderColor = System.Drawing.Color.Transparent;
            this.tbldot.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbldot.EvenStyleName = "DetailData3_Even";
            this.tbldot.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.tbldot.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbldot.Name = "tbldot";
            this.tbldot.OddStyleName = "DetailData3_Odd";
            this.tbldot.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
            this.tbldot.SizeF = new System.Drawing.SizeF(801F, 20F);
            this.tbldot.StylePriority.UseBorderColor = false;
            this.tbldot.StylePriority.UseBorders = false;
            this.tbldot.StylePriority.UseBorderWidth = false;
            this.tbldot.StylePriority.UseFont = false;
            this.tbldot.StylePriority.UseTextAlignment = false;
            this.tbldot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xreffectivedate,
            this.xrclient,
            this.xtraidfk1,
            this.xrdirectpayrate,
            this.xreffectiveinformation1,
            this.xtraidfk2});
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.Weight = 0.9407583473908023D;
            // 
            // xreffectivedate
            // 
            this.xreffectivedate.CanGrow = false;
            this.xreffectivedate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EffectiveDate")});
            this.xreffectivedate.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xreffectivedate.ForeColor = System.Drawing.Color.Black;
            this.xreffectivedate.Name = "xreffectivedate";
            this.xreffectivedate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xreffectivedate.StylePriority.UseBorderColor = false;
            this.xreffectivedate.StylePriority.UseBorderWidth = false;
            this.xreffectivedate.StylePriority.UseFont = false;
            this.xreffectivedate.StylePriority.UsePadding = false;
            this.xreffectivedate.Text = "xreffectivedate";
            this.xreffectivedate.Weight = 0.367266404041107D;
            this.xreffectivedate.WordWrap = false;
            // 
            // xrclient
            // 
            this.xrclient.CanGrow = false;
            this.xrclient.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Client")});
            this.xrclient.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrclient.ForeColor = System.Drawing.Color.Black;
            this.xrclient.Name = "xrclient";
            this.xrclient.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrclient.StylePriority.UseBorderColor = false;
            this.xrclient.StylePriority.UseBorderWidth = false;
            this.xrclient.StylePriority.UseFont = false;
            this.xrclient.StylePriority.UsePadding = false;
            this.xrclient.Text = "xrclient";
            this.xrclient.Weight = 0.8791849447931481D;
            this.xrclient.WordWrap = false;
            // 
            // xtraidfk1
            // 
            this.xtraidfk1.CanGrow = false;
            this.xtraidfk1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Dir1")});
            this.xtraidfk1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xtraidfk1.ForeColor = System.Drawing.Color.Black;
            this.xtraidfk1.Name = "xtraidfk1";
            this.xtraidfk1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xtraidfk1.StylePriority.UseBorderColor = false;
            this.xtraidfk1.StylePriority.UseBorderWidth = false;
            this.xtraidfk1.StylePriority.UseFont = false;
            this.xtraidfk1.StylePriority.UsePadding = false;
            this.xtraidfk1.Text = "xtraidfk1";
            this.xtraidfk1.Weight = 0.4112794660660939D;
            this.xtraidfk1.WordWrap = false;
            // 
            // xrdirectpayrate
            // 
            this.xrdirectpayrate.CanGrow = false;
            this.xrdirectpayrate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DirectPayRate")});
            this.xrdirectpayrate.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrdirectpayrate.ForeColor = System.Drawing.Color.Black;
            this.xrdirectpayrate.Name = "xrdirectpayrate";
            this.xrdirectpayrate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrdirectpayrate.StylePriority.UseBorderWidth = false;
            this.xrdirectpayrate.StylePriority.UseFont = false;
            this.xrdirectpayrate.StylePriority.UsePadding = false;
            this.xrdirectpayrate.StylePriority.UseTextAlignment = false;
            this.xrdirectpayrate.Text = "xrdirectpayrate";
            this.xrdirectpayrate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrdirectpayrate.Weight = 0.3757091685901587D;
            // 
            // xreffectiveinformation1
            // 
            this.xreffectiveinformation1.CanGrow = false;
            this.xreffectiveinformation1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Incentive")});
            this.xreffectiveinformation1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xreffectiveinformation1.ForeColor = System.Drawing.Color.Black;
            this.xreffectiveinformation1.Name = "xreffectiveinformation1";
            this.xreffectiveinformation1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xreffectiveinformation1.StylePriority.UseBorderColor = false;
            this.xreffectiveinformation1.StylePriority.UseBorderWidth = false;
            this.xreffectiveinformation1.StylePriority.UseFont = false;
            this.xreffectiveinformation1.StylePriority.UsePadding = false;
            this.xreffectiveinformation1.Text = "xreffectiveinformation1";
            this.xreffectiveinformation1.Weight = 0.48217935369334264D;
            this.xreffectiveinformation1.WordWrap = false;
            // 
            // xtraidfk2
            // 
            this.xtraidfk2.CanGrow = false;
            this.xtraidfk2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Dir2")});
            this.xtraidfk2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xtraidfk2.ForeColor = System.Drawing.Color.Black;
            this.xtraidfk2.Name = "xtraidfk2";
            this.xtraidfk2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xtraidfk2.StylePriority.UseBorderColor = false;
            this.xtraidfk2.StylePriority.UseBorderWidth = false;
            this.xtraidfk2.StylePriority.UseFont = false;
            this.xtraidfk2.StylePriority.UsePadding = false;
            this.xtraidfk2.Text = "xtraidfk2";
            this.xtraidfk2.Weight = 1.3364542665993637D;
            this.xtraidfk2.WordWrap = false;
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
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Ln2,
            this.label27,
            this.xrPageInfo2,
            this.label7,
            this.label6,
            this.xrPageInfo1,
            this.pbLogo,
            this.label13,
            this.label5,
            this.xrPageInfo4});
            this.PageHeader.HeightF = 91.62499F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Ln2
            // 
            this.Ln2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.Ln2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86F);
            this.Ln2.Name = "Ln2";
            this.Ln2.SizeF = new System.Drawing.SizeF(799.7916F, 5.624992F);
            this.Ln2.StylePriority.UseForeColor = false;
            // 
            // label27
            // 
            this.label27.CanGrow = false;
            this.label27.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.LocationFloat = new DevExpress.Utils.PointFloat(324.7283F, 5.135368F);
            this.label27.Name = "label27";
            this.label27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label27.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            this.label27.StylePriority.UseFont = false;
            this.label27.StylePriority.UseForeColor = false;
            this.label27.Text = "Run Time:";
            this.label27.WordWrap = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(67.08334F, 5.562538F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.TextFormatString = "{0:ddd, MMMM dd, yyyy}";
            // 
            // label7
            // 
            this.label7.BorderColor = System.Drawing.Color.Transparent;
            this.label7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.title, "Text", "")});
            this.label7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Orchid;
            this.label7.LocationFloat = new DevExpress.Utils.PointFloat(2F, 23.56254F);
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label7.SizeF = new System.Drawing.SizeF(420.8334F, 23F);
            this.label7.StyleName = "Title";
            this.label7.StylePriority.UseBorderColor = false;
            this.label7.StylePriority.UseFont = false;
            this.label7.Text = "label7";
            // 
            // title
            // 
            this.title.Description = "Title";
            this.title.Name = "title";
            this.title.Visible = false;
            // 
            // label6
            // 
            this.label6.CanGrow = false;
            this.label6.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(2F, 5.104134F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label6.SizeF = new System.Drawing.SizeF(64.08334F, 18F);
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseForeColor = false;
            this.label6.Text = "Run Date:";
            this.label6.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(391.3533F, 5.395863F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.TextFormatString = "{0:hh:mm tt}";
            // 
            // pbLogo
            // 
            this.pbLogo.LocationFloat = new DevExpress.Utils.PointFloat(729.7082F, 27.27082F);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.SizeF = new System.Drawing.SizeF(68.87506F, 55.62505F);
            this.pbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // label13
            // 
            this.label13.BorderColor = System.Drawing.Color.Transparent;
            this.label13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.runtime, "Text", "")});
            this.label13.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 46.89587F);
            this.label13.Name = "label13";
            this.label13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label13.SizeF = new System.Drawing.SizeF(474.2716F, 34.72912F);
            this.label13.StyleName = "Title";
            this.label13.StylePriority.UseBorderColor = false;
            this.label13.StylePriority.UseFont = false;
            this.label13.Text = "label13";
            // 
            // runtime
            // 
            this.runtime.Description = "Title";
            this.runtime.Name = "runtime";
            this.runtime.Visible = false;
            // 
            // label5
            // 
            this.label5.CanGrow = false;
            this.label5.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(677.3331F, 5.104134F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label5.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.label5.StylePriority.UseFont = false;
            this.label5.StylePriority.UseForeColor = false;
            this.label5.Text = "Run Date:";
            this.label5.WordWrap = false;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.xrPageInfo4.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(743.4164F, 5.104134F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseForeColor = false;
            this.xrPageInfo4.TextFormatString = "{0:MM/dd/yyyy}";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label37,
            this.label35,
            this.label36,
            this.label31,
            this.label30});
            this.GroupHeader1.HeightF = 26.04167F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label37.BorderColor = System.Drawing.Color.DarkGray;
            this.label37.CanGrow = false;
            this.label37.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.LocationFloat = new DevExpress.Utils.PointFloat(705.7082F, 0F);
            this.label37.Name = "label37";
            this.label37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label37.SizeF = new System.Drawing.SizeF(54.95972F, 23F);
            this.label37.StyleName = "DetailCaption2";
            this.label37.StylePriority.UseBorderColor = false;
            this.label37.StylePriority.UseFont = false;
            this.label37.StylePriority.UseTextAlignment = false;
            this.label37.Text = "Dir 2";
            this.label37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label37.WordWrap = false;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.BorderColor = System.Drawing.Color.DarkGray;
            this.label35.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label35.LocationFloat = new DevExpress.Utils.PointFloat(760.6678F, 2.300739E-05F);
            this.label35.Name = "label35";
            this.label35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label35.SizeF = new System.Drawing.SizeF(34.33228F, 23.00001F);
            this.label35.StyleName = "DetailData3";
            this.label35.StylePriority.UseBorderColor = false;
            this.label35.StylePriority.UseFont = false;
            this.label35.StylePriority.UseTextAlignment = false;
            this.label35.Text = "Live?";
            this.label35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.BorderColor = System.Drawing.Color.Transparent;
            this.label36.CanGrow = false;
            this.label36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.date, "Text", "")});
            this.label36.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label36.LocationFloat = new DevExpress.Utils.PointFloat(395.1668F, 0F);
            this.label36.Name = "label36";
            this.label36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label36.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            this.label36.StyleName = "DetailData3";
            this.label36.StylePriority.UseBorderColor = false;
            this.label36.StylePriority.UseFont = false;
            this.label36.StylePriority.UseTextAlignment = false;
            this.label36.Text = "label36";
            this.label36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // date
            // 
            this.date.Description = "Title";
            this.date.Name = "date";
            this.date.Visible = false;
            // 
            // label31
            // 
            this.label31.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label31.BorderColor = System.Drawing.Color.Transparent;
            this.label31.CanGrow = false;
            this.label31.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.DarkOrange;
            this.label31.LocationFloat = new DevExpress.Utils.PointFloat(0.5001168F, 0F);
            this.label31.Name = "label31";
            this.label31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label31.SizeF = new System.Drawing.SizeF(247.9098F, 22.99998F);
            this.label31.StyleName = "Title";
            this.label31.StylePriority.UseBorderColor = false;
            this.label31.StylePriority.UseFont = false;
            this.label31.StylePriority.UseTextAlignment = false;
            this.label31.Text = "Dir Rate Information";
            this.label31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.label30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label30.BorderColor = System.Drawing.Color.DarkGray;
            this.label30.CanGrow = false;
            this.label30.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.LocationFloat = new DevExpress.Utils.PointFloat(285F, 0F);
            this.label30.Name = "label30";
            this.label30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label30.SizeF = new System.Drawing.SizeF(110.1667F, 22.99999F);
            this.label30.StyleName = "DetailCaption2";
            this.label30.StylePriority.UseBorderColor = false;
            this.label30.StylePriority.UseFont = false;
            this.label30.StylePriority.UseTextAlignment = false;
            this.label30.Text = "Eff Date/Incentive";
            this.label30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.label30.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // table1
            // 
            this.table1.BorderColor = System.Drawing.Color.White;
            this.table1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F);
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow1});
            this.table1.SizeF = new System.Drawing.SizeF(801F, 25F);
            this.table1.StyleName = "DetailCaption1";
            this.table1.StylePriority.UseBorderColor = false;
            this.table1.StylePriority.UseBorders = false;
            this.table1.StylePriority.UseFont = false;
            this.table1.StylePriority.UseTextAlignment = false;
            this.table1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.label11,
            this.label12,
            this.label14,
            this.pgrp1,
            this.label22,
            this.label23});
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.Weight = 0.9407583473908023D;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label11.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.label11.StyleName = "DetailCaption1";
            this.label11.StylePriority.UseBorderColor = false;
            this.label11.StylePriority.UseForeColor = false;
            this.label11.StylePriority.UsePadding = false;
            this.label11.Text = "EffDate";
            this.label11.Weight = 0.3706999130187247D;
            this.label11.WordWrap = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label12.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            this.label12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.label12.StyleName = "DetailCaption1";
            this.label12.StylePriority.UseBorderColor = false;
            this.label12.StylePriority.UseForeColor = false;
            this.label12.StylePriority.UsePadding = false;
            this.label12.Text = "Client";
            this.label12.Weight = 0.8616149118287104D;
            this.label12.WordWrap = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label14.CanGrow = false;
            this.label14.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            this.label14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.label14.StyleName = "DetailCaption1";
            this.label14.StylePriority.UseBorderColor = false;
            this.label14.StylePriority.UseForeColor = false;
            this.label14.StylePriority.UsePadding = false;
            this.label14.Text = "LOB";
            this.label14.Weight = 0.4066149778720054D;
            this.label14.WordWrap = false;
            // 
            // pgrp1
            // 
            this.pgrp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.pgrp1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pgrp1.ForeColor = System.Drawing.Color.White;
            this.pgrp1.Name = "pgrp1";
            this.pgrp1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.pgrp1.StyleName = "DetailCaption1";
            this.pgrp1.StylePriority.UseForeColor = false;
            this.pgrp1.StylePriority.UsePadding = false;
            this.pgrp1.StylePriority.UseTextAlignment = false;
            this.pgrp1.Text = "Dir Client";
            this.pgrp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pgrp1.Weight = 0.37144810615102025D;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label22.CanGrow = false;
            this.label22.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Name = "label22";
            this.label22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.label22.StyleName = "DetailCaption1";
            this.label22.StylePriority.UseBorderColor = false;
            this.label22.StylePriority.UseForeColor = false;
            this.label22.StylePriority.UsePadding = false;
            this.label22.Text = "Rate";
            this.label22.Weight = 0.4767107588429348D;
            this.label22.WordWrap = false;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.label23.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            this.label23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.label23.StyleName = "DetailCaption1";
            this.label23.StylePriority.UseForeColor = false;
            this.label23.Text = "MGA Client";
            this.label23.Weight = 1.3212973799638195D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Ln1});
            this.GroupFooter1.HeightF = 30.20833F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // Ln1
            // 
            this.Ln1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.Ln1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.Ln1.Name = "Ln1";
            this.Ln1.SizeF = new System.Drawing.SizeF(799.9999F, 5.624992F);
            this.Ln1.StylePriority.UseForeColor = false;
            // 
            // pFileName
            // 
            this.pFileName.Description = "Title";
            this.pFileName.Name = "pFileName";
            this.pFileName.Visible = false;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.BorderColor = System.Drawing.Color.Black;
            this.Title.BorderStyle = DevExpress.XtraPrinting.BorderLineStyle.Solid;
            this.Title.BorderWidth = 1F;
            this.Title.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F);
            this.Title.ForeColor = System.Drawing.Color.DarkBlue;
            this.Title.Name = "Title";
            this.Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailCaption2
            // 
            this.DetailCaption2.BackColor = System.Drawing.Color.White;
            this.DetailCaption2.BorderColor = System.Drawing.Color.DimGray;
            this.DetailCaption2.BorderWidth = 1F;
            this.DetailCaption2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F);
            this.DetailCaption2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(168)))));
            this.DetailCaption2.Name = "DetailCaption2";
            // 
            // DetailData3_Odd
            // 
            this.DetailData3_Odd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DetailData3_Odd.BorderColor = System.Drawing.Color.DimGray;
            this.DetailData3_Odd.BorderWidth = 1F;
            this.DetailData3_Odd.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.DetailData3_Odd.ForeColor = System.Drawing.Color.Black;
            this.DetailData3_Odd.Name = "DetailData3_Odd";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.PageInfo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.PageInfo.ForeColor = System.Drawing.Color.White;
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailData3
            // 
            this.DetailData3.BackColor = System.Drawing.Color.White;
            this.DetailData3.BorderColor = System.Drawing.Color.DimGray;
            this.DetailData3.BorderWidth = 1F;
            this.DetailData3.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.DetailData3.ForeColor = System.Drawing.Color.Black;
            this.DetailData3.Name = "DetailData3";
            // 
            // DetailCaption1
            // 
            this.DetailCaption1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.DetailCaption1.BorderColor = System.Drawing.Color.White;
            this.DetailCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailCaption1.BorderWidth = 2F;
            this.DetailCaption1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.DetailCaption1.ForeColor = System.Drawing.Color.White;
            this.DetailCaption1.Name = "DetailCaption1";
            // 
            // DetailData3_Even
            // 
            this.DetailData3_Even.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DetailData3_Even.BorderColor = System.Drawing.Color.DimGray;
            this.DetailData3_Even.BorderWidth = 1F;
            this.DetailData3_Even.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.DetailData3_Even.ForeColor = System.Drawing.Color.Black;
            this.DetailData3_Even.Name = "DetailData3_Even";
            // 
            // DetailData1_Odd
            // 
            this.DetailData1_Odd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.DetailData1_Odd.BorderColor = System.Drawing.Color.White;
            this.DetailData1_Odd.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailData1_Odd.BorderWidth = 2F;
            this.DetailData1_Odd.ForeColor = System.Drawing.Color.White;
            this.DetailData1_Odd.Name = "DetailData1_Odd";
            // 
            // DetailData1_Even
            // 
            this.DetailData1_Even.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.DetailData1_Even.BorderColor = System.Drawing.Color.White;
            this.DetailData1_Even.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.DetailData1_Even.BorderWidth = 2F;
            this.DetailData1_Even.ForeColor = System.Drawing.Color.White;
            this.DetailData1_Even.Name = "DetailData1_Even";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xrControlStyle1.BorderColor = System.Drawing.Color.DimGray;
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // DirectClientMReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(24, 25, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pFileName,
            this.date,
            this.title,
            this.runtime});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.DetailCaption2,
            this.DetailData3_Odd,
            this.PageInfo,
            this.DetailData3,
            this.DetailCaption1,
            this.DetailData3_Even,
            this.DetailData1_Odd,
            this.DetailData1_Even,
            this.xrControlStyle1});
            this.Version = "18.2";
            ((System.ComponentModel.ISupportInitialize)(this.tbldot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

/*
 * Builds a printable report that lists date, scrip, series, minimum margin and exposure margin for
 * each row of an XML file. The constructor lays out the bands, loads the current user, turns off
 * the parameter prompt and hooks a data-source handler that runs once. When data is first needed,
 * that handler reads the file named by the XmlPath parameter into a DataTable whose columns feed
 * the detail row's bindings. Run date and time labels follow the user's settings, and the top
 * margin's print handler can still hide them.
 */
#region

using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;

#endregion

namespace FenraTo.Web.Reports
{
    /// <summary>
    ///     Summary description for DerivativeMVMMargin.
    /// </summary>
    public class DerivativeMVMMargin : ReportBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string privateExchnage;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableCell Date;
        private XRTableCell Scrip;
        private XRTableCell MinimumMargin;
        private XRTableCell Series;
        private XRTableCell ExposureMargin;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel14;
        private XRLabel xrLabel12;
        private XRLabel xrLabel7;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel37;
        private XRLabel xrLabel35;
        private XRPageInfo xrPageInfo1;
        private XRLabel RunTime;
        private XRLabel RunDate;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRLine xrLine1;
        private XRTableCell xrTableCell22;
        private Parameter p_ReportDate;
        private Parameter exchangeCode_Par;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel5;
        private Parameter ShowRunDateparam;
        private Parameter ShowRunTimeparam;
        private XRPictureBox ImageUrl;
        private XRControlStyle Title;
        private XRControlStyle Lines;
        private XRControlStyle GridHeaderStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle HeaderAndFooterStyle;
        private XRControlStyle GridCaptionStyle;
        private XRControlStyle OddStyle;
        private XRControlStyle PageInfo;
        private XRControlStyle GrandTotal;
        private XRControlStyle GroupStyle;
        /// <summary>
        /// Its Name is "XmlPath", so Parameters["XmlPath"] in the data-source handler resolves to
        /// this parameter.
        /// </summary>
        private Parameter xpriCode;
        private IContainer components = null;

        /// <summary> 
        /// Default Constructor
        /// </summary>
        public DerivativeMVMMargin()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // Callers must fill the parameters in code because the viewer will not prompt for
            // them.
            RequestParameters = false;
            DataSourceDemanded += this.EquityPostwiseTrades_DataSourceDemanded;


            // This runs after InitializeComponent because it sets visibility on controls that
            // InitializeComponent creates.
            SetRunDateTime();
        }

        public string Exchnage
        {
            get { return privateExchnage; }
            set { privateExchnage = value; }
        }

        void SetRunDateTime()
        {
            RunDate.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            RunTime.Visible = xrPageInfo3.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Detail cells bind to the DATA, SCRIP, SERIES, MIN_MARGIN and EXPS_MARGIN columns, so the
        /// XML must supply those names; the two margins print with two decimals, for example 1234.5
        /// prints as "1,234.50".
        /// </summary>
        void EquityPostwiseTrades_DataSourceDemanded(object sender, EventArgs e)
        {
            // The handler detaches itself first, so a later DataSourceDemanded on the same
            // instance does not reload the file.
            DataSourceDemanded -= EquityPostwiseTrades_DataSourceDemanded;
            string ImagUP = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the picture box empty.
            if (!string.IsNullOrWhiteSpace(ImagUP))
                ImageUrl.ImageUrl = ImagUP;
            var dt = new DataTable();
            // The file path is the download folder path with the XmlPath value appended directly.
            dt.ReadXml(BLL.bllBase.getDownloadPath("" , false) + Parameters["XmlPath"].Value);
            dt.TableName = "EquityStockload";
            DataSource = dt;
        }

        /// <summary>
        /// This handler runs before the top margin prints. It can only hide the run date and time,
        /// so they show only when both the user setting and the parameter allow them.
        /// </summary>
        void DetailSubReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // The check matches only when Value is the string "0", not the number 0.
            if (ShowRunDateparam.Value.Equals("0"))
            {
                xrPageInfo1.Visible = false;
                RunDate.Visible = false;
            }
            if (ShowRunTimeparam.Value.Equals("0"))
            {
                xrPageInfo3.Visible = false;
                RunTime.Visible = false;
            }
        }

        /// <summary>
        /// This disposes the designer's component container, if one exists, before the base class
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Scrip = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Series = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MinimumMargin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExposureMargin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ImageUrl = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.exchangeCode_Par = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.p_ReportDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.RunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.RunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ShowRunDateparam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowRunTimeparam = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Lines = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GridCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderAndFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GrandTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GridHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xpriCode = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.EvenStyleName = "EvenStyle";
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "OddStyle";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(738.4999F, 22.91666F);
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Date,
            this.xrTableCell22,
            this.Scrip,
            this.xrTableCell2,
            this.Series,
            this.xrTableCell4,
            this.MinimumMargin,
            this.xrTableCell1,
            this.ExposureMargin,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // Date
            // 
            this.Date.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DATA")});
            this.Date.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.Date.Name = "Date";
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Date.Weight = 0.32275414100270994D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 0.008004794038464935D;
            // 
            // Scrip
            // 
            this.Scrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SCRIP")});
            this.Scrip.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.Scrip.Name = "Scrip";
            this.Scrip.StylePriority.UseFont = false;
            this.Scrip.StylePriority.UseTextAlignment = false;
            this.Scrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Scrip.Weight = 0.45599264598256173D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.008004866193430327D;
            // 
            // Series
            // 
            this.Series.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SERIES")});
            this.Series.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.Series.Name = "Series";
            this.Series.StylePriority.UseFont = false;
            this.Series.StylePriority.UseTextAlignment = false;
            this.Series.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Series.Weight = 1.0511667731181493D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.008004852667470586D;
            // 
            // MinimumMargin
            // 
            this.MinimumMargin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MIN_MARGIN", "{0:n2}")});
            this.MinimumMargin.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.MinimumMargin.Name = "MinimumMargin";
            this.MinimumMargin.StylePriority.UseFont = false;
            this.MinimumMargin.StylePriority.UseTextAlignment = false;
            this.MinimumMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MinimumMargin.Weight = 0.6464016155011091D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.007684855554230999D;
            // 
            // ExposureMargin
            // 
            this.ExposureMargin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EXPS_MARGIN", "{0:n2}")});
            this.ExposureMargin.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.ExposureMargin.Name = "ExposureMargin";
            this.ExposureMargin.StylePriority.UseFont = false;
            this.ExposureMargin.StylePriority.UseTextAlignment = false;
            this.ExposureMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ExposureMargin.Weight = 0.3083991250741533D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 0.021132414710043693D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ImageUrl,
            this.xrLabel14,
            this.xrLabel12,
            this.xrTable3,
            this.xrLabel7,
            this.xrLabel37,
            this.xrLabel35,
            this.xrPageInfo2,
            this.RunTime,
            this.RunDate,
            this.xrPageInfo1,
            this.xrLabel5,
            this.xrPageInfo3});
            this.TopMargin.HeightF = 134F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DetailSubReport_BeforePrint);
            // 
            // ImageUrl
            // 
            this.ImageUrl.LocationFloat = new DevExpress.Utils.PointFloat(605.0276F, 52.25375F);
            this.ImageUrl.Name = "ImageUrl";
            this.ImageUrl.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ImageUrl.SizeF = new SizeF(133.4723F, 42.50001F);
            this.ImageUrl.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.ImageUrl.StylePriority.UsePadding = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(523.9444F, 31.25375F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(39.58331F, 16.25499F);
            this.xrLabel14.Text = "Page no";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(443.9442F, 31.25375F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(80.00006F, 16.25F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Printed By";
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = Color.FromArgb(85,101,138);
            this.xrTable3.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.4621F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new SizeF(740.5833F, 21.875F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.BackColor = Color.DarkOrange;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell14,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell10,
            this.xrTableCell15,
            this.xrTableCell9,
            this.xrTableCell17});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBackColor = false;
            this.xrTableRow4.StylePriority.UseBorderColor = false;
            this.xrTableRow4.Weight = 0.80769245937733992D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = Color.FromArgb(85,101,138);
            this.xrTableCell16.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrTableCell16.ForeColor = Color.White;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "GridHeaderStyle";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Date";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell16.Weight = 0.32299063649503207D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = Color.White;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.Weight = 0.0076902531042524426D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = Color.FromArgb(85,101,138);
            this.xrTableCell11.ForeColor = Color.White;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "GridHeaderStyle";
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Scrip Symbol";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell11.Weight = 0.45664727637485014D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = Color.White;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.Weight = 0.0076902531042524426D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = Color.FromArgb(85,101,138);
            this.xrTableCell13.ForeColor = Color.White;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "GridHeaderStyle";
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Series";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell13.Weight = 1.0522574606218689D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = Color.White;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.Weight = 0.007690253104252442D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = Color.FromArgb(85,101,138);
            this.xrTableCell15.ForeColor = Color.White;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "GridHeaderStyle";
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Minimum Margin";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell15.Weight = 0.6471959210833559D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = Color.White;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.Weight = 0.007690252551706758D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = Color.FromArgb(85,101,138);
            this.xrTableCell17.ForeColor = Color.White;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "GridHeaderStyle";
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Expo Margin";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell17.Weight = 0.33778404979021755D;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderColor = Color.Black;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.exchangeCode_Par, "Text", "")});
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrLabel7.ForeColor = Color.MediumOrchid;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.25376F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(426.0417F, 23F);
            this.xrLabel7.StyleName = "Title";
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "xrLabel7";

            // exchangeCode_Par
            //
            this.exchangeCode_Par.Description = "p_exchangeCode";
            this.exchangeCode_Par.Name = "exchangeCode_Par";
            this.exchangeCode_Par.Visible = false;

            // 
            // xrLabel37
            // 
            this.xrLabel37.CanGrow = false;
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.p_ReportDate, "Text", "")});
            this.xrLabel37.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrLabel37.ForeColor = Color.Black;
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(296.817F, 75.25377F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel37.SizeF = new SizeF(218.808F, 18.83333F);
            this.xrLabel37.StyleName = "GridCaptionStyle";
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UsePadding = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "xrLabel37";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel37.WordWrap = false;
            // 
            // p_ReportDate
            // 
            this.p_ReportDate.Description = "p_ReportDate";
            this.p_ReportDate.Name = "p_ReportDate";
            this.p_ReportDate.Visible = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.25377F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new SizeF(296.817F, 18.83334F);
            this.xrLabel35.StyleName = "Lines";
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "Report Date";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(668.1526F, 31.24876F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.SizeF = new SizeF(68.34729F, 16.25997F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // RunTime
            // 
            this.RunTime.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.RunTime.LocationFloat = new DevExpress.Utils.PointFloat(221.817F, 32.24875F);
            this.RunTime.Name = "RunTime";
            this.RunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RunTime.SizeF = new SizeF(75F, 15.25998F);
            this.RunTime.StylePriority.UseFont = false;
            this.RunTime.Text = "Run Date";
            // 
            // RunDate
            // 
            this.RunDate.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.RunDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31.24876F);
            this.RunDate.Name = "RunDate";
            this.RunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RunDate.SizeF = new SizeF(75F, 16.25998F);
            this.RunDate.StylePriority.UseFont = false;
            this.RunDate.Text = "Printed On";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(75F, 31.24876F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new SizeF(107.29F, 16.25998F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = "{0:dd/MM/yyyy hh:mm:ss}";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(605.0276F, 31.24876F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(62.125F, 16.25997F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Verdana", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(296.817F, 31.24876F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new SizeF(86.51642F, 16.25997F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.TextFormatString = "{0:dd/MM/yyyy hh:mm:ss}";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.BottomMargin.HeightF = 39F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(738.75F, 2F);
            // 
            // ShowRunDateparam
            // 
            this.ShowRunDateparam.Name = "ShowRunDateparam";
            this.ShowRunDateparam.Visible = false;
            // 
            // ShowRunTimeparam
            // 
            this.ShowRunTimeparam.Name = "ShowRunTimeparam";
            this.ShowRunTimeparam.Visible = false;
            // 
            // Title
            // 
            this.Title.ForeColor = Color.DarkBlue;
            this.Title.Name = "Title";
            // 
            // Lines
            // 
            this.Lines.BackColor = Color.White;
            this.Lines.ForeColor = Color.FromArgb(13, 103, 168);
            this.Lines.Name = "Lines";
            // 
            // GridHeaderStyle
            // 
            this.GridHeaderStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.GridHeaderStyle.ForeColor = Color.White;
            this.GridHeaderStyle.Name = "GridHeaderStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.EvenStyle.ForeColor = Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // HeaderAndFooterStyle
            // 
            this.HeaderAndFooterStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.HeaderAndFooterStyle.ForeColor = Color.White;
            this.HeaderAndFooterStyle.Name = "HeaderAndFooterStyle";
            // 
            // GridCaptionStyle
            // 
            this.GridCaptionStyle.BackColor = Color.White;
            this.GridCaptionStyle.ForeColor = Color.Black;
            this.GridCaptionStyle.Name = "GridCaptionStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.OddStyle.ForeColor = Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = Color.FromArgb(203, 203, 203);
            this.PageInfo.ForeColor = Color.White;
            this.PageInfo.Name = "PageInfo";
            // 
            // GrandTotal
            // 
            this.GrandTotal.BackColor = Color.FromArgb(85, 101, 138);
            this.GrandTotal.ForeColor = Color.White;
            this.GrandTotal.Name = "GrandTotal";
            // 
            // GroupStyle
            // 
            this.GroupStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.GroupStyle.ForeColor = Color.Black;
            this.GroupStyle.Name = "GroupStyle";
            // 
            // xpriCode
            // 
            this.xpriCode.Description = "XmlPath";
            this.xpriCode.Name = "XmlPath";
            this.xpriCode.Visible = false;
            // 
            // DerivativeMVMMargin
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new DevExpress.Drawing.DXMargins(25, 82, 134, 39);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.p_ReportDate,
            this.exchangeCode_Par,
            this.ShowRunDateparam,
            this.ShowRunTimeparam,
            this.xpriCode});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.Lines,
            this.GridCaptionStyle,
            this.HeaderAndFooterStyle,
            this.GroupStyle,
            this.GrandTotal,
            this.GridHeaderStyle,
            this.PageInfo,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "21.2";

            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

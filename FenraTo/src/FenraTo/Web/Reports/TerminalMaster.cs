/*
 * Builds a printed report whose rows come from an XML file on the server and whose header shows a
 * title, subtitles, two info values, a logo and the run date and time. The constructor builds the
 * controls, stores the current user, turns off the parameter prompt and hooks a handler that runs
 * when the report first needs data. That handler reads the file named by the hidden "Parameter22"
 * into a table called "Data" and binds it as the data source. It then reads "Parameter23" into
 * Exchnage, which decides whether the extra header band is shown. Callers must set those
 * parameters before the report asks for data.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;
using System.Web.Configuration;

namespace FenraTo.Web.Reports
{
    using System.ComponentModel;
    using DevExpress.XtraReports.Parameters;
    using SolvoRa.Report;

    /// <summary>
    /// A landscape report of 1100 by 850 with zero margins, filled from an XML file whose name
    /// arrives as a report parameter.
    /// </summary>
    public class TerminalMaster : ReportBase
    {
        /// <summary>
        /// Holds tblDetail and is printed once per row of the loaded table, so each XML record
        /// becomes one 25-unit-high line.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Holds tblApproved and starts hidden; the data handler shows it only when Exchnage is
        /// non-empty.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Has 15 cells whose widths are shared out by their Weight values, not fixed sizes. For
        /// example, cellDetail6 at about 1.25 is nearly twice as wide as cellDetail8 at about 0.65.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail10;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail15;
        private DevExpress.XtraReports.UI.XRLine lineBottom;
        /// <summary>
        /// Uses ZoomImage sizing, so a logo of any shape is scaled to fit the 113 by 42.5 box.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle2;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle1;
        /// <summary>
        /// Public, so code outside the class can reach it; InitializeComponent gives it empty text,
        /// bold blue type, CanGrow off and CanShrink on.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRTable tblInfo;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo1;
        private DevExpress.XtraReports.UI.XRTableCell cellInfoCaption1;
        /// <summary>
        /// Shows the value of parameterInfo through a binding, so its design-time text is replaced
        /// at print time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellInfoValue1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo2;
        private DevExpress.XtraReports.UI.XRTableCell cellInfoCaption2;
        /// <summary>
        /// Bound to parameterTotal, whose type is int, so a caller must supply an integer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellInfoValue2;
        private DevExpress.XtraReports.UI.XRLine lineTop;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        /// <summary>
        /// No PageInfo kind is set here, so the control keeps the library default; lblPage beside
        /// it holds only an empty caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo lblPageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRPageInfo lblPageTime;
        private DevExpress.XtraReports.UI.XRLabel lblTime;
        private DevExpress.XtraReports.UI.XRPageInfo lblPageDate;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        /// <summary>
        /// Its 15 cells line up over the 15 detail columns. The header table is 1089.999 wide and
        /// the detail table 1090.001, so when a detail weight changes, the matching header weight
        /// must change with it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader7;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader8;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader9;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader10;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader11;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader12;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader13;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader14;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader15;
        /// <summary>
        /// Sits between lineBottom and tblColumnHeader as an 8-cell band over the column headers.
        /// cellGroup6 has a weight near 0.02, so it is only a thin divider.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblGroupColumns;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupColumns;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup1;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup2;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup3;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup4;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup5;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup6;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup7;
        private DevExpress.XtraReports.UI.XRTableCell cellGroup8;
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        private DevExpress.XtraReports.UI.XRTable tblApproved;
        private DevExpress.XtraReports.UI.XRTableRow rowApproved;
        /// <summary>
        /// Paired with lblApprovedPart in one row. Their weights of 1.2 and about 4.78 give the
        /// value cell roughly four fifths of the 598-unit table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblApprovedCaption;
        private DevExpress.XtraReports.UI.XRTableCell lblApprovedPart;
        private DevExpress.XtraReports.Parameters.Parameter parameterReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter parameterTotal;
        private DevExpress.XtraReports.Parameters.Parameter parameterInfo;
        /// <summary>
        /// Its Name is "Parameter23", and the data handler looks the parameter up by that exact
        /// string, so renaming it breaks the lookup.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameterSubTitle1;
        private DevExpress.XtraReports.Parameters.Parameter parameterSubTitle2;
        /// <summary>
        /// The data handler looks this parameter up as "Parameter22" by name. Its value must be a
        /// file name relative to the download path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.UI.XRControlStyle styleTitle;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleFieldValue;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupCaption;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupData;
        private DevExpress.XtraReports.UI.XRControlStyle styleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle styleGrayHeader;
        /// <summary>
        /// The even and odd styles are attached to tblDetail, so detail rows alternate between
        /// white and light gray.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;
        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for null before using
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the exchange text read from "Parameter23" once data is demanded; it stays null
        /// until then.
        /// </summary>
        public string Exchnage { get; set; }
		
        /// <summary>
        /// Run date and time are shown only when the current user's settings allow it; each caption
        /// label follows its value so no caption is left without a value.
        /// </summary>
        private void ReportBase_VisibilityProcessing()
        {
            //Set date/time visibility
            lblPageDate.Visible = lblDate.Visible = CurrentUser.ShowRunDate;
            lblPageTime.Visible = lblTime.Visible = CurrentUser.ShowRunTime;
        }

        public TerminalMaster()
        {
            // Must run first, because the visibility step and the data handler both touch controls
            // that stay null until it has run.
            InitializeComponent();

            // CurrentUser must be set before the visibility step at the end of the constructor and
            // before data is demanded, since both read it.
            CurrentUser = AppUser.GetUserObj();

            // The report is filled from code, so the parameter prompt is turned off; all
            // parameters are hidden as well.
            RequestParameters = false;

            // Everything here runs when the report first needs data, not in the constructor, so
            // parameters set by the caller after construction are already in place.
            DataSourceDemanded += (sender, arg) =>
            {
                // The user object is read when data is demanded, so the firm number in effect at
                // that moment picks the logo.
                var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                
                // A blank logo URL leaves the picture box with no image rather than a broken link.
                if (!string.IsNullOrWhiteSpace(logoUrl))
                {
                    this.picLogo.ImageUrl = logoUrl;
                }

                //Data
                var AccountFile = new System.Data.DataTable();
                // DTD processing is ignored and no resolver is set, so the exported XML cannot
                // pull in external entities or files while it is read.
                var xmlSettings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                System.Data.XmlReadMode rdResult;
                // The file name comes from the parameter named "Parameter22" appended to the
                // download path with no separator added, so the value must be a bare file name
                // relative to that path; a null value leaves only the path and the read fails.
                using (var xmlReader = System.Xml.XmlReader.Create(BLL.bllBase.getDownloadPath("", false) + this.Parameters["Parameter22"].Value?.ToString(), xmlSettings))
                {
                    // The using block closes the reader right after the load, so the file is not
                    // held open while the report renders.
                    rdResult = AccountFile.ReadXml(xmlReader);
                }
                // The table is renamed after loading so bindings see the name "Data" whatever
                // table name the XML carried.
                AccountFile.TableName = "Data";
                // Setting the source inside the handler lets the detail band repeat over the rows
                // just read.
                this.DataSource = AccountFile;
                    
                // Convert.ToString turns a null parameter value into an empty string, so a missing
                // "Parameter23" takes the same path as an empty one and the exchange section stays
                // hidden.
                Exchnage = Convert.ToString(Parameters["Parameter23"].Value);

                // Whitespace counts as a value here: any non-empty string, even spaces, shows
                // GroupHeader1.
                if (Exchnage != string.Empty)
                {
                    // GroupHeader1 starts hidden in InitializeComponent; this is the only place it
                    // is turned on.
                    GroupHeader1.Visible = true;
                    // The text is assigned directly rather than bound, so every printing of
                    // GroupHeader1 shows the same value.
                    lblApprovedPart.Text = Exchnage;
                }
                    
            };

            // This runs once when the report is built, so a change to the user's settings after
            // construction does not show until a new instance is made.
            ReportBase_VisibilityProcessing();
        }

        /// <summary>
        /// Frees designer components before the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when the object is
            // finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the report's own bands and controls are always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, control, parameter and style, then links them. The BeginInit and
        /// EndInit pairs let the tables and the report apply all their settings at once. Controls
        /// find their styles through StyleName strings such as "styleTitle", so renaming an
        /// XRControlStyle leaves those controls without a style.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lineBottom = new DevExpress.XtraReports.UI.XRLine();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblSubTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.parameterSubTitle2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubTitle1 = new DevExpress.XtraReports.UI.XRLabel();
            this.parameterSubTitle1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInfoCaption1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfoValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInfoCaption2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfoValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameterTotal = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineTop = new DevExpress.XtraReports.UI.XRLine();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.parameterReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPageTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPageDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblGroupColumns = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupColumns = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroup1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroup8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter23 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblApproved = new DevExpress.XtraReports.UI.XRTable();
            this.rowApproved = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblApprovedCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblApprovedPart = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleTitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleFieldValue = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleGrayHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter22 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.tblDetail.EvenStyleName = "styleEven";
            this.tblDetail.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(6.875084F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "styleOdd";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(1090.001F, 25F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderDashStyle = false;
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3,
            this.cellDetail4,
            this.cellDetail5,
            this.cellDetail6,
            this.cellDetail7,
            this.cellDetail8,
            this.cellDetail9,
            this.cellDetail10,
            this.cellDetail11,
            this.cellDetail12,
            this.cellDetail13,
            this.cellDetail14,
            this.cellDetail15});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.StylePriority.UseBorderColor = false;
            this.cellDetail1.StylePriority.UseBorderDashStyle = false;
            this.cellDetail1.StylePriority.UseBorders = false;
            this.cellDetail1.StylePriority.UseFont = false;
            this.cellDetail1.StylePriority.UseTextAlignment = false;
            this.cellDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail1.Weight = 0.5736677155511082D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.StylePriority.UseBorderColor = false;
            this.cellDetail2.StylePriority.UseBorderDashStyle = false;
            this.cellDetail2.StylePriority.UseBorders = false;
            this.cellDetail2.StylePriority.UseFont = false;
            this.cellDetail2.StylePriority.UseTextAlignment = false;
            this.cellDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail2.Weight = 0.6999919489474996D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail3.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.StylePriority.UseBorderColor = false;
            this.cellDetail3.StylePriority.UseBorderDashStyle = false;
            this.cellDetail3.StylePriority.UseBorders = false;
            this.cellDetail3.StylePriority.UseFont = false;
            this.cellDetail3.StylePriority.UseTextAlignment = false;
            this.cellDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail3.Weight = 0.32009458746020647D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail4.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail4.Multiline = true;
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.StylePriority.UseBorderColor = false;
            this.cellDetail4.StylePriority.UseBorderDashStyle = false;
            this.cellDetail4.StylePriority.UseBorders = false;
            this.cellDetail4.StylePriority.UseFont = false;
            this.cellDetail4.StylePriority.UseTextAlignment = false;
            this.cellDetail4.Text = "";
            this.cellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail4.Weight = 0.35025602887620305D;
            // 
            // cellDetail5
            // 
            this.cellDetail5.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail5.CanGrow = false;
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail5.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.StylePriority.UseBorderColor = false;
            this.cellDetail5.StylePriority.UseBorderDashStyle = false;
            this.cellDetail5.StylePriority.UseBorders = false;
            this.cellDetail5.StylePriority.UseFont = false;
            this.cellDetail5.StylePriority.UseTextAlignment = false;
            this.cellDetail5.Text = "";
            this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail5.Weight = 0.6500076271045324D;
            this.cellDetail5.WordWrap = false;
            // 
            // cellDetail6
            // 
            this.cellDetail6.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail6.CanGrow = false;
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail6.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.StylePriority.UseBorderColor = false;
            this.cellDetail6.StylePriority.UseBorderDashStyle = false;
            this.cellDetail6.StylePriority.UseBorders = false;
            this.cellDetail6.StylePriority.UseFont = false;
            this.cellDetail6.StylePriority.UseTextAlignment = false;
            this.cellDetail6.Text = "";
            this.cellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail6.Weight = 1.2499992791685712D;
            this.cellDetail6.WordWrap = false;
            // 
            // cellDetail7
            // 
            this.cellDetail7.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail7.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.StylePriority.UseBorderColor = false;
            this.cellDetail7.StylePriority.UseBorderDashStyle = false;
            this.cellDetail7.StylePriority.UseBorders = false;
            this.cellDetail7.StylePriority.UseFont = false;
            this.cellDetail7.StylePriority.UseTextAlignment = false;
            this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail7.Weight = 0.3199999717106158D;
            // 
            // cellDetail8
            // 
            this.cellDetail8.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail8.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail8.CanGrow = false;
            this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail8.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.StylePriority.UseBorderColor = false;
            this.cellDetail8.StylePriority.UseBorderDashStyle = false;
            this.cellDetail8.StylePriority.UseBorders = false;
            this.cellDetail8.StylePriority.UseFont = false;
            this.cellDetail8.StylePriority.UseTextAlignment = false;
            this.cellDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail8.Weight = 0.6499999507175236D;
            this.cellDetail8.WordWrap = false;
            // 
            // cellDetail9
            // 
            this.cellDetail9.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail9.CanGrow = false;
            this.cellDetail9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail9.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.StylePriority.UseBorderColor = false;
            this.cellDetail9.StylePriority.UseBorderDashStyle = false;
            this.cellDetail9.StylePriority.UseBorders = false;
            this.cellDetail9.StylePriority.UseFont = false;
            this.cellDetail9.StylePriority.UseTextAlignment = false;
            this.cellDetail9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail9.Weight = 1.1893178465428598D;
            this.cellDetail9.WordWrap = false;
            // 
            // cellDetail10
            // 
            this.cellDetail10.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail10.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.StylePriority.UseBorderColor = false;
            this.cellDetail10.StylePriority.UseBorderDashStyle = false;
            this.cellDetail10.StylePriority.UseBorders = false;
            this.cellDetail10.StylePriority.UseFont = false;
            this.cellDetail10.StylePriority.UseTextAlignment = false;
            this.cellDetail10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail10.Weight = 0.659170496751318D;
            // 
            // cellDetail11
            // 
            this.cellDetail11.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail11.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail11.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.StylePriority.UseBorderColor = false;
            this.cellDetail11.StylePriority.UseBorderDashStyle = false;
            this.cellDetail11.StylePriority.UseBorders = false;
            this.cellDetail11.StylePriority.UseFont = false;
            this.cellDetail11.StylePriority.UseTextAlignment = false;
            this.cellDetail11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail11.Weight = 0.795830628941215D;
            // 
            // cellDetail12
            // 
            this.cellDetail12.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail12.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail12.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.StylePriority.UseBorderColor = false;
            this.cellDetail12.StylePriority.UseBorderDashStyle = false;
            this.cellDetail12.StylePriority.UseBorders = false;
            this.cellDetail12.StylePriority.UseFont = false;
            this.cellDetail12.StylePriority.UseTextAlignment = false;
            this.cellDetail12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail12.Weight = 0.763022404178859D;
            // 
            // cellDetail13
            // 
            this.cellDetail13.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail13.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail13.CanGrow = false;
            this.cellDetail13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail13.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.StylePriority.UseBorderColor = false;
            this.cellDetail13.StylePriority.UseBorderDashStyle = false;
            this.cellDetail13.StylePriority.UseBorders = false;
            this.cellDetail13.StylePriority.UseFont = false;
            this.cellDetail13.StylePriority.UseTextAlignment = false;
            this.cellDetail13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail13.Weight = 0.814703889814667D;
            this.cellDetail13.WordWrap = false;
            // 
            // cellDetail14
            // 
            this.cellDetail14.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail14.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail14.CanGrow = false;
            this.cellDetail14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail14.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.StylePriority.UseBorderColor = false;
            this.cellDetail14.StylePriority.UseBorderDashStyle = false;
            this.cellDetail14.StylePriority.UseBorders = false;
            this.cellDetail14.StylePriority.UseFont = false;
            this.cellDetail14.StylePriority.UseTextAlignment = false;
            this.cellDetail14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail14.Weight = 0.6604156203355998D;
            this.cellDetail14.WordWrap = false;
            // 
            // cellDetail15
            // 
            this.cellDetail15.BorderColor = System.Drawing.Color.Transparent;
            this.cellDetail15.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDetail15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDetail15.CanGrow = false;
            this.cellDetail15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail15.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellDetail15.Name = "cellDetail15";
            this.cellDetail15.StylePriority.UseBorderColor = false;
            this.cellDetail15.StylePriority.UseBorderDashStyle = false;
            this.cellDetail15.StylePriority.UseBorders = false;
            this.cellDetail15.StylePriority.UseFont = false;
            this.cellDetail15.StylePriority.UseTextAlignment = false;
            this.cellDetail15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail15.Weight = 1.203531114364421D;
            this.cellDetail15.WordWrap = false;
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
            this.lineBottom,
            this.picLogo,
            this.lblSubTitle2,
            this.lblSubTitle1,
            this.xrLabel34,
            this.tblInfo,
            this.lineTop,
            this.lblReportTitle,
            this.lblPageNumber,
            this.lblPage,
            this.lblPageTime,
            this.lblTime,
            this.lblPageDate,
            this.lblDate,
            this.tblColumnHeader,
            this.tblGroupColumns});
            this.PageHeader.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageHeader.HeightF = 179.2916F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseFont = false;
            // 
            // lineBottom
            // 
            this.lineBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102.2916F);
            this.lineBottom.Name = "lineBottom";
            this.lineBottom.SizeF = new System.Drawing.SizeF(1096.874F, 2F);
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(976.5228F, 42.66669F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(113.4772F, 42.5F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblSubTitle2
            // 
            this.lblSubTitle2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterSubTitle2, "Text", "")});
            this.lblSubTitle2.Font = new System.Drawing.Font("", 6F);
            this.lblSubTitle2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 82.66667F);
            this.lblSubTitle2.Name = "lblSubTitle2";
            this.lblSubTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle2.SizeF = new System.Drawing.SizeF(498.82F, 17F);
            this.lblSubTitle2.StyleName = "styleTitle";
            this.lblSubTitle2.StylePriority.UseFont = false;
            this.lblSubTitle2.Text = "lblSubTitle2";
            // 
            // parameterSubTitle2
            // 
            this.parameterSubTitle2.Description = "";
            this.parameterSubTitle2.Name = "parameterSubTitle2";
            this.parameterSubTitle2.Visible = false;
            // 
            // lblSubTitle1
            // 
            this.lblSubTitle1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterSubTitle1, "Text", "")});
            this.lblSubTitle1.Font = new System.Drawing.Font("", 6F);
            this.lblSubTitle1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 65.66667F);
            this.lblSubTitle1.Name = "lblSubTitle1";
            this.lblSubTitle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubTitle1.SizeF = new System.Drawing.SizeF(498.82F, 17F);
            this.lblSubTitle1.StyleName = "styleTitle";
            this.lblSubTitle1.StylePriority.UseFont = false;
            this.lblSubTitle1.Text = "lblSubTitle1";
            // 
            // parameterSubTitle1
            // 
            this.parameterSubTitle1.Description = "";
            this.parameterSubTitle1.Name = "parameterSubTitle1";
            this.parameterSubTitle1.Visible = false;
            // 
            // xrLabel34
            // 
            this.xrLabel34.BackColor = System.Drawing.Color.Empty;
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.CanShrink = true;
            this.xrLabel34.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(132)))), ((int)(((byte)(213)))));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(25.00003F, 8.54167F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(285.1645F, 21.33334F);
            this.xrLabel34.StyleName = "styleTitle";
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UsePadding = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel34.WordWrap = false;
            // 
            // tblInfo
            // 
            this.tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(788.5517F, 52.2916F);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfo1,
            this.rowInfo2});
            this.tblInfo.SizeF = new System.Drawing.SizeF(162.0186F, 50F);
            // 
            // rowInfo1
            // 
            this.rowInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfoCaption1,
            this.cellInfoValue1});
            this.rowInfo1.Name = "rowInfo1";
            this.rowInfo1.Weight = 1D;
            // 
            // cellInfoCaption1
            // 
            this.cellInfoCaption1.BackColor = System.Drawing.Color.LightGray;
            this.cellInfoCaption1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellInfoCaption1.Name = "cellInfoCaption1";
            this.cellInfoCaption1.StyleName = "styleFieldCaption";
            this.cellInfoCaption1.StylePriority.UseFont = false;
            this.cellInfoCaption1.StylePriority.UseTextAlignment = false;
            this.cellInfoCaption1.Text = "";
            this.cellInfoCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellInfoCaption1.Weight = 0.8285192871093752D;
            // 
            // cellInfoValue1
            // 
            this.cellInfoValue1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cellInfoValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterInfo, "Text", "")});
            this.cellInfoValue1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellInfoValue1.Name = "cellInfoValue1";
            this.cellInfoValue1.StyleName = "styleFieldValue";
            this.cellInfoValue1.StylePriority.UseFont = false;
            this.cellInfoValue1.StylePriority.UseTextAlignment = false;
            this.cellInfoValue1.Text = "cellInfoValue1";
            this.cellInfoValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellInfoValue1.Weight = 0.7916668701171874D;
            // 
            // parameterInfo
            // 
            this.parameterInfo.Description = "";
            this.parameterInfo.Name = "parameterInfo";
            this.parameterInfo.Visible = false;
            // 
            // rowInfo2
            // 
            this.rowInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfoCaption2,
            this.cellInfoValue2});
            this.rowInfo2.Name = "rowInfo2";
            this.rowInfo2.Weight = 1D;
            // 
            // cellInfoCaption2
            // 
            this.cellInfoCaption2.BackColor = System.Drawing.Color.LightGray;
            this.cellInfoCaption2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellInfoCaption2.Name = "cellInfoCaption2";
            this.cellInfoCaption2.StyleName = "styleFieldCaption";
            this.cellInfoCaption2.StylePriority.UseFont = false;
            this.cellInfoCaption2.StylePriority.UseTextAlignment = false;
            this.cellInfoCaption2.Text = "";
            this.cellInfoCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellInfoCaption2.Weight = 0.8285192871093752D;
            // 
            // cellInfoValue2
            // 
            this.cellInfoValue2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cellInfoValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterTotal, "Text", "")});
            this.cellInfoValue2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellInfoValue2.Name = "cellInfoValue2";
            this.cellInfoValue2.StyleName = "styleFieldValue";
            this.cellInfoValue2.StylePriority.UseFont = false;
            this.cellInfoValue2.StylePriority.UseTextAlignment = false;
            this.cellInfoValue2.Text = "cellInfoValue2";
            this.cellInfoValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellInfoValue2.Weight = 0.7916668701171874D;
            // 
            // parameterTotal
            // 
            this.parameterTotal.Description = "";
            this.parameterTotal.Name = "parameterTotal";
            this.parameterTotal.Type = typeof(int);
            this.parameterTotal.Visible = false;
            // 
            // lineTop
            // 
            this.lineTop.LocationFloat = new DevExpress.Utils.PointFloat(0.0009775162F, 29.87501F);
            this.lineTop.Name = "lineTop";
            this.lineTop.SizeF = new System.Drawing.SizeF(1096.874F, 2F);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BorderColor = System.Drawing.Color.Black;
            this.lblReportTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameterReportTitle, "Text", "")});
            this.lblReportTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25F, 42.66667F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(641.2501F, 23F);
            this.lblReportTitle.StyleName = "styleTitle";
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.Text = "lblReportTitle";
            // 
            // parameterReportTitle
            // 
            this.parameterReportTitle.Description = "";
            this.parameterReportTitle.Name = "parameterReportTitle";
            this.parameterReportTitle.Visible = false;
            // 
            // lblPageNumber
            // 
            this.lblPageNumber.Font = new System.Drawing.Font("", 6.75F);
            this.lblPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(976.5228F, 9.99999F);
            this.lblPageNumber.Name = "lblPageNumber";
            this.lblPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNumber.SizeF = new System.Drawing.SizeF(70.34729F, 19.875F);
            this.lblPageNumber.StylePriority.UseFont = false;
            // 
            // lblPage
            // 
            this.lblPage.Font = new System.Drawing.Font("", 6.75F);
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(916.1064F, 9.99999F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(60.41669F, 19.875F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.Text = "";
            // 
            // lblPageTime
            // 
            this.lblPageTime.Font = new System.Drawing.Font("", 6.75F);
            this.lblPageTime.LocationFloat = new DevExpress.Utils.PointFloat(829.0109F, 10.00001F);
            this.lblPageTime.Name = "lblPageTime";
            this.lblPageTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblPageTime.SizeF = new System.Drawing.SizeF(60.47473F, 19.875F);
            this.lblPageTime.StylePriority.UseFont = false;
            this.lblPageTime.TextFormatString = "";
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("", 6.75F);
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(762.3444F, 10.00001F);
            this.lblTime.Name = "lblTime";
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(66.66669F, 19.875F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.Text = "";
            // 
            // lblPageDate
            // 
            this.lblPageDate.Font = new System.Drawing.Font("", 6.75F);
            this.lblPageDate.LocationFloat = new DevExpress.Utils.PointFloat(666.2502F, 9.99999F);
            this.lblPageDate.Name = "lblPageDate";
            this.lblPageDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblPageDate.SizeF = new System.Drawing.SizeF(78.12503F, 19.87501F);
            this.lblPageDate.StylePriority.UseFont = false;
            this.lblPageDate.TextFormatString = "";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("", 6.75F);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(591.2501F, 10.00001F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(74.99999F, 19.875F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.Text = "";
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.Font = new System.Drawing.Font("", 8.25F);
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.87594F, 129.2916F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(1089.999F, 50F);
            this.tblColumnHeader.StylePriority.UseFont = false;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeader1,
            this.cellHeader2,
            this.cellHeader3,
            this.cellHeader4,
            this.cellHeader5,
            this.cellHeader6,
            this.cellHeader7,
            this.cellHeader8,
            this.cellHeader9,
            this.cellHeader10,
            this.cellHeader11,
            this.cellHeader12,
            this.cellHeader13,
            this.cellHeader14,
            this.cellHeader15});
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 2D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader1.BorderColor = System.Drawing.Color.Black;
            this.cellHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader1.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader1.ForeColor = System.Drawing.Color.White;
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.StyleName = "styleTableHeader";
            this.cellHeader1.StylePriority.UseBorderColor = false;
            this.cellHeader1.StylePriority.UseBorders = false;
            this.cellHeader1.StylePriority.UseFont = false;
            this.cellHeader1.StylePriority.UseTextAlignment = false;
            this.cellHeader1.Text = "";
            this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader1.Weight = 0.5416666889048941D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader2.BorderColor = System.Drawing.Color.Black;
            this.cellHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader2.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader2.ForeColor = System.Drawing.Color.White;
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.StyleName = "styleTableHeader";
            this.cellHeader2.StylePriority.UseBorderColor = false;
            this.cellHeader2.StylePriority.UseBorders = false;
            this.cellHeader2.StylePriority.UseFont = false;
            this.cellHeader2.StylePriority.UseTextAlignment = false;
            this.cellHeader2.Text = "";
            this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader2.Weight = 0.6609612734830942D;
            // 
            // cellHeader3
            // 
            this.cellHeader3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader3.BorderColor = System.Drawing.Color.Black;
            this.cellHeader3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader3.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader3.ForeColor = System.Drawing.Color.White;
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.StyleName = "styleTableHeader";
            this.cellHeader3.StylePriority.UseBorderColor = false;
            this.cellHeader3.StylePriority.UseBorders = false;
            this.cellHeader3.StylePriority.UseFont = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = "";
            this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader3.Weight = 0.3022356397381778D;
            // 
            // cellHeader4
            // 
            this.cellHeader4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader4.BorderColor = System.Drawing.Color.Black;
            this.cellHeader4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader4.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader4.ForeColor = System.Drawing.Color.White;
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.StyleName = "styleTableHeader";
            this.cellHeader4.StylePriority.UseBorderColor = false;
            this.cellHeader4.StylePriority.UseBorders = false;
            this.cellHeader4.StylePriority.UseFont = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = "";
            this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader4.Weight = 0.33072974795621224D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader5.BorderColor = System.Drawing.Color.Black;
            this.cellHeader5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader5.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader5.ForeColor = System.Drawing.Color.White;
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.StyleName = "styleTableHeader";
            this.cellHeader5.StylePriority.UseBorderColor = false;
            this.cellHeader5.StylePriority.UseBorders = false;
            this.cellHeader5.StylePriority.UseFont = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = "";
            this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader5.Weight = 0.6137497647140473D;
            // 
            // cellHeader6
            // 
            this.cellHeader6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader6.BorderColor = System.Drawing.Color.Black;
            this.cellHeader6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader6.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader6.ForeColor = System.Drawing.Color.White;
            this.cellHeader6.Name = "cellHeader6";
            this.cellHeader6.StyleName = "styleTableHeader";
            this.cellHeader6.StylePriority.UseBorderColor = false;
            this.cellHeader6.StylePriority.UseBorders = false;
            this.cellHeader6.StylePriority.UseFont = false;
            this.cellHeader6.StylePriority.UseTextAlignment = false;
            this.cellHeader6.Text = "";
            this.cellHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader6.Weight = 1.1802879788666847D;
            // 
            // cellHeader7
            // 
            this.cellHeader7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader7.BorderColor = System.Drawing.Color.Black;
            this.cellHeader7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader7.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader7.ForeColor = System.Drawing.Color.White;
            this.cellHeader7.Name = "cellHeader7";
            this.cellHeader7.StyleName = "styleTableHeader";
            this.cellHeader7.StylePriority.UseBorderColor = false;
            this.cellHeader7.StylePriority.UseBorders = false;
            this.cellHeader7.StylePriority.UseFont = false;
            this.cellHeader7.StylePriority.UseTextAlignment = false;
            this.cellHeader7.Text = "";
            this.cellHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader7.Weight = 0.302153731212144D;
            // 
            // cellHeader8
            // 
            this.cellHeader8.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader8.BorderColor = System.Drawing.Color.Black;
            this.cellHeader8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader8.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader8.ForeColor = System.Drawing.Color.White;
            this.cellHeader8.Name = "cellHeader8";
            this.cellHeader8.StyleName = "styleTableHeader";
            this.cellHeader8.StylePriority.UseBorderColor = false;
            this.cellHeader8.StylePriority.UseBorders = false;
            this.cellHeader8.StylePriority.UseFont = false;
            this.cellHeader8.StylePriority.UseTextAlignment = false;
            this.cellHeader8.Text = "";
            this.cellHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader8.Weight = 0.6137497791753874D;
            // 
            // cellHeader9
            // 
            this.cellHeader9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader9.BorderColor = System.Drawing.Color.Black;
            this.cellHeader9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader9.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader9.ForeColor = System.Drawing.Color.White;
            this.cellHeader9.Name = "cellHeader9";
            this.cellHeader9.StyleName = "styleTableHeader";
            this.cellHeader9.StylePriority.UseBorderColor = false;
            this.cellHeader9.StylePriority.UseBorders = false;
            this.cellHeader9.StylePriority.UseFont = false;
            this.cellHeader9.StylePriority.UseTextAlignment = false;
            this.cellHeader9.Text = "";
            this.cellHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader9.Weight = 1.1041102699601362D;
            // 
            // cellHeader10
            // 
            this.cellHeader10.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader10.BorderColor = System.Drawing.Color.Black;
            this.cellHeader10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader10.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader10.ForeColor = System.Drawing.Color.White;
            this.cellHeader10.Name = "cellHeader10";
            this.cellHeader10.StyleName = "styleTableHeader";
            this.cellHeader10.StylePriority.UseBorderColor = false;
            this.cellHeader10.StylePriority.UseBorders = false;
            this.cellHeader10.StylePriority.UseFont = false;
            this.cellHeader10.StylePriority.UseTextAlignment = false;
            this.cellHeader10.Text = "";
            this.cellHeader10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader10.Weight = 0.6412898196985445D;
            // 
            // cellHeader11
            // 
            this.cellHeader11.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader11.BorderColor = System.Drawing.Color.Black;
            this.cellHeader11.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader11.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader11.ForeColor = System.Drawing.Color.White;
            this.cellHeader11.Name = "cellHeader11";
            this.cellHeader11.StyleName = "styleTableHeader";
            this.cellHeader11.StylePriority.UseBorderColor = false;
            this.cellHeader11.StylePriority.UseBorders = false;
            this.cellHeader11.StylePriority.UseFont = false;
            this.cellHeader11.StylePriority.UseTextAlignment = false;
            this.cellHeader11.Text = "";
            this.cellHeader11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader11.Weight = 0.7514475675225996D;
            // 
            // cellHeader12
            // 
            this.cellHeader12.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader12.BorderColor = System.Drawing.Color.Black;
            this.cellHeader12.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader12.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader12.ForeColor = System.Drawing.Color.White;
            this.cellHeader12.Name = "cellHeader12";
            this.cellHeader12.StyleName = "styleTableHeader";
            this.cellHeader12.StylePriority.UseBorderColor = false;
            this.cellHeader12.StylePriority.UseBorders = false;
            this.cellHeader12.StylePriority.UseFont = false;
            this.cellHeader12.StylePriority.UseTextAlignment = false;
            this.cellHeader12.Text = "";
            this.cellHeader12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader12.Weight = 0.720468495586893D;
            // 
            // cellHeader13
            // 
            this.cellHeader13.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader13.BorderColor = System.Drawing.Color.Black;
            this.cellHeader13.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader13.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader13.ForeColor = System.Drawing.Color.White;
            this.cellHeader13.Name = "cellHeader13";
            this.cellHeader13.StyleName = "styleTableHeader";
            this.cellHeader13.StylePriority.UseBorderColor = false;
            this.cellHeader13.StylePriority.UseBorders = false;
            this.cellHeader13.StylePriority.UseFont = false;
            this.cellHeader13.StylePriority.UseTextAlignment = false;
            this.cellHeader13.Text = "";
            this.cellHeader13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader13.Weight = 0.7692677711600233D;
            // 
            // cellHeader14
            // 
            this.cellHeader14.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader14.BorderColor = System.Drawing.Color.Black;
            this.cellHeader14.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellHeader14.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader14.ForeColor = System.Drawing.Color.White;
            this.cellHeader14.Name = "cellHeader14";
            this.cellHeader14.StyleName = "styleTableHeader";
            this.cellHeader14.StylePriority.UseBorderColor = false;
            this.cellHeader14.StylePriority.UseBorders = false;
            this.cellHeader14.StylePriority.UseFont = false;
            this.cellHeader14.StylePriority.UseTextAlignment = false;
            this.cellHeader14.Text = "";
            this.cellHeader14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader14.Weight = 0.6334752384525678D;
            // 
            // cellHeader15
            // 
            this.cellHeader15.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cellHeader15.Font = new System.Drawing.Font("", 8.25F);
            this.cellHeader15.ForeColor = System.Drawing.Color.White;
            this.cellHeader15.Name = "cellHeader15";
            this.cellHeader15.StyleName = "styleTableHeader";
            this.cellHeader15.StylePriority.UseFont = false;
            this.cellHeader15.StylePriority.UseTextAlignment = false;
            this.cellHeader15.Text = "";
            this.cellHeader15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader15.Weight = 1.1265113334588581D;
            // 
            // tblGroupColumns
            // 
            this.tblGroupColumns.Font = new System.Drawing.Font("", 8.25F);
            this.tblGroupColumns.LocationFloat = new DevExpress.Utils.PointFloat(6.875086F, 104.2916F);
            this.tblGroupColumns.Name = "tblGroupColumns";
            this.tblGroupColumns.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupColumns});
            this.tblGroupColumns.SizeF = new System.Drawing.SizeF(1090F, 25F);
            this.tblGroupColumns.StylePriority.UseFont = false;
            // 
            // rowGroupColumns
            // 
            this.rowGroupColumns.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroup1,
            this.cellGroup2,
            this.cellGroup3,
            this.cellGroup4,
            this.cellGroup5,
            this.cellGroup6,
            this.cellGroup7,
            this.cellGroup8});
            this.rowGroupColumns.Name = "rowGroupColumns";
            this.rowGroupColumns.Weight = 1D;
            // 
            // cellGroup1
            // 
            this.cellGroup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup1.ForeColor = System.Drawing.Color.White;
            this.cellGroup1.Name = "cellGroup1";
            this.cellGroup1.StyleName = "styleGroupHeader";
            this.cellGroup1.StylePriority.UseTextAlignment = false;
            this.cellGroup1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup1.Weight = 1.2736675262432717D;
            // 
            // cellGroup2
            // 
            this.cellGroup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellGroup2.Font = new System.Drawing.Font("", 8.25F);
            this.cellGroup2.ForeColor = System.Drawing.Color.White;
            this.cellGroup2.Name = "cellGroup2";
            this.cellGroup2.StyleName = "styleGroupHeader";
            this.cellGroup2.StylePriority.UseBorders = false;
            this.cellGroup2.StylePriority.UseFont = false;
            this.cellGroup2.StylePriority.UseTextAlignment = false;
            this.cellGroup2.Text = "";
            this.cellGroup2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup2.Weight = 0.6703425598162986D;
            // 
            // cellGroup3
            // 
            this.cellGroup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup3.BorderColor = System.Drawing.Color.Black;
            this.cellGroup3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellGroup3.Font = new System.Drawing.Font("", 8.25F);
            this.cellGroup3.ForeColor = System.Drawing.Color.White;
            this.cellGroup3.Name = "cellGroup3";
            this.cellGroup3.StyleName = "styleGroupHeader";
            this.cellGroup3.StylePriority.UseBorderColor = false;
            this.cellGroup3.StylePriority.UseBorders = false;
            this.cellGroup3.StylePriority.UseFont = false;
            this.cellGroup3.StylePriority.UseTextAlignment = false;
            this.cellGroup3.Text = "";
            this.cellGroup3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup3.Weight = 1.900006675718642D;
            // 
            // cellGroup4
            // 
            this.cellGroup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup4.Font = new System.Drawing.Font("", 8.25F);
            this.cellGroup4.ForeColor = System.Drawing.Color.White;
            this.cellGroup4.Name = "cellGroup4";
            this.cellGroup4.StyleName = "styleGroupHeader";
            this.cellGroup4.StylePriority.UseFont = false;
            this.cellGroup4.Weight = 0.3199998378755371D;
            // 
            // cellGroup5
            // 
            this.cellGroup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellGroup5.Font = new System.Drawing.Font("", 8.25F);
            this.cellGroup5.ForeColor = System.Drawing.Color.White;
            this.cellGroup5.Name = "cellGroup5";
            this.cellGroup5.StyleName = "styleGroupHeader";
            this.cellGroup5.StylePriority.UseBorders = false;
            this.cellGroup5.StylePriority.UseFont = false;
            this.cellGroup5.StylePriority.UseTextAlignment = false;
            this.cellGroup5.Text = "";
            this.cellGroup5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup5.Weight = 1.8193168544783298D;
            // 
            // cellGroup6
            // 
            this.cellGroup6.BackColor = System.Drawing.Color.DarkOrange;
            this.cellGroup6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellGroup6.ForeColor = System.Drawing.Color.White;
            this.cellGroup6.Name = "cellGroup6";
            this.cellGroup6.StylePriority.UseBackColor = false;
            this.cellGroup6.StylePriority.UseFont = false;
            this.cellGroup6.StylePriority.UseForeColor = false;
            this.cellGroup6.StylePriority.UseTextAlignment = false;
            this.cellGroup6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup6.Weight = 0.019804601669310973D;
            // 
            // cellGroup7
            // 
            this.cellGroup7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup7.ForeColor = System.Drawing.Color.White;
            this.cellGroup7.Name = "cellGroup7";
            this.cellGroup7.StyleName = "styleGroupHeader";
            this.cellGroup7.Weight = 3.032726473851078D;
            // 
            // cellGroup8
            // 
            this.cellGroup8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.cellGroup8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellGroup8.Font = new System.Drawing.Font("", 8.25F);
            this.cellGroup8.ForeColor = System.Drawing.Color.White;
            this.cellGroup8.Name = "cellGroup8";
            this.cellGroup8.StyleName = "styleGroupHeader";
            this.cellGroup8.StylePriority.UseBorders = false;
            this.cellGroup8.StylePriority.UseFont = false;
            this.cellGroup8.StylePriority.UseTextAlignment = false;
            this.cellGroup8.Text = "";
            this.cellGroup8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroup8.Weight = 1.8641330289412803D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter});
            this.GroupFooter1.HeightF = 100F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseBorders = false;
            // 
            // lblFooter
            // 
            this.lblFooter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFooter.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter.SizeF = new System.Drawing.SizeF(1080F, 23F);
            this.lblFooter.StylePriority.UseBorders = false;
            // 
            // parameter23
            // 
            this.parameter23.Description = "";
            this.parameter23.Name = "Parameter23";
            this.parameter23.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblApproved});
            this.GroupHeader1.HeightF = 23.72881F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // tblApproved
            // 
            this.tblApproved.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblApproved.LocationFloat = new DevExpress.Utils.PointFloat(6.875086F, 0F);
            this.tblApproved.Name = "tblApproved";
            this.tblApproved.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowApproved});
            this.tblApproved.SizeF = new System.Drawing.SizeF(598.3334F, 20F);
            this.tblApproved.StylePriority.UseFont = false;
            this.tblApproved.StylePriority.UseTextAlignment = false;
            this.tblApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowApproved
            // 
            this.rowApproved.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblApprovedCaption,
            this.lblApprovedPart});
            this.rowApproved.Name = "rowApproved";
            this.rowApproved.Weight = 1D;
            // 
            // lblApprovedCaption
            // 
            this.lblApprovedCaption.Name = "lblApprovedCaption";
            this.lblApprovedCaption.StyleName = "styleGroupCaption";
            this.lblApprovedCaption.Text = "";
            this.lblApprovedCaption.Weight = 1.2D;
            // 
            // lblApprovedPart
            // 
            this.lblApprovedPart.Name = "lblApprovedPart";
            this.lblApprovedPart.StyleName = "styleGroupData";
            this.lblApprovedPart.Weight = 4.7833340454101565D;
            // 
            // styleTitle
            // 
            this.styleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(99)))), ((int)(((byte)(168)))));
            this.styleTitle.Name = "styleTitle";
            // 
            // styleFieldCaption
            // 
            this.styleFieldCaption.BackColor = System.Drawing.Color.White;
            this.styleFieldCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(98)))), ((int)(((byte)(140)))));
            this.styleFieldCaption.Name = "styleFieldCaption";
            // 
            // styleFieldValue
            // 
            this.styleFieldValue.BackColor = System.Drawing.Color.White;
            this.styleFieldValue.ForeColor = System.Drawing.Color.Black;
            this.styleFieldValue.Name = "styleFieldValue";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleGroupCaption.ForeColor = System.Drawing.Color.White;
            this.styleGroupCaption.Name = "styleGroupCaption";
            // 
            // styleGroupData
            // 
            this.styleGroupData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleGroupData.ForeColor = System.Drawing.Color.Black;
            this.styleGroupData.Name = "styleGroupData";
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleTableHeader.ForeColor = System.Drawing.Color.White;
            this.styleTableHeader.Name = "styleTableHeader";
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleGroupHeader.ForeColor = System.Drawing.Color.White;
            this.styleGroupHeader.Name = "styleGroupHeader";
            // 
            // styleGrayHeader
            // 
            this.styleGrayHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.styleGrayHeader.ForeColor = System.Drawing.Color.White;
            this.styleGrayHeader.Name = "styleGrayHeader";
            // 
            // styleEven
            // 
            this.styleEven.BackColor = System.Drawing.Color.White;
            this.styleEven.ForeColor = System.Drawing.Color.Black;
            this.styleEven.Name = "styleEven";
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleOdd.ForeColor = System.Drawing.Color.Black;
            this.styleOdd.Name = "styleOdd";
            // 
            // parameter22
            // 
            this.parameter22.Description = "Parameter22";
            this.parameter22.Name = "Parameter22";
            this.parameter22.Visible = false;
            // 
            // TerminalMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameterReportTitle,
            this.parameterTotal,
            this.parameterInfo,
            this.parameter23,
            this.parameterSubTitle1,
            this.parameterSubTitle2,
            this.parameter22});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleTitle,
            this.styleFieldCaption,
            this.styleFieldValue,
            this.styleGroupCaption,
            this.styleGroupData,
            this.styleTableHeader,
            this.styleGroupHeader,
            this.styleGrayHeader,
            this.styleEven,
            this.styleOdd});
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Builds a printable A4 company list from an XML file. The constructor lays out the bands and
 * loads the current user's settings. It then hides the run date and time captions as those
 * settings say and waits for the report to ask for data. When data is demanded, the handler sets
 * the client logo and reads the file named by ReportFileUrl into a DataTable. That table becomes
 * the DataSource, and the sixteen detail cells bind to its columns by the "CompanyMaster." prefix.
 * Header labels take their text from parameters the caller fills, since the report never prompts
 * for them.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    /// <summary>
    /// Company master list for the cash module; rows come from an XML file named by a parameter,
    /// not from a bound database source.
    /// </summary>
    public class CashCompanyMaster : SolvoRa.Report.ReportBase {

        /// <summary>
        /// Printed once per row of the loaded DataTable; its only control is xrTable1, whose rows
        /// alternate between the DetailStyle and AlterStyle looks.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Shows the run time with "{0:t}" and sits beside xrLabel1; both follow
        /// curUser.ShowRunTime.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Shows the run date with "{0:d}" and sits beside xrLabel2; both follow
        /// curUser.ShowRunDate.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// RepeatEveryPage is set, so the caption row in xrTable2 is printed again at the top of
        /// each page the detail rows run onto.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Feeds xrLabel3, the large title line at the top of the page header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ClientName;
        /// <summary>
        /// Feeds xrLabel34 in the caption strip under xrLine1.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter CreatedFrom;
        /// <summary>
        /// A file name or relative path that the data handler appends to the download path before
        /// reading the XML.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ReportFileUrl;
        /// <summary>
        /// xrTable1 and xrTable2 are each 801.42 wide with sixteen cells; a cell's width is its
        /// weight's share of the row's total weight, so changing one weight also resizes the others
        /// in that row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter LedgerAC;
        private DevExpress.XtraReports.Parameters.Parameter LedgerName;
        private DevExpress.XtraReports.Parameters.Parameter DateFrom;
        private DevExpress.XtraReports.Parameters.Parameter DateTill;
        private DevExpress.XtraReports.Parameters.Parameter ReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter SubReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter ProductUrl;
        /// <summary>
        /// Internal so other code in the same assembly can reach the two caption labels; each takes
        /// its text from a parameter binding.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel lblOtherReportHeader;
        internal DevExpress.XtraReports.UI.XRLabel lblOtherSubReportHeader;
        private DevExpress.XtraReports.Parameters.Parameter showReportOption;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        /// <summary>
        /// ZoomImage scales the logo to fit the 155 by 55 box while keeping its proportions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Controls refer to these styles by name string (StyleName, OddStyleName, EvenStyleName),
        /// so renaming a style's Name without updating those strings leaves the controls unstyled.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Filter;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle CustomName;
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle FilterStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle WtStyle;
        /// <summary>
        /// Applied to even detail rows; DetailStyle, with its beige background, is applied to odd
        /// rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle AlterStyle;
        private DevExpress.XtraReports.UI.XRControlStyle DetailStyle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        /// <summary>
        /// Replaced in the constructor; this default only guards against a null reference before
        /// that point.
        /// </summary>
        private Model.modUser curUser = new Model.modUser();
        
        private System.ComponentModel.IContainer components = null;

        public CashCompanyMaster() {
            // Must come first: until it runs, the label and page info fields are null and the
            // Parameters collection is empty.
            InitializeComponent();
            // The user object supplies ShowRunDate and ShowRunTime for the header and FirmNumber
            // for the logo lookup.
            curUser = AppUser.GetUserObj();
            // Parameters are never prompted for, so the caller must fill ReportFileUrl and the
            // caption parameters before the report is shown.
            RequestParameters = false;

            // Must follow the AppUser call above; the flags are read from curUser, and the field
            // initializer only gives a default object.
            SetRunDateTimeVisibility();

            // Subscribed last so the handler sees the final curUser and the controls built by
            // InitializeComponent.
            DataSourceDemanded += new System.EventHandler<System.EventArgs>(XtraReportBase_DataSourceDemanded);
        }

        /// <summary>
        /// Hides run date and time per the current user's settings; called once at construction, so
        /// later changes to the user settings do not affect an existing report instance.
        /// </summary>
        private void SetRunDateTimeVisibility() {
            // Each caption label and its page info value share one flag, so a caption never shows
            // without its value or the other way round.
            xrLabel2.Visible = xrPageInfo2.Visible = curUser.ShowRunDate;
            // For example, ShowRunDate true and ShowRunTime false prints "Date: " with the short
            // date and leaves out both the "Time: " caption and its value.
            xrLabel1.Visible = xrPageInfo1.Visible = curUser.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report first needs data, not in the constructor, so parameter values set
        /// by the caller after construction, such as ReportFileUrl, are already in place.
        /// </summary>
        private void XtraReportBase_DataSourceDemanded(object sender, System.EventArgs e) {

            // The logo is chosen by the current user's firm number, not by any parameter, so every
            // report built by the same user shows the same logo.
            var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(curUser.FirmNumber);
            // A blank or whitespace URL leaves the picture box as the designer set it, with no
            // image, instead of assigning an empty URL.
            if (!string.IsNullOrWhiteSpace(logoUrl)) xrPictureBox1.ImageUrl = logoUrl;

            // A new table is built each time the event fires, so rendering again rereads the file
            // rather than reusing earlier rows.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Plain string concatenation with no separator added here, so ReportFileUrl must fit
            // directly onto the download path; a null value counts as empty. DataTable.ReadXml
            // needs a schema in the file to build columns, and a missing or unreadable file throws
            // out of this handler.
            dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + (Parameters["ReportFileUrl"].Value ?? ""));
            // The name is set after ReadXml because every cell binding uses the "CompanyMaster."
            // prefix; renaming the table or loading without this line leaves the detail cells
            // blank.
            dt.TableName = "CompanyMaster";

            // The cell bindings were created with a null data source, so they resolve
            // "CompanyMaster.Column" against the table set here.
            this.DataSource = dt;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer adds non-visual components, hence the
            // check.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base report always gets to release
            // its own resources.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            CreatedFrom = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            lblOtherSubReportHeader = new DevExpress.XtraReports.UI.XRLabel();
            ProductUrl = new DevExpress.XtraReports.Parameters.Parameter();
            lblOtherReportHeader = new DevExpress.XtraReports.UI.XRLabel();
            SubReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            ClientName = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFileUrl = new DevExpress.XtraReports.Parameters.Parameter();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            LedgerAC = new DevExpress.XtraReports.Parameters.Parameter();
            LedgerName = new DevExpress.XtraReports.Parameters.Parameter();
            DateFrom = new DevExpress.XtraReports.Parameters.Parameter();
            DateTill = new DevExpress.XtraReports.Parameters.Parameter();
            ReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
            showReportOption = new DevExpress.XtraReports.Parameters.Parameter();
            Filter = new DevExpress.XtraReports.UI.XRControlStyle();
            HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            CustomName = new DevExpress.XtraReports.UI.XRControlStyle();
            TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            FilterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            WtStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            AlterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BorderColor = System.Drawing.Color.Black;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTable1.BorderWidth = 0F;
            xrTable1.EvenStyleName = "AlterStyle";
            xrTable1.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.75F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.OddStyleName = "DetailStyle";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable1.SizeF = new System.Drawing.SizeF(801.42F, 20F);
            xrTable1.StylePriority.UseBorderColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseBorderWidth = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell124,
            xrTableCell4,
            xrTableCell44,
            xrTableCell21,
            xrTableCell31,
            xrTableCell27,
            xrTableCell28,
            xrTableCell23,
            xrTableCell22,
            xrTableCell19,
            xrTableCell32,
            xrTableCell26,
            xrTableCell18,
            xrTableCell34,
            xrTableCell25,
            xrTableCell24});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.9407583473908023D;
            // 
            // xrTableCell124
            // 
            xrTableCell124.BorderWidth = 1F;
            xrTableCell124.CanGrow = false;
            xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.FirmNumber")});
            xrTableCell124.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell124.ForeColor = System.Drawing.Color.Black;
            xrTableCell124.Name = "xrTableCell124";
            xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell124.StylePriority.UseBorderColor = false;
            xrTableCell124.StylePriority.UseBorderWidth = false;
            xrTableCell124.StylePriority.UseFont = false;
            xrTableCell124.StylePriority.UsePadding = false;
            xrTableCell124.StylePriority.UseTextAlignment = false;
            xrTableCell124.Text = "xrTableCell124";
            xrTableCell124.Weight = 0.2593254699615656D;
            xrTableCell124.WordWrap = false;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderWidth = 1F;
            xrTableCell4.CanGrow = false;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.FullName")});
            xrTableCell4.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.ForeColor = System.Drawing.Color.Black;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorderWidth = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 0.7208943741510551D;
            xrTableCell4.WordWrap = false;
            // 
            // xrTableCell44
            // 
            xrTableCell44.BorderWidth = 1F;
            xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.Address")});
            xrTableCell44.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell44.ForeColor = System.Drawing.Color.Black;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell44.StylePriority.UseBorderWidth = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseForeColor = false;
            xrTableCell44.StylePriority.UsePadding = false;
            xrTableCell44.Weight = 0.35483456281774295D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BorderWidth = 1F;
            xrTableCell21.CanGrow = false;
            xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.Phone2", "{0:d}")});
            xrTableCell21.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell21.ForeColor = System.Drawing.Color.Black;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell21.StylePriority.UseBorderColor = false;
            xrTableCell21.StylePriority.UseBorderWidth = false;
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "xrTableCell21";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell21.Weight = 0.1704331229674359D;
            xrTableCell21.WordWrap = false;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BorderWidth = 1F;
            xrTableCell31.CanGrow = false;
            xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.Division", "{0:d}")});
            xrTableCell31.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell31.ForeColor = System.Drawing.Color.Black;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorderWidth = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell31.Weight = 0.15123812260632896D;
            xrTableCell31.WordWrap = false;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BorderWidth = 1F;
            xrTableCell27.CanGrow = false;
            xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.UserCode", "{0:d}")});
            xrTableCell27.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell27.ForeColor = System.Drawing.Color.Black;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorderColor = false;
            xrTableCell27.StylePriority.UseBorderWidth = false;
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "xrTableCell27";
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell27.Weight = 0.21803286587243909D;
            xrTableCell27.WordWrap = false;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BorderWidth = 1F;
            xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.Phone2", "{0:d}")});
            xrTableCell28.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell28.ForeColor = System.Drawing.Color.Black;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell28.StylePriority.UseBorderWidth = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "xrTableCell28";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell28.Weight = 0.17043144999017723D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BorderWidth = 1F;
            xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.LocCode", "{0:d}")});
            xrTableCell23.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell23.ForeColor = System.Drawing.Color.Black;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell23.StylePriority.UseBorderWidth = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UsePadding = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell23.Weight = 0.16875718861551636D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BorderWidth = 1F;
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ClosingCycleDate", "{0:d}")});
            xrTableCell22.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell22.ForeColor = System.Drawing.Color.Black;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell22.StylePriority.UseBorderWidth = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell22.Weight = 0.17210831636796886D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BorderWidth = 1F;
            xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ClosingCycleDate", "{0:d}")});
            xrTableCell19.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell19.ForeColor = System.Drawing.Color.Black;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell19.StylePriority.UseBorderWidth = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell19.Weight = 0.17043232750907183D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BorderWidth = 1F;
            xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ClosingCycleDate", "{0:d}")});
            xrTableCell32.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell32.ForeColor = System.Drawing.Color.Black;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell32.StylePriority.UseBorderWidth = false;
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "xrTableCell32";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.6030020133437226D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.BorderWidth = 1F;
            xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ClosingCycleDate", "{0:d}")});
            xrTableCell26.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell26.ForeColor = System.Drawing.Color.Black;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell26.StylePriority.UseBorderWidth = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell26.Weight = 0.2868935302013253D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BorderWidth = 1F;
            xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.LocalDollar")});
            xrTableCell18.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell18.ForeColor = System.Drawing.Color.Black;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorderWidth = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.Weight = 0.42480141452513476D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BorderWidth = 1F;
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ForeignDollar")});
            xrTableCell34.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell34.ForeColor = System.Drawing.Color.Black;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBorderWidth = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.Text = "xrTableCell34";
            xrTableCell34.Weight = 0.2673291896367712D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BorderWidth = 1F;
            xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.Phone1", "{0:d}")});
            xrTableCell25.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell25.ForeColor = System.Drawing.Color.Black;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell25.StylePriority.UseBorderWidth = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "xrTableCell25";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.2439686673562395D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell24.BorderWidth = 1F;
            xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyMaster.ClosingCycleDate", "{0:d}")});
            xrTableCell24.Font = new System.Drawing.Font("Calibri", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell24.ForeColor = System.Drawing.Color.Black;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseBorderWidth = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell24.Weight = 0.17043250341620583D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 7.249991F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel4,
            xrLabel6,
            xrLabel34,
            xrLabel37,
            xrLabel35,
            xrPictureBox1,
            lblOtherSubReportHeader,
            lblOtherReportHeader,
            xrLine1,
            xrLabel3,
            xrPageInfo1,
            xrLabel1,
            xrPageInfo2,
            xrLabel2,
            xrPageInfo3,
            xrLabel5});
            PageHeader.HeightF = 113F;
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel4
            // 
            xrLabel4.BackColor = System.Drawing.Color.Transparent;
            xrLabel4.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel4.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(746.1697F, 90.00002F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(34.33228F, 23F);
            xrLabel4.StyleName = "GroupHeaderStyle";
            xrLabel4.StylePriority.UseBackColor = false;
            xrLabel4.StylePriority.UseBorderColor = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Exch";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.Transparent;
            xrLabel6.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel6.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel6.ForeColor = System.Drawing.Color.White;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(691.21F, 90.00002F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(54.95972F, 23F);
            xrLabel6.StyleName = "HeaderStyle";
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseBorderColor = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Glob";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel34
            // 
            xrLabel34.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel34.BackColor = System.Drawing.Color.Transparent;
            xrLabel34.BorderColor = System.Drawing.Color.Transparent;
            xrLabel34.CanGrow = false;
            xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(CreatedFrom, "Text", "")});
            xrLabel34.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(414.2084F, 90.00002F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.SizeF = new System.Drawing.SizeF(120.8332F, 23F);
            xrLabel34.StyleName = "GroupHeaderStyle";
            xrLabel34.StylePriority.UseBackColor = false;
            xrLabel34.StylePriority.UseBorderColor = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "xrLabel34";
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CreatedFrom
            // 
            CreatedFrom.Description = "CreatedFrom";
            CreatedFrom.Name = "CreatedFrom";
            CreatedFrom.Visible = false;
            // 
            // xrLabel37
            // 
            xrLabel37.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel37.BackColor = System.Drawing.Color.Transparent;
            xrLabel37.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel37.CanGrow = false;
            xrLabel37.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrLabel37.ForeColor = System.Drawing.Color.White;
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(304.0417F, 90.00002F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.SizeF = new System.Drawing.SizeF(110.1667F, 23F);
            xrLabel37.StyleName = "HeaderStyle";
            xrLabel37.StylePriority.UseBackColor = false;
            xrLabel37.StylePriority.UseBorderColor = false;
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "Date";
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel35
            // 
            xrLabel35.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrLabel35.BorderColor = System.Drawing.Color.Transparent;
            xrLabel35.CanGrow = false;
            xrLabel35.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel35.ForeColor = System.Drawing.Color.DarkOrange;
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 90.00002F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(247.9098F, 23F);
            xrLabel35.StyleName = "Filter";
            xrLabel35.StylePriority.UseBorderColor = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "CompanyMaster";
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(651.17F, 28.24997F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 55F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblOtherSubReportHeader
            // 
            lblOtherSubReportHeader.BackColor = System.Drawing.Color.Transparent;
            lblOtherSubReportHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ProductUrl, "Text", "")});
            lblOtherSubReportHeader.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOtherSubReportHeader.ForeColor = System.Drawing.Color.Black;
            lblOtherSubReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 72.41669F);
            lblOtherSubReportHeader.Name = "lblOtherSubReportHeader";
            lblOtherSubReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            lblOtherSubReportHeader.SizeF = new System.Drawing.SizeF(472.0835F, 15.58335F);
            lblOtherSubReportHeader.StyleName = "Filter";
            lblOtherSubReportHeader.StylePriority.UseBackColor = false;
            lblOtherSubReportHeader.StylePriority.UseFont = false;
            lblOtherSubReportHeader.StylePriority.UsePadding = false;
            lblOtherSubReportHeader.StylePriority.UseTextAlignment = false;
            lblOtherSubReportHeader.Text = "lblOtherSubReportHeader";
            lblOtherSubReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ProductUrl
            // 
            ProductUrl.Description = "ProductUrl";
            ProductUrl.Name = "ProductUrl";
            ProductUrl.Visible = false;
            // 
            // lblOtherReportHeader
            // 
            lblOtherReportHeader.BackColor = System.Drawing.Color.Transparent;
            lblOtherReportHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ReportHeader, "Text", "")});
            lblOtherReportHeader.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOtherReportHeader.ForeColor = System.Drawing.Color.Black;
            lblOtherReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 51.49999F);
            lblOtherReportHeader.Name = "lblOtherReportHeader";
            lblOtherReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            lblOtherReportHeader.SizeF = new System.Drawing.SizeF(472.0835F, 17.66666F);
            lblOtherReportHeader.StyleName = "Filter";
            lblOtherReportHeader.StylePriority.UseBackColor = false;
            lblOtherReportHeader.StylePriority.UseFont = false;
            lblOtherReportHeader.StylePriority.UsePadding = false;
            lblOtherReportHeader.StylePriority.UseTextAlignment = false;
            lblOtherReportHeader.Text = "xrLabel6";
            lblOtherReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubReportHeader
            // 
            SubReportHeader.Description = "SubReportHeader";
            SubReportHeader.Name = "SubReportHeader";
            SubReportHeader.Visible = false;
            // 
            // xrLine1
            // 
            xrLine1.ForeColor = System.Drawing.Color.Black;
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(3.000005F, 88.00002F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(803.17F, 2F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = System.Drawing.Color.Transparent;
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(ClientName, "Text", "")});
            xrLabel3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4F, 28.24997F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(570.7524F, 23F);
            xrLabel3.StyleName = "Filter";
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "xrLabel3";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ClientName
            // 
            ClientName.Description = "ClientName";
            ClientName.Name = "ClientName";
            ClientName.Visible = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(733.2258F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(65.62494F, 18F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseForeColor = false;
            xrPageInfo1.StylePriority.UsePadding = false;
            xrPageInfo1.TextFormatString = "{0:t}";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.ForeColor = System.Drawing.Color.Black;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(666.1006F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(67.12506F, 18F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UsePadding = false;
            xrLabel1.Text = "Time: ";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(71.23264F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(185.9863F, 18F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseForeColor = false;
            xrPageInfo2.StylePriority.UsePadding = false;
            xrPageInfo2.TextFormatString = "{0:d}";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.ForeColor = System.Drawing.Color.Black;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(66.08334F, 18F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UsePadding = false;
            xrLabel2.Text = "Date: ";
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo3.ForeColor = System.Drawing.Color.Black;
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(395.4616F, 0F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPageInfo3.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.StylePriority.UseForeColor = false;
            xrPageInfo3.StylePriority.UsePadding = false;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel5.ForeColor = System.Drawing.Color.Black;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(328.8367F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UsePadding = false;
            xrLabel5.Text = "Page";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            GroupHeader1.HeightF = 40F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            xrTable2.BorderColor = System.Drawing.Color.Black;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTable2.ForeColor = System.Drawing.Color.White;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.750003F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow33});
            xrTable2.SizeF = new System.Drawing.SizeF(801.42F, 40F);
            xrTable2.StyleName = "Title";
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow33
            // 
            xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell52,
            xrTableCell57,
            xrTableCell103,
            xrTableCell55,
            xrTableCell54,
            xrTableCell49,
            xrTableCell121,
            xrTableCell50,
            xrTableCell47,
            xrTableCell38,
            xrTableCell39,
            xrTableCell35,
            xrTableCell43,
            xrTableCell45,
            xrTableCell7,
            xrTableCell8});
            xrTableRow33.Name = "xrTableRow33";
            xrTableRow33.Weight = 0.9407583473908023D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell52.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell52.ForeColor = System.Drawing.Color.White;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell52.StyleName = "Title";
            xrTableCell52.StylePriority.UseBorderColor = false;
            xrTableCell52.StylePriority.UsePadding = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.Text = "Code";
            xrTableCell52.Weight = 0.06986288493082649D;
            xrTableCell52.WordWrap = false;
            // 
            // xrTableCell57
            // 
            xrTableCell57.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.StyleName = "Title";
            xrTableCell57.StylePriority.UseBorderColor = false;
            xrTableCell57.StylePriority.UsePadding = false;
            xrTableCell57.StylePriority.UseTextAlignment = false;
            xrTableCell57.Text = "Name";
            xrTableCell57.Weight = 0.19421061485813387D;
            // 
            // xrTableCell103
            // 
            xrTableCell103.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell103.Name = "xrTableCell103";
            xrTableCell103.StyleName = "Title";
            xrTableCell103.StylePriority.UseBorderColor = false;
            xrTableCell103.StylePriority.UseBorders = false;
            xrTableCell103.StylePriority.UseFont = false;
            xrTableCell103.StylePriority.UseTextAlignment = false;
            xrTableCell103.Text = "Details";
            xrTableCell103.Weight = 0.09559330371564943D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.StyleName = "Title";
            xrTableCell55.StylePriority.UseBorderColor = false;
            xrTableCell55.StylePriority.UsePadding = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "Lo";
            xrTableCell55.Weight = 0.045915075058267224D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StyleName = "Title";
            xrTableCell54.StylePriority.UseBorderColor = false;
            xrTableCell54.StylePriority.UsePadding = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.Text = "Div";
            xrTableCell54.Weight = 0.04074389969404864D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StyleName = "Title";
            xrTableCell49.StylePriority.UseBorderColor = false;
            xrTableCell49.StylePriority.UsePadding = false;
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "Dept";
            xrTableCell49.Weight = 0.05873852257418975D;
            // 
            // xrTableCell121
            // 
            xrTableCell121.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell121.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell121.Font = new System.Drawing.Font("Calibri", 8F);
            xrTableCell121.ForeColor = System.Drawing.Color.White;
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell121.StyleName = "Title";
            xrTableCell121.StylePriority.UseBorderColor = false;
            xrTableCell121.StylePriority.UsePadding = false;
            xrTableCell121.StylePriority.UseTextAlignment = false;
            xrTableCell121.Text = "Countr";
            xrTableCell121.Weight = 0.04591468658861228D;
            xrTableCell121.WordWrap = false;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StyleName = "Title";
            xrTableCell50.StylePriority.UseBorderColor = false;
            xrTableCell50.StylePriority.UsePadding = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "Loc";
            xrTableCell50.Weight = 0.04546359155975334D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StyleName = "Title";
            xrTableCell47.StylePriority.UseBorderColor = false;
            xrTableCell47.StylePriority.UsePadding = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrTableCell47.Text = "Closing Cycle";
            xrTableCell47.Weight = 0.046366333216606034D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StyleName = "Title";
            xrTableCell38.StylePriority.UseBorderColor = false;
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = "Caption";
            xrTableCell38.Weight = 0.045914864532722185D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StyleName = "Title";
            xrTableCell39.StylePriority.UseBorderColor = false;
            xrTableCell39.StylePriority.UsePadding = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "Ln Prd Strt Month";
            xrTableCell39.Weight = 0.1624501845676121D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StyleName = "Title";
            xrTableCell35.StylePriority.UseBorderColor = false;
            xrTableCell35.StylePriority.UsePadding = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.Text = "LF";
            xrTableCell35.Weight = 0.07728980226051373D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StyleName = "Title";
            xrTableCell43.StylePriority.UseBorderColor = false;
            xrTableCell43.StylePriority.UsePadding = false;
            xrTableCell43.StylePriority.UseTextAlignment = false;
            xrTableCell43.Text = "Postal Address";
            xrTableCell43.Weight = 0.11444249778911723D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StyleName = "Title";
            xrTableCell45.StylePriority.UseBorderColor = false;
            xrTableCell45.StylePriority.UsePadding = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.Text = "Foreign";
            xrTableCell45.Weight = 0.07201911180238028D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.Font = new System.Drawing.Font("Calibri", 8F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StyleName = "Title";
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Phone";
            xrTableCell7.Weight = 0.06572559850141282D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = System.Drawing.Color.CornflowerBlue;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StyleName = "Title";
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Web";
            xrTableCell8.Weight = 0.045915085112495715D;
            // 
            // ReportFileUrl
            // 
            ReportFileUrl.Description = "ReportFileUrl";
            ReportFileUrl.Name = "ReportFileUrl";
            ReportFileUrl.Visible = false;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine2});
            GroupFooter1.HeightF = 2F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine2
            // 
            xrLine2.ForeColor = System.Drawing.Color.Black;
            xrLine2.LineWidth = 2;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(802.17F, 2F);
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // LedgerAC
            // 
            LedgerAC.Description = "LedgerAC";
            LedgerAC.Name = "LedgerAC";
            LedgerAC.Visible = false;
            // 
            // LedgerName
            // 
            LedgerName.Description = "LedgerName";
            LedgerName.Name = "LedgerName";
            LedgerName.Visible = false;
            // 
            // DateFrom
            // 
            DateFrom.Description = "DateFrom";
            DateFrom.Name = "DateFrom";
            DateFrom.Visible = false;
            // 
            // DateTill
            // 
            DateTill.Description = "DateTill";
            DateTill.Name = "DateTill";
            DateTill.Visible = false;
            // 
            // ReportHeader
            // 
            ReportHeader.Description = "ReportHeader";
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Visible = false;
            // 
            // showReportOption
            // 
            showReportOption.Description = "showReportOption";
            showReportOption.Name = "showReportOption";
            showReportOption.Visible = false;
            // 
            // Filter
            // 
            Filter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            Filter.Name = "Filter";
            // 
            // HeaderStyle
            // 
            HeaderStyle.BackColor = System.Drawing.Color.White;
            HeaderStyle.ForeColor = System.Drawing.Color.Black;
            HeaderStyle.Name = "HeaderStyle";
            // 
            // CustomName
            // 
            CustomName.BackColor = System.Drawing.Color.White;
            CustomName.ForeColor = System.Drawing.Color.Black;
            CustomName.Name = "CustomName";
            // 
            // TitleStyle
            // 
            TitleStyle.BackColor = System.Drawing.Color.White;
            TitleStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            TitleStyle.Name = "TitleStyle";
            // 
            // GroupHeaderStyle
            // 
            GroupHeaderStyle.BackColor = System.Drawing.Color.White;
            GroupHeaderStyle.ForeColor = System.Drawing.Color.Black;
            GroupHeaderStyle.Name = "GroupHeaderStyle";
            // 
            // FilterStyle
            // 
            FilterStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            FilterStyle.ForeColor = System.Drawing.Color.Black;
            FilterStyle.Name = "FilterStyle";
            // 
            // Title
            // 
            Title.BackColor = System.Drawing.Color.CornflowerBlue;
            Title.ForeColor = System.Drawing.Color.Black;
            Title.Name = "Title";
            // 
            // WtStyle
            // 
            WtStyle.BackColor = System.Drawing.Color.Orange;
            WtStyle.ForeColor = System.Drawing.Color.White;
            WtStyle.Name = "WtStyle";
            // 
            // AlterStyle
            // 
            AlterStyle.BackColor = System.Drawing.Color.White;
            AlterStyle.ForeColor = System.Drawing.Color.Black;
            AlterStyle.Name = "AlterStyle";
            // 
            // DetailStyle
            // 
            DetailStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            DetailStyle.ForeColor = System.Drawing.Color.Black;
            DetailStyle.Name = "DetailStyle";
            // 
            // CashCompanyMaster
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader,
            GroupHeader1,
            GroupFooter1});
            Margins = new System.Drawing.Printing.Margins(6, 8, 0, 7);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            ReportFileUrl,
            ClientName,
            CreatedFrom,
            LedgerAC,
            LedgerName,
            DateFrom,
            DateTill,
            ReportHeader,
            SubReportHeader,
            ProductUrl,
            showReportOption});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            Filter,
            HeaderStyle,
            CustomName,
            TitleStyle,
            GroupHeaderStyle,
            FilterStyle,
            Title,
            WtStyle,
            AlterStyle,
            DetailStyle});
            Version = "16.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

#pragma warning restore 1591

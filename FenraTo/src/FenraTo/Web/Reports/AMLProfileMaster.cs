/*
 * Builds a DevExpress report whose rows come from an XML file in the download folder. The
 * constructor lays out the bands, reads the current user and applies that user's run date and time
 * settings. It then defers loading to DataSourceDemanded. That handler sets the logo and resolves
 * the FileName parameter inside the download folder through GetDownloadFilePath. It reads the XML
 * into a table renamed CLIENTS1 and binds it. On each print of the top margin,
 * TopMargin_BeforePrint may hide the date and time fields when ShowDate or ShowTime equals HIDE.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using DevExpress.XtraReports.UI;
using System.IO;
using Model;
namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Lists client rows read from an exported XML file; the header shows logo, title, the AFW
    /// parameter and optional run date and time.
    /// </summary>
    public class AMLProfileMaster : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Used both to name the parameter in InitializeComponent and to look it up in
        /// OnDataSourceDemanded, so the two stay in step.
        /// </summary>
        private const string FileNameParameterName = "FileName";
        /// <summary>
        /// Must match the "CLIENTS1." prefix used by every detail cell binding, or the cells bind
        /// to nothing.
        /// </summary>
        private const string DataTableName = "CLIENTS1";
        /// <summary>
        /// A ShowDate or ShowTime parameter equal to this string hides the matching header fields.
        /// </summary>
        private const string HideValue = "HIDE";
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell fileNameCell;
        private DevExpress.XtraReports.UI.XRTableCell amlCell;
        private DevExpress.XtraReports.UI.XRTableCell giinCell;
        private DevExpress.XtraReports.UI.XRTableCell mailingAddressCell;
        private DevExpress.XtraReports.UI.XRTableCell countryCell;
        private DevExpress.XtraReports.UI.XRTableCell fatcaCell;
        private DevExpress.XtraReports.UI.XRTableCell w8Cell;
        private DevExpress.XtraReports.UI.XRTableCell dateActiveFirstCell;
        private DevExpress.XtraReports.UI.XRTableCell dateExtractedCell;
        private DevExpress.XtraReports.UI.XRTableCell dateAddedCell;
        private DevExpress.XtraReports.UI.XRTableCell dateLastCell;
        /// <summary>
        /// Named "AFW" in InitializeComponent; its value is bound to amlParameterLabel's Text and
        /// shown beside the "AML Parameter(s):" caption.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amlParameter;
        /// <summary>
        /// Named "ReportTitle"; its value is bound to titleLabel's Text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter reportTitleParameter;
        private DevExpress.XtraReports.Parameters.Parameter showDateParameter;
        private DevExpress.XtraReports.Parameters.Parameter showTimeParameter;
        private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
        private DevExpress.XtraReports.UI.XRControlStyle titleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle controlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle headerStyle;
        private DevExpress.XtraReports.UI.XRControlStyle whiteTextStyle;
        /// <summary>
        /// Its style name "Even Style 1" is what detailTable.EvenStyleName refers to, so renaming
        /// one means renaming the other; oddStyle pairs with OddStyleName the same way.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel runTimeLabel;
        private DevExpress.XtraReports.UI.XRPageInfo runDatePageInfo;
        private DevExpress.XtraReports.UI.XRLabel runDateLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberPageInfo;
        private DevExpress.XtraReports.UI.XRLabel pageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo runTimePageInfo;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRLabel amlParameterCaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel amlParameterLabel;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell fileNameHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell amlHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell gfinHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell fileAmlHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell giinHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell addressHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell countryHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell fatcaHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell w8HeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell dateAddedHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell dateLastEditedHeaderCell;
        private DevExpress.XtraReports.UI.XRLabel pageOfLabel;
        private DevExpress.XtraReports.UI.XRLabel totalPagesLabel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private System.ComponentModel.IContainer components = null;
        public AMLProfileMaster()
        {
            // Must run first: it creates the controls that ApplyRunDateTimeSettings and the data
            // handler touch, and it registers TopMargin_BeforePrint.
            InitializeComponent();
            // CurrentUser is read here and later used for the run date and time flags and for the
            // firm number that picks the logo.
            CurrentUser = AppUser.GetUserObj();
            // Parameters are set by the caller, so the viewer must not prompt for them.
            base.RequestParameters = false;
            // Loading waits until data is demanded, so the FileName parameter can still be set
            // after construction.
            this.DataSourceDemanded += OnDataSourceDemanded;
            // Per-user defaults; TopMargin_BeforePrint can later only hide these fields, never
            // show them again.
            ApplyRunDateTimeSettings();
        }
        private void ApplyRunDateTimeSettings()
        {
            // The chained assignment gives the caption and its value the same visibility. For
            // example, ShowRunDate false hides both the "Date" label and the date itself.
            this.runDateLabel.Visible = this.runDatePageInfo.Visible = CurrentUser.ShowRunDate;
            this.runTimeLabel.Visible = this.runTimePageInfo.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Runs when the report asks for data, after the caller has had the chance to set FileName;
        /// it replaces any earlier DataSource.
        /// </summary>
        void OnDataSourceDemanded(object sender, EventArgs e)
        {
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // With no logo URL the picture box keeps whatever image it already has.
            if (!string.IsNullOrWhiteSpace(logoUrl)) logoPictureBox.ImageUrl = logoUrl;
            var table = new System.Data.DataTable();
            // A null FileName value concatenates as empty text, so the path resolves to the
            // download folder itself. An UnauthorizedAccessException from GetDownloadFilePath, or
            // a read error, propagates and leaves DataSource unset.
            table.ReadXml(GetDownloadFilePath(bllBase.getDownloadPath("", false), Parameters[FileNameParameterName].Value?.ToString()));
            // ReadXml may name the table after the XML element, so it is renamed to fit the
            // bindings.
            table.TableName = DataTableName;
            // The detail band repeats once per table row; an XML file with no rows gives a report
            // with no detail lines.
            DataSource = table;
        }
        /// <summary>
        /// Resolves fileName inside downloadPath and throws if the result falls outside that
        /// folder.
        /// </summary>
        private static string GetDownloadFilePath(string downloadPath, string fileName)
        {
            // An empty path means the current directory; the trailing separator stops "C:\dl" from
            // also matching "C:\dlx".
            string folder = Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." + Path.DirectorySeparatorChar : downloadPath);
            // A path without a trailing separator still names the folder itself, so the separator
            // is appended.
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                folder = folder + Path.DirectorySeparatorChar;
            // Plain concatenation: downloadPath must end with a separator. For example "C:\dl\" +
            // "..\x.xml" gives "C:\x.xml", which is rejected.
            string fullPath = Path.GetFullPath(downloadPath + fileName);
            // Compared case-insensitively, as Windows paths are.
            if (!fullPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is not in the download folder.");
            // Returns the normalized path. For example, "C:\dl\" + "a.xml" gives "C:\dl\a.xml",
            // which starts with "C:\dl\" and is accepted.
            return fullPath;
        }
        /// <summary>
        /// Runs on each print of the top margin; it only hides fields, so a user's
        /// ShowRunDate=false is never overridden.
        /// </summary>
        void TopMargin_BeforePrint(object sender, CancelEventArgs e)
        {
            // Value.Equals compares the parameter object with the string, which is an ordinal,
            // case-sensitive match. "hide" or a non-string value therefore leaves the fields as
            // they are.
            if (showDateParameter.Value.Equals(HideValue))
            {
                runDatePageInfo.Visible = false;
                runDateLabel.Visible = false;
            }
            // Checked independently of the date, so ShowDate=HIDE with any other ShowTime hides
            // only the date pair.
            if (showTimeParameter.Value.Equals(HideValue))
            {
                runTimePageInfo.Visible = false;
                runTimeLabel.Visible = false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true) and only when it
            // was assigned; base.Dispose then always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the bands, the header and detail tables, the parameters and the style sheet. It
        /// is bracketed by BeginInit and EndInit so the layout settles once at the end. Each detail
        /// cell binds Text to a CLIENTS1 column, and the date columns are formatted MM/dd/yyyy. A
        /// cell's width is its Weight relative to its row's total weight across the table's roughly
        /// 800-unit width. A header column therefore lines up with the detail column beneath it
        /// only while their shares match. Parameters are hidden from the viewer, and the run date
        /// and time use the built-in DateTime page info with M/d/yyyy and h:mmtt formats.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.fileNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.amlCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.giinCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.mailingAddressCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.countryCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.fatcaCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.w8Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateActiveFirstCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateExtractedCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateAddedCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateLastCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.amlParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportTitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.showDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.showTimeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.fileNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.headerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.whiteTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.runTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.runDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumberPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.runTimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.amlParameterCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.amlParameterLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.fileNameHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.amlHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.gfinHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.fileAmlHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.giinHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.addressHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.countryHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.fatcaHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.w8HeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateAddedHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dateLastEditedHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageOfLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalPagesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = "Even Style 1";
            this.detailTable.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "Odd Style 1";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(800.0001F, 20F);
            this.detailTable.StylePriority.UseFont = false;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.fileNameCell,
            this.amlCell,
            this.giinCell,
            this.mailingAddressCell,
            this.countryCell,
            this.fatcaCell,
            this.w8Cell,
            this.dateActiveFirstCell,
            this.dateExtractedCell,
            this.dateAddedCell,
            this.dateLastCell});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1;
            // 
            // fileNameCell
            // 
            this.fileNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.fileNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileNameFirstAll")});
            this.fileNameCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.fileNameCell.Name = "fileNameCell";
            this.fileNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.fileNameCell.StylePriority.UseBorders = false;
            this.fileNameCell.StylePriority.UseFont = false;
            this.fileNameCell.StylePriority.UsePadding = false;
            this.fileNameCell.StylePriority.UseTextAlignment = false;
            this.fileNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.fileNameCell.Weight = 0.30738422409639876;
            // 
            // amlCell
            // 
            this.amlCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.amlCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileAML")});
            this.amlCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.amlCell.Name = "amlCell";
            this.amlCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.amlCell.StylePriority.UseBorders = false;
            this.amlCell.StylePriority.UseFont = false;
            this.amlCell.StylePriority.UsePadding = false;
            this.amlCell.StylePriority.UseTextAlignment = false;
            this.amlCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.amlCell.Weight = 0.2305380329535286;
            // 
            // giinCell
            // 
            this.giinCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.giinCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileGIINSort")});
            this.giinCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.giinCell.Name = "giinCell";
            this.giinCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.giinCell.StylePriority.UseBorders = false;
            this.giinCell.StylePriority.UseFont = false;
            this.giinCell.StylePriority.UsePadding = false;
            this.giinCell.StylePriority.UseTextAlignment = false;
            this.giinCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.giinCell.Weight = 0.23053811307614458;
            // 
            // mailingAddressCell
            // 
            this.mailingAddressCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.mailingAddressCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileMailingAddress")});
            this.mailingAddressCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.mailingAddressCell.Name = "mailingAddressCell";
            this.mailingAddressCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.mailingAddressCell.StylePriority.UseBorders = false;
            this.mailingAddressCell.StylePriority.UseFont = false;
            this.mailingAddressCell.StylePriority.UsePadding = false;
            this.mailingAddressCell.StylePriority.UseTextAlignment = false;
            this.mailingAddressCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.mailingAddressCell.Weight = 0.23053812296080028;
            // 
            // countryCell
            // 
            this.countryCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.countryCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileCountry")});
            this.countryCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.countryCell.Name = "countryCell";
            this.countryCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.countryCell.StylePriority.UseBorders = false;
            this.countryCell.StylePriority.UseFont = false;
            this.countryCell.StylePriority.UsePadding = false;
            this.countryCell.StylePriority.UseTextAlignment = false;
            this.countryCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.countryCell.Weight = 0.23053825090880622;
            // 
            // fatcaCell
            // 
            this.fatcaCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.fatcaCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileFatca")});
            this.fatcaCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.fatcaCell.Name = "fatcaCell";
            this.fatcaCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.fatcaCell.StylePriority.UseBorders = false;
            this.fatcaCell.StylePriority.UsePadding = false;
            this.fatcaCell.StylePriority.UseTextAlignment = false;
            this.fatcaCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.fatcaCell.Weight = 0.23053799299669062;
            // 
            // w8Cell
            // 
            this.w8Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.w8Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileW8")});
            this.w8Cell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.w8Cell.Name = "w8Cell";
            this.w8Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.w8Cell.StylePriority.UseBorders = false;
            this.w8Cell.StylePriority.UsePadding = false;
            this.w8Cell.StylePriority.UseTextAlignment = false;
            this.w8Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.w8Cell.Weight = 0.23053811702340427;
            // 
            // dateActiveFirstCell
            // 
            this.dateActiveFirstCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.dateActiveFirstCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileDateActiveFirstCWS", "{0:MM/dd/yyyy}")});
            this.dateActiveFirstCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.dateActiveFirstCell.Name = "dateActiveFirstCell";
            this.dateActiveFirstCell.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dateActiveFirstCell.StylePriority.UseBorders = false;
            this.dateActiveFirstCell.StylePriority.UseTextAlignment = false;
            this.dateActiveFirstCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dateActiveFirstCell.Weight = 0.34580720530726483;
            // 
            // dateExtractedCell
            // 
            this.dateExtractedCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.dateExtractedCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileDateExtractedCWS", "{0:MM/dd/yyyy}")});
            this.dateExtractedCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.dateExtractedCell.Name = "dateExtractedCell";
            this.dateExtractedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dateExtractedCell.StylePriority.UseBorders = false;
            this.dateExtractedCell.StylePriority.UsePadding = false;
            this.dateExtractedCell.StylePriority.UseTextAlignment = false;
            this.dateExtractedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dateExtractedCell.Weight = 0.3458072166402224;
            // 
            // dateAddedCell
            // 
            this.dateAddedCell.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.dateAddedCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileDateAdded", "{0:MM/dd/yyyy}")});
            this.dateAddedCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.dateAddedCell.Name = "dateAddedCell";
            this.dateAddedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dateAddedCell.StylePriority.UseBorders = false;
            this.dateAddedCell.StylePriority.UsePadding = false;
            this.dateAddedCell.StylePriority.UseTextAlignment = false;
            this.dateAddedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dateAddedCell.Weight = 0.34580718207932065;
            // 
            // dateLastCell
            // 
            this.dateLastCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.dateLastCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTS1.FileDateLastCWS", "{0:MM/dd/yyyy}")});
            this.dateLastCell.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.dateLastCell.Name = "dateLastCell";
            this.dateLastCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.dateLastCell.StylePriority.UseBorders = false;
            this.dateLastCell.StylePriority.UsePadding = false;
            this.dateLastCell.StylePriority.UseTextAlignment = false;
            this.dateLastCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.dateLastCell.Weight = 0.345807428960727;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.BeforePrint += TopMargin_BeforePrint;
            // 
            // amlParameter
            // 
            this.amlParameter.Description = "AFW";
            this.amlParameter.Name = "AFW";
            this.amlParameter.Visible = false;
            // 
            // reportTitleParameter
            // 
            this.reportTitleParameter.Description = "ReportTitle";
            this.reportTitleParameter.Name = "ReportTitle";
            this.reportTitleParameter.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // showDateParameter
            // 
            this.showDateParameter.Name = "ShowDate";
            this.showDateParameter.Visible = false;
            // 
            // showTimeParameter
            // 
            this.showTimeParameter.Name = "ShowTime";
            this.showTimeParameter.Visible = false;
            // 
            // fileNameParameter
            // 
            this.fileNameParameter.Name = FileNameParameterName;
            this.fileNameParameter.Visible = false;
            // 
            // titleStyle
            // 
            this.titleStyle.ForeColor = System.Drawing.Color.Black;
            this.titleStyle.Name = "titleStyle";
            // 
            // controlStyle1
            // 
            this.controlStyle1.BackColor = System.Drawing.Color.White;
            this.controlStyle1.ForeColor = System.Drawing.Color.Black;
            this.controlStyle1.Name = "controlStyle1";
            // 
            // controlStyle2
            // 
            this.controlStyle2.BackColor = System.Drawing.Color.White;
            this.controlStyle2.ForeColor = System.Drawing.Color.Black;
            this.controlStyle2.Name = "controlStyle2";
            // 
            // controlStyle3
            // 
            this.controlStyle3.BackColor = System.Drawing.Color.White;
            this.controlStyle3.ForeColor = System.Drawing.Color.Black;
            this.controlStyle3.Name = "controlStyle3";
            // 
            // controlStyle4
            // 
            this.controlStyle4.BackColor = System.Drawing.Color.White;
            this.controlStyle4.ForeColor = System.Drawing.Color.Black;
            this.controlStyle4.Name = "controlStyle4";
            // 
            // controlStyle5
            // 
            this.controlStyle5.BackColor = System.Drawing.Color.White;
            this.controlStyle5.ForeColor = System.Drawing.Color.Black;
            this.controlStyle5.Name = "controlStyle5";
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = System.Drawing.Color.White;
            this.headerStyle.ForeColor = System.Drawing.Color.Black;
            this.headerStyle.Name = "headerStyle";
            // 
            // whiteTextStyle
            // 
            this.whiteTextStyle.BackColor = System.Drawing.Color.White;
            this.whiteTextStyle.ForeColor = System.Drawing.Color.White;
            this.whiteTextStyle.Name = "whiteTextStyle";
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.White;
            this.evenStyle.ForeColor = System.Drawing.Color.Black;
            this.evenStyle.Name = "Even Style 1";
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = System.Drawing.Color.White;
            this.oddStyle.ForeColor = System.Drawing.Color.Black;
            this.oddStyle.Name = "Odd Style 1";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.runTimeLabel,
            this.runDatePageInfo,
            this.runDateLabel,
            this.pageNumberPageInfo,
            this.pageLabel,
            this.runTimePageInfo,
            this.titleLabel,
            this.amlParameterCaptionLabel,
            this.amlParameterLabel,
            this.headerTable,
            this.pageOfLabel,
            this.totalPagesLabel,
            this.logoPictureBox});
            this.PageHeader.HeightF = 113.4633F;
            this.PageHeader.Name = "PageHeader";
            // 
            // runTimeLabel
            // 
            this.runTimeLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(253.9901F, 0F);
            this.runTimeLabel.Name = "runTimeLabel";
            this.runTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimeLabel.SizeF = new System.Drawing.SizeF(75F, 16.25499F);
            this.runTimeLabel.StylePriority.UseFont = false;
            this.runTimeLabel.Text = "Time";
            // 
            // runDatePageInfo
            // 
            this.runDatePageInfo.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runDatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(85F, 0F);
            this.runDatePageInfo.Name = "runDatePageInfo";
            this.runDatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.runDatePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runDatePageInfo.SizeF = new System.Drawing.SizeF(107.29F, 14.88F);
            this.runDatePageInfo.StylePriority.UseFont = false;
            this.runDatePageInfo.StylePriority.UsePadding = false;
            this.runDatePageInfo.StylePriority.UseTextAlignment = false;
            this.runDatePageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.runDatePageInfo.TextFormatString = "{0:M/d/yyyy}";
            // 
            // runDateLabel
            // 
            this.runDateLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.runDateLabel.Name = "runDateLabel";
            this.runDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.runDateLabel.SizeF = new System.Drawing.SizeF(75F, 14.88F);
            this.runDateLabel.StylePriority.UseFont = false;
            this.runDateLabel.StylePriority.UsePadding = false;
            this.runDateLabel.StylePriority.UseTextAlignment = false;
            this.runDateLabel.Text = "Date";
            this.runDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageNumberPageInfo
            // 
            this.pageNumberPageInfo.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageNumberPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(754.2361F, 0F);
            this.pageNumberPageInfo.Name = "pageNumberPageInfo";
            this.pageNumberPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberPageInfo.SizeF = new System.Drawing.SizeF(52.47229F, 16.25F);
            this.pageNumberPageInfo.StylePriority.UseFont = false;
            // 
            // pageLabel
            // 
            this.pageLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(692.111F, 0F);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageLabel.SizeF = new System.Drawing.SizeF(62.12506F, 16.25499F);
            this.pageLabel.StylePriority.UseFont = false;
            this.pageLabel.Text = "Page:";
            // 
            // runTimePageInfo
            // 
            this.runTimePageInfo.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runTimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(328.9901F, 0F);
            this.runTimePageInfo.Name = "runTimePageInfo";
            this.runTimePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runTimePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runTimePageInfo.SizeF = new System.Drawing.SizeF(86.51645F, 16.25001F);
            this.runTimePageInfo.StylePriority.UseFont = false;
            this.runTimePageInfo.TextFormatString = "{0:h:mmtt}";
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = System.Drawing.Color.Black;
            this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.reportTitleParameter, "Text", "")});
            this.titleLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.MediumOrchid;
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 31.62998F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.titleLabel.StyleName = "titleStyle";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "AML Member Master";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // amlParameterCaptionLabel
            // 
            this.amlParameterCaptionLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amlParameterCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 54.62996F);
            this.amlParameterCaptionLabel.Name = "amlParameterCaptionLabel";
            this.amlParameterCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.amlParameterCaptionLabel.SizeF = new System.Drawing.SizeF(184.045F, 18.83334F);
            this.amlParameterCaptionLabel.StyleName = "titleStyle";
            this.amlParameterCaptionLabel.StylePriority.UseFont = false;
            this.amlParameterCaptionLabel.StylePriority.UseTextAlignment = false;
            this.amlParameterCaptionLabel.Text = "AML Parameter(s):";
            this.amlParameterCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // amlParameterLabel
            // 
            this.amlParameterLabel.CanGrow = false;
            this.amlParameterLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.amlParameter, "Text", "")});
            this.amlParameterLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amlParameterLabel.ForeColor = System.Drawing.Color.Black;
            this.amlParameterLabel.LocationFloat = new DevExpress.Utils.PointFloat(194.045F, 54.62996F);
            this.amlParameterLabel.Name = "amlParameterLabel";
            this.amlParameterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.amlParameterLabel.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.amlParameterLabel.StyleName = "titleStyle";
            this.amlParameterLabel.StylePriority.UseFont = false;
            this.amlParameterLabel.StylePriority.UsePadding = false;
            this.amlParameterLabel.StylePriority.UseTextAlignment = false;
            this.amlParameterLabel.Text = "xrLabel13";
            this.amlParameterLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.amlParameterLabel.WordWrap = false;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerTable.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 73.46331F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(800F, 40F);
            this.headerTable.StyleName = "headerStyle";
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // headerRow
            // 
            this.headerRow.BackColor = System.Drawing.Color.DarkOrange;
            this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.fileNameHeaderCell,
            this.amlHeaderCell,
            this.gfinHeaderCell,
            this.fileAmlHeaderCell,
            this.giinHeaderCell,
            this.addressHeaderCell,
            this.countryHeaderCell,
            this.fatcaHeaderCell,
            this.w8HeaderCell,
            this.dateAddedHeaderCell,
            this.dateLastEditedHeaderCell});
            this.headerRow.Name = "headerRow";
            this.headerRow.StylePriority.UseBackColor = false;
            this.headerRow.StylePriority.UseBorderColor = false;
            this.headerRow.Weight = 0.8076924593773399;
            // 
            // fileNameHeaderCell
            // 
            this.fileNameHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.fileNameHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.fileNameHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileNameHeaderCell.ForeColor = System.Drawing.Color.White;
            this.fileNameHeaderCell.Name = "fileNameHeaderCell";
            this.fileNameHeaderCell.StyleName = "headerStyle";
            this.fileNameHeaderCell.StylePriority.UseBorderColor = false;
            this.fileNameHeaderCell.StylePriority.UseBorders = false;
            this.fileNameHeaderCell.StylePriority.UsePadding = false;
            this.fileNameHeaderCell.StylePriority.UseTextAlignment = false;
            this.fileNameHeaderCell.Text = "Client File Name";
            this.fileNameHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fileNameHeaderCell.Weight = 0.3161884890969034;
            // 
            // amlHeaderCell
            // 
            this.amlHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.amlHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.amlHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amlHeaderCell.ForeColor = System.Drawing.Color.White;
            this.amlHeaderCell.Name = "amlHeaderCell";
            this.amlHeaderCell.StyleName = "headerStyle";
            this.amlHeaderCell.StylePriority.UseBorderColor = false;
            this.amlHeaderCell.StylePriority.UseBorders = false;
            this.amlHeaderCell.StylePriority.UsePadding = false;
            this.amlHeaderCell.StylePriority.UseTextAlignment = false;
            this.amlHeaderCell.Text = "AML";
            this.amlHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.amlHeaderCell.Weight = 0.2371413726463189;
            // 
            // gfinHeaderCell
            // 
            this.gfinHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gfinHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.gfinHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gfinHeaderCell.ForeColor = System.Drawing.Color.White;
            this.gfinHeaderCell.Name = "gfinHeaderCell";
            this.gfinHeaderCell.StyleName = "headerStyle";
            this.gfinHeaderCell.StylePriority.UseBorderColor = false;
            this.gfinHeaderCell.StylePriority.UseBorders = false;
            this.gfinHeaderCell.StylePriority.UsePadding = false;
            this.gfinHeaderCell.StylePriority.UseTextAlignment = false;
            this.gfinHeaderCell.Text = "FileGIINSort";
            this.gfinHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.gfinHeaderCell.Weight = 0.23714136846938783;
            // 
            // fileAmlHeaderCell
            // 
            this.fileAmlHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.fileAmlHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.fileAmlHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileAmlHeaderCell.ForeColor = System.Drawing.Color.White;
            this.fileAmlHeaderCell.Name = "fileAmlHeaderCell";
            this.fileAmlHeaderCell.StyleName = "headerStyle";
            this.fileAmlHeaderCell.StylePriority.UseBorderColor = false;
            this.fileAmlHeaderCell.StylePriority.UseBorders = false;
            this.fileAmlHeaderCell.StylePriority.UsePadding = false;
            this.fileAmlHeaderCell.StylePriority.UseTextAlignment = false;
            this.fileAmlHeaderCell.Text = "File Address";
            this.fileAmlHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fileAmlHeaderCell.Weight = 0.23714137487961667;
            // 
            // giinHeaderCell
            // 
            this.giinHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.giinHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.giinHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.giinHeaderCell.ForeColor = System.Drawing.Color.White;
            this.giinHeaderCell.Name = "giinHeaderCell";
            this.giinHeaderCell.StyleName = "headerStyle";
            this.giinHeaderCell.StylePriority.UseBorderColor = false;
            this.giinHeaderCell.StylePriority.UseBorders = false;
            this.giinHeaderCell.StylePriority.UsePadding = false;
            this.giinHeaderCell.StylePriority.UseTextAlignment = false;
            this.giinHeaderCell.Text = "File Country";
            this.giinHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.giinHeaderCell.Weight = 0.2371413756496572;
            // 
            // addressHeaderCell
            // 
            this.addressHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.addressHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.addressHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressHeaderCell.ForeColor = System.Drawing.Color.White;
            this.addressHeaderCell.Name = "addressHeaderCell";
            this.addressHeaderCell.StyleName = "headerStyle";
            this.addressHeaderCell.StylePriority.UseBorderColor = false;
            this.addressHeaderCell.StylePriority.UseBorders = false;
            this.addressHeaderCell.StylePriority.UsePadding = false;
            this.addressHeaderCell.StylePriority.UseTextAlignment = false;
            this.addressHeaderCell.Text = "FileFATCA";
            this.addressHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.addressHeaderCell.Weight = 0.23714137819756187;
            // 
            // countryHeaderCell
            // 
            this.countryHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.countryHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.countryHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countryHeaderCell.ForeColor = System.Drawing.Color.White;
            this.countryHeaderCell.Name = "countryHeaderCell";
            this.countryHeaderCell.StyleName = "headerStyle";
            this.countryHeaderCell.StylePriority.UseBorderColor = false;
            this.countryHeaderCell.StylePriority.UseBorders = false;
            this.countryHeaderCell.StylePriority.UsePadding = false;
            this.countryHeaderCell.StylePriority.UseTextAlignment = false;
            this.countryHeaderCell.Text = "W-8";
            this.countryHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.countryHeaderCell.Weight = 0.23714136288482413;
            // 
            // fatcaHeaderCell
            // 
            this.fatcaHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.fatcaHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.fatcaHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fatcaHeaderCell.ForeColor = System.Drawing.Color.White;
            this.fatcaHeaderCell.Name = "fatcaHeaderCell";
            this.fatcaHeaderCell.StyleName = "headerStyle";
            this.fatcaHeaderCell.StylePriority.UseBorderColor = false;
            this.fatcaHeaderCell.StylePriority.UseBorders = false;
            this.fatcaHeaderCell.StylePriority.UsePadding = false;
            this.fatcaHeaderCell.StylePriority.UseTextAlignment = false;
            this.fatcaHeaderCell.Text = "Date Active First";
            this.fatcaHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fatcaHeaderCell.Weight = 0.3557120519676563;
            // 
            // w8HeaderCell
            // 
            this.w8HeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.w8HeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.w8HeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.w8HeaderCell.ForeColor = System.Drawing.Color.White;
            this.w8HeaderCell.Name = "w8HeaderCell";
            this.w8HeaderCell.StyleName = "headerStyle";
            this.w8HeaderCell.StylePriority.UseBorderColor = false;
            this.w8HeaderCell.StylePriority.UseBorders = false;
            this.w8HeaderCell.StylePriority.UsePadding = false;
            this.w8HeaderCell.StylePriority.UseTextAlignment = false;
            this.w8HeaderCell.Text = "Date Extracted";
            this.w8HeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.w8HeaderCell.Weight = 0.355712058625426;
            // 
            // dateAddedHeaderCell
            // 
            this.dateAddedHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dateAddedHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.dateAddedHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateAddedHeaderCell.ForeColor = System.Drawing.Color.White;
            this.dateAddedHeaderCell.Name = "dateAddedHeaderCell";
            this.dateAddedHeaderCell.StyleName = "headerStyle";
            this.dateAddedHeaderCell.StylePriority.UseBorderColor = false;
            this.dateAddedHeaderCell.StylePriority.UseBorders = false;
            this.dateAddedHeaderCell.StylePriority.UsePadding = false;
            this.dateAddedHeaderCell.StylePriority.UseTextAlignment = false;
            this.dateAddedHeaderCell.Text = "Date Added";
            this.dateAddedHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dateAddedHeaderCell.Weight = 0.35571205330945155;
            // 
            // dateLastEditedHeaderCell
            // 
            this.dateLastEditedHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dateLastEditedHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.dateLastEditedHeaderCell.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLastEditedHeaderCell.ForeColor = System.Drawing.Color.White;
            this.dateLastEditedHeaderCell.Name = "dateLastEditedHeaderCell";
            this.dateLastEditedHeaderCell.StyleName = "headerStyle";
            this.dateLastEditedHeaderCell.StylePriority.UseBorderColor = false;
            this.dateLastEditedHeaderCell.StylePriority.UseBorders = false;
            this.dateLastEditedHeaderCell.StylePriority.UsePadding = false;
            this.dateLastEditedHeaderCell.StylePriority.UseTextAlignment = false;
            this.dateLastEditedHeaderCell.Text = "Date Last Editd";
            this.dateLastEditedHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dateLastEditedHeaderCell.Weight = 0.35571204421977975;
            // 
            // pageOfLabel
            // 
            this.pageOfLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageOfLabel.LocationFloat = new DevExpress.Utils.PointFloat(495.524F, 0F);
            this.pageOfLabel.Name = "pageOfLabel";
            this.pageOfLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageOfLabel.SizeF = new System.Drawing.SizeF(80.00006F, 16.25F);
            this.pageOfLabel.StylePriority.UseFont = false;
            this.pageOfLabel.Text = "Page              of";
            // 
            // totalPagesLabel
            // 
            this.totalPagesLabel.LocationFloat = new DevExpress.Utils.PointFloat(575.5239F, 0F);
            this.totalPagesLabel.Name = "totalPagesLabel";
            this.totalPagesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalPagesLabel.SizeF = new System.Drawing.SizeF(39.58325F, 16.25499F);
            this.totalPagesLabel.Text = "xrLabel24";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(692.111F, 16.255F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(113.5973F, 51.73164F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLine});
            this.PageFooter.HeightF = 2.083332F;
            this.PageFooter.Name = "PageFooter";
            // 
            // footerLine
            // 
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(800.0001F, 2.083332F);
            // 
            // AMLProfileMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.amlParameter,
            this.reportTitleParameter,
            this.showDateParameter,
            this.showTimeParameter,
            this.fileNameParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.titleStyle,
            this.controlStyle1,
            this.controlStyle2,
            this.controlStyle3,
            this.controlStyle4,
            this.controlStyle5,
            this.headerStyle,
            this.whiteTextStyle,
            this.evenStyle,
            this.oddStyle});
            this.Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Renders a one-table report from an XML file that sits under the download folder. The constructor
 * builds the layout, loads the current user and applies that user's date and time display
 * settings. When the report asks for data, the handler fills the header from the user and builds
 * the file path from param_06. It then checks that the path stays inside the download folder,
 * reads the file into a DataTable and makes that table the data source. The detail cells bind to
 * Column1 to Column7, and several hidden parameters feed the header labels.
 */
using ExtensionMethods;
using Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using DevExpress.XtraReports.UI;
using System.Data;
using System.IO;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// 银行汇总表（日结）
    /// </summary>
    public class CBankSmaryDaily : SolvoRa.Report.ReportBase
    {
        public CBankSmaryDaily()
        {
            // InitializeComponent creates every control field, so it must run before
            // SetRunDateTimeVisible or the data handler touches xrPageInfo1, picClientLogo and the
            // labels.
            InitializeComponent();
            // CurrentUser must be set before SetRunDateTimeVisible and before any data request,
            // because both read it.
            CurrentUser = AppUser.GetUserObj();
            // Parameters are not prompted for. The caller must set them, including param_06 with
            // the file name.
            RequestParameters = false;

            // The constructor runs once per instance, so each report instance subscribes exactly
            // once and reads its own param_06 value.
            this.DataSourceDemanded +=new EventHandler<EventArgs>(CRevenueInfoDetail_DataSourceDemanded);
            SetRunDateTimeVisible();
        }

        /// <summary>
        /// Steps run in order: header labels, then the path check, then the read. If the check
        /// throws, the labels are already filled but DataSource keeps its earlier value.
        /// </summary>
        private void CRevenueInfoDetail_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            // If the logo URL is empty or blank, the picture box keeps its designer setting, which
            // has no image.
            string logo = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logo))
                picClientLogo.ImageUrl = logo;
            xrlblCompanyName.Text = CurrentUser.CompanyName;
            // The two address lines are always joined with a comma. An empty second line leaves a
            // trailing comma, for example "1 Main St,".
            xrlblCompanyAddress.Text = CurrentUser.CompanyAddress1 + "," + CurrentUser.CompanyAddress2;

            DataTable dt1 = new DataTable();
            // The same folder value is both the prefix of the candidate path and the root for the
            // containment check, so the two can't disagree.
            string folder = BLL.bllBase.getDownloadPath("", false);
            // The parameter value is appended to the folder exactly as given, with no separator
            // inserted. The result is only a candidate path until IsInsideFolder resolves it.
            string s = folder +  Convert.ToString(param_06.Value);
            // This check must run before ReadXml so that a value such as "..\..\x.xml" is rejected
            // and never read. The result is an UnauthorizedAccessException instead of report data.
            if (!IsInsideFolder(folder, s))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            // ReadXml takes its schema from the file. The file's columns must be named Column1 to
            // Column7, because the detail cells bind to those names. A missing column leaves its
            // cell unfilled.
            XmlReadMode xmlmode = dt1.ReadXml(s);
            // Assigning the source here, inside DataSourceDemanded, means the file is read each
            // time the report asks for data, not when it is constructed.
            this.DataSource = dt1;
        }

        /// <summary>
        /// Example: folder "D:\dl\" with "..\x.xml" gives "D:\dl\..\x.xml", which resolves to
        /// "D:\x.xml". That does not start with "D:\dl\", so the result is false. The same folder
        /// with "a.xml" resolves to "D:\dl\a.xml" and returns true.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // An empty folder resolves to the process's current directory. GetFullPath also
            // collapses ".." segments, so the comparison below sees the real target.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // A separator is added to the current-directory root so that only paths beneath it
            // match.
            if (string.IsNullOrEmpty(folder) && !root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // The comparison ignores case, so "C:\Data\x" and "c:\data\X" count as the same
            // location.
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Date and time are controlled by separate user settings. Each caption label is shown or
        /// hidden together with its value field, so a caption never appears on its own.
        /// </summary>
        void SetRunDateTimeVisible()
        {
            // Both page-info fields show PageInfo.DateTime. xrPageInfo1 formats it as dd/MM/yyyy
            // and xrPageInfo2 as HH:mm, so they show two parts of the same print timestamp.
            this.xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            this.xrlblPrintDateText.Visible = CurrentUser.ShowRunDate;

            this.xrlblPrintTimeText.Visible = CurrentUser.ShowRunTime;
            this.xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Internal rather than private, so code elsewhere in the assembly can reach the logo
        /// control.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPictureBox picClientLogo;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        /// <summary>
        /// Each header cell's weight matches the detail cell below it to several decimals, which
        /// keeps the header columns lined up with the data columns.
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
        /// <summary>
        /// The bindings format Column3 with {0:d} as a short date and Column4 to Column7 with
        /// {0:n2}. Under the current culture, 1234.5 prints as "1,234.50" in an en-US culture.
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
        /// <summary>
        /// parameter5 and parameter6 feed cellCriteriaValue1 and cellCriteriaValue2 through Text
        /// bindings, so the caller must set them for the criteria row to show values.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        /// <summary>
        /// Holds the file name relative to the download folder. It is the only parameter the data
        /// handler reads.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter param_06;
        /// <summary>
        /// parameter2, parameter9, parameter3, parameter8 and parameter4 are bound to lblValue1 to
        /// lblValue5 in that order.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable tblInfo;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo;
        private DevExpress.XtraReports.UI.XRLabel lblCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblCaption2;
        private DevExpress.XtraReports.UI.XRLabel lblValue1;
        private DevExpress.XtraReports.UI.XRLabel lblValue2;
        private DevExpress.XtraReports.UI.XRLabel lblCaption3;
        private DevExpress.XtraReports.UI.XRLabel lblCaption4;
        private DevExpress.XtraReports.UI.XRLabel lblValue3;
        private DevExpress.XtraReports.UI.XRLabel lblValue4;
        private DevExpress.XtraReports.UI.XRLabel lblCaption5;
        private DevExpress.XtraReports.UI.XRLabel lblValue5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable tblTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrlblCompanyAddress;
        private DevExpress.XtraReports.UI.XRTable tblCriteria1;
        private DevExpress.XtraReports.UI.XRTableRow rowCriteria1;
        private DevExpress.XtraReports.UI.XRTableCell cellCriteriaCaption1;
        private DevExpress.XtraReports.UI.XRTableCell cellCriteriaValue1;
        private DevExpress.XtraReports.UI.XRTable tblCriteria2;
        private DevExpress.XtraReports.UI.XRTableRow rowCriteria2;
        private DevExpress.XtraReports.UI.XRTableCell cellCriteriaCaption2;
        private DevExpress.XtraReports.UI.XRTableCell cellCriteriaValue2;
        private DevExpress.XtraReports.UI.XRLabel lblCriteria;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLineFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlblPageText;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPage;
        private DevExpress.XtraReports.UI.XRLabel xrlblPrintDateText;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrlblPrintTimeText;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRControlStyle LabelCaption;
        private DevExpress.XtraReports.UI.XRControlStyle LabelData;
        private DevExpress.XtraReports.UI.XRControlStyle Highlight;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle FooterStyle;
        /// <summary>
        /// tblDetail names EvenStyle and OddStyle, so detail rows alternate between a white and a
        /// beige background.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose call. When the finalizer runs,
        /// only the base class is cleaned up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When components is null, only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit calls bracket the whole setup, so the tables and the report
        /// lay out once, after all properties are set. The page is A4 at 827 by 1169 hundredths of
        /// an inch. The margins are 40 left and 51 right, which leaves 827 - 40 - 51 = 736 for the
        /// body. That is the width of tblDetail, tblColumnHeader and xrLineFooter. GroupHeader1 and
        /// GroupFooter1 repeat on every page, so each page gets the column header and the closing
        /// line. GroupHeader2 has Level 1, so it sits outside GroupHeader1 and its info block
        /// prints above the column header.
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
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlblPageText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblPrintDateText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblPrintTimeText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblCriteria = new DevExpress.XtraReports.UI.XRLabel();
            this.tblCriteria2 = new DevExpress.XtraReports.UI.XRTable();
            this.rowCriteria2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCriteriaCaption2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCriteriaValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblCriteria1 = new DevExpress.XtraReports.UI.XRTable();
            this.rowCriteria1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCriteriaCaption1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCriteriaValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.tblTitle = new DevExpress.XtraReports.UI.XRTable();
            this.rowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.picClientLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.param_06 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfo = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInfo = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaption5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValue5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LabelCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LabelData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Highlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20.00001F;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.BackColor = System.Drawing.Color.Transparent;
            this.tblDetail.BorderColor = System.Drawing.Color.Black;
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblDetail.ForeColor = System.Drawing.Color.White;
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(736F, 20F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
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
            this.cellDetail7});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail1.BorderColor = System.Drawing.Color.Black;
            this.cellDetail1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column1", "{0}")});
            this.cellDetail1.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail1.ForeColor = System.Drawing.Color.Black;
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail1.StylePriority.UseBackColor = false;
            this.cellDetail1.StylePriority.UseBorderColor = false;
            this.cellDetail1.StylePriority.UseBorders = false;
            this.cellDetail1.StylePriority.UseFont = false;
            this.cellDetail1.StylePriority.UseForeColor = false;
            this.cellDetail1.StylePriority.UsePadding = false;
            this.cellDetail1.StylePriority.UseTextAlignment = false;
            this.cellDetail1.Text = "Column1";
            this.cellDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail1.Weight = 0.2735645164927498D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail2.BorderColor = System.Drawing.Color.Black;
            this.cellDetail2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column2", "{0}")});
            this.cellDetail2.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail2.ForeColor = System.Drawing.Color.Black;
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UseBackColor = false;
            this.cellDetail2.StylePriority.UseBorderColor = false;
            this.cellDetail2.StylePriority.UseBorders = false;
            this.cellDetail2.StylePriority.UseFont = false;
            this.cellDetail2.StylePriority.UseForeColor = false;
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.StylePriority.UseTextAlignment = false;
            this.cellDetail2.Text = "Column2";
            this.cellDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail2.Weight = 0.36044672515225223D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail3.BorderColor = System.Drawing.Color.Black;
            this.cellDetail3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail3.CanGrow = false;
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column3", "{0:d}")});
            this.cellDetail3.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail3.ForeColor = System.Drawing.Color.Black;
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellDetail3.StylePriority.UseBackColor = false;
            this.cellDetail3.StylePriority.UseBorderColor = false;
            this.cellDetail3.StylePriority.UseBorders = false;
            this.cellDetail3.StylePriority.UseFont = false;
            this.cellDetail3.StylePriority.UseForeColor = false;
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.StylePriority.UseTextAlignment = false;
            this.cellDetail3.Text = "Column3";
            this.cellDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail3.Weight = 0.19295849320737396D;
            this.cellDetail3.WordWrap = false;
            // 
            // cellDetail4
            // 
            this.cellDetail4.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail4.BorderColor = System.Drawing.Color.Black;
            this.cellDetail4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail4.CanGrow = false;
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column4", "{0:n2}")});
            this.cellDetail4.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail4.ForeColor = System.Drawing.Color.Black;
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail4.StylePriority.UseBackColor = false;
            this.cellDetail4.StylePriority.UseBorderColor = false;
            this.cellDetail4.StylePriority.UseBorders = false;
            this.cellDetail4.StylePriority.UseFont = false;
            this.cellDetail4.StylePriority.UseForeColor = false;
            this.cellDetail4.StylePriority.UsePadding = false;
            this.cellDetail4.StylePriority.UseTextAlignment = false;
            this.cellDetail4.Text = "Column4";
            this.cellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail4.Weight = 0.2261918571765365D;
            this.cellDetail4.WordWrap = false;
            // 
            // cellDetail5
            // 
            this.cellDetail5.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail5.BorderColor = System.Drawing.Color.Black;
            this.cellDetail5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail5.CanGrow = false;
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column5", "{0:n2}")});
            this.cellDetail5.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail5.ForeColor = System.Drawing.Color.Black;
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail5.StylePriority.UseBackColor = false;
            this.cellDetail5.StylePriority.UseBorderColor = false;
            this.cellDetail5.StylePriority.UseBorders = false;
            this.cellDetail5.StylePriority.UseFont = false;
            this.cellDetail5.StylePriority.UseForeColor = false;
            this.cellDetail5.StylePriority.UsePadding = false;
            this.cellDetail5.StylePriority.UseTextAlignment = false;
            this.cellDetail5.Text = "Column5";
            this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail5.Weight = 0.24812526739693594D;
            this.cellDetail5.WordWrap = false;
            // 
            // cellDetail6
            // 
            this.cellDetail6.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail6.BorderColor = System.Drawing.Color.Black;
            this.cellDetail6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail6.CanGrow = false;
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column6", "{0:n2}")});
            this.cellDetail6.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail6.ForeColor = System.Drawing.Color.Black;
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail6.StylePriority.UseBackColor = false;
            this.cellDetail6.StylePriority.UseBorderColor = false;
            this.cellDetail6.StylePriority.UseBorders = false;
            this.cellDetail6.StylePriority.UseFont = false;
            this.cellDetail6.StylePriority.UseForeColor = false;
            this.cellDetail6.StylePriority.UsePadding = false;
            this.cellDetail6.StylePriority.UseTextAlignment = false;
            this.cellDetail6.Text = "Column6";
            this.cellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail6.Weight = 0.22651912565466928D;
            this.cellDetail6.WordWrap = false;
            // 
            // cellDetail7
            // 
            this.cellDetail7.BackColor = System.Drawing.Color.Transparent;
            this.cellDetail7.BorderColor = System.Drawing.Color.Black;
            this.cellDetail7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDetail7.CanGrow = false;
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column7", "{0:n2}")});
            this.cellDetail7.Font = new DevExpress.Drawing.DXFont("Tahoma", 6F);
            this.cellDetail7.ForeColor = System.Drawing.Color.Black;
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail7.StylePriority.UseBackColor = false;
            this.cellDetail7.StylePriority.UseBorderColor = false;
            this.cellDetail7.StylePriority.UseBorders = false;
            this.cellDetail7.StylePriority.UseFont = false;
            this.cellDetail7.StylePriority.UseForeColor = false;
            this.cellDetail7.StylePriority.UsePadding = false;
            this.cellDetail7.StylePriority.UseTextAlignment = false;
            this.cellDetail7.Text = "Column7";
            this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail7.Weight = 0.24743314186302348D;
            this.cellDetail7.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9.12501F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 18.75F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblPageText,
            this.xrPageInfoPage,
            this.xrlblPrintDateText,
            this.xrPageInfo1,
            this.xrlblPrintTimeText,
            this.xrPageInfo2,
            this.lblCriteria,
            this.tblCriteria2,
            this.tblCriteria1,
            this.xrlblCompanyAddress,
            this.xrlblCompanyName,
            this.tblTitle,
            this.xrLine1,
            this.picClientLogo});
            this.PageHeader.HeightF = 128.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrlblPageText
            // 
            this.xrlblPageText.CanGrow = false;
            this.xrlblPageText.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblPageText.ForeColor = System.Drawing.Color.Black;
            this.xrlblPageText.LocationFloat = new DevExpress.Utils.PointFloat(247.5691F, 11.12502F);
            this.xrlblPageText.Name = "xrlblPageText";
            this.xrlblPageText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPageText.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.xrlblPageText.StylePriority.UseBackColor = false;
            this.xrlblPageText.StylePriority.UseFont = false;
            this.xrlblPageText.StylePriority.UseForeColor = false;
            this.xrlblPageText.StylePriority.UseTextAlignment = false;
            this.xrlblPageText.Text = "Page:";
            this.xrlblPageText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrlblPageText.WordWrap = false;
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrPageInfoPage.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(314.2392F, 11.12502F);
            this.xrPageInfoPage.Name = "xrPageInfoPage";
            this.xrPageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfoPage.SizeF = new System.Drawing.SizeF(54.59375F, 18F);
            this.xrPageInfoPage.StylePriority.UseBackColor = false;
            this.xrPageInfoPage.StylePriority.UseFont = false;
            this.xrPageInfoPage.StylePriority.UseForeColor = false;
            this.xrPageInfoPage.StylePriority.UsePadding = false;
            this.xrPageInfoPage.StylePriority.UseTextAlignment = false;
            this.xrPageInfoPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblPrintDateText
            // 
            this.xrlblPrintDateText.CanGrow = false;
            this.xrlblPrintDateText.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblPrintDateText.ForeColor = System.Drawing.Color.Black;
            this.xrlblPrintDateText.LocationFloat = new DevExpress.Utils.PointFloat(370.5357F, 11.12502F);
            this.xrlblPrintDateText.Name = "xrlblPrintDateText";
            this.xrlblPrintDateText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPrintDateText.SizeF = new System.Drawing.SizeF(70.07999F, 17.25F);
            this.xrlblPrintDateText.StylePriority.UseBackColor = false;
            this.xrlblPrintDateText.StylePriority.UseFont = false;
            this.xrlblPrintDateText.StylePriority.UseForeColor = false;
            this.xrlblPrintDateText.StylePriority.UseTextAlignment = false;
            this.xrlblPrintDateText.Text = "Print Date:";
            this.xrlblPrintDateText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrlblPrintDateText.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(440.6156F, 11.12502F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(157.2934F, 17.24999F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UsePadding = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrPageInfo1.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrlblPrintTimeText
            // 
            this.xrlblPrintTimeText.CanGrow = false;
            this.xrlblPrintTimeText.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblPrintTimeText.ForeColor = System.Drawing.Color.Black;
            this.xrlblPrintTimeText.LocationFloat = new DevExpress.Utils.PointFloat(603.9708F, 11.12502F);
            this.xrlblPrintTimeText.Name = "xrlblPrintTimeText";
            this.xrlblPrintTimeText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPrintTimeText.SizeF = new System.Drawing.SizeF(66.66998F, 16.24999F);
            this.xrlblPrintTimeText.StylePriority.UseBackColor = false;
            this.xrlblPrintTimeText.StylePriority.UseFont = false;
            this.xrlblPrintTimeText.StylePriority.UseForeColor = false;
            this.xrlblPrintTimeText.StylePriority.UseTextAlignment = false;
            this.xrlblPrintTimeText.Text = "Print Time:";
            this.xrlblPrintTimeText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrlblPrintTimeText.WordWrap = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(670.6409F, 11.12501F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(53.79004F, 18.24999F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrPageInfo2.TextFormatString = "{0:HH:mm}";
            // 
            // lblCriteria
            // 
            this.lblCriteria.BackColor = System.Drawing.Color.Transparent;
            this.lblCriteria.BorderColor = System.Drawing.Color.White;
            this.lblCriteria.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCriteria.ForeColor = System.Drawing.Color.Black;
            this.lblCriteria.LocationFloat = new DevExpress.Utils.PointFloat(548.3067F, 104.5F);
            this.lblCriteria.Name = "lblCriteria";
            this.lblCriteria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCriteria.SizeF = new System.Drawing.SizeF(127.8182F, 20.17693F);
            this.lblCriteria.StyleName = "DataField";
            this.lblCriteria.StylePriority.UseBorderColor = false;
            this.lblCriteria.StylePriority.UseFont = false;
            this.lblCriteria.StylePriority.UseTextAlignment = false;
            this.lblCriteria.Text = "Criteria";
            this.lblCriteria.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tblCriteria2
            // 
            this.tblCriteria2.BackColor = System.Drawing.Color.Transparent;
            this.tblCriteria2.BorderColor = System.Drawing.Color.Black;
            this.tblCriteria2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblCriteria2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblCriteria2.ForeColor = System.Drawing.Color.Black;
            this.tblCriteria2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.5F);
            this.tblCriteria2.Name = "tblCriteria2";
            this.tblCriteria2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowCriteria2});
            this.tblCriteria2.SizeF = new System.Drawing.SizeF(356.698F, 24F);
            this.tblCriteria2.StylePriority.UseBackColor = false;
            this.tblCriteria2.StylePriority.UseBorderColor = false;
            this.tblCriteria2.StylePriority.UseBorders = false;
            this.tblCriteria2.StylePriority.UseFont = false;
            this.tblCriteria2.StylePriority.UseForeColor = false;
            // 
            // rowCriteria2
            // 
            this.rowCriteria2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCriteriaCaption2,
            this.cellCriteriaValue2});
            this.rowCriteria2.Name = "rowCriteria2";
            this.rowCriteria2.Weight = 1D;
            // 
            // cellCriteriaCaption2
            // 
            this.cellCriteriaCaption2.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellCriteriaCaption2.CanGrow = false;
            this.cellCriteriaCaption2.Name = "cellCriteriaCaption2";
            this.cellCriteriaCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCriteriaCaption2.StyleName = "FieldCaption";
            this.cellCriteriaCaption2.StylePriority.UseBorderColor = false;
            this.cellCriteriaCaption2.StylePriority.UsePadding = false;
            this.cellCriteriaCaption2.StylePriority.UseTextAlignment = false;
            this.cellCriteriaCaption2.Text = "Criteria 2:";
            this.cellCriteriaCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCriteriaCaption2.Weight = 0.05710386670132962D;
            this.cellCriteriaCaption2.WordWrap = false;
            // 
            // cellCriteriaValue2
            // 
            this.cellCriteriaValue2.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellCriteriaValue2.CanGrow = false;
            this.cellCriteriaValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter6, "Text", "")});
            this.cellCriteriaValue2.Name = "cellCriteriaValue2";
            this.cellCriteriaValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellCriteriaValue2.StyleName = "DataField";
            this.cellCriteriaValue2.StylePriority.UseBorderColor = false;
            this.cellCriteriaValue2.StylePriority.UsePadding = false;
            this.cellCriteriaValue2.StylePriority.UseTextAlignment = false;
            this.cellCriteriaValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCriteriaValue2.Weight = 0.1629648915377842D;
            this.cellCriteriaValue2.WordWrap = false;
            // 
            // parameter6
            // 
            this.parameter6.Description = "Parameter";
            this.parameter6.Name = "parameter6";
            this.parameter6.Visible = false;
            // 
            // tblCriteria1
            // 
            this.tblCriteria1.BackColor = System.Drawing.Color.DarkOrange;
            this.tblCriteria1.BorderColor = System.Drawing.Color.Black;
            this.tblCriteria1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblCriteria1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblCriteria1.ForeColor = System.Drawing.Color.White;
            this.tblCriteria1.LocationFloat = new DevExpress.Utils.PointFloat(1F, 80.5F);
            this.tblCriteria1.Name = "tblCriteria1";
            this.tblCriteria1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowCriteria1});
            this.tblCriteria1.SizeF = new System.Drawing.SizeF(355.468F, 24F);
            this.tblCriteria1.StylePriority.UseBackColor = false;
            this.tblCriteria1.StylePriority.UseBorderColor = false;
            this.tblCriteria1.StylePriority.UseBorders = false;
            this.tblCriteria1.StylePriority.UseFont = false;
            this.tblCriteria1.StylePriority.UseForeColor = false;
            // 
            // rowCriteria1
            // 
            this.rowCriteria1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCriteriaCaption1,
            this.cellCriteriaValue1});
            this.rowCriteria1.Name = "rowCriteria1";
            this.rowCriteria1.Weight = 1D;
            // 
            // cellCriteriaCaption1
            // 
            this.cellCriteriaCaption1.BackColor = System.Drawing.Color.Transparent;
            this.cellCriteriaCaption1.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellCriteriaCaption1.CanGrow = false;
            this.cellCriteriaCaption1.ForeColor = System.Drawing.Color.Black;
            this.cellCriteriaCaption1.Name = "cellCriteriaCaption1";
            this.cellCriteriaCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellCriteriaCaption1.StyleName = "FieldCaption";
            this.cellCriteriaCaption1.StylePriority.UseBorderColor = false;
            this.cellCriteriaCaption1.StylePriority.UsePadding = false;
            this.cellCriteriaCaption1.StylePriority.UseTextAlignment = false;
            this.cellCriteriaCaption1.Text = "Criteria 1:";
            this.cellCriteriaCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCriteriaCaption1.Weight = 0.057103855338592115D;
            this.cellCriteriaCaption1.WordWrap = false;
            // 
            // cellCriteriaValue1
            // 
            this.cellCriteriaValue1.BackColor = System.Drawing.Color.Transparent;
            this.cellCriteriaValue1.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellCriteriaValue1.CanGrow = false;
            this.cellCriteriaValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter5, "Text", "")});
            this.cellCriteriaValue1.ForeColor = System.Drawing.Color.Black;
            this.cellCriteriaValue1.Name = "cellCriteriaValue1";
            this.cellCriteriaValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellCriteriaValue1.StyleName = "DataField";
            this.cellCriteriaValue1.StylePriority.UseBorderColor = false;
            this.cellCriteriaValue1.StylePriority.UsePadding = false;
            this.cellCriteriaValue1.StylePriority.UseTextAlignment = false;
            this.cellCriteriaValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCriteriaValue1.Weight = 0.16220597555382493D;
            this.cellCriteriaValue1.WordWrap = false;
            // 
            // parameter5
            // 
            this.parameter5.Description = "Parameter";
            this.parameter5.Name = "parameter5";
            this.parameter5.Visible = false;
            // 
            // xrlblCompanyAddress
            // 
            this.xrlblCompanyAddress.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblCompanyAddress.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlblCompanyAddress.ForeColor = System.Drawing.Color.Black;
            this.xrlblCompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.95831F);
            this.xrlblCompanyAddress.Name = "xrlblCompanyAddress";
            this.xrlblCompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCompanyAddress.SizeF = new System.Drawing.SizeF(597.9091F, 23F);
            this.xrlblCompanyAddress.StyleName = "Title";
            this.xrlblCompanyAddress.StylePriority.UseBorderColor = false;
            this.xrlblCompanyAddress.StylePriority.UseFont = false;
            this.xrlblCompanyAddress.Text = "Company Address";
            // 
            // xrlblCompanyName
            // 
            this.xrlblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblCompanyName.CanGrow = false;
            this.xrlblCompanyName.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Regular);
            this.xrlblCompanyName.ForeColor = System.Drawing.Color.Orchid;
            this.xrlblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.95831F);
            this.xrlblCompanyName.Name = "xrlblCompanyName";
            this.xrlblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCompanyName.SizeF = new System.Drawing.SizeF(597.9091F, 23F);
            this.xrlblCompanyName.StyleName = "Title";
            this.xrlblCompanyName.StylePriority.UseBorderColor = false;
            this.xrlblCompanyName.StylePriority.UseFont = false;
            this.xrlblCompanyName.Text = "Company Name";
            // 
            // tblTitle
            // 
            this.tblTitle.BackColor = System.Drawing.Color.DarkOrange;
            this.tblTitle.BorderColor = System.Drawing.Color.Black;
            this.tblTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblTitle.ForeColor = System.Drawing.Color.White;
            this.tblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTitle});
            this.tblTitle.SizeF = new System.Drawing.SizeF(215.351F, 20.705F);
            this.tblTitle.StyleName = "Title";
            this.tblTitle.StylePriority.UseBorderColor = false;
            this.tblTitle.StylePriority.UseBorders = false;
            this.tblTitle.StylePriority.UseFont = false;
            // 
            // rowTitle
            // 
            this.rowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitle});
            this.rowTitle.Name = "rowTitle";
            this.rowTitle.Weight = 1D;
            // 
            // cellTitle
            // 
            this.cellTitle.BackColor = System.Drawing.Color.Transparent;
            this.cellTitle.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellTitle.CanGrow = false;
            this.cellTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTitle.ForeColor = System.Drawing.Color.FromArgb(84, 132, 213);
            this.cellTitle.Name = "cellTitle";
            this.cellTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellTitle.StyleName = "Title";
            this.cellTitle.StylePriority.UseBorderColor = false;
            this.cellTitle.StylePriority.UseFont = false;
            this.cellTitle.StylePriority.UsePadding = false;
            this.cellTitle.StylePriority.UseTextAlignment = false;
            this.cellTitle.Text = "银行汇总表（日结）";
            this.cellTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.cellTitle.Weight = 0.13041532091970234D;
            this.cellTitle.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.BorderColor = System.Drawing.Color.Black;
            this.xrLine1.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 30.58336F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(735.0001F, 2.458281F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // picClientLogo
            // 
            this.picClientLogo.LocationFloat = new DevExpress.Utils.PointFloat(617.2915F, 33.95831F);
            this.picClientLogo.Name = "picClientLogo";
            this.picClientLogo.SizeF = new System.Drawing.SizeF(114.7085F, 58.62505F);
            this.picClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // parameter1
            // 
            this.parameter1.Description = "Report parameter";
            this.parameter1.Name = "parameter1";
            this.parameter1.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeader});
            this.GroupHeader1.HeightF = 26F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.tblColumnHeader.BorderColor = System.Drawing.Color.Black;
            this.tblColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblColumnHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblColumnHeader.ForeColor = System.Drawing.Color.White;
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(736F, 24F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseBorderColor = false;
            this.tblColumnHeader.StylePriority.UseBorders = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseForeColor = false;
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
            this.cellHeader7});
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 1D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.BorderColor = System.Drawing.Color.Black;
            this.cellHeader1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellHeader1.CanGrow = false;
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellHeader1.StyleName = "HeaderStyle";
            this.cellHeader1.StylePriority.UseBorderColor = false;
            this.cellHeader1.StylePriority.UseBorders = false;
            this.cellHeader1.StylePriority.UsePadding = false;
            this.cellHeader1.StylePriority.UseTextAlignment = false;
            this.cellHeader1.Text = "Header 1";
            this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHeader1.Weight = 0.27356453743914955D;
            this.cellHeader1.WordWrap = false;
            // 
            // cellHeader2
            // 
            this.cellHeader2.BorderColor = System.Drawing.Color.Black;
            this.cellHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader2.CanGrow = false;
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellHeader2.StyleName = "HeaderStyle";
            this.cellHeader2.StylePriority.UseBorderColor = false;
            this.cellHeader2.StylePriority.UseBorders = false;
            this.cellHeader2.StylePriority.UsePadding = false;
            this.cellHeader2.StylePriority.UseTextAlignment = false;
            this.cellHeader2.Text = "Header 2";
            this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHeader2.Weight = 0.3604466743072745D;
            this.cellHeader2.WordWrap = false;
            // 
            // cellHeader3
            // 
            this.cellHeader3.BorderColor = System.Drawing.Color.Black;
            this.cellHeader3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader3.CanGrow = false;
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellHeader3.StyleName = "HeaderStyle";
            this.cellHeader3.StylePriority.UseBorderColor = false;
            this.cellHeader3.StylePriority.UseBorders = false;
            this.cellHeader3.StylePriority.UsePadding = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = "Header 3";
            this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHeader3.Weight = 0.19295873817233075D;
            this.cellHeader3.WordWrap = false;
            // 
            // cellHeader4
            // 
            this.cellHeader4.BorderColor = System.Drawing.Color.Black;
            this.cellHeader4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader4.CanGrow = false;
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeader4.StyleName = "HeaderStyle";
            this.cellHeader4.StylePriority.UseBorderColor = false;
            this.cellHeader4.StylePriority.UseBorders = false;
            this.cellHeader4.StylePriority.UsePadding = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = "Header 4";
            this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader4.Weight = 0.2261918053656327D;
            this.cellHeader4.WordWrap = false;
            // 
            // cellHeader5
            // 
            this.cellHeader5.BorderColor = System.Drawing.Color.Black;
            this.cellHeader5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader5.CanGrow = false;
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeader5.StyleName = "HeaderStyle";
            this.cellHeader5.StylePriority.UseBorderColor = false;
            this.cellHeader5.StylePriority.UseBorders = false;
            this.cellHeader5.StylePriority.UsePadding = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = "Header 5";
            this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader5.Weight = 0.248125353582053D;
            this.cellHeader5.WordWrap = false;
            // 
            // cellHeader6
            // 
            this.cellHeader6.BorderColor = System.Drawing.Color.Black;
            this.cellHeader6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader6.CanGrow = false;
            this.cellHeader6.Multiline = true;
            this.cellHeader6.Name = "cellHeader6";
            this.cellHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeader6.StyleName = "HeaderStyle";
            this.cellHeader6.StylePriority.UseBorderColor = false;
            this.cellHeader6.StylePriority.UseBorders = false;
            this.cellHeader6.StylePriority.UsePadding = false;
            this.cellHeader6.StylePriority.UseTextAlignment = false;
            this.cellHeader6.Text = "Header 6";
            this.cellHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader6.Weight = 0.22651900153689006D;
            this.cellHeader6.WordWrap = false;
            // 
            // cellHeader7
            // 
            this.cellHeader7.BorderColor = System.Drawing.Color.Black;
            this.cellHeader7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeader7.CanGrow = false;
            this.cellHeader7.Name = "cellHeader7";
            this.cellHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellHeader7.StyleName = "HeaderStyle";
            this.cellHeader7.StylePriority.UseBorderColor = false;
            this.cellHeader7.StylePriority.UseBorders = false;
            this.cellHeader7.StylePriority.UsePadding = false;
            this.cellHeader7.StylePriority.UseTextAlignment = false;
            this.cellHeader7.Text = "Header 7";
            this.cellHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader7.Weight = 0.24743318258062116D;
            this.cellHeader7.WordWrap = false;
            // 
            // parameter2
            // 
            this.parameter2.Description = "parameter2";
            this.parameter2.Name = "parameter2";
            this.parameter2.Visible = false;
            // 
            // parameter9
            // 
            this.parameter9.Description = "Parameter";
            this.parameter9.Name = "parameter9";
            this.parameter9.Visible = false;
            // 
            // parameter3
            // 
            this.parameter3.Description = "parameter3";
            this.parameter3.Name = "parameter3";
            this.parameter3.Visible = false;
            // 
            // parameter8
            // 
            this.parameter8.Description = "Parameter";
            this.parameter8.Name = "parameter8";
            this.parameter8.Visible = false;
            // 
            // parameter4
            // 
            this.parameter4.Description = "parameter4";
            this.parameter4.Name = "parameter4";
            this.parameter4.Visible = false;
            // 
            // parameter7
            // 
            this.parameter7.Description = "Parameter";
            this.parameter7.Name = "parameter7";
            this.parameter7.Visible = false;
            // 
            // param_06
            // 
            this.param_06.Name = "param_06";
            this.param_06.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblInfo});
            this.GroupHeader2.HeightF = 44.79167F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // tblInfo
            // 
            this.tblInfo.BackColor = System.Drawing.Color.Transparent;
            this.tblInfo.BorderColor = System.Drawing.Color.Black;
            this.tblInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblInfo.ForeColor = System.Drawing.Color.White;
            this.tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfo});
            this.tblInfo.SizeF = new System.Drawing.SizeF(732.9999F, 43.99999F);
            this.tblInfo.StylePriority.UseBackColor = false;
            this.tblInfo.StylePriority.UseBorderColor = false;
            this.tblInfo.StylePriority.UseBorders = false;
            this.tblInfo.StylePriority.UseFont = false;
            this.tblInfo.StylePriority.UseForeColor = false;
            // 
            // rowInfo
            // 
            this.rowInfo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo});
            this.rowInfo.Name = "rowInfo";
            this.rowInfo.Weight = 1D;
            // 
            // cellInfo
            // 
            this.cellInfo.BorderColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.cellInfo.CanGrow = false;
            this.cellInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCaption1,
            this.lblCaption2,
            this.lblValue1,
            this.lblValue2,
            this.lblCaption3,
            this.lblCaption4,
            this.lblValue3,
            this.lblValue4,
            this.lblCaption5,
            this.lblValue5});
            this.cellInfo.Name = "cellInfo";
            this.cellInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellInfo.StylePriority.UseBorderColor = false;
            this.cellInfo.StylePriority.UsePadding = false;
            this.cellInfo.StylePriority.UseTextAlignment = false;
            this.cellInfo.Text = "Header 1";
            this.cellInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellInfo.Weight = 0.224213278448743D;
            this.cellInfo.WordWrap = false;
            // 
            // lblCaption1
            // 
            this.lblCaption1.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption1.BorderColor = System.Drawing.Color.White;
            this.lblCaption1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblCaption1.ForeColor = System.Drawing.Color.Black;
            this.lblCaption1.LocationFloat = new DevExpress.Utils.PointFloat(2.230042F, 1.242281F);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption1.SizeF = new System.Drawing.SizeF(54.59383F, 20.17693F);
            this.lblCaption1.StyleName = "LabelCaption";
            this.lblCaption1.StylePriority.UseBorderColor = false;
            this.lblCaption1.StylePriority.UseFont = false;
            this.lblCaption1.StylePriority.UseTextAlignment = false;
            this.lblCaption1.Text = "Caption 1:";
            this.lblCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption2
            // 
            this.lblCaption2.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption2.BorderColor = System.Drawing.Color.White;
            this.lblCaption2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblCaption2.ForeColor = System.Drawing.Color.Black;
            this.lblCaption2.LocationFloat = new DevExpress.Utils.PointFloat(2.230042F, 21.94547F);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption2.SizeF = new System.Drawing.SizeF(53.24992F, 19.54163F);
            this.lblCaption2.StyleName = "LabelCaption";
            this.lblCaption2.StylePriority.UseFont = false;
            this.lblCaption2.StylePriority.UseTextAlignment = false;
            this.lblCaption2.Text = "Caption 2:";
            this.lblCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue1
            // 
            this.lblValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblValue1.BorderColor = System.Drawing.Color.White;
            this.lblValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter2, "Text", "")});
            this.lblValue1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblValue1.ForeColor = System.Drawing.Color.Black;
            this.lblValue1.LocationFloat = new DevExpress.Utils.PointFloat(55.82388F, 21.94548F);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue1.SizeF = new System.Drawing.SizeF(116.0521F, 20.17693F);
            this.lblValue1.StyleName = "LabelData";
            this.lblValue1.StylePriority.UseBorderColor = false;
            this.lblValue1.StylePriority.UseFont = false;
            this.lblValue1.StylePriority.UseTextAlignment = false;
            this.lblValue1.Text = "parameter2";
            this.lblValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue2
            // 
            this.lblValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblValue2.BorderColor = System.Drawing.Color.White;
            this.lblValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter9, "Text", "")});
            this.lblValue2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblValue2.ForeColor = System.Drawing.Color.Black;
            this.lblValue2.LocationFloat = new DevExpress.Utils.PointFloat(56.82386F, 1.242288F);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue2.SizeF = new System.Drawing.SizeF(116.0522F, 20.17693F);
            this.lblValue2.StyleName = "LabelData";
            this.lblValue2.StylePriority.UseBorderColor = false;
            this.lblValue2.StylePriority.UseFont = false;
            this.lblValue2.StylePriority.UseTextAlignment = false;
            this.lblValue2.Text = "parameter9";
            this.lblValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption3
            // 
            this.lblCaption3.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption3.BorderColor = System.Drawing.Color.White;
            this.lblCaption3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblCaption3.ForeColor = System.Drawing.Color.Black;
            this.lblCaption3.LocationFloat = new DevExpress.Utils.PointFloat(288.873F, 1.242281F);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption3.SizeF = new System.Drawing.SizeF(43.56546F, 19.54163F);
            this.lblCaption3.StyleName = "LabelCaption";
            this.lblCaption3.StylePriority.UseFont = false;
            this.lblCaption3.StylePriority.UseTextAlignment = false;
            this.lblCaption3.Text = "Caption 3:";
            this.lblCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption4
            // 
            this.lblCaption4.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption4.BorderColor = System.Drawing.Color.White;
            this.lblCaption4.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblCaption4.ForeColor = System.Drawing.Color.Black;
            this.lblCaption4.LocationFloat = new DevExpress.Utils.PointFloat(288.1884F, 20.94551F);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption4.SizeF = new System.Drawing.SizeF(44.24997F, 19.54163F);
            this.lblCaption4.StyleName = "LabelCaption";
            this.lblCaption4.StylePriority.UseBorderColor = false;
            this.lblCaption4.StylePriority.UseFont = false;
            this.lblCaption4.StylePriority.UseTextAlignment = false;
            this.lblCaption4.Text = "Caption 4:";
            this.lblCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue3
            // 
            this.lblValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblValue3.BorderColor = System.Drawing.Color.White;
            this.lblValue3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter3, "Text", "")});
            this.lblValue3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblValue3.ForeColor = System.Drawing.Color.Black;
            this.lblValue3.LocationFloat = new DevExpress.Utils.PointFloat(332.6246F, 1.242288F);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue3.SizeF = new System.Drawing.SizeF(92.00781F, 20.17693F);
            this.lblValue3.StyleName = "LabelData";
            this.lblValue3.StylePriority.UseBorderColor = false;
            this.lblValue3.StylePriority.UseFont = false;
            this.lblValue3.StylePriority.UseTextAlignment = false;
            this.lblValue3.Text = "parameter3";
            this.lblValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue4
            // 
            this.lblValue4.BackColor = System.Drawing.Color.Transparent;
            this.lblValue4.BorderColor = System.Drawing.Color.White;
            this.lblValue4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter8, "Text", "")});
            this.lblValue4.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblValue4.ForeColor = System.Drawing.Color.Black;
            this.lblValue4.LocationFloat = new DevExpress.Utils.PointFloat(332.6246F, 21.94548F);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue4.SizeF = new System.Drawing.SizeF(92.00781F, 20.17693F);
            this.lblValue4.StyleName = "LabelData";
            this.lblValue4.StylePriority.UseBorderColor = false;
            this.lblValue4.StylePriority.UseFont = false;
            this.lblValue4.StylePriority.UseTextAlignment = false;
            this.lblValue4.Text = "parameter8";
            this.lblValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaption5
            // 
            this.lblCaption5.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption5.BorderColor = System.Drawing.Color.White;
            this.lblCaption5.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblCaption5.ForeColor = System.Drawing.Color.Black;
            this.lblCaption5.LocationFloat = new DevExpress.Utils.PointFloat(507.0482F, 1.242288F);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaption5.SizeF = new System.Drawing.SizeF(44.95502F, 19.54163F);
            this.lblCaption5.StyleName = "LabelCaption";
            this.lblCaption5.StylePriority.UseFont = false;
            this.lblCaption5.StylePriority.UseTextAlignment = false;
            this.lblCaption5.Text = "Caption 5:";
            this.lblCaption5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValue5
            // 
            this.lblValue5.BackColor = System.Drawing.Color.Transparent;
            this.lblValue5.BorderColor = System.Drawing.Color.White;
            this.lblValue5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter4, "Text", "")});
            this.lblValue5.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.25F);
            this.lblValue5.ForeColor = System.Drawing.Color.Black;
            this.lblValue5.LocationFloat = new DevExpress.Utils.PointFloat(552.5946F, 1.242288F);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblValue5.SizeF = new System.Drawing.SizeF(165.4053F, 20.17693F);
            this.lblValue5.StyleName = "LabelData";
            this.lblValue5.StylePriority.UseBorderColor = false;
            this.lblValue5.StylePriority.UseFont = false;
            this.lblValue5.StylePriority.UseTextAlignment = false;
            this.lblValue5.Text = "Value";
            this.lblValue5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineFooter});
            this.GroupFooter1.HeightF = 14.58333F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLineFooter
            // 
            this.xrLineFooter.ForeColor = System.Drawing.Color.Black;
            this.xrLineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.SizeF = new System.Drawing.SizeF(736F, 2F);
            this.xrLineFooter.StylePriority.UseForeColor = false;
            // 
            // Title
            // 
            this.Title.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.White;
            this.FieldCaption.ForeColor = System.Drawing.Color.Black;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.White;
            this.DataField.ForeColor = System.Drawing.Color.Black;
            this.DataField.Name = "DataField";
            // 
            // LabelCaption
            // 
            this.LabelCaption.BackColor = System.Drawing.Color.White;
            this.LabelCaption.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.LabelCaption.Name = "LabelCaption";
            // 
            // LabelData
            // 
            this.LabelData.BackColor = System.Drawing.Color.White;
            this.LabelData.ForeColor = System.Drawing.Color.Black;
            this.LabelData.Name = "LabelData";
            // 
            // Highlight
            // 
            this.Highlight.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.Highlight.ForeColor = System.Drawing.Color.Black;
            this.Highlight.Name = "Highlight";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // FooterStyle
            // 
            this.FooterStyle.BackColor = System.Drawing.Color.CadetBlue;
            this.FooterStyle.ForeColor = System.Drawing.Color.White;
            this.FooterStyle.Name = "FooterStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // parameter10
            // 
            this.parameter10.Description = "parameter10";
            this.parameter10.Name = "parameter10";
            this.parameter10.Visible = false;
            // 
            // parameter11
            // 
            this.parameter11.Description = "parameter11";
            this.parameter11.Name = "parameter11";
            this.parameter11.Type = typeof(int);
            this.parameter11.ValueInfo = "0";
            this.parameter11.Visible = false;
            // 
            // CBankSmaryDaily
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1});
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 51F, 9F, 19F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter1,
            this.parameter2,
            this.parameter3,
            this.parameter4,
            this.parameter5,
            this.parameter6,
            this.parameter7,
            this.parameter8,
            this.param_06,
            this.parameter9,
            this.parameter10,
            this.parameter11});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.DataField,
            this.LabelCaption,
            this.LabelData,
            this.Highlight,
            this.HeaderStyle,
            this.FooterStyle,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCriteria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Defines a DevExpress report that lays out a fixed A4 page with a title block, repeating column
 * headings and a fifteen-cell detail row bound to Field01 to Field14 of a DataTable. The
 * constructor builds every band and control, reads the current user to show or hide the run date
 * and time, and turns off the parameter prompt, so callers must fill the parameters themselves.
 * When the report engine asks for data, the handler sets the client logo, resolves the
 * ReportFileName parameter inside the download folder, reads that XML into a DataTable and binds
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public class PledgeReg : ReportBase
    {
        private const string ReportFontName = "ReportFont";
        /// <summary>
        /// Short-date, short-time and two-digit month/year patterns used as binding and page-info
        /// format strings.
        /// </summary>
        private const string DateFormat = "{0:d}";
        private const string TimeFormat = "{0:t}";
        private const string PeriodFormat = "{0:MM/yy}";
        private const string TitleStyle = "Title";
        private const string FieldCaptionStyle = "FieldCaption";
        private const string PageInfoStyle = "PageInfo";
        private const string DataFieldStyle = "DataField";
        private const string GroupCaptionStyle = "GroupCaption";
        private const string OrangeHeaderStyle = "OrangeHeader";
        private const string BlueHeaderStyle = "BlueHeader";
        private const string HighlightStyle = "Highlight";
        /// <summary>
        /// The row style names must match the Name of evenStyle and oddStyle in the StyleSheet, or
        /// xrTable1 gets no alternating row colours.
        /// </summary>
        private const string EvenRowStyle = "EvenStyle";
        private const string OddRowStyle = "OddStyle";
        private static readonly Color AccentOrange = Color.FromArgb(243, 120, 0);

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelTitle;
        private XRPageInfo xrRunReportTime;
        private XRLabel xrLabelSubTitle;
        private XRLabel xrLabelFilter;
        private XRLabel lbRunTimeTitle;
        private XRPageInfo xrRunPageIndex;
        private XRLabel lbRunPageTitle;
        private XRPageInfo xrPageNumber;
        private XRLabel lbPageTitle;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private Parameter paramTitle;
        private Parameter paramFilter;
        private Parameter paramSubTitle;
        private Parameter paramHeaderValue;
        private Parameter paramReportFileName;
        private Parameter paramOption;
        private PageHeaderBand PageHeader;
        private XRLine xrLine1;
        private XRLine xrLine2;
        internal XRLabel lbCaption1;
        internal XRLabel lbHeading;
        private XRLabel xrHeaderValue;
        internal XRLabel lbCaption2;
        internal XRLabel lbCaption3;
        private XRLabel xrHeaderLabel1;
        private XRLabel xrHeaderLabel2;
        private XRLabel xrHeaderLabel3;
        private XRLabel xrHeaderLabel4;
        private XRLabel xrHeaderLabel5;
        private XRLabel xrHeaderLabel6;
        private XRLabel xrHeaderLabel7;
        private XRLabel xrHeaderLabel8;
        private XRLabel xrHeaderLabel9;
        private XRLabel xrHeaderLabel10;
        private XRLabel xrHeaderLabel11;
        private XRLabel xrHeaderLabel12;
        private XRLabel xrHeaderLabel13;
        private XRLabel xrHeaderLabel14;
        private XRLabel xrHeaderLabel15;
        private XRLabel xrHeaderLabel16;
        private XRLabel xrHeaderLabel17;
        private XRPictureBox xrPictureBox2;
        private XRControlStyle titleStyle;
        private XRControlStyle fieldCaptionStyle;
        private XRControlStyle pageInfoStyle;
        private XRControlStyle dataFieldStyle;
        private XRControlStyle groupCaptionStyle;
        private XRControlStyle orangeHeaderStyle;
        private XRControlStyle blueHeaderStyle;
        private XRControlStyle highlightStyle;
        private XRControlStyle evenStyle;
        private XRControlStyle oddStyle;
        string CurrentFilter = "";
        int iRow = 0;
        private IContainer components = null;

        public PledgeReg()
            :
            base()
        {
            // InitializeComponent must run before setVisible, because setVisible writes to labels
            // that only exist once it has built them; CurrentUser is also set before setVisible
            // reads it.
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            setVisible();
            // With the prompt off, the title, filter, header value and file name parameters all
            // come from whatever code creates the report.
            this.RequestParameters = false;
            DataSourceDemanded += PledgeReg_DataSourceDemanded;
        }

        void PledgeReg_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo is only replaced when the URL is not blank; otherwise the picture box keeps
            // no image.
            string lg = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(lg))
                xrPictureBox2.ImageUrl = lg;

            DataTable dt; ;
            {
                dt = new DataTable();
                // The key matches paramReportFileName.Name; a null parameter value makes the file
                // name null, which ResolveDownloadFile rejects because the path then equals the
                // folder itself.
                var inpath = ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), Parameters["ReportFileName"].Value?.ToString());
                System.Data.XmlReadMode x = dt.ReadXml(inpath);
                dt.TableName = "dsPledgeReg";
                this.DataSource = dt;
            }
        }

        /// <summary>
        /// Joins a file name onto a base folder and rejects the result unless it lands inside that
        /// folder. For example, base "D:\dl\" and "r.xml" give "D:\dl\r.xml", which is accepted,
        /// while "..\x.xml" gives "D:\x.xml", which fails the prefix test and throws. A null or
        /// empty base falls back to the current directory.
        /// </summary>
        private static string ResolveDownloadFile(string baseDir, string fileName)
        {
            baseDir = baseDir ?? "";
            string root = Path.GetFullPath(baseDir.Length == 0 ? "." : baseDir);
            bool endsWithSeparator = baseDir.Length == 0
                || baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())
                || baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString());
            // Adding the trailing separator makes the prefix test match whole folder names, so a
            // root of "D:\dl\" does not accept "D:\dl2\x.xml".
            if (endsWithSeparator && !root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(baseDir + fileName);
            // The prefix test ignores case. An equal length means the name added nothing, for
            // example an empty or null file name, and the folder itself is not a file to read.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || full.Length == root.Length)
                throw new UnauthorizedAccessException("The report file is outside the download folder.");
            return full;
        }

        void setVisible()
        {

            // The chained assignment shows or hides each value together with its caption.
            xrRunPageIndex.Visible = lbRunPageTitle.Visible = CurrentUser.ShowRunDate;
            xrRunReportTime.Visible = lbRunTimeTitle.Visible = CurrentUser.ShowRunTime;
        }

        void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            iRow++;
            if (iRow == 32)
            {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                iRow = 0;
            }
            else
            {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }

        }

        private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {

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
        /// Sets up one detail cell. Turning the StylePriority flags off lets the cell's own border,
        /// colour and font win over the odd/even row styles; the two bool flags decide the same for
        /// padding and alignment. Weight is a relative width: each cell gets weight divided by the
        /// sum of all weights, times the 810-unit table width.
        /// </summary>
        void SetupDetailCell(XRTableCell cell, string name, XRBinding binding, BorderSide borders, PaddingInfo padding, bool overridePadding, bool overrideTextAlignment, TextAlignment alignment, double weight)
        {
            cell.BorderColor = Color.Black;
            cell.Borders = borders;
            cell.DataBindings.Add(binding);
            cell.Font = new Font(ReportFontName, 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cell.ForeColor = Color.Black;
            cell.Name = name;
            cell.Padding = padding;
            cell.StylePriority.UseBorderColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            if (overridePadding)
                cell.StylePriority.UsePadding = false;
            if (overrideTextAlignment)
                cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = alignment;
            cell.Weight = weight;
            cell.WordWrap = false;
        }

        /// <summary>
        /// Places one heading label at an absolute position in GroupHeader1. When overrideFont is
        /// true, font priority is turned off; when it is false, padding priority is turned off
        /// instead. Either way, text alignment always comes from the label.
        /// </summary>
        void SetupColumnHeader(XRLabel label, string name, string text, Color backColor, BorderSide borders, float x, float y, float width, float height, string styleName, bool overrideFont)
        {
            label.BackColor = backColor;
            label.BorderColor = Color.Black;
            label.Borders = borders;
            label.Font = new Font(ReportFontName, 8F);
            label.ForeColor = Color.White;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Name = name;
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(width, height);
            label.StyleName = styleName;
            label.StylePriority.UseBorderColor = false;
            label.StylePriority.UseBorders = false;
            if (overrideFont)
                label.StylePriority.UseFont = false;
            else
                label.StylePriority.UsePadding = false;
            label.StylePriority.UseTextAlignment = false;
            label.Text = text;
            label.TextAlignment = TextAlignment.MiddleCenter;
        }

        /// <summary>
        /// Builds the whole layout. The page is 827 wide with margins of 12 and 5, which leaves the
        /// 810 used by xrTable1, xrLine1 and xrLine2. Column headings use two tiers inside a header
        /// about 53 high: a 26-high label such as Heading07 (x 52, width 90) sits above two 45-wide
        /// labels, Heading04 and Heading08, at y 26. GroupHeader1 and GroupFooter1 repeat on every
        /// page, so headings and the closing line appear on each one. BeginInit and EndInit bracket
        /// the setup so the table lays out once all cells are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabelTitle = new XRLabel();
            this.paramTitle = new Parameter();
            this.xrRunReportTime = new XRPageInfo();
            this.xrLabelSubTitle = new XRLabel();
            this.paramSubTitle = new Parameter();
            this.xrLabelFilter = new XRLabel();
            this.paramFilter = new Parameter();
            this.lbRunTimeTitle = new XRLabel();
            this.xrRunPageIndex = new XRPageInfo();
            this.lbRunPageTitle = new XRLabel();
            this.xrPageNumber = new XRPageInfo();
            this.lbPageTitle = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrHeaderLabel1 = new XRLabel();
            this.xrHeaderLabel2 = new XRLabel();
            this.xrHeaderLabel3 = new XRLabel();
            this.xrHeaderLabel4 = new XRLabel();
            this.xrHeaderLabel5 = new XRLabel();
            this.xrHeaderLabel6 = new XRLabel();
            this.xrHeaderLabel7 = new XRLabel();
            this.xrHeaderLabel8 = new XRLabel();
            this.xrHeaderLabel9 = new XRLabel();
            this.xrHeaderLabel10 = new XRLabel();
            this.xrHeaderLabel11 = new XRLabel();
            this.xrHeaderLabel12 = new XRLabel();
            this.xrHeaderLabel13 = new XRLabel();
            this.xrHeaderLabel14 = new XRLabel();
            this.xrHeaderLabel15 = new XRLabel();
            this.xrHeaderLabel16 = new XRLabel();
            this.xrHeaderLabel17 = new XRLabel();
            this.paramOption = new Parameter();
            this.paramHeaderValue = new Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine1 = new XRLine();
            this.paramReportFileName = new Parameter();
            this.PageHeader = new PageHeaderBand();
            this.xrLine2 = new XRLine();
            this.xrPictureBox2 = new XRPictureBox();
            this.lbHeading = new XRLabel();
            this.lbCaption1 = new XRLabel();
            this.xrHeaderValue = new XRLabel();
            this.lbCaption2 = new XRLabel();
            this.lbCaption3 = new XRLabel();
            this.titleStyle = new XRControlStyle();
            this.fieldCaptionStyle = new XRControlStyle();
            this.pageInfoStyle = new XRControlStyle();
            this.dataFieldStyle = new XRControlStyle();
            this.groupCaptionStyle = new XRControlStyle();
            this.orangeHeaderStyle = new XRControlStyle();
            this.blueHeaderStyle = new XRControlStyle();
            this.highlightStyle = new XRControlStyle();
            this.evenStyle = new XRControlStyle();
            this.oddStyle = new XRControlStyle();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = Color.Transparent;
            this.xrTable1.EvenStyleName = EvenRowStyle;
            this.xrTable1.Font = new Font(ReportFontName, 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = OddRowStyle;
            this.xrTable1.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(810F, 20F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5,
                this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10,
                this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell15 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // detail cells
            // 
            SetupDetailCell(this.xrTableCell1, "xrTableCell1", new XRBinding("Text", null, "Field01", DateFormat), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, false, TextAlignment.MiddleLeft, 0.5001284103801835D);
            SetupDetailCell(this.xrTableCell2, "xrTableCell2", new XRBinding("Text", null, "Field02"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, false, TextAlignment.MiddleLeft, 0.4328035394591548D);
            SetupDetailCell(this.xrTableCell3, "xrTableCell3", new XRBinding("Text", null, "Field03"), BorderSide.Left, new PaddingInfo(0, 2, 0, 0, 100F), true, true, TextAlignment.MiddleLeft, 0.4328033913765186D);
            SetupDetailCell(this.xrTableCell4, "xrTableCell4", new XRBinding("Text", null, "Field04"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, true, TextAlignment.MiddleLeft, 0.5289824103704432D);
            SetupDetailCell(this.xrTableCell5, "xrTableCell5", new XRBinding("Text", null, "Field05"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, true, TextAlignment.MiddleLeft, 0.7694277964342607D);
            SetupDetailCell(this.xrTableCell6, "xrTableCell6", new XRBinding("Text", null, "Field06"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleLeft, 0.6251606616828386D);
            SetupDetailCell(this.xrTableCell7, "xrTableCell7", new XRBinding("Text", null, "Field07"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleLeft, 0.5770713852901247D);
            SetupDetailCell(this.xrTableCell8, "xrTableCell8", new XRBinding("Text", null, "Field08"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleLeft, 0.961785689580027D);
            SetupDetailCell(this.xrTableCell9, "xrTableCell9", new XRBinding("Text", null, "Field09"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleRight, 0.48089225887947384D);
            SetupDetailCell(this.xrTableCell10, "xrTableCell10", new XRBinding("Text", null, "Field10"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, true, TextAlignment.MiddleLeft, 0.4328035395260166D);
            SetupDetailCell(this.xrTableCell11, "xrTableCell11", new XRBinding("Text", null, "Field11"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, true, TextAlignment.MiddleLeft, 0.4328035642588769D);
            SetupDetailCell(this.xrTableCell12, "xrTableCell12", new XRBinding("Text", null, "Field01", PeriodFormat), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), true, true, TextAlignment.MiddleCenter, 0.3366249930477302D);
            SetupDetailCell(this.xrTableCell13, "xrTableCell13", new XRBinding("Text", null, "Field12"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleRight, 0.3847142651700265D);
            SetupDetailCell(this.xrTableCell14, "xrTableCell14", new XRBinding("Text", null, "Field13"), BorderSide.Left, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleRight, 0.4808928424578343D);
            SetupDetailCell(this.xrTableCell15, "xrTableCell15", new XRBinding("Text", null, "Field14"), BorderSide.Left | BorderSide.Right, new PaddingInfo(3, 0, 0, 0, 100F), false, true, TextAlignment.MiddleRight, 0.41356903437067377D);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 2F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.BorderColor = Color.Transparent;
            this.xrLabelTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramTitle, "Text", "") });
            this.xrLabelTitle.Font = new Font(ReportFontName, 9F, FontStyle.Bold);
            this.xrLabelTitle.ForeColor = AccentOrange;
            this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTitle.SizeF = new SizeF(420.83F, 21.33F);
            this.xrLabelTitle.StyleName = TitleStyle;
            this.xrLabelTitle.StylePriority.UseBorderColor = false;
            this.xrLabelTitle.StylePriority.UseFont = false;
            this.xrLabelTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTitle.Text = "xrLabelTitle";
            this.xrLabelTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "Report title";
            this.paramTitle.Name = "ReportTitle";
            this.paramTitle.Visible = false;
            // 
            // xrRunReportTime
            // 
            this.xrRunReportTime.Font = new Font(ReportFontName, 8.25F);
            this.xrRunReportTime.ForeColor = Color.Black;
            this.xrRunReportTime.LocationFloat = new DevExpress.Utils.PointFloat(638.5046F, 0F);
            this.xrRunReportTime.Name = "xrRunReportTime";
            this.xrRunReportTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRunReportTime.PageInfo = PageInfo.DateTime;
            this.xrRunReportTime.SizeF = new SizeF(53.79004F, 18F);
            this.xrRunReportTime.StylePriority.UseFont = false;
            this.xrRunReportTime.StylePriority.UseForeColor = false;
            this.xrRunReportTime.StylePriority.UseTextAlignment = false;
            this.xrRunReportTime.TextAlignment = TextAlignment.MiddleLeft;
            this.xrRunReportTime.TextFormatString = TimeFormat;
            // 
            // xrLabelSubTitle
            // 
            this.xrLabelSubTitle.BorderColor = Color.Transparent;
            this.xrLabelSubTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramSubTitle, "Text", "") });
            this.xrLabelSubTitle.Font = new Font(ReportFontName, 6F);
            this.xrLabelSubTitle.ForeColor = Color.Black;
            this.xrLabelSubTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.xrLabelSubTitle.Name = "xrLabelSubTitle";
            this.xrLabelSubTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSubTitle.SizeF = new SizeF(463.28F, 17F);
            this.xrLabelSubTitle.StyleName = TitleStyle;
            this.xrLabelSubTitle.StylePriority.UseBorderColor = false;
            this.xrLabelSubTitle.StylePriority.UseFont = false;
            this.xrLabelSubTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelSubTitle.Text = "xrLabelSubTitle";
            this.xrLabelSubTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramSubTitle
            // 
            this.paramSubTitle.Name = "ReportSubTitle";
            this.paramSubTitle.Visible = false;
            // 
            // xrLabelFilter
            // 
            this.xrLabelFilter.AutoWidth = true;
            this.xrLabelFilter.BorderColor = Color.Transparent;
            this.xrLabelFilter.CanGrow = false;
            this.xrLabelFilter.CanShrink = true;
            this.xrLabelFilter.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramFilter, "Text", "") });
            this.xrLabelFilter.Font = new Font(ReportFontName, 6F);
            this.xrLabelFilter.ForeColor = Color.Black;
            this.xrLabelFilter.KeepTogether = true;
            this.xrLabelFilter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabelFilter.Multiline = true;
            this.xrLabelFilter.Name = "xrLabelFilter";
            this.xrLabelFilter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFilter.SizeF = new SizeF(463.28F, 17F);
            this.xrLabelFilter.StyleName = TitleStyle;
            this.xrLabelFilter.StylePriority.UseBorderColor = false;
            this.xrLabelFilter.StylePriority.UseFont = false;
            this.xrLabelFilter.StylePriority.UseTextAlignment = false;
            this.xrLabelFilter.Text = "xrLabelFilter";
            this.xrLabelFilter.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelFilter.WordWrap = false;
            // 
            // paramFilter
            // 
            this.paramFilter.Name = "ReportFilter";
            this.paramFilter.Visible = false;
            // 
            // lbRunTimeTitle
            // 
            this.lbRunTimeTitle.Font = new Font(ReportFontName, 8.25F);
            this.lbRunTimeTitle.ForeColor = Color.Black;
            this.lbRunTimeTitle.LocationFloat = new DevExpress.Utils.PointFloat(572.4211F, 0F);
            this.lbRunTimeTitle.Name = "lbRunTimeTitle";
            this.lbRunTimeTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRunTimeTitle.SizeF = new SizeF(66.08337F, 18F);
            this.lbRunTimeTitle.StylePriority.UseFont = false;
            this.lbRunTimeTitle.StylePriority.UseForeColor = false;
            this.lbRunTimeTitle.StylePriority.UseTextAlignment = false;
            this.lbRunTimeTitle.Text = "Run Time:";
            this.lbRunTimeTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrRunPageIndex
            // 
            this.xrRunPageIndex.Font = new Font(ReportFontName, 8.25F);
            this.xrRunPageIndex.ForeColor = Color.Black;
            this.xrRunPageIndex.LocationFloat = new DevExpress.Utils.PointFloat(510.0044F, 0F);
            this.xrRunPageIndex.Name = "xrRunPageIndex";
            this.xrRunPageIndex.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
            this.xrRunPageIndex.PageInfo = PageInfo.DateTime;
            this.xrRunPageIndex.SizeF = new SizeF(62.41666F, 18F);
            this.xrRunPageIndex.StylePriority.UseBackColor = false;
            this.xrRunPageIndex.StylePriority.UseFont = false;
            this.xrRunPageIndex.StylePriority.UseForeColor = false;
            this.xrRunPageIndex.StylePriority.UsePadding = false;
            this.xrRunPageIndex.StylePriority.UseTextAlignment = false;
            this.xrRunPageIndex.TextAlignment = TextAlignment.MiddleLeft;
            this.xrRunPageIndex.TextFormatString = DateFormat;
            // 
            // lbRunPageTitle
            // 
            this.lbRunPageTitle.Font = new Font(ReportFontName, 8.25F);
            this.lbRunPageTitle.ForeColor = Color.Black;
            this.lbRunPageTitle.LocationFloat = new DevExpress.Utils.PointFloat(449.2994F, 0F);
            this.lbRunPageTitle.Name = "lbRunPageTitle";
            this.lbRunPageTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRunPageTitle.SizeF = new SizeF(60.70502F, 18F);
            this.lbRunPageTitle.StylePriority.UseBackColor = false;
            this.lbRunPageTitle.StylePriority.UseFont = false;
            this.lbRunPageTitle.StylePriority.UseForeColor = false;
            this.lbRunPageTitle.StylePriority.UseTextAlignment = false;
            this.lbRunPageTitle.Text = "Run Date:";
            this.lbRunPageTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageNumber
            // 
            this.xrPageNumber.Font = new Font(ReportFontName, 8.25F);
            this.xrPageNumber.ForeColor = Color.Black;
            this.xrPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(747.5062F, 0F);
            this.xrPageNumber.Name = "xrPageNumber";
            this.xrPageNumber.Padding = new PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageNumber.SizeF = new SizeF(62.49384F, 18F);
            this.xrPageNumber.StylePriority.UseBackColor = false;
            this.xrPageNumber.StylePriority.UseFont = false;
            this.xrPageNumber.StylePriority.UseForeColor = false;
            this.xrPageNumber.StylePriority.UsePadding = false;
            this.xrPageNumber.StylePriority.UseTextAlignment = false;
            this.xrPageNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbPageTitle
            // 
            this.lbPageTitle.Font = new Font(ReportFontName, 8.25F);
            this.lbPageTitle.ForeColor = Color.Black;
            this.lbPageTitle.LocationFloat = new DevExpress.Utils.PointFloat(692.2946F, 0F);
            this.lbPageTitle.Name = "lbPageTitle";
            this.lbPageTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbPageTitle.SizeF = new SizeF(55.21161F, 18F);
            this.lbPageTitle.StylePriority.UseBackColor = false;
            this.lbPageTitle.StylePriority.UseFont = false;
            this.lbPageTitle.StylePriority.UseForeColor = false;
            this.lbPageTitle.StylePriority.UseTextAlignment = false;
            this.lbPageTitle.Text = "Page:";
            this.lbPageTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
                this.xrHeaderLabel1, this.xrHeaderLabel2, this.xrHeaderLabel3, this.xrHeaderLabel4, this.xrHeaderLabel5,
                this.xrHeaderLabel6, this.xrHeaderLabel7, this.xrHeaderLabel8, this.xrHeaderLabel9, this.xrHeaderLabel10,
                this.xrHeaderLabel11, this.xrHeaderLabel12, this.xrHeaderLabel13, this.xrHeaderLabel14, this.xrHeaderLabel15,
                this.xrHeaderLabel16, this.xrHeaderLabel17 });
            this.GroupHeader1.HeightF = 53.13002F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // column headers
            // 
            SetupColumnHeader(this.xrHeaderLabel1, "xrHeaderLabel1", "Heading01", Color.CornflowerBlue, BorderSide.All, 766.9999F, 0F, 43.00012F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel2, "xrHeaderLabel2", "Heading02", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 716.9999F, 0F, 50F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel3, "xrHeaderLabel3", "Heading03", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 676.9999F, 0F, 40F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel4, "xrHeaderLabel4", "Heading04", AccentOrange, BorderSide.Left | BorderSide.Bottom, 51.99998F, 25.99999F, 45F, 27.13F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel5, "xrHeaderLabel5", "Heading05", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 551.9999F, 0F, 90.00006F, 24.79167F, OrangeHeaderStyle, true);
            SetupColumnHeader(this.xrHeaderLabel6, "xrHeaderLabel6", "Heading06", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 0F, 0F, 51.99998F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel7, "xrHeaderLabel7", "Heading07", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 51.99998F, 0F, 90F, 26F, OrangeHeaderStyle, true);
            SetupColumnHeader(this.xrHeaderLabel8, "xrHeaderLabel8", "Heading08", AccentOrange, BorderSide.Left | BorderSide.Bottom, 96.99998F, 26.00002F, 45F, 27.13F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel9, "xrHeaderLabel9", "Heading09", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 142F, 0F, 55F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel10, "xrHeaderLabel10", "Heading10", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 197F, 0F, 79.99992F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel11, "xrHeaderLabel11", "Heading11", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 276.9999F, 1.144409E-05F, 65F, 53.13F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel12, "xrHeaderLabel12", "Heading12", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 341.9999F, 0F, 60F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel13, "xrHeaderLabel13", "Heading13", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 401.9999F, 0F, 100F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel14, "xrHeaderLabel14", "Heading14", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 501.9999F, 0F, 50F, 53.12502F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel15, "xrHeaderLabel15", "Heading15", AccentOrange, BorderSide.Left | BorderSide.Bottom, 551.9999F, 24.79169F, 45F, 28.33334F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel16, "xrHeaderLabel16", "Heading16", AccentOrange, BorderSide.Left | BorderSide.Bottom, 596.9999F, 24.79169F, 45F, 28.33334F, BlueHeaderStyle, false);
            SetupColumnHeader(this.xrHeaderLabel17, "xrHeaderLabel17", "Heading17", Color.CornflowerBlue, BorderSide.Left | BorderSide.Top | BorderSide.Bottom, 641.9999F, 0F, 35F, 53.12502F, BlueHeaderStyle, false);
            // 
            // paramOption
            // 
            this.paramOption.Description = "Report option";
            this.paramOption.Name = "ReportOption";
            this.paramOption.Visible = false;
            // 
            // paramHeaderValue
            // 
            this.paramHeaderValue.Name = "HeaderValue";
            this.paramHeaderValue.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrLine1 });
            this.GroupFooter1.HeightF = 4F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = Color.Black;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(810F, 4F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // paramReportFileName
            // 
            this.paramReportFileName.Name = "ReportFileName";
            this.paramReportFileName.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xrLine2, this.xrPictureBox2, this.xrRunPageIndex, this.lbRunPageTitle, this.lbPageTitle, this.xrPageNumber,
                this.xrLabelTitle, this.xrLabelFilter, this.xrLabelSubTitle, this.lbRunTimeTitle, this.xrRunReportTime,
                this.lbHeading, this.lbCaption1, this.xrHeaderValue, this.lbCaption2, this.lbCaption3 });
            this.PageHeader.HeightF = 104.113F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine2
            // 
            this.xrLine2.BackColor = Color.Black;
            this.xrLine2.BorderWidth = 2F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(810.0001F, 2.000015F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(652F, 30.5F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(155F, 55F);
            this.xrPictureBox2.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lbHeading
            // 
            this.lbHeading.BackColor = Color.Transparent;
            this.lbHeading.Font = new Font(ReportFontName, 9F, FontStyle.Bold);
            this.lbHeading.ForeColor = Color.FromArgb(84, 132, 213);
            this.lbHeading.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 0.333341F);
            this.lbHeading.Name = "lbHeading";
            this.lbHeading.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lbHeading.SizeF = new SizeF(297.37F, 21.33F);
            this.lbHeading.StyleName = TitleStyle;
            this.lbHeading.StylePriority.UseFont = false;
            this.lbHeading.StylePriority.UsePadding = false;
            this.lbHeading.StylePriority.UseTextAlignment = false;
            this.lbHeading.Text = "Pledge Register";
            this.lbHeading.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbCaption1
            // 
            this.lbCaption1.BackColor = Color.Transparent;
            this.lbCaption1.CanGrow = false;
            this.lbCaption1.Font = new Font(ReportFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption1.ForeColor = Color.Black;
            this.lbCaption1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.11295F);
            this.lbCaption1.Name = "lbCaption1";
            this.lbCaption1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lbCaption1.SizeF = new SizeF(86.92F, 17F);
            this.lbCaption1.StyleName = FieldCaptionStyle;
            this.lbCaption1.StylePriority.UseFont = false;
            this.lbCaption1.StylePriority.UsePadding = false;
            this.lbCaption1.StylePriority.UseTextAlignment = false;
            this.lbCaption1.Text = "Caption 1:";
            this.lbCaption1.TextAlignment = TextAlignment.MiddleCenter;
            this.lbCaption1.WordWrap = false;
            // 
            // xrHeaderValue
            // 
            this.xrHeaderValue.BackColor = Color.Transparent;
            this.xrHeaderValue.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramHeaderValue, "Text", "") });
            this.xrHeaderValue.Font = new Font(ReportFontName, 9F);
            this.xrHeaderValue.LocationFloat = new DevExpress.Utils.PointFloat(86.92F, 87.11295F);
            this.xrHeaderValue.Name = "xrHeaderValue";
            this.xrHeaderValue.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderValue.SizeF = new SizeF(80F, 17F);
            this.xrHeaderValue.StyleName = PageInfoStyle;
            this.xrHeaderValue.StylePriority.UseFont = false;
            this.xrHeaderValue.StylePriority.UseTextAlignment = false;
            this.xrHeaderValue.Text = "xrHeaderValue";
            this.xrHeaderValue.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbCaption2
            // 
            this.lbCaption2.BackColor = Color.Transparent;
            this.lbCaption2.CanGrow = false;
            this.lbCaption2.Font = new Font(ReportFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption2.ForeColor = Color.Black;
            this.lbCaption2.LocationFloat = new DevExpress.Utils.PointFloat(179.5161F, 87.11295F);
            this.lbCaption2.Name = "lbCaption2";
            this.lbCaption2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lbCaption2.SizeF = new SizeF(66.6F, 17F);
            this.lbCaption2.StyleName = FieldCaptionStyle;
            this.lbCaption2.StylePriority.UseFont = false;
            this.lbCaption2.StylePriority.UsePadding = false;
            this.lbCaption2.StylePriority.UseTextAlignment = false;
            this.lbCaption2.Text = "Caption 2:";
            this.lbCaption2.TextAlignment = TextAlignment.MiddleLeft;
            this.lbCaption2.WordWrap = false;
            // 
            // lbCaption3
            // 
            this.lbCaption3.BackColor = Color.Transparent;
            this.lbCaption3.CanGrow = false;
            this.lbCaption3.Font = new Font(ReportFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption3.ForeColor = Color.Black;
            this.lbCaption3.LocationFloat = new DevExpress.Utils.PointFloat(246.1161F, 87.11295F);
            this.lbCaption3.Name = "lbCaption3";
            this.lbCaption3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.lbCaption3.SizeF = new SizeF(55.25F, 17F);
            this.lbCaption3.StyleName = PageInfoStyle;
            this.lbCaption3.StylePriority.UseFont = false;
            this.lbCaption3.StylePriority.UsePadding = false;
            this.lbCaption3.StylePriority.UseTextAlignment = false;
            this.lbCaption3.Text = "Caption 3";
            this.lbCaption3.TextAlignment = TextAlignment.MiddleLeft;
            this.lbCaption3.WordWrap = false;
            // 
            // styles
            // 
            this.titleStyle.ForeColor = Color.FromArgb(68, 110, 162);
            this.titleStyle.Name = TitleStyle;
            this.fieldCaptionStyle.BackColor = Color.White;
            this.fieldCaptionStyle.ForeColor = Color.Black;
            this.fieldCaptionStyle.Name = FieldCaptionStyle;
            this.pageInfoStyle.BackColor = Color.White;
            this.pageInfoStyle.ForeColor = Color.Black;
            this.pageInfoStyle.Name = PageInfoStyle;
            this.dataFieldStyle.BackColor = Color.White;
            this.dataFieldStyle.ForeColor = Color.FromArgb(31, 73, 125);
            this.dataFieldStyle.Name = DataFieldStyle;
            this.groupCaptionStyle.BackColor = Color.White;
            this.groupCaptionStyle.ForeColor = Color.Black;
            this.groupCaptionStyle.Name = GroupCaptionStyle;
            this.orangeHeaderStyle.BackColor = AccentOrange;
            this.orangeHeaderStyle.ForeColor = Color.Black;
            this.orangeHeaderStyle.Name = OrangeHeaderStyle;
            this.blueHeaderStyle.BackColor = Color.CornflowerBlue;
            this.blueHeaderStyle.ForeColor = Color.Black;
            this.blueHeaderStyle.Name = BlueHeaderStyle;
            this.highlightStyle.BackColor = Color.Orange;
            this.highlightStyle.ForeColor = Color.White;
            this.highlightStyle.Name = HighlightStyle;
            this.evenStyle.BackColor = Color.White;
            this.evenStyle.ForeColor = Color.Black;
            this.evenStyle.Name = EvenRowStyle;
            this.oddStyle.BackColor = Color.FromArgb(229, 227, 216);
            this.oddStyle.ForeColor = Color.Black;
            this.oddStyle.Name = OddRowStyle;
            // 
            // PledgeReg
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1, this.PageHeader });
            this.Margins = new DevExpress.Drawing.DXMargins(12, 5, 2, 8);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] { this.paramTitle, this.paramFilter, this.paramSubTitle, this.paramHeaderValue, this.paramReportFileName, this.paramOption });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.titleStyle, this.fieldCaptionStyle, this.pageInfoStyle, this.dataFieldStyle, this.groupCaptionStyle, this.orangeHeaderStyle, this.blueHeaderStyle, this.highlightStyle, this.evenStyle, this.oddStyle });
            this.Version = "23.1";
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}

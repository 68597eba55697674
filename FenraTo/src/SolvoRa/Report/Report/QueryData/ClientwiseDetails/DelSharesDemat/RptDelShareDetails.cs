/*
 * A report that prints rows from an XML file as a 13-column table, grouped by GroupColumn, under a
 * page header showing the company name, address, logo, title and run date and time. The
 * constructor builds the layout, turns off the parameter prompt, hooks the data-source event and
 * sets which run date and time controls are visible. When the report first asks for data, the
 * handler fills the header labels, turns the paratbl value into a checked absolute path and reads
 * that file. It then binds the table "RTABLE" in place of the designer placeholder. The caller
 * must set paratbl before that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BLL;
using System.Web.UI.WebControls;
using ExtensionMethods;
using Padding = DevExpress.XtraPrinting.PaddingInfo;
using PageInfo = DevExpress.XtraPrinting.PageInfo;
using Model;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.IO;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat
{
    /// <summary>
    /// A grouped table report. GroupHeader2 groups ascending by GroupColumn and repeats on every
    /// page. GroupHeader1, at level 1, holds the column captions.
    /// </summary>
    public class RptDelShareDetails : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlblTitle;
        private DevExpress.XtraReports.UI.XRLabel xrlblAddress;
        private DevExpress.XtraReports.UI.XRLabel xrlblCompanyName;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach this logo box; the
        /// data handler sets its image URL and sizing.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPictureBox xrPhotoEmp;
        private DevExpress.XtraReports.UI.XRPageInfo xrRunTime;
        /// <summary>
        /// Holds the "Run Time :" caption; it is shown or hidden together with xrRunTime.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrlblPage;
        private DevExpress.XtraReports.UI.XRPageInfo xrRunDate;
        /// <summary>
        /// Holds the "Run Date :" caption; it is shown or hidden together with xrRunDate.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlblUserName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Header cell weights equal the detail cell weights one for one, and both tables are
        /// 810.1979 wide, so the captions line up over the data; changing a width on one side means
        /// changing it on the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCell13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrDetailCell13;
        private DevExpress.XtraReports.UI.XRLabel xrlblGroupValue;
        private DevExpress.XtraReports.UI.XRLabel xrlblGroupName;
        private DevExpress.XtraReports.UI.XRLabel xrlblGroupNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xrlblGroupValueCaption;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLineFooter;
        /// <summary>
        /// Hidden parameter whose value is the data file name without its ".XML" extension,
        /// relative to the download folder.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paratbl;
        /// <summary>
        /// Placeholder data source set in InitializeComponent; the data handler replaces it with
        /// the table read from XML.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRLine xrLineGroup;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfoStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaption;
        private DevExpress.XtraReports.UI.XRControlStyle GroupData;
        private DevExpress.XtraReports.UI.XRControlStyle OrangeStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle OrangeWhiteStyle;
        /// <summary>
        /// EvenStyle and OddStyle alternate detail rows between white and grey backgrounds.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        /// <summary>
        /// Owns bindingSource1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptDelShareDetails()
        {
            InitializeComponent();
            // Parameters are never prompted for, so the caller must set paratbl before the data
            // source is demanded.
            this.RequestParameters = false;
            // Data, logo and header text are loaded lazily when the report first needs its data
            // source, not at construction.
            this.DataSourceDemanded += new EventHandler<EventArgs>(PdfTemplate_DataSourceDemanded);
            // The visibility flags are read once, here in the constructor. Later changes to
            // CurrentUser settings do not affect an already built report.
            this.ConfigureReportFooter();
        }

        /// <summary>
        /// This handler sets the header labels and replaces the designer binding source with a
        /// table read from the download folder.
        /// </summary>
        private void PdfTemplate_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dt = null;

            // The logo URL is looked up by the current user's firm number.
            string clientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // When no logo URL is configured, the picture box keeps its designer settings: no
            // image and zoom sizing.
            if (!string.IsNullOrWhiteSpace(clientLogoUrl))
            {
                xrPhotoEmp.ImageUrl = clientLogoUrl;
                // Stretching fills the 155 x 54 box and ignores the logo's aspect ratio.
                xrPhotoEmp.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            xrlblCompanyName.Text = CurrentUser.CompanyName;
            // The two address lines are joined with a comma, so an empty second line leaves the
            // text ending in ",".
            xrlblAddress.Text = CurrentUser.CompanyAddress1 + "," + CurrentUser.CompanyAddress2;

            // The title is fixed text followed by the current user's financial year.
            xrlblTitle.Text = "Total Relisement From " + CurrentUser.FinancialYear;

            // A new table is made on each demand, so rows from an earlier read are not carried
            // over.
            dt = new DataTable();

            // The file name comes from the hidden paratbl parameter, and ".XML" is appended to it.
            // A null parameter value concatenates as empty, so the read targets basePath + ".XML".
            // A path outside the download folder throws before any file is read.
            System.Data.XmlReadMode rs = dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), (Parameters["paratbl"].Value)?.ToString()));

            // The data member must match the table name inside the XML. The detail cells bind
            // Column1 to Column13, and the group bands bind GroupColumn and GroupName, so those
            // columns must exist in the file.
            this.DataMember = "RTABLE";
            // This replaces bindingSource1, the data source set in InitializeComponent, with the
            // table just read.
            this.DataSource = dt;
        }

        /// <summary>
        /// Returns the absolute path of fileName.XML under basePath. It throws ArgumentException
        /// when that path falls outside the base directory.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // Both paths are made absolute before comparing, so "..\" segments in the file name
            // are resolved first and cannot slip past the prefix check.
            string fullPath = Path.GetFullPath(basePath + fileName + ".XML");
            // The base directory is taken from basePath plus a dummy file name. For example,
            // "C:\dl\" gives "C:\dl\.XML", whose directory is "C:\dl". A basePath without a
            // trailing separator yields its parent folder instead.
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(basePath + ".XML"));
            // Without the trailing separator, a base of "C:\dl" would also match a sibling such as
            // "C:\dl2\x.XML".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            // The match ignores case because Windows file paths are not case sensitive.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The report data file must be located in the download folder.");
            }
            // The path returned is absolute and keeps the casing of the input.
            return fullPath;
        }

        /// <summary>
        /// The four controls toggled here sit in the PageHeader band, so the setting applies at the
        /// top of every page.
        /// </summary>
        private void ConfigureReportFooter()
        {
            // The date and time labels are shown or hidden together with their captions.
            xrlblUserName.Visible = xrRunDate.Visible = CurrentUser.ShowRunDate;
            xrLabel2.Visible = xrRunTime.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Releases the component container, and with it bindingSource1, before the base report is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every band, control, style and the paratbl parameter. The BeginInit and EndInit
        /// calls bracket the setup of both tables, the binding source and the report itself. The
        /// report's data source starts as bindingSource1, with margins of 11, 14, 11 and 0. The
        /// band heights and positions are laid out for a table area 810.1979 wide starting at x =
        /// 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDetailCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPhotoEmp = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrlblUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLineGroup = new DevExpress.XtraReports.UI.XRLine();
            this.xrlblGroupValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblGroupName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblGroupNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblGroupValueCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.paratbl = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OrangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OrangeWhiteStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 20.11611F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.BackColor = System.Drawing.Color.Transparent;
            this.xrTableDetail.BorderColor = System.Drawing.Color.Black;
            this.xrTableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableDetail.EvenStyleName = "EvenStyle";
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.8F);
            this.xrTableDetail.ForeColor = System.Drawing.Color.Black;
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.OddStyleName = "OddStyle";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowDetail});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(810.1979F, 20F);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UsePadding = false;
            // 
            // xrTableRowDetail
            // 
            this.xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDetailCell1,
            this.xrDetailCell2,
            this.xrDetailCell3,
            this.xrDetailCell4,
            this.xrDetailCell5,
            this.xrDetailCell6,
            this.xrDetailCell7,
            this.xrDetailCell8,
            this.xrDetailCell9,
            this.xrDetailCell10,
            this.xrDetailCell11,
            this.xrDetailCell12,
            this.xrDetailCell13});
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;
            // 
            // xrDetailCell1
            // 
            this.xrDetailCell1.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCell1.CanGrow = false;
            this.xrDetailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column1")});
            this.xrDetailCell1.Name = "xrDetailCell1";
            this.xrDetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.xrDetailCell1.StylePriority.UseBorderColor = false;
            this.xrDetailCell1.StylePriority.UsePadding = false;
            this.xrDetailCell1.StylePriority.UseTextAlignment = false;
            this.xrDetailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell1.Weight = 0.07761624118152999D;
            this.xrDetailCell1.WordWrap = false;
            // 
            // xrDetailCell2
            // 
            this.xrDetailCell2.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell2.CanGrow = false;
            this.xrDetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column2")});
            this.xrDetailCell2.Name = "xrDetailCell2";
            this.xrDetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell2.StylePriority.UseBorderColor = false;
            this.xrDetailCell2.StylePriority.UsePadding = false;
            this.xrDetailCell2.StylePriority.UseTextAlignment = false;
            this.xrDetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell2.Weight = 0.1693702050353012D;
            this.xrDetailCell2.WordWrap = false;
            // 
            // xrDetailCell3
            // 
            this.xrDetailCell3.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell3.CanGrow = false;
            this.xrDetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column3")});
            this.xrDetailCell3.Name = "xrDetailCell3";
            this.xrDetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell3.StylePriority.UseBorderColor = false;
            this.xrDetailCell3.StylePriority.UsePadding = false;
            this.xrDetailCell3.StylePriority.UseTextAlignment = false;
            this.xrDetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell3.Weight = 0.04342113994121995D;
            this.xrDetailCell3.WordWrap = false;
            // 
            // xrDetailCell4
            // 
            this.xrDetailCell4.BorderColor = System.Drawing.Color.Black;
            this.xrDetailCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell4.CanGrow = false;
            this.xrDetailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column4")});
            this.xrDetailCell4.Name = "xrDetailCell4";
            this.xrDetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell4.StylePriority.UseBorderColor = false;
            this.xrDetailCell4.StylePriority.UsePadding = false;
            this.xrDetailCell4.StylePriority.UseTextAlignment = false;
            this.xrDetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell4.Weight = 0.07730446817444821D;
            this.xrDetailCell4.WordWrap = false;
            // 
            // xrDetailCell5
            // 
            this.xrDetailCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell5.CanGrow = false;
            this.xrDetailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column5")});
            this.xrDetailCell5.Name = "xrDetailCell5";
            this.xrDetailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell5.StylePriority.UseBorderColor = false;
            this.xrDetailCell5.StylePriority.UsePadding = false;
            this.xrDetailCell5.StylePriority.UseTextAlignment = false;
            this.xrDetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell5.Weight = 0.06702953419180879D;
            this.xrDetailCell5.WordWrap = false;
            // 
            // xrDetailCell6
            // 
            this.xrDetailCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell6.CanGrow = false;
            this.xrDetailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column6")});
            this.xrDetailCell6.Name = "xrDetailCell6";
            this.xrDetailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell6.StylePriority.UseBorderColor = false;
            this.xrDetailCell6.StylePriority.UsePadding = false;
            this.xrDetailCell6.StylePriority.UseTextAlignment = false;
            this.xrDetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell6.Weight = 0.05125322588861099D;
            this.xrDetailCell6.WordWrap = false;
            // 
            // xrDetailCell7
            // 
            this.xrDetailCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell7.CanGrow = false;
            this.xrDetailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column7")});
            this.xrDetailCell7.Name = "xrDetailCell7";
            this.xrDetailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell7.StylePriority.UseBorderColor = false;
            this.xrDetailCell7.StylePriority.UsePadding = false;
            this.xrDetailCell7.StylePriority.UseTextAlignment = false;
            this.xrDetailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell7.Weight = 0.0887184541544048D;
            this.xrDetailCell7.WordWrap = false;
            // 
            // xrDetailCell8
            // 
            this.xrDetailCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell8.CanGrow = false;
            this.xrDetailCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column8")});
            this.xrDetailCell8.Name = "xrDetailCell8";
            this.xrDetailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell8.StylePriority.UseBorderColor = false;
            this.xrDetailCell8.StylePriority.UsePadding = false;
            this.xrDetailCell8.StylePriority.UseTextAlignment = false;
            this.xrDetailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell8.Weight = 0.08389435247060217D;
            this.xrDetailCell8.WordWrap = false;
            // 
            // xrDetailCell9
            // 
            this.xrDetailCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell9.CanGrow = false;
            this.xrDetailCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column9")});
            this.xrDetailCell9.Name = "xrDetailCell9";
            this.xrDetailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell9.StylePriority.UseBorderColor = false;
            this.xrDetailCell9.StylePriority.UsePadding = false;
            this.xrDetailCell9.StylePriority.UseTextAlignment = false;
            this.xrDetailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell9.Weight = 0.08476114616592603D;
            this.xrDetailCell9.WordWrap = false;
            // 
            // xrDetailCell10
            // 
            this.xrDetailCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell10.CanGrow = false;
            this.xrDetailCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column10")});
            this.xrDetailCell10.Name = "xrDetailCell10";
            this.xrDetailCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell10.StylePriority.UseBorderColor = false;
            this.xrDetailCell10.StylePriority.UsePadding = false;
            this.xrDetailCell10.StylePriority.UseTextAlignment = false;
            this.xrDetailCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell10.Weight = 0.07713464280293776D;
            this.xrDetailCell10.WordWrap = false;
            // 
            // xrDetailCell11
            // 
            this.xrDetailCell11.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell11.CanGrow = false;
            this.xrDetailCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column11")});
            this.xrDetailCell11.Name = "xrDetailCell11";
            this.xrDetailCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDetailCell11.StylePriority.UseBorderColor = false;
            this.xrDetailCell11.StylePriority.UsePadding = false;
            this.xrDetailCell11.StylePriority.UseTextAlignment = false;
            this.xrDetailCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDetailCell11.Weight = 0.08405485239636018D;
            this.xrDetailCell11.WordWrap = false;
            // 
            // xrDetailCell12
            // 
            this.xrDetailCell12.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell12.CanGrow = false;
            this.xrDetailCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column12")});
            this.xrDetailCell12.Name = "xrDetailCell12";
            this.xrDetailCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrDetailCell12.StylePriority.UseBorderColor = false;
            this.xrDetailCell12.StylePriority.UsePadding = false;
            this.xrDetailCell12.StylePriority.UseTextAlignment = false;
            this.xrDetailCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailCell12.Weight = 0.07019384100752926D;
            this.xrDetailCell12.WordWrap = false;
            // 
            // xrDetailCell13
            // 
            this.xrDetailCell13.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrDetailCell13.CanGrow = false;
            this.xrDetailCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column13")});
            this.xrDetailCell13.Name = "xrDetailCell13";
            this.xrDetailCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrDetailCell13.StylePriority.UseBorderColor = false;
            this.xrDetailCell13.StylePriority.UsePadding = false;
            this.xrDetailCell13.StylePriority.UseTextAlignment = false;
            this.xrDetailCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDetailCell13.Weight = 0.07679158887233752D;
            this.xrDetailCell13.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 11.45833F;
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
            this.xrlblTitle,
            this.xrlblAddress,
            this.xrlblCompanyName,
            this.xrPhotoEmp,
            this.xrRunTime,
            this.xrLabel2,
            this.xrPageInfo1,
            this.xrlblPage,
            this.xrRunDate,
            this.xrlblUserName});
            this.PageHeader.HeightF = 88.99998F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrlblTitle
            // 
            this.xrlblTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrlblTitle.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblTitle.CanGrow = false;
            this.xrlblTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.xrlblTitle.LocationFloat = new DevExpress.Utils.PointFloat(14.80209F, 65F);
            this.xrlblTitle.Name = "xrlblTitle";
            this.xrlblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTitle.SizeF = new System.Drawing.SizeF(627.3829F, 22.99998F);
            this.xrlblTitle.StyleName = "Title";
            this.xrlblTitle.StylePriority.UseBorderColor = false;
            this.xrlblTitle.StylePriority.UseFont = false;
            this.xrlblTitle.StylePriority.UseTextAlignment = false;
            this.xrlblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlblTitle.WordWrap = false;
            // 
            // xrlblAddress
            // 
            this.xrlblAddress.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblAddress.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrlblAddress.ForeColor = System.Drawing.Color.Black;
            this.xrlblAddress.LocationFloat = new DevExpress.Utils.PointFloat(14.80209F, 42.88029F);
            this.xrlblAddress.Multiline = true;
            this.xrlblAddress.Name = "xrlblAddress";
            this.xrlblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblAddress.SizeF = new System.Drawing.SizeF(458.7515F, 21F);
            this.xrlblAddress.StyleName = "Title";
            this.xrlblAddress.StylePriority.UseBorderColor = false;
            this.xrlblAddress.StylePriority.UseFont = false;
            // 
            // xrlblCompanyName
            // 
            this.xrlblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblCompanyName.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblCompanyName.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrlblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(14.80209F, 20.88028F);
            this.xrlblCompanyName.Name = "xrlblCompanyName";
            this.xrlblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCompanyName.SizeF = new System.Drawing.SizeF(519.375F, 21F);
            this.xrlblCompanyName.StyleName = "Title";
            this.xrlblCompanyName.StylePriority.UseBorderColor = false;
            this.xrlblCompanyName.StylePriority.UseFont = false;
            // 
            // xrPhotoEmp
            // 
            this.xrPhotoEmp.LocationFloat = new DevExpress.Utils.PointFloat(660F, 20.88028F);
            this.xrPhotoEmp.Name = "xrPhotoEmp";
            this.xrPhotoEmp.SizeF = new System.Drawing.SizeF(155F, 54F);
            this.xrPhotoEmp.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrRunTime
            // 
            this.xrRunTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrRunTime.ForeColor = System.Drawing.Color.Black;
            this.xrRunTime.LocationFloat = new DevExpress.Utils.PointFloat(761.0313F, 1.437504F);
            this.xrRunTime.Name = "xrRunTime";
            this.xrRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrRunTime.SizeF = new System.Drawing.SizeF(54.16666F, 18F);
            this.xrRunTime.StylePriority.UseFont = false;
            this.xrRunTime.StylePriority.UseForeColor = false;
            this.xrRunTime.TextFormatString = "{0:HH:mm:ss}";
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(706.948F, 1.437504F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(53.58337F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.Text = "Run Time :";
            this.xrLabel2.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(429.9273F, 1.437504F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(84.9183F, 18F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            // 
            // xrlblPage
            // 
            this.xrlblPage.CanGrow = false;
            this.xrlblPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrlblPage.ForeColor = System.Drawing.Color.Black;
            this.xrlblPage.LocationFloat = new DevExpress.Utils.PointFloat(362.5764F, 1.437504F);
            this.xrlblPage.Name = "xrlblPage";
            this.xrlblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPage.SizeF = new System.Drawing.SizeF(65.62F, 18F);
            this.xrlblPage.StylePriority.UseFont = false;
            this.xrlblPage.StylePriority.UseForeColor = false;
            this.xrlblPage.Text = "Page :";
            this.xrlblPage.WordWrap = false;
            // 
            // xrRunDate
            // 
            this.xrRunDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrRunDate.ForeColor = System.Drawing.Color.Black;
            this.xrRunDate.LocationFloat = new DevExpress.Utils.PointFloat(70.69812F, 1.437504F);
            this.xrRunDate.Name = "xrRunDate";
            this.xrRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrRunDate.SizeF = new System.Drawing.SizeF(176.7849F, 18F);
            this.xrRunDate.StylePriority.UseFont = false;
            this.xrRunDate.StylePriority.UseForeColor = false;
            this.xrRunDate.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // xrlblUserName
            // 
            this.xrlblUserName.CanGrow = false;
            this.xrlblUserName.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.xrlblUserName.ForeColor = System.Drawing.Color.Black;
            this.xrlblUserName.LocationFloat = new DevExpress.Utils.PointFloat(14.80209F, 1.437504F);
            this.xrlblUserName.Name = "xrlblUserName";
            this.xrlblUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblUserName.SizeF = new System.Drawing.SizeF(55F, 18F);
            this.xrlblUserName.StylePriority.UseFont = false;
            this.xrlblUserName.StylePriority.UseForeColor = false;
            this.xrlblUserName.Text = "Run Date :";
            this.xrlblUserName.WordWrap = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader});
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.xrTableHeader.BorderColor = System.Drawing.Color.Black;
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowHeader});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(810.1979F, 25F);
            this.xrTableHeader.StyleName = "TableHeader";
            this.xrTableHeader.StylePriority.UseBorderColor = false;
            // 
            // xrTableRowHeader
            // 
            this.xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderCell1,
            this.xrHeaderCell2,
            this.xrHeaderCell3,
            this.xrHeaderCell4,
            this.xrHeaderCell5,
            this.xrHeaderCell6,
            this.xrHeaderCell7,
            this.xrHeaderCell8,
            this.xrHeaderCell9,
            this.xrHeaderCell10,
            this.xrHeaderCell11,
            this.xrHeaderCell12,
            this.xrHeaderCell13});
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;
            // 
            // xrHeaderCell1
            // 
            this.xrHeaderCell1.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCell1.CanGrow = false;
            this.xrHeaderCell1.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell1.Name = "xrHeaderCell1";
            this.xrHeaderCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 100F);
            this.xrHeaderCell1.StylePriority.UseBorderColor = false;
            this.xrHeaderCell1.StylePriority.UseFont = false;
            this.xrHeaderCell1.StylePriority.UsePadding = false;
            this.xrHeaderCell1.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell1.Text = "Column 1";
            this.xrHeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell1.Weight = 0.07761624118152999D;
            this.xrHeaderCell1.WordWrap = false;
            // 
            // xrHeaderCell2
            // 
            this.xrHeaderCell2.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell2.CanGrow = false;
            this.xrHeaderCell2.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell2.Name = "xrHeaderCell2";
            this.xrHeaderCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell2.StylePriority.UseBorderColor = false;
            this.xrHeaderCell2.StylePriority.UseBorders = false;
            this.xrHeaderCell2.StylePriority.UseFont = false;
            this.xrHeaderCell2.StylePriority.UsePadding = false;
            this.xrHeaderCell2.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell2.Text = "Column 2";
            this.xrHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell2.Weight = 0.1693702050353012D;
            this.xrHeaderCell2.WordWrap = false;
            // 
            // xrHeaderCell3
            // 
            this.xrHeaderCell3.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell3.CanGrow = false;
            this.xrHeaderCell3.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell3.Name = "xrHeaderCell3";
            this.xrHeaderCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell3.StylePriority.UseBorderColor = false;
            this.xrHeaderCell3.StylePriority.UseBorders = false;
            this.xrHeaderCell3.StylePriority.UseFont = false;
            this.xrHeaderCell3.StylePriority.UsePadding = false;
            this.xrHeaderCell3.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell3.Text = "Column 3";
            this.xrHeaderCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell3.Weight = 0.04342113994121995D;
            this.xrHeaderCell3.WordWrap = false;
            // 
            // xrHeaderCell4
            // 
            this.xrHeaderCell4.BorderColor = System.Drawing.Color.Black;
            this.xrHeaderCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell4.CanGrow = false;
            this.xrHeaderCell4.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell4.Name = "xrHeaderCell4";
            this.xrHeaderCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell4.StylePriority.UseBorderColor = false;
            this.xrHeaderCell4.StylePriority.UseBorders = false;
            this.xrHeaderCell4.StylePriority.UseFont = false;
            this.xrHeaderCell4.StylePriority.UsePadding = false;
            this.xrHeaderCell4.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell4.Text = "Column 4";
            this.xrHeaderCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell4.Weight = 0.07730446817444821D;
            this.xrHeaderCell4.WordWrap = false;
            // 
            // xrHeaderCell5
            // 
            this.xrHeaderCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell5.CanGrow = false;
            this.xrHeaderCell5.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell5.Name = "xrHeaderCell5";
            this.xrHeaderCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell5.StylePriority.UseBorders = false;
            this.xrHeaderCell5.StylePriority.UseFont = false;
            this.xrHeaderCell5.StylePriority.UsePadding = false;
            this.xrHeaderCell5.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell5.Text = "Column 5";
            this.xrHeaderCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell5.Weight = 0.06702953419180879D;
            this.xrHeaderCell5.WordWrap = false;
            // 
            // xrHeaderCell6
            // 
            this.xrHeaderCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell6.CanGrow = false;
            this.xrHeaderCell6.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell6.Name = "xrHeaderCell6";
            this.xrHeaderCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell6.StylePriority.UseBorders = false;
            this.xrHeaderCell6.StylePriority.UseFont = false;
            this.xrHeaderCell6.StylePriority.UsePadding = false;
            this.xrHeaderCell6.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell6.Text = "Column 6";
            this.xrHeaderCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell6.Weight = 0.05125322588861099D;
            this.xrHeaderCell6.WordWrap = false;
            // 
            // xrHeaderCell7
            // 
            this.xrHeaderCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell7.CanGrow = false;
            this.xrHeaderCell7.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell7.Name = "xrHeaderCell7";
            this.xrHeaderCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell7.StylePriority.UseBorders = false;
            this.xrHeaderCell7.StylePriority.UseFont = false;
            this.xrHeaderCell7.StylePriority.UsePadding = false;
            this.xrHeaderCell7.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell7.Text = "Column 7";
            this.xrHeaderCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell7.Weight = 0.0887184541544048D;
            this.xrHeaderCell7.WordWrap = false;
            // 
            // xrHeaderCell8
            // 
            this.xrHeaderCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell8.CanGrow = false;
            this.xrHeaderCell8.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell8.Name = "xrHeaderCell8";
            this.xrHeaderCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell8.StylePriority.UseBorders = false;
            this.xrHeaderCell8.StylePriority.UseFont = false;
            this.xrHeaderCell8.StylePriority.UsePadding = false;
            this.xrHeaderCell8.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell8.Text = "Column 8";
            this.xrHeaderCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell8.Weight = 0.08389435247060217D;
            this.xrHeaderCell8.WordWrap = false;
            // 
            // xrHeaderCell9
            // 
            this.xrHeaderCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell9.CanGrow = false;
            this.xrHeaderCell9.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell9.Name = "xrHeaderCell9";
            this.xrHeaderCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell9.StylePriority.UseBorders = false;
            this.xrHeaderCell9.StylePriority.UseFont = false;
            this.xrHeaderCell9.StylePriority.UsePadding = false;
            this.xrHeaderCell9.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell9.Text = "Column 9";
            this.xrHeaderCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell9.Weight = 0.08476114616592603D;
            this.xrHeaderCell9.WordWrap = false;
            // 
            // xrHeaderCell10
            // 
            this.xrHeaderCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell10.CanGrow = false;
            this.xrHeaderCell10.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell10.Name = "xrHeaderCell10";
            this.xrHeaderCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell10.StylePriority.UseBorders = false;
            this.xrHeaderCell10.StylePriority.UseFont = false;
            this.xrHeaderCell10.StylePriority.UsePadding = false;
            this.xrHeaderCell10.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell10.Text = "Column 10";
            this.xrHeaderCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell10.Weight = 0.07713464280293776D;
            this.xrHeaderCell10.WordWrap = false;
            // 
            // xrHeaderCell11
            // 
            this.xrHeaderCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell11.CanGrow = false;
            this.xrHeaderCell11.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell11.Name = "xrHeaderCell11";
            this.xrHeaderCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrHeaderCell11.StylePriority.UseBorders = false;
            this.xrHeaderCell11.StylePriority.UseFont = false;
            this.xrHeaderCell11.StylePriority.UsePadding = false;
            this.xrHeaderCell11.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell11.Text = "Column 11";
            this.xrHeaderCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell11.Weight = 0.08405485239636018D;
            this.xrHeaderCell11.WordWrap = false;
            // 
            // xrHeaderCell12
            // 
            this.xrHeaderCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell12.CanGrow = false;
            this.xrHeaderCell12.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell12.Name = "xrHeaderCell12";
            this.xrHeaderCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrHeaderCell12.StylePriority.UseBorders = false;
            this.xrHeaderCell12.StylePriority.UseFont = false;
            this.xrHeaderCell12.StylePriority.UsePadding = false;
            this.xrHeaderCell12.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell12.Text = "Column 12";
            this.xrHeaderCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell12.Weight = 0.07019384100752926D;
            this.xrHeaderCell12.WordWrap = false;
            // 
            // xrHeaderCell13
            // 
            this.xrHeaderCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderCell13.CanGrow = false;
            this.xrHeaderCell13.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrHeaderCell13.Name = "xrHeaderCell13";
            this.xrHeaderCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrHeaderCell13.StylePriority.UseBorders = false;
            this.xrHeaderCell13.StylePriority.UseFont = false;
            this.xrHeaderCell13.StylePriority.UsePadding = false;
            this.xrHeaderCell13.StylePriority.UseTextAlignment = false;
            this.xrHeaderCell13.Text = "Column 13";
            this.xrHeaderCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderCell13.Weight = 0.07679158887233752D;
            this.xrHeaderCell13.WordWrap = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineGroup,
            this.xrlblGroupValue,
            this.xrlblGroupName,
            this.xrlblGroupNameCaption,
            this.xrlblGroupValueCaption});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupColumn", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 23F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrLineGroup
            // 
            this.xrLineGroup.ForeColor = System.Drawing.Color.Black;
            this.xrLineGroup.LocationFloat = new DevExpress.Utils.PointFloat(10F, 21F);
            this.xrLineGroup.Name = "xrLineGroup";
            this.xrLineGroup.SizeF = new System.Drawing.SizeF(810.1979F, 2F);
            this.xrLineGroup.StylePriority.UseForeColor = false;
            // 
            // xrlblGroupValue
            // 
            this.xrlblGroupValue.BackColor = System.Drawing.Color.Transparent;
            this.xrlblGroupValue.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblGroupValue.CanGrow = false;
            this.xrlblGroupValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupColumn")});
            this.xrlblGroupValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrlblGroupValue.ForeColor = System.Drawing.Color.Black;
            this.xrlblGroupValue.LocationFloat = new DevExpress.Utils.PointFloat(65F, 0F);
            this.xrlblGroupValue.Name = "xrlblGroupValue";
            this.xrlblGroupValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblGroupValue.SizeF = new System.Drawing.SizeF(135.2992F, 21F);
            this.xrlblGroupValue.StyleName = "GroupData";
            this.xrlblGroupValue.StylePriority.UseBackColor = false;
            this.xrlblGroupValue.StylePriority.UseBorderColor = false;
            this.xrlblGroupValue.StylePriority.UseFont = false;
            this.xrlblGroupValue.StylePriority.UseTextAlignment = false;
            this.xrlblGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblGroupName
            // 
            this.xrlblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.xrlblGroupName.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblGroupName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlblGroupName.CanGrow = false;
            this.xrlblGroupName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupName")});
            this.xrlblGroupName.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrlblGroupName.ForeColor = System.Drawing.Color.Black;
            this.xrlblGroupName.LocationFloat = new DevExpress.Utils.PointFloat(256.795F, 0F);
            this.xrlblGroupName.Name = "xrlblGroupName";
            this.xrlblGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblGroupName.SizeF = new System.Drawing.SizeF(563.4028F, 21F);
            this.xrlblGroupName.StyleName = "GroupData";
            this.xrlblGroupName.StylePriority.UseBackColor = false;
            this.xrlblGroupName.StylePriority.UseBorderColor = false;
            this.xrlblGroupName.StylePriority.UseBorders = false;
            this.xrlblGroupName.StylePriority.UseFont = false;
            this.xrlblGroupName.StylePriority.UseTextAlignment = false;
            this.xrlblGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblGroupNameCaption
            // 
            this.xrlblGroupNameCaption.BackColor = System.Drawing.Color.Transparent;
            this.xrlblGroupNameCaption.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblGroupNameCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrlblGroupNameCaption.ForeColor = System.Drawing.Color.Black;
            this.xrlblGroupNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(201.795F, 0F);
            this.xrlblGroupNameCaption.Multiline = true;
            this.xrlblGroupNameCaption.Name = "xrlblGroupNameCaption";
            this.xrlblGroupNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblGroupNameCaption.SizeF = new System.Drawing.SizeF(55F, 21F);
            this.xrlblGroupNameCaption.StyleName = "GroupCaption";
            this.xrlblGroupNameCaption.StylePriority.UseBackColor = false;
            this.xrlblGroupNameCaption.StylePriority.UseBorderColor = false;
            this.xrlblGroupNameCaption.StylePriority.UseFont = false;
            this.xrlblGroupNameCaption.StylePriority.UseTextAlignment = false;
            this.xrlblGroupNameCaption.Text = "Name :";
            this.xrlblGroupNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblGroupValueCaption
            // 
            this.xrlblGroupValueCaption.BackColor = System.Drawing.Color.Transparent;
            this.xrlblGroupValueCaption.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblGroupValueCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 6.75F);
            this.xrlblGroupValueCaption.ForeColor = System.Drawing.Color.Black;
            this.xrlblGroupValueCaption.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrlblGroupValueCaption.Multiline = true;
            this.xrlblGroupValueCaption.Name = "xrlblGroupValueCaption";
            this.xrlblGroupValueCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblGroupValueCaption.SizeF = new System.Drawing.SizeF(55F, 21F);
            this.xrlblGroupValueCaption.StyleName = "GroupCaption";
            this.xrlblGroupValueCaption.StylePriority.UseBackColor = false;
            this.xrlblGroupValueCaption.StylePriority.UseBorderColor = false;
            this.xrlblGroupValueCaption.StylePriority.UseFont = false;
            this.xrlblGroupValueCaption.StylePriority.UseTextAlignment = false;
            this.xrlblGroupValueCaption.Text = "Group :";
            this.xrlblGroupValueCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineFooter});
            this.PageFooter.HeightF = 17.70833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLineFooter
            // 
            this.xrLineFooter.ForeColor = System.Drawing.Color.Black;
            this.xrLineFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.SizeF = new System.Drawing.SizeF(810.1979F, 2F);
            this.xrLineFooter.StylePriority.UseForeColor = false;
            // 
            // paratbl
            // 
            this.paratbl.Name = "paratbl";
            this.paratbl.Visible = false;
            // 
            // Title
            // 
            this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.White;
            this.FieldCaption.ForeColor = System.Drawing.Color.Black;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = System.Drawing.Color.White;
            this.PageInfoStyle.ForeColor = System.Drawing.Color.Black;
            this.PageInfoStyle.Name = "PageInfoStyle";
            // 
            // GroupCaption
            // 
            this.GroupCaption.BackColor = System.Drawing.Color.White;
            this.GroupCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.GroupCaption.Name = "GroupCaption";
            // 
            // GroupData
            // 
            this.GroupData.BackColor = System.Drawing.Color.White;
            this.GroupData.ForeColor = System.Drawing.Color.Black;
            this.GroupData.Name = "GroupData";
            // 
            // OrangeStyle
            // 
            this.OrangeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.OrangeStyle.ForeColor = System.Drawing.Color.Black;
            this.OrangeStyle.Name = "OrangeStyle";
            // 
            // TableHeader
            // 
            this.TableHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.TableHeader.ForeColor = System.Drawing.Color.Black;
            this.TableHeader.Name = "TableHeader";
            // 
            // OrangeWhiteStyle
            // 
            this.OrangeWhiteStyle.BackColor = System.Drawing.Color.Orange;
            this.OrangeWhiteStyle.ForeColor = System.Drawing.Color.White;
            this.OrangeWhiteStyle.Name = "OrangeWhiteStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // RptDelShareDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.PageFooter});
            this.DataSource = this.bindingSource1;
            this.Margins = new DevExpress.Drawing.DXMargins(11F, 14F, 11F, 0F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paratbl});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfoStyle,
            this.GroupCaption,
            this.GroupData,
            this.OrangeStyle,
            this.TableHeader,
            this.OrangeWhiteStyle,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Builds an A4 DevExpress report that lists SMS log rows, grouped by report name, with columns for
 * date, client, mobile number, message, status and sender. The constructor lays out bands, styles
 * and parameters through InitializeComponent and then captures the current user. When the report
 * asks for data, the DataSourceDemanded handler sets the company logo and loads a DataTable from
 * an XML file. The file's path comes from the "xmlPath" parameter and is checked by
 * ResolveDownloadFile to stay inside the download folder. The filter labels show the FromDate,
 * ToDate and SmsStatus parameters through data bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Drawing;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization.Json;

using System.ServiceModel.Web;
using System.ServiceModel.Description;
using LM = SolvoRa.Report.ReportBase;

namespace FenraTo.Web.Reports
{
    public class SmsLogRegister : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Level 1 header that repeats on every page, so the column captions sit closest to the
        /// detail rows under the filter (level 2) and title (level 3) headers.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderColumns;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRTableCell cellClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellMobileNo;
        /// <summary>
        /// Shows the run date as dd/MM/yyyy; xrPageInfo4 shows the run time as hh:mm tt, and
        /// xrLabel8 is that time's caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo6;
        private DevExpress.XtraReports.UI.XRTableCell cellMessage;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNo;
        private DevExpress.XtraReports.UI.XRTableCell cellSmsDate;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterColumns;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter paramFirmNumber;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellClientCode;
        private DevExpress.XtraReports.UI.XRTableCell cellSentBy;
        private DevExpress.XtraReports.Parameters.Parameter paramBranchCode;
        private DevExpress.XtraReports.UI.XRLabel lblPrintedBy;
        private DevExpress.XtraReports.UI.XRLabel lblPrintedByValue;
        private DevExpress.XtraReports.UI.XRLabel lblSmsStatusValue;
        private DevExpress.XtraReports.Parameters.Parameter paramSmsStatus;
        private DevExpress.XtraReports.UI.XRLabel lblSmsStatus;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRLabel lblRunDate;
        private DevExpress.XtraReports.Parameters.Parameter paramMessageType;
        /// <summary>
        /// Registered under the name "xmlPath", which the data handler uses to look up the relative
        /// data file path.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramXmlPath;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        /// <summary>
        /// Holds an empty model instance so the designer knows the field names; DataSourceDemanded
        /// replaces it with the loaded table.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRTableCell cellSmsStatus;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderReport;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell headerDate;
        private DevExpress.XtraReports.UI.XRTableCell headerClientCode;
        private DevExpress.XtraReports.UI.XRTableCell headerClientName;
        private DevExpress.XtraReports.UI.XRTableCell headerMobileNo;
        private DevExpress.XtraReports.UI.XRTableCell headerMessage;
        private DevExpress.XtraReports.UI.XRTableCell headerStatus;
        private DevExpress.XtraReports.UI.XRTableCell headerSentBy;
        private DevExpress.XtraReports.UI.XRTable tableGroup;
        private DevExpress.XtraReports.UI.XRTableRow rowGroup;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupValue;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupBlank;
        private DevExpress.XtraReports.UI.XRLabel lblToDateValue;
        private DevExpress.XtraReports.UI.XRLabel lblFromDateValue;
        private DevExpress.XtraReports.UI.XRLabel lblToDate;
        private DevExpress.XtraReports.UI.XRLabel lblFromDate;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramToDate;
        private DevExpress.XtraReports.Parameters.Parameter paramFromDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderFilter;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.XRControlStyle GroupData;
        private DevExpress.XtraReports.UI.XRControlStyle TableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderCell;
        private DevExpress.XtraReports.UI.XRControlStyle Highlight;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRLine lineFilter;
        private System.ComponentModel.IContainer components = null;

        public SmsLogRegister()
        {
            InitializeComponent();
            // Set after layout so the data handler can read FirmNumber and SetShowRunDateTime can
            // read the show flags.
            this.CurrentUser = AppUser.GetUserObj();
        }


        private void SmsLogRegister_DataSourceDemanded(object sender, EventArgs e)
        {
            string logoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo path leaves the picture box empty rather than pointing it at an empty
            // URL.
            if (!string.IsNullOrWhiteSpace(logoPath))
                this.picCompanyLogo.ImageUrl = logoPath;

            System.Data.DataTable dt = new System.Data.DataTable();
            // A null parameter value adds nothing to the base folder, so only the folder itself is
            // resolved and checked.
            dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), this.Parameters["xmlPath"].Value?.ToString()));
            dt.TableName = "Table1";
            // Column bindings such as CCLIENTNAME and the CREPORTNAME grouping resolve against
            // this table's column names.
            this.DataSource = dt;
        }


        private static string ResolveDownloadFile(string baseDir, string relativePath)
        {
            // Forces exactly one trailing separator, so "C:\dl" becomes "C:\dl\" and a sibling
            // such as "C:\dl2\x.xml" fails the prefix test.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
                + System.IO.Path.DirectorySeparatorChar;
            // Plain concatenation, so the separator must come from baseDir or relativePath; with
            // "C:\dl\" and "a\b.xml" this gives "C:\dl\a\b.xml", while "..\b.xml" normalizes to
            // "C:\b.xml" and is rejected.
            string fullPath = System.IO.Path.GetFullPath(baseDir + relativePath);
            // Case-insensitive, so a path that differs from the root only in letter case still
            // passes.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The data file must be located in the download folder.");
            return fullPath;
        }

        #region set visible RunDateTime
        void SetShowRunDateTime()
        {
            // The chained assignment shows or hides the caption and its value together, so a label
            // never appears without its value.
            lblRunDate.Visible = xrPageInfo6.Visible = CurrentUser.ShowRunDate;
            xrLabel8.Visible = xrPageInfo4.Visible = CurrentUser.ShowRunTime;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column widths come from Weight and are relative within each row. The header weights are
        /// about 1/6.24 of the detail weights (0.1038 to 0.6482 for the date), so the header and
        /// detail columns line up at 798 wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Model.modSMSDetailReport modSMSDetailReport1 = new Model.modSMSDetailReport();
            this.groupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerMobileNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerMessage = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerSentBy = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPageNo = new DevExpress.XtraReports.UI.XRLabel();
            this.cellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMobileNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo6 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellMessage = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoPageNo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellSmsDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.groupFooterColumns = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFirmNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSmsStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSentBy = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramBranchCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblPrintedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrintedByValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSmsStatusValue = new DevExpress.XtraReports.UI.XRLabel();
            this.paramSmsStatus = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSmsStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.paramCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.paramMessageType = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblToDateValue = new DevExpress.XtraReports.UI.XRLabel();
            this.paramToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblFromDateValue = new DevExpress.XtraReports.UI.XRLabel();
            this.paramFromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblToDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFromDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.paramXmlPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupHeaderReport = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableGroup = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroup = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.groupHeaderFilter = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupData = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderCell = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Highlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lineFilter = new DevExpress.XtraReports.UI.XRLine();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.groupHeaderColumns.HeightF = 25F;
            this.groupHeaderColumns.Level = 1;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.Transparent;
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(1.999985F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(798F, 25F);
            this.tableHeader.StyleName = "TableHeader";
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseTextAlignment = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerDate,
            this.headerClientCode,
            this.headerClientName,
            this.headerMobileNo,
            this.headerMessage,
            this.headerStatus,
            this.headerSentBy});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // headerDate
            // 
            this.headerDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.headerDate.Multiline = true;
            this.headerDate.Name = "headerDate";
            this.headerDate.StyleName = "HeaderCell";
            this.headerDate.StylePriority.UseBorderColor = false;
            this.headerDate.StylePriority.UseBorders = false;
            this.headerDate.StylePriority.UsePadding = false;
            this.headerDate.StylePriority.UseTextAlignment = false;
            this.headerDate.Text = "Date";
            this.headerDate.Weight = 0.10384009647834594D;
            // 
            // headerClientCode
            // 
            this.headerClientCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerClientCode.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerClientCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.headerClientCode.Name = "headerClientCode";
            this.headerClientCode.StyleName = "HeaderCell";
            this.headerClientCode.StylePriority.UseBorderColor = false;
            this.headerClientCode.StylePriority.UseBorders = false;
            this.headerClientCode.StylePriority.UsePadding = false;
            this.headerClientCode.StylePriority.UseTextAlignment = false;
            this.headerClientCode.Text = "Client Code";
            this.headerClientCode.Weight = 0.10758671526083718D;
            // 
            // headerClientName
            // 
            this.headerClientName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerClientName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerClientName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.headerClientName.Name = "headerClientName";
            this.headerClientName.StyleName = "HeaderCell";
            this.headerClientName.StylePriority.UseBorderColor = false;
            this.headerClientName.StylePriority.UseBorders = false;
            this.headerClientName.StylePriority.UsePadding = false;
            this.headerClientName.StylePriority.UseTextAlignment = false;
            this.headerClientName.Text = "Client Name";
            this.headerClientName.Weight = 0.2844633159191137D;
            // 
            // headerMobileNo
            // 
            this.headerMobileNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerMobileNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.headerMobileNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.headerMobileNo.Name = "headerMobileNo";
            this.headerMobileNo.StyleName = "HeaderCell";
            this.headerMobileNo.StylePriority.UseBorderColor = false;
            this.headerMobileNo.StylePriority.UseBorders = false;
            this.headerMobileNo.StylePriority.UsePadding = false;
            this.headerMobileNo.StylePriority.UseTextAlignment = false;
            this.headerMobileNo.Text = "Mobile No";
            this.headerMobileNo.Weight = 0.10782539709275184D;
            // 
            // headerMessage
            // 
            this.headerMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerMessage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.headerMessage.Name = "headerMessage";
            this.headerMessage.StyleName = "HeaderCell";
            this.headerMessage.StylePriority.UseBorderColor = false;
            this.headerMessage.StylePriority.UsePadding = false;
            this.headerMessage.StylePriority.UseTextAlignment = false;
            this.headerMessage.Text = "Message";
            this.headerMessage.Weight = 0.3740377781742403D;
            // 
            // headerStatus
            // 
            this.headerStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerStatus.Name = "headerStatus";
            this.headerStatus.StyleName = "HeaderCell";
            this.headerStatus.StylePriority.UseBorderColor = false;
            this.headerStatus.StylePriority.UsePadding = false;
            this.headerStatus.StylePriority.UseTextAlignment = false;
            this.headerStatus.Text = "Status";
            this.headerStatus.Weight = 0.13802287809501002D;
            // 
            // headerSentBy
            // 
            this.headerSentBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.headerSentBy.Name = "headerSentBy";
            this.headerSentBy.StyleName = "HeaderCell";
            this.headerSentBy.StylePriority.UseBorderColor = false;
            this.headerSentBy.StylePriority.UsePadding = false;
            this.headerSentBy.StylePriority.UseTextAlignment = false;
            this.headerSentBy.Text = "Sent By";
            this.headerSentBy.Weight = 0.11371739746344424D;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNo.ForeColor = System.Drawing.Color.Black;
            this.lblPageNo.LocationFloat = new DevExpress.Utils.PointFloat(680.1533F, 0F);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPageNo.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.lblPageNo.StylePriority.UseBackColor = false;
            this.lblPageNo.StylePriority.UseFont = false;
            this.lblPageNo.StylePriority.UseForeColor = false;
            this.lblPageNo.StylePriority.UsePadding = false;
            this.lblPageNo.StylePriority.UseTextAlignment = false;
            this.lblPageNo.Text = "Page No :";
            this.lblPageNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellClientName
            // 
            this.cellClientName.BorderColor = System.Drawing.Color.Black;
            this.cellClientName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTNAME")});
            this.cellClientName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellClientName.ForeColor = System.Drawing.Color.Black;
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientName.StylePriority.UseBorderColor = false;
            this.cellClientName.StylePriority.UseBorders = false;
            this.cellClientName.StylePriority.UseFont = false;
            this.cellClientName.StylePriority.UsePadding = false;
            this.cellClientName.StylePriority.UseTextAlignment = false;
            this.cellClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellClientName.Weight = 1.7757714619139686D;
            // 
            // cellMobileNo
            // 
            this.cellMobileNo.BorderColor = System.Drawing.Color.Black;
            this.cellMobileNo.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellMobileNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMOBILENO")});
            this.cellMobileNo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellMobileNo.ForeColor = System.Drawing.Color.Black;
            this.cellMobileNo.Name = "cellMobileNo";
            this.cellMobileNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMobileNo.StylePriority.UseBorderColor = false;
            this.cellMobileNo.StylePriority.UseBorders = false;
            this.cellMobileNo.StylePriority.UseFont = false;
            this.cellMobileNo.StylePriority.UsePadding = false;
            this.cellMobileNo.StylePriority.UseTextAlignment = false;
            this.cellMobileNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellMobileNo.Weight = 0.6731033298671506D;
            // 
            // xrPageInfo6
            // 
            this.xrPageInfo6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo6.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo6.LocationFloat = new DevExpress.Utils.PointFloat(69.39715F, 0F);
            this.xrPageInfo6.Name = "xrPageInfo6";
            this.xrPageInfo6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPageInfo6.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo6.SizeF = new System.Drawing.SizeF(132.2934F, 18F);
            this.xrPageInfo6.StylePriority.UseBackColor = false;
            this.xrPageInfo6.StylePriority.UseFont = false;
            this.xrPageInfo6.StylePriority.UseForeColor = false;
            this.xrPageInfo6.StylePriority.UsePadding = false;
            this.xrPageInfo6.StylePriority.UseTextAlignment = false;
            this.xrPageInfo6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo6.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // cellMessage
            // 
            this.cellMessage.BorderColor = System.Drawing.Color.Black;
            this.cellMessage.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellMessage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CMESSAGEDESC")});
            this.cellMessage.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellMessage.ForeColor = System.Drawing.Color.Black;
            this.cellMessage.Name = "cellMessage";
            this.cellMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMessage.StylePriority.UseBorderColor = false;
            this.cellMessage.StylePriority.UseBorders = false;
            this.cellMessage.StylePriority.UseFont = false;
            this.cellMessage.StylePriority.UsePadding = false;
            this.cellMessage.StylePriority.UseTextAlignment = false;
            this.cellMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellMessage.Weight = 2.3349427404311713D;
            // 
            // pageInfoPageNo
            // 
            this.pageInfoPageNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageInfoPageNo.ForeColor = System.Drawing.Color.Black;
            this.pageInfoPageNo.LocationFloat = new DevExpress.Utils.PointFloat(746.8234F, 0F);
            this.pageInfoPageNo.Name = "pageInfoPageNo";
            this.pageInfoPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pageInfoPageNo.SizeF = new System.Drawing.SizeF(53.17657F, 18F);
            this.pageInfoPageNo.StylePriority.UseBackColor = false;
            this.pageInfoPageNo.StylePriority.UseFont = false;
            this.pageInfoPageNo.StylePriority.UseForeColor = false;
            this.pageInfoPageNo.StylePriority.UsePadding = false;
            this.pageInfoPageNo.StylePriority.UseTextAlignment = false;
            this.pageInfoPageNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellSmsDate
            // 
            this.cellSmsDate.BorderColor = System.Drawing.Color.Black;
            this.cellSmsDate.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellSmsDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DSMSDATE", "{0:dd/MM/yyyy}")});
            this.cellSmsDate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellSmsDate.ForeColor = System.Drawing.Color.Black;
            this.cellSmsDate.Name = "cellSmsDate";
            this.cellSmsDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellSmsDate.StylePriority.UseBorderColor = false;
            this.cellSmsDate.StylePriority.UseBorders = false;
            this.cellSmsDate.StylePriority.UseFont = false;
            this.cellSmsDate.StylePriority.UsePadding = false;
            this.cellSmsDate.StylePriority.UseTextAlignment = false;
            this.cellSmsDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellSmsDate.Weight = 0.6482248520415158D;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 10F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupFooterColumns
            // 
            this.groupFooterColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFooter});
            this.groupFooterColumns.HeightF = 2F;
            this.groupFooterColumns.Level = 1;
            this.groupFooterColumns.Name = "groupFooterColumns";
            this.groupFooterColumns.RepeatEveryPage = true;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(246.4565F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Run Time :";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramFirmNumber
            // 
            this.paramFirmNumber.Name = "FirmNumber";
            this.paramFirmNumber.Visible = false;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo4.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(312.5399F, 0F);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(53.79004F, 18F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseForeColor = false;
            this.xrPageInfo4.StylePriority.UsePadding = false;
            this.xrPageInfo4.StylePriority.UseTextAlignment = false;
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo4.TextFormatString = "{0:hh:mm tt}";
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSmsDate,
            this.cellClientCode,
            this.cellClientName,
            this.cellMobileNo,
            this.cellMessage,
            this.cellSmsStatus,
            this.cellSentBy});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellClientCode
            // 
            this.cellClientCode.BorderColor = System.Drawing.Color.Black;
            this.cellClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellClientCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTCODE")});
            this.cellClientCode.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellClientCode.ForeColor = System.Drawing.Color.Black;
            this.cellClientCode.Name = "cellClientCode";
            this.cellClientCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientCode.StylePriority.UseBorderColor = false;
            this.cellClientCode.StylePriority.UseBorders = false;
            this.cellClientCode.StylePriority.UseFont = false;
            this.cellClientCode.StylePriority.UsePadding = false;
            this.cellClientCode.StylePriority.UseTextAlignment = false;
            this.cellClientCode.Text = "cellClientCode";
            this.cellClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellClientCode.Weight = 0.6716135178309679D;
            // 
            // cellSmsStatus
            // 
            this.cellSmsStatus.BorderColor = System.Drawing.Color.Black;
            this.cellSmsStatus.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellSmsStatus.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSMSSTATUS")});
            this.cellSmsStatus.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellSmsStatus.Name = "cellSmsStatus";
            this.cellSmsStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellSmsStatus.StylePriority.UseBorderColor = false;
            this.cellSmsStatus.StylePriority.UseBorders = false;
            this.cellSmsStatus.StylePriority.UseFont = false;
            this.cellSmsStatus.StylePriority.UsePadding = false;
            this.cellSmsStatus.StylePriority.UseTextAlignment = false;
            this.cellSmsStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellSmsStatus.Weight = 0.8616120461170222D;
            // 
            // cellSentBy
            // 
            this.cellSentBy.BorderColor = System.Drawing.Color.Black;
            this.cellSentBy.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSentBy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSENDBYUSER")});
            this.cellSentBy.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellSentBy.ForeColor = System.Drawing.Color.Black;
            this.cellSentBy.Name = "cellSentBy";
            this.cellSentBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellSentBy.StylePriority.UseBorderColor = false;
            this.cellSentBy.StylePriority.UseBorders = false;
            this.cellSentBy.StylePriority.UseFont = false;
            this.cellSentBy.StylePriority.UsePadding = false;
            this.cellSentBy.StylePriority.UseTextAlignment = false;
            this.cellSentBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellSentBy.Weight = 0.7098834905126117D;
            // 
            // paramBranchCode
            // 
            this.paramBranchCode.Name = "BranchCode";
            this.paramBranchCode.Visible = false;
            // 
            // lblPrintedBy
            // 
            this.lblPrintedBy.BackColor = System.Drawing.Color.Empty;
            this.lblPrintedBy.CanGrow = false;
            this.lblPrintedBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedBy.ForeColor = System.Drawing.Color.Black;
            this.lblPrintedBy.LocationFloat = new DevExpress.Utils.PointFloat(480.1552F, 0F);
            this.lblPrintedBy.Name = "lblPrintedBy";
            this.lblPrintedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPrintedBy.SizeF = new System.Drawing.SizeF(66.60376F, 17.6666F);
            this.lblPrintedBy.StylePriority.UseBackColor = false;
            this.lblPrintedBy.StylePriority.UseFont = false;
            this.lblPrintedBy.StylePriority.UseForeColor = false;
            this.lblPrintedBy.StylePriority.UsePadding = false;
            this.lblPrintedBy.StylePriority.UseTextAlignment = false;
            this.lblPrintedBy.Text = "Printed By :";
            this.lblPrintedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPrintedBy.WordWrap = false;
            // 
            // lblPrintedByValue
            // 
            this.lblPrintedByValue.CanGrow = false;
            this.lblPrintedByValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedByValue.ForeColor = System.Drawing.Color.Black;
            this.lblPrintedByValue.LocationFloat = new DevExpress.Utils.PointFloat(546.7589F, 0F);
            this.lblPrintedByValue.Name = "lblPrintedByValue";
            this.lblPrintedByValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblPrintedByValue.SizeF = new System.Drawing.SizeF(55.25043F, 18F);
            this.lblPrintedByValue.StylePriority.UseFont = false;
            this.lblPrintedByValue.StylePriority.UseForeColor = false;
            this.lblPrintedByValue.StylePriority.UsePadding = false;
            this.lblPrintedByValue.StylePriority.UseTextAlignment = false;
            this.lblPrintedByValue.Text = "User";
            this.lblPrintedByValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPrintedByValue.WordWrap = false;
            // 
            // lblSmsStatusValue
            // 
            this.lblSmsStatusValue.BackColor = System.Drawing.Color.Empty;
            this.lblSmsStatusValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramSmsStatus, "Text", "")});
            this.lblSmsStatusValue.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSmsStatusValue.LocationFloat = new DevExpress.Utils.PointFloat(548.9415F, 2F);
            this.lblSmsStatusValue.Name = "lblSmsStatusValue";
            this.lblSmsStatusValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblSmsStatusValue.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.lblSmsStatusValue.StyleName = "PageInfo";
            this.lblSmsStatusValue.StylePriority.UseBackColor = false;
            this.lblSmsStatusValue.StylePriority.UseFont = false;
            this.lblSmsStatusValue.StylePriority.UsePadding = false;
            this.lblSmsStatusValue.StylePriority.UseTextAlignment = false;
            this.lblSmsStatusValue.Text = "lblSmsStatusValue";
            this.lblSmsStatusValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramSmsStatus
            // 
            this.paramSmsStatus.Name = "SmsStatus";
            this.paramSmsStatus.Visible = false;
            // 
            // lblSmsStatus
            // 
            this.lblSmsStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblSmsStatus.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSmsStatus.CanGrow = false;
            this.lblSmsStatus.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSmsStatus.ForeColor = System.Drawing.Color.White;
            this.lblSmsStatus.LocationFloat = new DevExpress.Utils.PointFloat(448.8563F, 2F);
            this.lblSmsStatus.Name = "lblSmsStatus";
            this.lblSmsStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblSmsStatus.SizeF = new System.Drawing.SizeF(100.0851F, 20F);
            this.lblSmsStatus.StyleName = "FieldCaption";
            this.lblSmsStatus.StylePriority.UseBackColor = false;
            this.lblSmsStatus.StylePriority.UseBorderColor = false;
            this.lblSmsStatus.StylePriority.UsePadding = false;
            this.lblSmsStatus.StylePriority.UseTextAlignment = false;
            this.lblSmsStatus.Text = "SMS Status :";
            this.lblSmsStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblSmsStatus.WordWrap = false;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 10F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramCompanyAddress
            // 
            this.paramCompanyAddress.Name = "CompanyAddress";
            this.paramCompanyAddress.Visible = false;
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Description = "Company Name";
            this.paramCompanyName.Name = "CompanyName";
            this.paramCompanyName.Visible = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyName, "Text", "")});
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(1.317191F, 0F);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(420.8334F, 23F);
            this.lblCompanyName.StyleName = "Title";
            this.lblCompanyName.StylePriority.UseBorderColor = false;
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UsePadding = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = "lblCompanyName";
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tableDetail.EvenStyleName = "EvenStyle";
            this.tableDetail.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.OddStyleName = "OddStyle";
            this.tableDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(798F, 20F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRunDate
            // 
            this.lblRunDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunDate.ForeColor = System.Drawing.Color.Black;
            this.lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(1.317191F, 0F);
            this.lblRunDate.Name = "lblRunDate";
            this.lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblRunDate.SizeF = new System.Drawing.SizeF(68.07999F, 18F);
            this.lblRunDate.StylePriority.UseBackColor = false;
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.StylePriority.UseForeColor = false;
            this.lblRunDate.StylePriority.UsePadding = false;
            this.lblRunDate.StylePriority.UseTextAlignment = false;
            this.lblRunDate.Text = "Run Date :";
            this.lblRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramMessageType
            // 
            this.paramMessageType.Description = "Parameter";
            this.paramMessageType.Name = "MessageType";
            this.paramMessageType.Visible = false;
            // 
            // lblToDateValue
            // 
            this.lblToDateValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramToDate, "Text", "{0:dd/MM/yyyy}")});
            this.lblToDateValue.LocationFloat = new DevExpress.Utils.PointFloat(299.8978F, 2F);
            this.lblToDateValue.Multiline = true;
            this.lblToDateValue.Name = "lblToDateValue";
            this.lblToDateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblToDateValue.SizeF = new System.Drawing.SizeF(77.0314F, 20F);
            this.lblToDateValue.StyleName = "PageInfo";
            this.lblToDateValue.StylePriority.UsePadding = false;
            this.lblToDateValue.StylePriority.UseTextAlignment = false;
            this.lblToDateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramToDate
            // 
            this.paramToDate.Description = "Parameter";
            this.paramToDate.Name = "ToDate";
            this.paramToDate.Visible = false;
            // 
            // lblFromDateValue
            // 
            this.lblFromDateValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramFromDate, "Text", "{0:dd/MM/yyyy}")});
            this.lblFromDateValue.LocationFloat = new DevExpress.Utils.PointFloat(72.08001F, 2F);
            this.lblFromDateValue.Multiline = true;
            this.lblFromDateValue.Name = "lblFromDateValue";
            this.lblFromDateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblFromDateValue.SizeF = new System.Drawing.SizeF(83.33333F, 20F);
            this.lblFromDateValue.StyleName = "PageInfo";
            this.lblFromDateValue.StylePriority.UsePadding = false;
            this.lblFromDateValue.StylePriority.UseTextAlignment = false;
            this.lblFromDateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramFromDate
            // 
            this.paramFromDate.Description = "Parameter";
            this.paramFromDate.Name = "FromDate";
            this.paramFromDate.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblToDate.ForeColor = System.Drawing.Color.White;
            this.lblToDate.LocationFloat = new DevExpress.Utils.PointFloat(219.6895F, 2F);
            this.lblToDate.Multiline = true;
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblToDate.SizeF = new System.Drawing.SizeF(80.20831F, 20F);
            this.lblToDate.StyleName = "FieldCaption";
            this.lblToDate.StylePriority.UseBackColor = false;
            this.lblToDate.StylePriority.UseBorderColor = false;
            this.lblToDate.StylePriority.UsePadding = false;
            this.lblToDate.StylePriority.UseTextAlignment = false;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFromDate
            // 
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFromDate.ForeColor = System.Drawing.Color.White;
            this.lblFromDate.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 2F);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblFromDate.SizeF = new System.Drawing.SizeF(70.08F, 20F);
            this.lblFromDate.StyleName = "FieldCaption";
            this.lblFromDate.StylePriority.UseBackColor = false;
            this.lblFromDate.StylePriority.UseBorderColor = false;
            this.lblFromDate.StylePriority.UsePadding = false;
            this.lblFromDate.StylePriority.UseTextAlignment = false;
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.317191F, 44.01557F);
            this.lblReportTitle.Multiline = true;
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(204.3734F, 23F);
            this.lblReportTitle.StyleName = "Title";
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UsePadding = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "SMS Log Register";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(645F, 3.125F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.BorderColor = System.Drawing.Color.Transparent;
            this.lblCompanyAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyAddress, "Text", "")});
            this.lblCompanyAddress.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.lblCompanyAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.lblCompanyAddress.LocationFloat = new DevExpress.Utils.PointFloat(1.317191F, 23F);
            this.lblCompanyAddress.Name = "lblCompanyAddress";
            this.lblCompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCompanyAddress.SizeF = new System.Drawing.SizeF(531.7729F, 21.01557F);
            this.lblCompanyAddress.StyleName = "Title";
            this.lblCompanyAddress.StylePriority.UseBorderColor = false;
            this.lblCompanyAddress.StylePriority.UseFont = false;
            this.lblCompanyAddress.StylePriority.UsePadding = false;
            this.lblCompanyAddress.StylePriority.UseTextAlignment = false;
            this.lblCompanyAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramXmlPath
            // 
            this.paramXmlPath.Description = "xmlPath";
            this.paramXmlPath.Name = "xmlPath";
            this.paramXmlPath.Visible = false;
            // 
            // bindingSource1
            // 
            modSMSDetailReport1.Careamanagercode = null;
            modSMSDetailReport1.Careamanagername = null;
            modSMSDetailReport1.Cbranchmanagercode = null;
            modSMSDetailReport1.Cbranchmanagername = null;
            modSMSDetailReport1.Cbranchname = null;
            modSMSDetailReport1.CBRCODE = null;
            modSMSDetailReport1.CCLIENTCODE = null;
            modSMSDetailReport1.CCLIENTNAME = null;
            modSMSDetailReport1.Cclusterheadcode = null;
            modSMSDetailReport1.Cclusterheadname = null;
            modSMSDetailReport1.CDEALERCODE = null;
            modSMSDetailReport1.Cdealername = null;
            modSMSDetailReport1.CFAMILY = null;
            modSMSDetailReport1.Cfamilyname = null;
            modSMSDetailReport1.CINTRODUCERCODE = null;
            modSMSDetailReport1.Cintroducername = null;
            modSMSDetailReport1.CMESSAGEDESC = null;
            modSMSDetailReport1.CMOBILENO = null;
            modSMSDetailReport1.Cnationalheadcode = null;
            modSMSDetailReport1.Cnationalheadname = null;
            modSMSDetailReport1.Cregionalheadcode = null;
            modSMSDetailReport1.Cregionalheadname = null;
            modSMSDetailReport1.Cregionalmanagercode = null;
            modSMSDetailReport1.Cregionalmanagername = null;
            modSMSDetailReport1.Cregioncode = null;
            modSMSDetailReport1.Cregionname = null;
            modSMSDetailReport1.CRELATIONSHIPCODE = null;
            modSMSDetailReport1.Crelationshipname = null;
            modSMSDetailReport1.CREPORTNAME = null;
            modSMSDetailReport1.CSENDBYUSER = null;
            modSMSDetailReport1.CSMSSTATUS = null;
            modSMSDetailReport1.CSUBCODE = null;
            modSMSDetailReport1.CSUBFAMILY = null;
            modSMSDetailReport1.Csubfamilyname = null;
            modSMSDetailReport1.CTEAMLEADER = null;
            modSMSDetailReport1.Cteamleadername = null;
            modSMSDetailReport1.Cteammanagercode = null;
            modSMSDetailReport1.Cteammanagername = null;
            modSMSDetailReport1.CTERMCODE = null;
            modSMSDetailReport1.Czonalcode = null;
            modSMSDetailReport1.Czonalname = null;
            modSMSDetailReport1.DSMSDATE = null;
            modSMSDetailReport1.NMESSAGETYPE = null;
            this.bindingSource1.DataSource = modSMSDetailReport1;
            this.bindingSource1.Position = 0;
            // 
            // groupHeaderReport
            // 
            this.groupHeaderReport.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableGroup});
            this.groupHeaderReport.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CREPORTNAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderReport.HeightF = 20F;
            this.groupHeaderReport.Name = "groupHeaderReport";
            // 
            // tableGroup
            // 
            this.tableGroup.BackColor = System.Drawing.Color.Empty;
            this.tableGroup.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableGroup.LocationFloat = new DevExpress.Utils.PointFloat(2.000008F, 0F);
            this.tableGroup.Name = "tableGroup";
            this.tableGroup.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroup});
            this.tableGroup.SizeF = new System.Drawing.SizeF(798F, 20F);
            this.tableGroup.StylePriority.UseBackColor = false;
            this.tableGroup.StylePriority.UseBorders = false;
            // 
            // rowGroup
            // 
            this.rowGroup.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupCaption,
            this.cellGroupValue,
            this.cellGroupBlank});
            this.rowGroup.Name = "rowGroup";
            this.rowGroup.Weight = 1D;
            // 
            // cellGroupCaption
            // 
            this.cellGroupCaption.BackColor = System.Drawing.Color.Empty;
            this.cellGroupCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupCaption.Name = "cellGroupCaption";
            this.cellGroupCaption.StyleName = "DataField";
            this.cellGroupCaption.StylePriority.UseBorders = false;
            this.cellGroupCaption.StylePriority.UseTextAlignment = false;
            this.cellGroupCaption.Text = "Report Name :";
            this.cellGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupCaption.Weight = 0.5369714710407059D;
            // 
            // cellGroupValue
            // 
            this.cellGroupValue.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CREPORTNAME")});
            this.cellGroupValue.Name = "cellGroupValue";
            this.cellGroupValue.StyleName = "GroupData";
            this.cellGroupValue.StylePriority.UseBorders = false;
            this.cellGroupValue.StylePriority.UseTextAlignment = false;
            this.cellGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupValue.Weight = 0.7224663218643266D;
            // 
            // cellGroupBlank
            // 
            this.cellGroupBlank.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupBlank.Name = "cellGroupBlank";
            this.cellGroupBlank.StylePriority.UseBorderColor = false;
            this.cellGroupBlank.StylePriority.UseBorders = false;
            this.cellGroupBlank.Weight = 1.8631706704308164D;
            // 
            // groupHeaderTitle
            // 
            this.groupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompanyAddress,
            this.lblCompanyName,
            this.lblReportTitle,
            this.picCompanyLogo});
            this.groupHeaderTitle.HeightF = 67.01557F;
            this.groupHeaderTitle.Level = 3;
            this.groupHeaderTitle.Name = "groupHeaderTitle";
            this.groupHeaderTitle.RepeatEveryPage = true;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo6,
            this.pageInfoPageNo,
            this.lblPrintedBy,
            this.lblPrintedByValue,
            this.xrPageInfo4,
            this.xrLabel8,
            this.lblPageNo,
            this.lblRunDate});
            this.PageHeader.HeightF = 18F;
            this.PageHeader.Name = "PageHeader";
            // 
            // groupHeaderFilter
            // 
            this.groupHeaderFilter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFilter,
            this.lblFromDate,
            this.lblFromDateValue,
            this.lblToDate,
            this.lblToDateValue,
            this.lblSmsStatus,
            this.lblSmsStatusValue});
            this.groupHeaderFilter.HeightF = 22F;
            this.groupHeaderFilter.Level = 2;
            this.groupHeaderFilter.Name = "groupHeaderFilter";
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
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.White;
            this.PageInfo.ForeColor = System.Drawing.Color.Black;
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.White;
            this.DataField.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.DataField.Name = "DataField";
            // 
            // GroupData
            // 
            this.GroupData.BackColor = System.Drawing.Color.White;
            this.GroupData.ForeColor = System.Drawing.Color.Black;
            this.GroupData.Name = "GroupData";
            // 
            // TableHeader
            // 
            this.TableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.TableHeader.ForeColor = System.Drawing.Color.Black;
            this.TableHeader.Name = "TableHeader";
            // 
            // HeaderCell
            // 
            this.HeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderCell.ForeColor = System.Drawing.Color.Black;
            this.HeaderCell.Name = "HeaderCell";
            // 
            // Highlight
            // 
            this.Highlight.BackColor = System.Drawing.Color.Orange;
            this.Highlight.ForeColor = System.Drawing.Color.White;
            this.Highlight.Name = "Highlight";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.OddStyle.ForeColor = System.Drawing.Color.Black;
            this.OddStyle.Name = "OddStyle";
            // 
            // lineFilter
            // 
            this.lineFilter.ForeColor = System.Drawing.Color.Black;
            this.lineFilter.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 0F);
            this.lineFilter.Name = "lineFilter";
            this.lineFilter.SizeF = new System.Drawing.SizeF(798F, 2F);
            this.lineFilter.StylePriority.UseForeColor = false;
            // 
            // lineFooter
            // 
            this.lineFooter.ForeColor = System.Drawing.Color.Black;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(1.317191F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(798.6828F, 2F);
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // SmsLogRegister
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.groupHeaderColumns,
            this.groupFooterColumns,
            this.groupHeaderReport,
            this.groupHeaderTitle,
            this.PageHeader,
            this.groupHeaderFilter});
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramCompanyName,
            this.paramCompanyAddress,
            this.paramFirmNumber,
            this.paramSmsStatus,
            this.paramBranchCode,
            this.paramMessageType,
            this.paramXmlPath,
            this.paramFromDate,
            this.paramToDate});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField,
            this.GroupData,
            this.TableHeader,
            this.HeaderCell,
            this.Highlight,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.SmsLogRegister_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

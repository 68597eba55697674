/*
 * Renders a table of transfer records under a page heading. The caller sets the hidden parameters
 * before generation: Sec0031 names a packed file in the download folder, and SessionNo and
 * ClearingType feed the heading labels. When the report engine asks for data, the handler checks
 * that the file path stays inside the download folder. It then unpacks the file twice, sorts the
 * records and binds them, one detail row per record. FillInterSettlement separately maps DataTable
 * rows into the same record type.
 */
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using System;
using System.Web;
using System.Drawing;
using System.Data;
using BLL;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using FenraTo.Web;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public class RestrictedPayoutInstructionRPT : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRPageInfo timeInfo;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRPageInfo dateInfo;
        private DevExpress.XtraReports.UI.XRLabel lblTime;
        /// <summary>
        /// Sits in the top margin band with the heading labels, so the column captions print with
        /// the margin on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell hdrClientName;
        private DevExpress.XtraReports.UI.XRTableCell hdrCdpId;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell cellClientCode;
        private DevExpress.XtraReports.UI.XRTableCell cellClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellCdpId;
        private DevExpress.XtraReports.UI.XRTableCell cellCdpCode;
        private DevExpress.XtraReports.UI.XRTableCell cellMessage;
        private DevExpress.XtraReports.UI.XRTableCell hdrClientCode;
        private DevExpress.XtraReports.UI.XRTableCell hdrCdpCode;
        private DevExpress.XtraReports.UI.XRTableCell hdrMessage;
        /// <summary>
        /// Hidden parameter whose value reaches the report only through the binding on
        /// lblSessionNo.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter SessionNo;
        /// <summary>
        /// Hidden parameter shown through the binding on lblClearingType.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ClearingType;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel lblClearingType;
        private DevExpress.XtraReports.UI.XRLabel lblSessionNo;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUser;
        private DevExpress.XtraReports.UI.XRLabel lblPrintedBy;
        private DevExpress.XtraReports.UI.XRTableCell cellSpacer;
        /// <summary>
        /// Hidden parameter carrying the name of the saved compressed file, relative to the
        /// download folder.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Sec0031;
        private DevExpress.XtraReports.UI.XRControlStyle titleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle fieldCaptionStyle;
        private DevExpress.XtraReports.UI.XRControlStyle pageInfoStyle;
        private DevExpress.XtraReports.UI.XRControlStyle dataFieldStyle;
        private DevExpress.XtraReports.UI.XRControlStyle tableStyle;
        private DevExpress.XtraReports.UI.XRControlStyle orangeHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle headerStyle;
        private DevExpress.XtraReports.UI.XRControlStyle orangeBandStyle;
        /// <summary>
        /// detailTable refers to this style by its Name string, "EvenStyle", not by the field, so
        /// renaming the Name breaks row striping.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        private System.ComponentModel.IContainer components = null;

        public string Exchnage { get; set; }

        public RestrictedPayoutInstructionRPT()
        {
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            // Parameters are supplied by the caller, so the viewer does not prompt for them.
            RequestParameters = false;
            // Because loading waits for this event, parameters set after construction still take
            // effect when the report is generated.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.XtraReport1_DataSourceDemanded);
        }

        /// <summary>
        /// Loads the report's rows only when the report engine asks for data. The file path comes
        /// from the hidden Sec0031 parameter, so that parameter must be set before the report is
        /// generated.
        /// </summary>
        private void XtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {  
            // The lookup uses the Name string set in InitializeComponent, so that name and this
            // key must stay identical.
            string filepath = Convert.ToString(this.Parameters["Sec0031"].Value);
            // The path is checked before any bytes are read, so a name that leaves the download
            // folder throws without touching the file.
            byte[] bites = Compressor.ConvertFileToByteArr(ResolveDownloadFile(bllBase.getDownloadPath("", false), filepath));


            List<ListContainer> list = new List<ListContainer>();
            // The unpacked file is a list of containers. Only the second entry is read here, so
            // the file must hold at least two entries, or the indexer throws.
            list = Compressor.DecompExecute<List<ListContainer>>(bites, "");

            // Entry 1 holds its own packed payload, which is unpacked a second time into the
            // records; entry 0 is not read here.
            var records = Compressor.DecompExecute<List<GetInterSettlementTransfer>>(list[1].ListItem, "");

            // Sorts rows by client name and then by client code before they are bound. The sort
            // stays lazy until the report enumerates it.
            this.DataSource = records.OrderBy(x => x.ClientName).ThenBy(x => x.ClientCode);

        }

        /// <summary>
        /// Resolves a file name against the download folder and throws UnauthorizedAccessException
        /// if the result falls outside it. An empty base path makes the current directory the root.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // Example: with basePath "C:\dl\", a name "a.bin" resolves to "C:\dl\a.bin" and
            // passes, while "..\x.bin" resolves to "C:\x.bin" and throws.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // Adds the trailing separator so that a sibling folder sharing the root's prefix, such
            // as "downloads2" next to "downloads", does not pass the StartsWith check.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments, so a name like "..\x" is checked by where it
            // actually lands. The name is appended to basePath without a separator, so basePath
            // must already end with one.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // The comparison ignores case to match Windows file paths.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            // The returned path is absolute, with ".." segments already resolved.
            return fullPath;
        }

        /// <summary>
        /// Maps each DataTable row to a transfer record using the column names shown. A missing
        /// column throws, and the exception reaches the caller unchanged.
        /// </summary>
        public static List<GetInterSettlementTransfer> FillInterSettlement(DataTable vDataTable)
        {
            List<GetInterSettlementTransfer> return_value = null;
            try
            {
                // ClientCode is not filled here, so records built this way keep the type's default
                // for it, even though the report binds and sorts on it. An empty table yields an
                // empty list.
                return_value = vDataTable.Rows.Cast<DataRow>().Select(i => new GetInterSettlementTransfer
                {
                    ClientName =bllBase.String(i["CLIENTNAME"], true),
                    CDPCODE = bllBase.String(i["CDPCode"], true),
                    CDPID =bllBase.String(i["CDPID"], true),
                    Compcode=bllBase.String(i["COMPCODE"], true),
                    CSMSMessage=bllBase.String(i["CSMSMessage"], true)
                }).ToList();
            }
            catch { throw; }
            finally { }
            return return_value;
        }

        /// <summary>
        /// Wired to Detail.BeforePrint in InitializeComponent. The data handler has already ordered
        /// rows by ClientName and then ClientCode.
        /// </summary>
        void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // Each call adds another sort field on CLIENTNAME to the detail band.
            this.Detail.SortFields.Add(new GroupField("CLIENTNAME", XRColumnSortOrder.Ascending));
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
        /// Builds the layout: the bands, the cells, and the bindings by property name (ClientCode,
        /// CLIENTNAME, CDPID, CDPCode, CSMSMessage), which must match the record's properties. Cell
        /// widths come from weights relative to their row. For example, the detail weights sum to
        /// about 2.849, so cellMessage's weight of 1.108 gets roughly 39% of 741.58, about 288
        /// units. The BeginInit and EndInit calls bracket all property setting on the tables and
        /// the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCdpId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCdpCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMessage = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSpacer = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblUser = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrintedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSessionNo = new DevExpress.XtraReports.UI.XRLabel();
            this.SessionNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClearingType = new DevExpress.XtraReports.UI.XRLabel();
            this.ClearingType = new DevExpress.XtraReports.Parameters.Parameter();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrClientCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCdpId = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCdpCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrMessage = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.timeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.dateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Sec0031 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.fieldCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.dataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.orangeHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.headerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.orangeBandStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.Detail.HeightF = 22.91666F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = "EvenStyle";
            this.detailTable.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "OddStyle";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(741.5833F, 22.91666F);
            this.detailTable.StylePriority.UseFont = false;
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellClientCode,
            this.cellClientName,
            this.cellCdpId,
            this.cellCdpCode,
            this.cellMessage,
            this.cellSpacer});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // cellClientCode
            // 
            this.cellClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellClientCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientCode")});
            this.cellClientCode.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.cellClientCode.Name = "cellClientCode";
            this.cellClientCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientCode.StylePriority.UseBorders = false;
            this.cellClientCode.StylePriority.UseFont = false;
            this.cellClientCode.StylePriority.UsePadding = false;
            this.cellClientCode.StylePriority.UseTextAlignment = false;
            this.cellClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientCode.Weight = 0.3532940487131565D;
            // 
            // cellClientName
            // 
            this.cellClientName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNAME")});
            this.cellClientName.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellClientName.StylePriority.UseBorders = false;
            this.cellClientName.StylePriority.UseFont = false;
            this.cellClientName.StylePriority.UsePadding = false;
            this.cellClientName.StylePriority.UseTextAlignment = false;
            this.cellClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellClientName.Weight = 0.6702987229431084D;
            this.cellClientName.WordWrap = false;
            // 
            // cellCdpId
            // 
            this.cellCdpId.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellCdpId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDPID")});
            this.cellCdpId.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.cellCdpId.Name = "cellCdpId";
            this.cellCdpId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellCdpId.StylePriority.UseBorders = false;
            this.cellCdpId.StylePriority.UseFont = false;
            this.cellCdpId.StylePriority.UsePadding = false;
            this.cellCdpId.StylePriority.UseTextAlignment = false;
            this.cellCdpId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCdpId.Weight = 0.32361723422636907D;
            // 
            // cellCdpCode
            // 
            this.cellCdpCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellCdpCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CDPCode")});
            this.cellCdpCode.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.cellCdpCode.Name = "cellCdpCode";
            this.cellCdpCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellCdpCode.StylePriority.UseBorders = false;
            this.cellCdpCode.StylePriority.UseFont = false;
            this.cellCdpCode.StylePriority.UsePadding = false;
            this.cellCdpCode.StylePriority.UseTextAlignment = false;
            this.cellCdpCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCdpCode.Weight = 0.3858322109301232D;
            // 
            // cellMessage
            // 
            this.cellMessage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CSMSMessage")});
            this.cellMessage.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.cellMessage.Name = "cellMessage";
            this.cellMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellMessage.StylePriority.UseFont = false;
            this.cellMessage.StylePriority.UsePadding = false;
            this.cellMessage.StylePriority.UseTextAlignment = false;
            this.cellMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMessage.Weight = 1.108346557763803D;
            // 
            // cellSpacer
            // 
            this.cellSpacer.Name = "cellSpacer";
            this.cellSpacer.Weight = 0.008004589710349758D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUser,
            this.lblPrintedBy,
            this.lblSessionNo,
            this.lblTitle,
            this.lblClearingType,
            this.logoPictureBox,
            this.headerTable,
            this.lblPage,
            this.pageNumberInfo,
            this.timeInfo,
            this.lblDate,
            this.dateInfo,
            this.lblTime});
            this.TopMargin.HeightF = 110.7729F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblUser
            // 
            this.lblUser.LocationFloat = new DevExpress.Utils.PointFloat(527.6859F, 20.64475F);
            this.lblUser.Name = "lblUser";
            this.lblUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUser.SizeF = new System.Drawing.SizeF(41.66669F, 14.87499F);
            this.lblUser.StylePriority.UseTextAlignment = false;
            this.lblUser.Text = "User";
            this.lblUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPrintedBy
            // 
            this.lblPrintedBy.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.lblPrintedBy.LocationFloat = new DevExpress.Utils.PointFloat(440.1858F, 20.63973F);
            this.lblPrintedBy.Name = "lblPrintedBy";
            this.lblPrintedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintedBy.SizeF = new System.Drawing.SizeF(87.50003F, 14.88001F);
            this.lblPrintedBy.StylePriority.UseFont = false;
            this.lblPrintedBy.StylePriority.UseTextAlignment = false;
            this.lblPrintedBy.Text = "Printed By :";
            this.lblPrintedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSessionNo
            // 
            this.lblSessionNo.CanGrow = false;
            this.lblSessionNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.SessionNo, "Text", "")});
            this.lblSessionNo.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSessionNo.ForeColor = System.Drawing.Color.Black;
            this.lblSessionNo.LocationFloat = new DevExpress.Utils.PointFloat(266.817F, 70.03268F);
            this.lblSessionNo.Name = "lblSessionNo";
            this.lblSessionNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblSessionNo.SizeF = new System.Drawing.SizeF(218.808F, 18.83333F);
            this.lblSessionNo.StyleName = "Title";
            this.lblSessionNo.StylePriority.UseFont = false;
            this.lblSessionNo.StylePriority.UsePadding = false;
            this.lblSessionNo.StylePriority.UseTextAlignment = false;
            this.lblSessionNo.Text = "Session No";
            this.lblSessionNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblSessionNo.WordWrap = false;
            // 
            // SessionNo
            // 
            this.SessionNo.Description = "SessionNo";
            this.SessionNo.Name = "SessionNo";
            this.SessionNo.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.03267F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(266.817F, 18.83334F);
            this.lblTitle.StyleName = "Title";
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.Text = "Restricted Payout Instruction - Session :";
            // 
            // lblClearingType
            // 
            this.lblClearingType.BorderColor = System.Drawing.Color.Black;
            this.lblClearingType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClearingType, "Text", "")});
            this.lblClearingType.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblClearingType.ForeColor = System.Drawing.Color.MediumOrchid;
            this.lblClearingType.LocationFloat = new DevExpress.Utils.PointFloat(0.416694F, 47.03267F);
            this.lblClearingType.Name = "lblClearingType";
            this.lblClearingType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClearingType.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.lblClearingType.StyleName = "Title";
            this.lblClearingType.StylePriority.UseBorderColor = false;
            this.lblClearingType.StylePriority.UseFont = false;
            this.lblClearingType.Text = "Clearing Type";
            // 
            // ClearingType
            // 
            this.ClearingType.Description = "ClearingType";
            this.ClearingType.Name = "ClearingType";
            this.ClearingType.Visible = false;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(578.9027F, 36.89973F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(161.014F, 51.96627F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerTable
            // 
            this.headerTable.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.headerTable.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 88.86601F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(743.5833F, 21.875F);
            this.headerTable.StylePriority.UseBackColor = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // headerRow
            // 
            this.headerRow.BackColor = System.Drawing.Color.DarkOrange;
            this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrClientCode,
            this.hdrClientName,
            this.hdrCdpId,
            this.hdrCdpCode,
            this.hdrMessage});
            this.headerRow.Name = "headerRow";
            this.headerRow.StylePriority.UseBackColor = false;
            this.headerRow.StylePriority.UseBorderColor = false;
            this.headerRow.Weight = 0.8076924593773399D;
            // 
            // hdrClientCode
            // 
            this.hdrClientCode.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.hdrClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrClientCode.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.hdrClientCode.ForeColor = System.Drawing.Color.White;
            this.hdrClientCode.Name = "hdrClientCode";
            this.hdrClientCode.StyleName = "HeaderStyle";
            this.hdrClientCode.StylePriority.UseBorders = false;
            this.hdrClientCode.StylePriority.UseFont = false;
            this.hdrClientCode.StylePriority.UseTextAlignment = false;
            this.hdrClientCode.Text = "Client Code";
            this.hdrClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrClientCode.Weight = 0.3535529856047681D;
            // 
            // hdrClientName
            // 
            this.hdrClientName.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.hdrClientName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrClientName.ForeColor = System.Drawing.Color.White;
            this.hdrClientName.Name = "hdrClientName";
            this.hdrClientName.StyleName = "HeaderStyle";
            this.hdrClientName.StylePriority.UseBorders = false;
            this.hdrClientName.StylePriority.UseTextAlignment = false;
            this.hdrClientName.Text = "Client Name";
            this.hdrClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrClientName.Weight = 0.6742557643689421D;
            // 
            // hdrCdpId
            // 
            this.hdrCdpId.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.hdrCdpId.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrCdpId.ForeColor = System.Drawing.Color.White;
            this.hdrCdpId.Name = "hdrCdpId";
            this.hdrCdpId.StyleName = "HeaderStyle";
            this.hdrCdpId.StylePriority.UseBorders = false;
            this.hdrCdpId.StylePriority.UseTextAlignment = false;
            this.hdrCdpId.Text = "CDP ID";
            this.hdrCdpId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrCdpId.Weight = 0.3203886425740853D;
            // 
            // hdrCdpCode
            // 
            this.hdrCdpCode.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.hdrCdpCode.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hdrCdpCode.ForeColor = System.Drawing.Color.White;
            this.hdrCdpCode.Name = "hdrCdpCode";
            this.hdrCdpCode.StyleName = "HeaderStyle";
            this.hdrCdpCode.StylePriority.UseBorders = false;
            this.hdrCdpCode.StylePriority.UseTextAlignment = false;
            this.hdrCdpCode.Text = "CDP Code";
            this.hdrCdpCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrCdpCode.Weight = 0.3861149952410071D;
            // 
            // hdrMessage
            // 
            this.hdrMessage.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.hdrMessage.ForeColor = System.Drawing.Color.White;
            this.hdrMessage.Name = "hdrMessage";
            this.hdrMessage.StyleName = "HeaderStyle";
            this.hdrMessage.StylePriority.UseTextAlignment = false;
            this.hdrMessage.Text = "Message";
            this.hdrMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.hdrMessage.Weight = 1.12485955270042D;
            // 
            // lblPage
            // 
            this.lblPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(610.5277F, 20.64475F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(62.125F, 16.25499F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.StylePriority.UseTextAlignment = false;
            this.lblPage.Text = "Page :";
            this.lblPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(672.6527F, 20.64974F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(68.34729F, 16.25F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // timeInfo
            // 
            this.timeInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.timeInfo.LocationFloat = new DevExpress.Utils.PointFloat(311.6504F, 20.63974F);
            this.timeInfo.Name = "timeInfo";
            this.timeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.timeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.timeInfo.SizeF = new System.Drawing.SizeF(83.3913F, 13.88F);
            this.timeInfo.StylePriority.UseFont = false;
            this.timeInfo.StylePriority.UseTextAlignment = false;
            this.timeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.timeInfo.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblDate
            // 
            this.lblDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.63974F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(75F, 14.88F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // dateInfo
            // 
            this.dateInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.dateInfo.LocationFloat = new DevExpress.Utils.PointFloat(74.99999F, 20.63974F);
            this.dateInfo.Name = "dateInfo";
            this.dateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.dateInfo.SizeF = new System.Drawing.SizeF(88.43223F, 14.88F);
            this.dateInfo.StylePriority.UseFont = false;
            this.dateInfo.StylePriority.UseTextAlignment = false;
            this.dateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.dateInfo.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblTime
            // 
            this.lblTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.lblTime.LocationFloat = new DevExpress.Utils.PointFloat(236.6504F, 20.63974F);
            this.lblTime.Name = "lblTime";
            this.lblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTime.SizeF = new System.Drawing.SizeF(75F, 13.88F);
            this.lblTime.StylePriority.UseFont = false;
            this.lblTime.StylePriority.UseTextAlignment = false;
            this.lblTime.Text = "Time :";
            this.lblTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6.794552F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Sec0031
            // 
            this.Sec0031.Name = "Sec0031";
            this.Sec0031.Visible = false;
            // 
            // titleStyle
            // 
            this.titleStyle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.titleStyle.Name = "Title";
            // 
            // fieldCaptionStyle
            // 
            this.fieldCaptionStyle.BackColor = System.Drawing.Color.White;
            this.fieldCaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.fieldCaptionStyle.Name = "FieldCaption";
            // 
            // pageInfoStyle
            // 
            this.pageInfoStyle.BackColor = System.Drawing.Color.White;
            this.pageInfoStyle.ForeColor = System.Drawing.Color.Black;
            this.pageInfoStyle.Name = "PageInfo";
            // 
            // dataFieldStyle
            // 
            this.dataFieldStyle.BackColor = System.Drawing.Color.White;
            this.dataFieldStyle.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.dataFieldStyle.Name = "DataField";
            // 
            // tableStyle
            // 
            this.tableStyle.BackColor = System.Drawing.Color.White;
            this.tableStyle.ForeColor = System.Drawing.Color.Black;
            this.tableStyle.Name = "TableStyle";
            // 
            // orangeHeaderStyle
            // 
            this.orangeHeaderStyle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.orangeHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.orangeHeaderStyle.Name = "OrangeHeaderStyle";
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.headerStyle.ForeColor = System.Drawing.Color.Black;
            this.headerStyle.Name = "HeaderStyle";
            // 
            // orangeBandStyle
            // 
            this.orangeBandStyle.BackColor = System.Drawing.Color.Orange;
            this.orangeBandStyle.ForeColor = System.Drawing.Color.White;
            this.orangeBandStyle.Name = "OrangeBandStyle";
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.White;
            this.evenStyle.ForeColor = System.Drawing.Color.Black;
            this.evenStyle.Name = "EvenStyle";
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.oddStyle.ForeColor = System.Drawing.Color.Black;
            this.oddStyle.Name = "OddStyle";
            // 
            // RestrictedPayoutInstructionRPT
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new DevExpress.Drawing.DXMargins(47F, 48F, 111F, 7F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.SessionNo,
            this.ClearingType,
            this.Sec0031});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.titleStyle,
            this.fieldCaptionStyle,
            this.pageInfoStyle,
            this.dataFieldStyle,
            this.tableStyle,
            this.orangeHeaderStyle,
            this.headerStyle,
            this.orangeBandStyle,
            this.evenStyle,
            this.oddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

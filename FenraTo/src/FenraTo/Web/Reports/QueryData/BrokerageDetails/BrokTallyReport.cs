/*
 * Builds a DevExpress brokerage report and fills it only when the report asks for data. On that
 * request it reads a DataTable from an XML file in the download folder and turns it into a list of
 * entities through bllBrokTally. It then appends subtotal rows and binds the list.
 * GroupHeaderBroker groups the rows on three fields, GroupHeaderColumns prints the column
 * captions, and GroupFooterTotal sums both amount columns for each group. Header labels take their
 * text from hidden parameters that the caller fills in.
 */
namespace FenraTo.Web.Reports.QueryData.BrokerageDetails
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Linq;
    using SolvoRa.Report;

    using ExtensionMethods;
    /// <summary>
    /// Brokerage tally report that loads its rows from an XML file named by the FileName parameter
    /// and groups them by broker, exchange and book type.
    /// </summary>
    public class BrokTallyReport : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel lblBrokerName;
        private XRLabel lblAddress1;
        private XRLine lineHeader;
        internal XRLabel lblReportTitle;
        private XRLabel lblAddress2;
        private XRLabel lblDate;
        private XRLabel lblRunDate;
        private XRPageInfo pageInfoPageNumber;
        private XRLabel lblRunTime;
        private XRPageInfo pageInfoRunTime;
        private XRPageInfo pageInfoRunDate;
        /// <summary>
        /// Level 0 group band; its group fields are added in the data handler, not in
        /// InitializeComponent.
        /// </summary>
        private GroupHeaderBand GroupHeaderBroker;
        private XRTable tblColumnHeader;
        private XRTableRow rowColumnHeader;
        private XRTableCell cellDescriptionHeader;
        private XRTableCell cellPayableHeader;
        private XRTableCell cellReceivableHeader;
        /// <summary>
        /// Level 1 places this band outside GroupHeaderBroker. It has no group fields and repeats
        /// on every page.
        /// </summary>
        private GroupHeaderBand GroupHeaderColumns;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell cellDescription;
        private XRTableCell cellDrAmt;
        private XRTableCell cellCrAmt;
        /// <summary>
        /// Its two summary cells add up DrAmt and CrAmt for each group, formatted to two decimals.
        /// </summary>
        private GroupFooterBand GroupFooterTotal;
        private XRTable tblTotal;
        private XRTableRow rowTotal;
        private XRTableCell cellTotalCaption;
        private XRTableCell cellTotalDrAmt;
        private XRTableCell cellTotalCrAmt;
        private XRTable tblHeaderInfo;
        private XRTableRow rowHeaderInfo1;
        private XRTableCell cellHeaderCaption1;
        private XRTableCell cellHeaderValue1;
        private XRTableRow rowHeaderInfo2;
        private XRTableCell cellHeaderCaption2;
        private XRTableCell cellHeaderValue2;
        private XRTableRow rowHeaderInfo3;
        private XRTableCell cellTransactionDateCaption;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderValue;
        private DevExpress.XtraReports.Parameters.Parameter paramTransactionDate;
        private DevExpress.XtraReports.Parameters.Parameter paramBrokerName;
        private DevExpress.XtraReports.Parameters.Parameter paramAddress1;
        private DevExpress.XtraReports.Parameters.Parameter paramAddress2;
        /// <summary>
        /// Public so a caller can set it before the data is requested; its value is the file name
        /// without the ".xml" extension.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        private XRTable tblGroupHeader;
        private XRTableRow rowGroupHeader;
        private XRTableCell cellBrokerCaption;
        private XRTableCell cellBroker;
        private XRTableCell cellExchangeCaption;
        private XRTableCell cellExchange;
        private XRTableCell cellBookTypeCaption;
        private XRTableCell cellBookType;
        private XRPictureBox picLogo;
        private XRControlStyle TitleStyle;
        private XRControlStyle ColumnHeaderStyle;
        private XRControlStyle CaptionStyle;
        private XRControlStyle DataFieldStyle;
        private XRControlStyle FieldStyle;
        private XRControlStyle TotalStyle;
        private XRControlStyle HeaderStyle;
        private XRControlStyle HighlightStyle;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private XRLine lineGroupHeader;
        /// <summary>
        /// Public, so code outside the class can reach the cell bound to paramTransactionDate.
        /// </summary>
        public XRTableCell txtTransactionDate;
        /// <summary>
        /// Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BrokTallyReport()
        {
            // Runs first, since the later steps read controls that InitializeComponent creates.
            InitializeComponent();
            // Must run before SetRunDateTimeVisibility and before data is requested, since both
            // read CurrentUser.
            CurrentUser = AppUser.GetUserObj();
            // Data is built when the report asks for it rather than here, so the caller can set
            // FileName and the other parameters after construction.
            this.DataSourceDemanded += new EventHandler<EventArgs>(BrokTallyReport_DataSourceDemanded);
            SetRunDateTimeVisibility();
        }
        void SetRunDateTimeVisibility()
        {
            // Each label and its page-info value are shown or hidden together, following the
            // current user's run date and run time settings.
            lblDate.Visible = pageInfoRunDate.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = pageInfoRunTime.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Reads FileName.Value when the event fires, so parameters set after construction but
        /// before the document is built are used.
        /// </summary>
        void BrokTallyReport_DataSourceDemanded(object sender, EventArgs e)
        {


            // The logo is only replaced when the firm has a non-blank logo URL; otherwise the
            // picture box keeps whatever it had.
            string ClientLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(ClientLogo)) { picLogo.ImageUrl = ClientLogo; }

            // Starts with no columns; ReadXml below supplies them.
            DataTable dataTable = new DataTable();
            // If no file exists at this path, the table stays empty and the report is filled from
            // an empty table.
            String FullPath = BLL.bllBase.getDownloadPath("", false) + Convert.ToString(FileName.Value) + ".xml";
            if (System.IO.File.Exists(FullPath))
            {
                // DTDs are ignored and no resolver is set, so the reader fetches no external
                // entities or documents while loading the file.
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(FullPath, settings))
                {
                    // The file must carry its own schema, since a DataTable, unlike a DataSet,
                    // does not infer columns from plain XML.
                    XmlReadMode ReadMode = dataTable.ReadXml(reader);
                }
            }
            // The groups nest in the order they are added: broker, then exchange, then book type.
            GroupField groupByBroker = new GroupField("ServicePartyDesc");

            this.GroupHeaderBroker.GroupFields.Add(groupByBroker);

            GroupField groupByExchange = new GroupField("ExchangeName");

            this.GroupHeaderBroker.GroupFields.Add(groupByExchange);

            GroupField groupByBookType = new GroupField("BookType");

            this.GroupHeaderBroker.GroupFields.Add(groupByBookType);

            // Turns the loaded table, which may be empty, into report entities for the current
            // user.
            List<Model.BrokTallyEntity> brokTallyList = new BLL.bllBrokTally(CurrentUser).FillBrokTally(dataTable);

            // Runs before binding, so the subtotal rows become part of the data source.
            AddSubTotals(brokTallyList);
            // Detail cells bind Description, DrAmt and CrAmt; the amounts use "{0:0.00}", so 120.5
            // prints as 120.50.
            this.DataSource = brokTallyList;
        }
        /// <summary>
        /// Appends one subtotal row per exchange, book type and settlement combination to the end
        /// of the list, then returns without reordering it.
        /// </summary>
        void AddSubTotals(List<Model.BrokTallyEntity> entries)
        {
            // Deferred query that runs when the foreach below starts; its key adds BookTypeCode to
            // the three fields that the count and the row filter use.
            var groupKeys = entries.GroupBy(i => new
            {
                i.ExchangeName,
                i.BookType,
                i.BookTypeCode,
                i.Settlement

            }).Select(g => g.Key);

            // Count runs at once. For example, rows for NSE/Cash/3 and NSE/Cash/4 give 2, so
            // subtotals are added, while rows that all share NSE/Cash/3 give 1 and add none.
            var groupCount = entries.GroupBy(i => new
            {
                i.ExchangeName,
                i.BookType,
                i.Settlement

            }).Select(g => g.Key).Count();

            // Reassigned for every key; only the current key's rows are kept.
            List<Model.BrokTallyEntity> Items = new List<Model.BrokTallyEntity>();

            // With only one distinct exchange, book type and settlement combination, no subtotal
            // rows are added.
            if (groupCount > 1)
            {
                // GroupBy reads the whole list when this loop starts, so the rows added inside the
                // loop are not grouped again.
                foreach (var key in groupKeys)
                {
                    // Equals is called on each row's ExchangeName and BookType, so these must not
                    // be null on any row.
                    Items = entries.Where(i => (i.ExchangeName.Equals(key.ExchangeName) == true && i.BookType.Equals(key.BookType) == true && i.Settlement.Equals(key.Settlement) == true)).OrderBy(i => i.SortOrder).ToList();

                    // Never empty, because every key comes from at least one row in entries.
                    double DrAmt = Items.Select(i => i.DrAmt).Sum();

                    // Rounded only when the subtotal row is built, so rounding does not accumulate
                    // across rows.
                    double CrAmt = Items.Select(i => i.CrAmt).Sum();

                    // Subtotal rows use "Sub Total" as the exchange name and a blank book type, so
                    // they group apart from the real rows. For example, rows for NSE, Cash and
                    // settlement 3 with payables of 100.456 and 20.1 give a description of
                    // "NSE,Cash,3" and a DrAmt of 120.56.
                    entries.Add(new Model.BrokTallyEntity()
                    {
                        ExchangeName = "Sub Total",
                        BookType = "",
                        BookTypeCode = "",
                        Settlement = 0,

                        Description = key.ExchangeName + "," + key.BookType + "," + key.Settlement,
                        DrAmt = Math.Round(DrAmt, 2),
                        CrAmt = Math.Round(CrAmt, 2)
                    });
                }
            }
        }
        /// <summary>
        /// Releases designer components and then the base report resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on both the disposing and the finalizer path.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every band, control, parameter and style, then wires the bindings. The header
        /// value cells bind to the hidden parameters, and the footer summaries run per group. The
        /// BeginInit and EndInit pairs hold back layout until all properties are set.
        /// </summary>
        void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary drAmtSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary crAmtSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tblHeaderInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeaderInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderCaption1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramHeaderValue = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderCaption2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeaderValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowHeaderInfo3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTransactionDateCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtTransactionDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramTransactionDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblBrokerName = new DevExpress.XtraReports.UI.XRLabel();
            this.paramBrokerName = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramAddress1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.lblAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramAddress2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRunDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblRunTime = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeaderBroker = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineGroupHeader = new DevExpress.XtraReports.UI.XRLine();
            this.tblGroupHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBrokerCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBroker = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellExchangeCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellExchange = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBookTypeCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBookType = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDescriptionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPayableHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReceivableHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooterTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalDrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalCrAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ColumnHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblDetail
            // 
            this.tblDetail.BorderColor = System.Drawing.Color.Transparent;
            this.tblDetail.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(766.422F, 18F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorderDashStyle = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDescription,
            this.cellDrAmt,
            this.cellCrAmt});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellDescription
            // 
            this.cellDescription.BorderColor = System.Drawing.Color.Black;
            this.cellDescription.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDescription.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellDescription.CanGrow = false;
            this.cellDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Description")});
            this.cellDescription.EvenStyleName = "EvenStyle";
            this.cellDescription.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.OddStyleName = "OddStyle";
            this.cellDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellDescription.StylePriority.UseBorderColor = false;
            this.cellDescription.StylePriority.UseBorderDashStyle = false;
            this.cellDescription.StylePriority.UseBorders = false;
            this.cellDescription.StylePriority.UseFont = false;
            this.cellDescription.StylePriority.UsePadding = false;
            this.cellDescription.StylePriority.UseTextAlignment = false;
            this.cellDescription.Text = "xrTableCell7";
            this.cellDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDescription.Weight = 4.8744103294346234D;
            this.cellDescription.WordWrap = false;
            // 
            // cellDrAmt
            // 
            this.cellDrAmt.BorderColor = System.Drawing.Color.Black;
            this.cellDrAmt.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellDrAmt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellDrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DrAmt", "{0:0.00}")});
            this.cellDrAmt.EvenStyleName = "EvenStyle";
            this.cellDrAmt.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellDrAmt.Name = "cellDrAmt";
            this.cellDrAmt.OddStyleName = "OddStyle";
            this.cellDrAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellDrAmt.StylePriority.UseBorderColor = false;
            this.cellDrAmt.StylePriority.UseBorderDashStyle = false;
            this.cellDrAmt.StylePriority.UseBorders = false;
            this.cellDrAmt.StylePriority.UseFont = false;
            this.cellDrAmt.StylePriority.UsePadding = false;
            this.cellDrAmt.StylePriority.UseTextAlignment = false;
            this.cellDrAmt.Text = "xrTableCell6";
            this.cellDrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDrAmt.Weight = 1.5389252555237372D;
            // 
            // cellCrAmt
            // 
            this.cellCrAmt.BorderColor = System.Drawing.Color.Black;
            this.cellCrAmt.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellCrAmt.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellCrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CrAmt", "{0:0.00}")});
            this.cellCrAmt.EvenStyleName = "EvenStyle";
            this.cellCrAmt.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellCrAmt.Name = "cellCrAmt";
            this.cellCrAmt.OddStyleName = "OddStyle";
            this.cellCrAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellCrAmt.StylePriority.UseBorderColor = false;
            this.cellCrAmt.StylePriority.UseBorderDashStyle = false;
            this.cellCrAmt.StylePriority.UseBorders = false;
            this.cellCrAmt.StylePriority.UseFont = false;
            this.cellCrAmt.StylePriority.UsePadding = false;
            this.cellCrAmt.StylePriority.UseTextAlignment = false;
            this.cellCrAmt.Text = "xrTableCell8";
            this.cellCrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellCrAmt.Weight = 1.8346797482213764D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 17.08333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportTitle,
            this.picLogo,
            this.tblHeaderInfo,
            this.lblBrokerName,
            this.lblAddress1,
            this.lineHeader,
            this.lblAddress2,
            this.lblDate,
            this.lblRunDate,
            this.pageInfoPageNumber,
            this.lblRunTime,
            this.pageInfoRunTime,
            this.pageInfoRunDate});
            this.PageHeader.HeightF = 98.19582F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.Black;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 24.61115F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(279.0422F, 18.5F);
            this.lblReportTitle.StyleName = "TitleStyle";
            this.lblReportTitle.StylePriority.UseBorders = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UsePadding = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "Check Images Listing";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(690.5F, 24.61115F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(87.21094F, 42.5F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // tblHeaderInfo
            // 
            this.tblHeaderInfo.LocationFloat = new DevExpress.Utils.PointFloat(461.6349F, 24.61115F);
            this.tblHeaderInfo.Name = "tblHeaderInfo";
            this.tblHeaderInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeaderInfo1,
            this.rowHeaderInfo2,
            this.rowHeaderInfo3});
            this.tblHeaderInfo.SizeF = new System.Drawing.SizeF(217.0807F, 51.20834F);
            this.tblHeaderInfo.StylePriority.UseBorderColor = false;
            this.tblHeaderInfo.StylePriority.UsePadding = false;
            this.tblHeaderInfo.StylePriority.UseTextAlignment = false;
            // 
            // rowHeaderInfo1
            // 
            this.rowHeaderInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderCaption1,
            this.cellHeaderValue1});
            this.rowHeaderInfo1.Name = "rowHeaderInfo1";
            this.rowHeaderInfo1.Weight = 1D;
            // 
            // cellHeaderCaption1
            // 
            this.cellHeaderCaption1.BackColor = System.Drawing.Color.LightGray;
            this.cellHeaderCaption1.BorderColor = System.Drawing.Color.White;
            this.cellHeaderCaption1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeaderCaption1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellHeaderCaption1.Name = "cellHeaderCaption1";
            this.cellHeaderCaption1.StyleName = "FieldStyle";
            this.cellHeaderCaption1.StylePriority.UseBorderColor = false;
            this.cellHeaderCaption1.StylePriority.UsePadding = false;
            this.cellHeaderCaption1.StylePriority.UseTextAlignment = false;
            this.cellHeaderCaption1.Text = "Total";
            this.cellHeaderCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderCaption1.Weight = 0.71380684687006D;
            // 
            // cellHeaderValue1
            // 
            this.cellHeaderValue1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cellHeaderValue1.BorderColor = System.Drawing.Color.White;
            this.cellHeaderValue1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeaderValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderValue, "Text", "")});
            this.cellHeaderValue1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellHeaderValue1.Name = "cellHeaderValue1";
            this.cellHeaderValue1.StyleName = "DataFieldStyle";
            this.cellHeaderValue1.StylePriority.UseBorderColor = false;
            this.cellHeaderValue1.StylePriority.UsePadding = false;
            this.cellHeaderValue1.StylePriority.UseTextAlignment = false;
            this.cellHeaderValue1.Text = "<<Min>>";
            this.cellHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderValue1.Weight = 0.6598922356789738D;
            // 
            // paramHeaderValue
            // 
            this.paramHeaderValue.Name = "paramHeaderValue";
            this.paramHeaderValue.Visible = false;
            // 
            // rowHeaderInfo2
            // 
            this.rowHeaderInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderCaption2,
            this.cellHeaderValue2});
            this.rowHeaderInfo2.Name = "rowHeaderInfo2";
            this.rowHeaderInfo2.Weight = 1D;
            // 
            // cellHeaderCaption2
            // 
            this.cellHeaderCaption2.BackColor = System.Drawing.Color.LightGray;
            this.cellHeaderCaption2.BorderColor = System.Drawing.Color.White;
            this.cellHeaderCaption2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeaderCaption2.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellHeaderCaption2.Name = "cellHeaderCaption2";
            this.cellHeaderCaption2.StyleName = "FieldStyle";
            this.cellHeaderCaption2.StylePriority.UseBorderColor = false;
            this.cellHeaderCaption2.StylePriority.UsePadding = false;
            this.cellHeaderCaption2.StylePriority.UseTextAlignment = false;
            this.cellHeaderCaption2.Text = "Date";
            this.cellHeaderCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderCaption2.Weight = 0.71380684687006D;
            // 
            // cellHeaderValue2
            // 
            this.cellHeaderValue2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cellHeaderValue2.BorderColor = System.Drawing.Color.White;
            this.cellHeaderValue2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellHeaderValue2.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellHeaderValue2.Name = "cellHeaderValue2";
            this.cellHeaderValue2.StyleName = "DataFieldStyle";
            this.cellHeaderValue2.StylePriority.UseBorderColor = false;
            this.cellHeaderValue2.StylePriority.UsePadding = false;
            this.cellHeaderValue2.StylePriority.UseTextAlignment = false;
            this.cellHeaderValue2.Text = "{{Date}}";
            this.cellHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeaderValue2.Weight = 0.6598922356789738D;
            // 
            // rowHeaderInfo3
            // 
            this.rowHeaderInfo3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTransactionDateCaption,
            this.txtTransactionDate});
            this.rowHeaderInfo3.Name = "rowHeaderInfo3";
            this.rowHeaderInfo3.Weight = 1D;
            // 
            // cellTransactionDateCaption
            // 
            this.cellTransactionDateCaption.BackColor = System.Drawing.Color.LightGray;
            this.cellTransactionDateCaption.BorderColor = System.Drawing.Color.White;
            this.cellTransactionDateCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTransactionDateCaption.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellTransactionDateCaption.Name = "cellTransactionDateCaption";
            this.cellTransactionDateCaption.StyleName = "FieldStyle";
            this.cellTransactionDateCaption.StylePriority.UseBorderColor = false;
            this.cellTransactionDateCaption.StylePriority.UsePadding = false;
            this.cellTransactionDateCaption.StylePriority.UseTextAlignment = false;
            this.cellTransactionDateCaption.Text = "Transaction Date";
            this.cellTransactionDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTransactionDateCaption.Weight = 0.71380684687006D;
            // 
            // txtTransactionDate
            // 
            this.txtTransactionDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTransactionDate.BorderColor = System.Drawing.Color.White;
            this.txtTransactionDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtTransactionDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTransactionDate, "Text", "")});
            this.txtTransactionDate.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.txtTransactionDate.Name = "txtTransactionDate";
            this.txtTransactionDate.StyleName = "DataFieldStyle";
            this.txtTransactionDate.StylePriority.UseBorderColor = false;
            this.txtTransactionDate.StylePriority.UsePadding = false;
            this.txtTransactionDate.StylePriority.UseTextAlignment = false;
            this.txtTransactionDate.Text = "<<Transaction Date>>";
            this.txtTransactionDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtTransactionDate.Weight = 0.6598922356789738D;
            // 
            // paramTransactionDate
            // 
            this.paramTransactionDate.Name = "paramTransactionDate";
            this.paramTransactionDate.Visible = false;
            // 
            // lblBrokerName
            // 
            this.lblBrokerName.BorderColor = System.Drawing.Color.Black;
            this.lblBrokerName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramBrokerName, "Text", "")});
            this.lblBrokerName.Font = new DevExpress.Drawing.DXFont("Verdana", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBrokerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(101)))), ((int)(((byte)(185)))));
            this.lblBrokerName.LocationFloat = new DevExpress.Utils.PointFloat(11.28885F, 43.11115F);
            this.lblBrokerName.Name = "lblBrokerName";
            this.lblBrokerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBrokerName.SizeF = new System.Drawing.SizeF(426.0417F, 23F);
            this.lblBrokerName.StyleName = "TitleStyle";
            this.lblBrokerName.StylePriority.UseBorderColor = false;
            this.lblBrokerName.StylePriority.UseFont = false;
            this.lblBrokerName.StylePriority.UseTextAlignment = false;
            this.lblBrokerName.Text = "{{Broker Name}}";
            this.lblBrokerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramBrokerName
            // 
            this.paramBrokerName.Name = "paramBrokerName";
            this.paramBrokerName.Visible = false;
            // 
            // lblAddress1
            // 
            this.lblAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramAddress1, "Text", "")});
            this.lblAddress1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.lblAddress1.LocationFloat = new DevExpress.Utils.PointFloat(11.28885F, 66.11115F);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress1.SizeF = new System.Drawing.SizeF(426.0417F, 16F);
            this.lblAddress1.StyleName = "TitleStyle";
            this.lblAddress1.StylePriority.UseFont = false;
            this.lblAddress1.StylePriority.UseTextAlignment = false;
            this.lblAddress1.Text = "{{Company Address1}}";
            this.lblAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblAddress1.WordWrap = false;
            // 
            // paramAddress1
            // 
            this.paramAddress1.Name = "paramAddress1";
            this.paramAddress1.Visible = false;
            // 
            // lineHeader
            // 
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 19.87501F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(767.7111F, 2F);
            // 
            // lblAddress2
            // 
            this.lblAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramAddress2, "Text", "")});
            this.lblAddress2.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.lblAddress2.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 82.11115F);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress2.SizeF = new System.Drawing.SizeF(426.0417F, 16F);
            this.lblAddress2.StyleName = "TitleStyle";
            this.lblAddress2.StylePriority.UseFont = false;
            this.lblAddress2.StylePriority.UseTextAlignment = false;
            this.lblAddress2.Text = "{{Company Address2}}";
            this.lblAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramAddress2
            // 
            this.paramAddress2.Name = "paramAddress2";
            this.paramAddress2.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 2.87501F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(76.04166F, 17F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.Text = "Date :";
            // 
            // lblRunDate
            // 
            this.lblRunDate.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(645.9054F, 2.87501F);
            this.lblRunDate.Name = "lblRunDate";
            this.lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunDate.SizeF = new System.Drawing.SizeF(61.45837F, 17F);
            this.lblRunDate.StylePriority.UseFont = false;
            this.lblRunDate.Text = "Run Date :";
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(707.3638F, 2.87501F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(70.34729F, 17F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // lblRunTime
            // 
            this.lblRunTime.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(308.3628F, 2.87501F);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRunTime.SizeF = new System.Drawing.SizeF(67.70837F, 17F);
            this.lblRunTime.StylePriority.UseFont = false;
            this.lblRunTime.StylePriority.UseTextAlignment = false;
            this.lblRunTime.Text = "Date Run :";
            this.lblRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageInfoRunTime
            // 
            this.pageInfoRunTime.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.pageInfoRunTime.LocationFloat = new DevExpress.Utils.PointFloat(376.0712F, 2.87501F);
            this.pageInfoRunTime.Name = "pageInfoRunTime";
            this.pageInfoRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunTime.SizeF = new System.Drawing.SizeF(87.55807F, 17F);
            this.pageInfoRunTime.StylePriority.UseFont = false;
            this.pageInfoRunTime.StylePriority.UseTextAlignment = false;
            this.pageInfoRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfoRunTime.TextFormatString = "{0:hh-mm tt}";
            // 
            // pageInfoRunDate
            // 
            this.pageInfoRunDate.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.pageInfoRunDate.LocationFloat = new DevExpress.Utils.PointFloat(87.33051F, 2.87501F);
            this.pageInfoRunDate.Name = "pageInfoRunDate";
            this.pageInfoRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoRunDate.SizeF = new System.Drawing.SizeF(95.83336F, 17F);
            this.pageInfoRunDate.StylePriority.UseFont = false;
            this.pageInfoRunDate.TextFormatString = "{0:dd MMMM yyyy}";
            // 
            // GroupHeaderBroker
            // 
            this.GroupHeaderBroker.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineGroupHeader,
            this.tblGroupHeader});
            this.GroupHeaderBroker.HeightF = 19F;
            this.GroupHeaderBroker.Name = "GroupHeaderBroker";
            // 
            // lineGroupHeader
            // 
            this.lineGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 17F);
            this.lineGroupHeader.Name = "lineGroupHeader";
            this.lineGroupHeader.SizeF = new System.Drawing.SizeF(766.4223F, 2F);
            // 
            // tblGroupHeader
            // 
            this.tblGroupHeader.BackColor = System.Drawing.Color.Transparent;
            this.tblGroupHeader.BorderColor = System.Drawing.Color.White;
            this.tblGroupHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblGroupHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.tblGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 0F);
            this.tblGroupHeader.Name = "tblGroupHeader";
            this.tblGroupHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupHeader});
            this.tblGroupHeader.SizeF = new System.Drawing.SizeF(766.4221F, 17F);
            this.tblGroupHeader.StylePriority.UseBackColor = false;
            this.tblGroupHeader.StylePriority.UseBorderColor = false;
            this.tblGroupHeader.StylePriority.UseBorders = false;
            this.tblGroupHeader.StylePriority.UseFont = false;
            this.tblGroupHeader.StylePriority.UseTextAlignment = false;
            this.tblGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowGroupHeader
            // 
            this.rowGroupHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBrokerCaption,
            this.cellBroker,
            this.cellExchangeCaption,
            this.cellExchange,
            this.cellBookTypeCaption,
            this.cellBookType});
            this.rowGroupHeader.Name = "rowGroupHeader";
            this.rowGroupHeader.Weight = 1D;
            // 
            // cellBrokerCaption
            // 
            this.cellBrokerCaption.BackColor = System.Drawing.Color.Transparent;
            this.cellBrokerCaption.BorderColor = System.Drawing.Color.Black;
            this.cellBrokerCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellBrokerCaption.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellBrokerCaption.Name = "cellBrokerCaption";
            this.cellBrokerCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBrokerCaption.StyleName = "CaptionStyle";
            this.cellBrokerCaption.StylePriority.UseBorderColor = false;
            this.cellBrokerCaption.StylePriority.UseBorders = false;
            this.cellBrokerCaption.StylePriority.UseFont = false;
            this.cellBrokerCaption.StylePriority.UsePadding = false;
            this.cellBrokerCaption.StylePriority.UseTextAlignment = false;
            this.cellBrokerCaption.Text = "Broker";
            this.cellBrokerCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBrokerCaption.Weight = 0.2606994027768269D;
            // 
            // cellBroker
            // 
            this.cellBroker.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cellBroker.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ServicePartyDesc")});
            this.cellBroker.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellBroker.Name = "cellBroker";
            this.cellBroker.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBroker.StyleName = "FieldStyle";
            this.cellBroker.StylePriority.UseFont = false;
            this.cellBroker.StylePriority.UsePadding = false;
            this.cellBroker.StylePriority.UseTextAlignment = false;
            this.cellBroker.Text = "<<ServicePartyDesc>>";
            this.cellBroker.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBroker.Weight = 0.7342641054427678D;
            // 
            // cellExchangeCaption
            // 
            this.cellExchangeCaption.BackColor = System.Drawing.Color.Transparent;
            this.cellExchangeCaption.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellExchangeCaption.Name = "cellExchangeCaption";
            this.cellExchangeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellExchangeCaption.StyleName = "CaptionStyle";
            this.cellExchangeCaption.StylePriority.UseFont = false;
            this.cellExchangeCaption.StylePriority.UsePadding = false;
            this.cellExchangeCaption.StylePriority.UseTextAlignment = false;
            this.cellExchangeCaption.Text = "Exchange";
            this.cellExchangeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellExchangeCaption.Weight = 0.30642422831749827D;
            // 
            // cellExchange
            // 
            this.cellExchange.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cellExchange.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExchangeName")});
            this.cellExchange.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellExchange.Name = "cellExchange";
            this.cellExchange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellExchange.StyleName = "FieldStyle";
            this.cellExchange.StylePriority.UseFont = false;
            this.cellExchange.StylePriority.UsePadding = false;
            this.cellExchange.StylePriority.UseTextAlignment = false;
            this.cellExchange.Text = "<<ExchangeName>>";
            this.cellExchange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellExchange.Weight = 0.6501475352233677D;
            // 
            // cellBookTypeCaption
            // 
            this.cellBookTypeCaption.BackColor = System.Drawing.Color.Transparent;
            this.cellBookTypeCaption.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellBookTypeCaption.Name = "cellBookTypeCaption";
            this.cellBookTypeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBookTypeCaption.StyleName = "CaptionStyle";
            this.cellBookTypeCaption.StylePriority.UseFont = false;
            this.cellBookTypeCaption.StylePriority.UsePadding = false;
            this.cellBookTypeCaption.StylePriority.UseTextAlignment = false;
            this.cellBookTypeCaption.Text = "Book Type";
            this.cellBookTypeCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBookTypeCaption.Weight = 0.3172553622282932D;
            // 
            // cellBookType
            // 
            this.cellBookType.BackColor = System.Drawing.Color.Transparent;
            this.cellBookType.BorderColor = System.Drawing.Color.Black;
            this.cellBookType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellBookType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BookType")});
            this.cellBookType.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellBookType.Name = "cellBookType";
            this.cellBookType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellBookType.StyleName = "FieldStyle";
            this.cellBookType.StylePriority.UseBorderColor = false;
            this.cellBookType.StylePriority.UseBorders = false;
            this.cellBookType.StylePriority.UseFont = false;
            this.cellBookType.StylePriority.UsePadding = false;
            this.cellBookType.StylePriority.UseTextAlignment = false;
            this.cellBookType.Text = "<<BookType>>";
            this.cellBookType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBookType.Weight = 0.7261733510334839D;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.tblColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblColumnHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.tblColumnHeader.ForeColor = System.Drawing.Color.White;
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(11.28885F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(766.4222F, 25F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseBorderDashStyle = false;
            this.tblColumnHeader.StylePriority.UsePadding = false;
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDescriptionHeader,
            this.cellPayableHeader,
            this.cellReceivableHeader});
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 1D;
            // 
            // cellDescriptionHeader
            // 
            this.cellDescriptionHeader.BorderColor = System.Drawing.Color.Black;
            this.cellDescriptionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellDescriptionHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellDescriptionHeader.Name = "cellDescriptionHeader";
            this.cellDescriptionHeader.StyleName = "ColumnHeaderStyle";
            this.cellDescriptionHeader.StylePriority.UseBorderColor = false;
            this.cellDescriptionHeader.StylePriority.UseBorders = false;
            this.cellDescriptionHeader.StylePriority.UseFont = false;
            this.cellDescriptionHeader.StylePriority.UsePadding = false;
            this.cellDescriptionHeader.StylePriority.UseTextAlignment = false;
            this.cellDescriptionHeader.Text = "Detail Description";
            this.cellDescriptionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDescriptionHeader.Weight = 3.604999571535186D;
            // 
            // cellPayableHeader
            // 
            this.cellPayableHeader.BorderColor = System.Drawing.Color.Black;
            this.cellPayableHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellPayableHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellPayableHeader.Name = "cellPayableHeader";
            this.cellPayableHeader.StyleName = "ColumnHeaderStyle";
            this.cellPayableHeader.StylePriority.UseBorderColor = false;
            this.cellPayableHeader.StylePriority.UseBorders = false;
            this.cellPayableHeader.StylePriority.UseFont = false;
            this.cellPayableHeader.StylePriority.UseTextAlignment = false;
            this.cellPayableHeader.Text = "Amount Payable";
            this.cellPayableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPayableHeader.Weight = 1.1436861215676798D;
            // 
            // cellReceivableHeader
            // 
            this.cellReceivableHeader.BorderColor = System.Drawing.Color.Black;
            this.cellReceivableHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellReceivableHeader.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellReceivableHeader.Name = "cellReceivableHeader";
            this.cellReceivableHeader.StyleName = "ColumnHeaderStyle";
            this.cellReceivableHeader.StylePriority.UseBorderColor = false;
            this.cellReceivableHeader.StylePriority.UseBorders = false;
            this.cellReceivableHeader.StylePriority.UseFont = false;
            this.cellReceivableHeader.StylePriority.UseTextAlignment = false;
            this.cellReceivableHeader.Text = "Amount Receivable";
            this.cellReceivableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellReceivableHeader.Weight = 1.351354385715905D;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeader});
            this.GroupHeaderColumns.HeightF = 25F;
            this.GroupHeaderColumns.Level = 1;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // GroupFooterTotal
            // 
            this.GroupFooterTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTotal});
            this.GroupFooterTotal.HeightF = 20F;
            this.GroupFooterTotal.Name = "GroupFooterTotal";
            // 
            // tblTotal
            // 
            this.tblTotal.BackColor = System.Drawing.Color.DarkOrange;
            this.tblTotal.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.tblTotal.ForeColor = System.Drawing.Color.Black;
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(11.28886F, 0F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new System.Drawing.SizeF(766.4223F, 20F);
            this.tblTotal.StylePriority.UseBackColor = false;
            this.tblTotal.StylePriority.UseFont = false;
            this.tblTotal.StylePriority.UseForeColor = false;
            this.tblTotal.StylePriority.UseTextAlignment = false;
            this.tblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalCaption,
            this.cellTotalDrAmt,
            this.cellTotalCrAmt});
            this.rowTotal.Name = "rowTotal";
            this.rowTotal.Weight = 1D;
            // 
            // cellTotalCaption
            // 
            this.cellTotalCaption.BorderColor = System.Drawing.Color.Black;
            this.cellTotalCaption.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellTotalCaption.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellTotalCaption.Name = "cellTotalCaption";
            this.cellTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cellTotalCaption.StyleName = "ColumnHeaderStyle";
            this.cellTotalCaption.StylePriority.UseBorderColor = false;
            this.cellTotalCaption.StylePriority.UseBorders = false;
            this.cellTotalCaption.StylePriority.UseFont = false;
            this.cellTotalCaption.StylePriority.UsePadding = false;
            this.cellTotalCaption.StylePriority.UseTextAlignment = false;
            this.cellTotalCaption.Text = "Total";
            this.cellTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalCaption.Weight = 3.6048058593053356D;
            // 
            // cellTotalDrAmt
            // 
            this.cellTotalDrAmt.BorderColor = System.Drawing.Color.Black;
            this.cellTotalDrAmt.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTotalDrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DrAmt")});
            this.cellTotalDrAmt.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellTotalDrAmt.Name = "cellTotalDrAmt";
            this.cellTotalDrAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalDrAmt.StyleName = "CaptionStyle";
            this.cellTotalDrAmt.StylePriority.UseBorderColor = false;
            this.cellTotalDrAmt.StylePriority.UseBorders = false;
            this.cellTotalDrAmt.StylePriority.UseFont = false;
            this.cellTotalDrAmt.StylePriority.UsePadding = false;
            this.cellTotalDrAmt.StylePriority.UseTextAlignment = false;
            drAmtSummary.FormatString = "{0:0.00}";
            drAmtSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotalDrAmt.Summary = drAmtSummary;
            this.cellTotalDrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalDrAmt.Weight = 1.1354344153563807D;
            // 
            // cellTotalCrAmt
            // 
            this.cellTotalCrAmt.BorderColor = System.Drawing.Color.Black;
            this.cellTotalCrAmt.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTotalCrAmt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CrAmt")});
            this.cellTotalCrAmt.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F);
            this.cellTotalCrAmt.Name = "cellTotalCrAmt";
            this.cellTotalCrAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellTotalCrAmt.StyleName = "CaptionStyle";
            this.cellTotalCrAmt.StylePriority.UseBorderColor = false;
            this.cellTotalCrAmt.StylePriority.UseBorders = false;
            this.cellTotalCrAmt.StylePriority.UseFont = false;
            this.cellTotalCrAmt.StylePriority.UsePadding = false;
            this.cellTotalCrAmt.StylePriority.UseTextAlignment = false;
            crAmtSummary.FormatString = "{0:0.00}";
            crAmtSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotalCrAmt.Summary = crAmtSummary;
            this.cellTotalCrAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalCrAmt.Weight = 1.3452302338792987D;
            // 
            // FileName
            // 
            this.FileName.Name = "FileName";
            this.FileName.Visible = false;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.TitleStyle.Name = "TitleStyle";
            // 
            // ColumnHeaderStyle
            // 
            this.ColumnHeaderStyle.BackColor = System.Drawing.Color.White;
            this.ColumnHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.ColumnHeaderStyle.Name = "ColumnHeaderStyle";
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.White;
            this.CaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.CaptionStyle.Name = "CaptionStyle";
            // 
            // DataFieldStyle
            // 
            this.DataFieldStyle.BackColor = System.Drawing.Color.White;
            this.DataFieldStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.DataFieldStyle.Name = "DataFieldStyle";
            // 
            // FieldStyle
            // 
            this.FieldStyle.BackColor = System.Drawing.Color.White;
            this.FieldStyle.ForeColor = System.Drawing.Color.Black;
            this.FieldStyle.Name = "FieldStyle";
            // 
            // TotalStyle
            // 
            this.TotalStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.TotalStyle.ForeColor = System.Drawing.Color.Black;
            this.TotalStyle.Name = "TotalStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.Orange;
            this.HighlightStyle.ForeColor = System.Drawing.Color.White;
            this.HighlightStyle.Name = "HighlightStyle";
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
            // BrokTallyReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeaderBroker,
            this.GroupHeaderColumns,
            this.GroupFooterTotal});
            this.Margins = new DevExpress.Drawing.DXMargins(10, 10, 10, 17);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramTransactionDate,
            this.paramAddress1,
            this.paramAddress2,
            this.paramBrokerName,
            this.paramHeaderValue,
            this.FileName});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleStyle,
            this.ColumnHeaderStyle,
            this.CaptionStyle,
            this.DataFieldStyle,
            this.FieldStyle,
            this.TotalStyle,
            this.HeaderStyle,
            this.HighlightStyle,
            this.EvenStyle,
            this.OddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }

}

/*
 * Builds a DevExpress page report that, once data is demanded, reads a compressed file named by
 * the dataUniqueId parameter, decompresses it into a list of Model.SCDelChk records and prints
 * them grouped by process group, exchange and account. The constructor lays out the bands, loads
 * the current user and shows or hides the run date and time labels from that user's settings. A
 * per-row BeforePrint handler blanks the type column for a few codes.
 */
using System;
using SolvoRa.Report;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System.IO;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// DataSource is assigned only in the DataSourceDemanded handler, so no rows exist until the
    /// report is generated.
    /// </summary>
    public class DELBROK : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel titleLabel;
        private XRPageInfo xrPageInfo1;
        private XRLabel headerLabel2;
        private XRLabel headerLabel1;
        private XRLabel xrLabel4;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel1;
        private XRPageInfo pageNumberInfo;
        private XRLabel pageLabel;
        private GroupHeaderBand GroupHeader1;
        private XRLabel secondCaptionLabel;
        private XRLabel secondValueLabel;
        private GroupHeaderBand GroupHeader2;
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell5;
        private XRTableCell headerCell4;
        private XRTableCell headerCell6;
        private XRTableCell headerCell7;
        private XRTableCell headerCell8;
        private XRTableCell headerCell9;
        private GroupFooterBand GroupFooter1;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        private XRTableCell detailCell6;
        private XRTableCell detailCell7;
        private XRTableCell TypeCol;
        private XRTableCell detailCell9;
        private DevExpress.XtraReports.Parameters.Parameter titleParam;
        private DevExpress.XtraReports.Parameters.Parameter headerParam1;
        private DevExpress.XtraReports.Parameters.Parameter headerParam2;
        private DevExpress.XtraReports.Parameters.Parameter extraParam;
        /// <summary>
        /// Registered under the name "dataUniqueId", the exact key the data handler looks up, so
        /// renaming either side breaks the lookup.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter dataUniqueIdParam;
        private PageHeaderBand PageHeader;
        private XRTableCell detailCell3;
        private XRTableCell headerCell3;
        private XRLabel criteriaCaptionLabel;
        private XRLabel criteriaValueLabel;
        private DevExpress.XtraReports.Parameters.Parameter criteriaParam;
        private XRLabel reportNameLabel;
        private XRTable groupTable;
        private XRTableRow groupRow;
        private XRTableCell processGroupCaptionCell;
        private XRTableCell processGroupCell;
        private XRTableCell exchangeCaptionCell;
        private XRTableCell exchangeCell;
        private XRTableCell accountCaptionCell;
        private XRTableCell accountCell;
        private XRLine groupLine;
        private XRLine footerLine;
        private XRPictureBox picture;
        private XRControlStyle titleStyle;
        private XRControlStyle fieldCaptionStyle;
        private XRControlStyle pageInfoStyle;
        private XRControlStyle groupCaptionStyle;
        private XRControlStyle groupDataStyle;
        private XRControlStyle accentStyle;
        private XRControlStyle columnHeaderStyle;
        private XRControlStyle highlightStyle;
        private XRControlStyle evenStyle;
        private XRControlStyle oddStyle;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates the labels that ReportHelper touches, and
        /// CurrentUser must be set before ReportHelper reads its flags. With RequestParameters
        /// false no prompt appears, so callers must fill parameters before generating.
        /// </summary>
        public DELBROK()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            this.RequestParameters = false;
            this.RequestParameters = false;
            ReportHelper();
            DataSourceDemanded += DELBROK_DataSourceDemanded;
        }

        /// <summary>
        /// Each caption label is paired with its page-info control, so both hide or show together.
        /// </summary>
        private void ReportHelper()
        {
            //BINDING PARAMETERS FROM APP USER

            xrLabel1.Visible = xrPageInfo2.Visible = CurrentUser.ShowRunDate;
            xrLabel4.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunTime;

        }

        /// <summary>
        /// Runs when the report needs data, after the caller has set parameters.
        /// </summary>
        void DELBROK_DataSourceDemanded(object sender, EventArgs e)
        {
            var logo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the picture with no image, since none is set at
            // design time.
            if (!string.IsNullOrWhiteSpace(logo)) picture.ImageUrl = logo;


            //Get The Data
            var filepath = BLL.bllBase.getDownloadPath(Parameters["dataUniqueId"].Value.ToString());
            // A null parameter value throws at ToString in the previous line, and a missing file
            // throws here; neither is caught.
            var data = File.ReadAllBytes(filepath);
            // The record type must expose tProcessGrp, tExchg, tAcctNum and tCompType, the field
            // names bound below.
            DataSource = BLL.Compressor.DecompExecute<List<Model.SCDelChk>>(data, "");

            //SETUP GROUPS

            GroupField groupField1 = new GroupField("tProcessGrp", XRColumnSortOrder.Ascending);
            GroupField groupField2 = new GroupField("tExchg", XRColumnSortOrder.Ascending);
            GroupField groupField3 = new GroupField("tAcctNum", XRColumnSortOrder.Ascending);
            // Added in this order, the fields sort rows by process group, then exchange, then
            // account, all ascending. A new group header prints whenever any of the three changes.
            GroupHeader2.GroupFields.Add(groupField1);
            GroupHeader2.GroupFields.Add(groupField2);
            GroupHeader2.GroupFields.Add(groupField3);
            // A4 matches the 827 by 1169 page size set in InitializeComponent.
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        }

        /// <summary>
        /// Appending "" turns a null column value into an empty string. For example, tCompType 8
        /// becomes "8" and the cell is blanked. Any other value keeps the bound text.
        /// </summary>
        private void TypeCol_BeforePrint(object sender, CancelEventArgs e)
        {
            var drow = GetCurrentColumnValue("tCompType") + "";
            if (drow == "7" || drow == "8" || drow == "99")
            {
               TypeCol.Text = "";
            }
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
        /// GroupHeader1 has Level 1 and no group fields, so it sits outside GroupHeader2 and
        /// repeats the column headers on every page. Detail rows alternate between evenStyle and
        /// oddStyle. Cell weights set relative column widths within the 789.58-wide tables.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.detailCell6 = new XRTableCell();
            this.detailCell7 = new XRTableCell();
            this.TypeCol = new XRTableCell();
            this.detailCell9 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.titleLabel = new XRLabel();
            this.titleParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo1 = new XRPageInfo();
            this.headerLabel2 = new XRLabel();
            this.headerParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.headerLabel1 = new XRLabel();
            this.headerParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel4 = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.pageNumberInfo = new XRPageInfo();
            this.pageLabel = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.headerTable = new XRTable();
            this.headerRow = new XRTableRow();
            this.headerCell1 = new XRTableCell();
            this.headerCell2 = new XRTableCell();
            this.headerCell3 = new XRTableCell();
            this.headerCell4 = new XRTableCell();
            this.headerCell5 = new XRTableCell();
            this.headerCell6 = new XRTableCell();
            this.headerCell7 = new XRTableCell();
            this.headerCell8 = new XRTableCell();
            this.headerCell9 = new XRTableCell();
            this.criteriaCaptionLabel = new XRLabel();
            this.secondCaptionLabel = new XRLabel();
            this.secondValueLabel = new XRLabel();
            this.criteriaValueLabel = new XRLabel();
            this.criteriaParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.extraParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader2 = new GroupHeaderBand();
            this.groupLine = new XRLine();
            this.groupTable = new XRTable();
            this.groupRow = new XRTableRow();
            this.processGroupCaptionCell = new XRTableCell();
            this.processGroupCell = new XRTableCell();
            this.exchangeCaptionCell = new XRTableCell();
            this.exchangeCell = new XRTableCell();
            this.accountCaptionCell = new XRTableCell();
            this.accountCell = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.footerLine = new XRLine();
            this.dataUniqueIdParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new PageHeaderBand();
            this.reportNameLabel = new XRLabel();
            this.picture = new XRPictureBox();
            this.titleStyle = new XRControlStyle();
            this.fieldCaptionStyle = new XRControlStyle();
            this.pageInfoStyle = new XRControlStyle();
            this.groupCaptionStyle = new XRControlStyle();
            this.groupDataStyle = new XRControlStyle();
            this.accentStyle = new XRControlStyle();
            this.columnHeaderStyle = new XRControlStyle();
            this.highlightStyle = new XRControlStyle();
            this.evenStyle = new XRControlStyle();
            this.oddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new XRControl[] { this.detailTable });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 17, 17, 100F);
            this.Detail.StylePriority.UsePadding = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.detailTable.BorderColor = System.Drawing.Color.Transparent;
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailTable.EvenStyleName = "evenStyle";
            this.detailTable.Font = new DXFont("Arial", 8F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(10.50006F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "oddStyle";
            this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.detailTable.Rows.AddRange(new XRTableRow[] { this.detailRow });
            this.detailTable.SizeF = new System.Drawing.SizeF(789.5833F, 20F);
            this.detailTable.StylePriority.UseBorderColor = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseBorderWidth = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.detailRow.Cells.AddRange(new XRTableCell[] { this.detailCell1, this.detailCell2, this.detailCell3, this.detailCell4, this.detailCell5, this.detailCell6, this.detailCell7, this.TypeCol, this.detailCell9 });
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;

            this.detailCell1.BorderColor = System.Drawing.Color.Black;
            this.detailCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell1.EvenStyleName = "evenStyle";
            this.detailCell1.Font = new DXFont("Arial", 7F);
            this.detailCell1.ForeColor = System.Drawing.Color.Black;
            this.detailCell1.Name = "detailCell1";
            this.detailCell1.OddStyleName = "oddStyle";
            this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell1.StylePriority.UseBorderColor = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell1.Weight = 0.6236113447267143D;

            this.detailCell2.BorderColor = System.Drawing.Color.Black;
            this.detailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell2.EvenStyleName = "evenStyle";
            this.detailCell2.Font = new DXFont("Arial", 7F);
            this.detailCell2.ForeColor = System.Drawing.Color.Black;
            this.detailCell2.Name = "detailCell2";
            this.detailCell2.OddStyleName = "oddStyle";
            this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell2.StylePriority.UseBorderColor = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 2.110684614323069D;
            this.detailCell2.WordWrap = false;

            this.detailCell3.BorderColor = System.Drawing.Color.Black;
            this.detailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell3.EvenStyleName = "evenStyle";
            this.detailCell3.Font = new DXFont("Arial", 7F);
            this.detailCell3.ForeColor = System.Drawing.Color.Black;
            this.detailCell3.Name = "detailCell3";
            this.detailCell3.OddStyleName = "oddStyle";
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell3.StylePriority.UseBorderColor = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell3.Weight = 0.47970105794688894D;

            this.detailCell4.BorderColor = System.Drawing.Color.Black;
            this.detailCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell4.EvenStyleName = "evenStyle";
            this.detailCell4.Font = new DXFont("Arial", 7F);
            this.detailCell4.ForeColor = System.Drawing.Color.Black;
            this.detailCell4.Name = "detailCell4";
            this.detailCell4.OddStyleName = "oddStyle";
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell4.StylePriority.UseBorderColor = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.detailCell4.Weight = 0.33579074046255397D;

            this.detailCell5.BorderColor = System.Drawing.Color.Black;
            this.detailCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell5.EvenStyleName = "evenStyle";
            this.detailCell5.Font = new DXFont("Arial", 7F);
            this.detailCell5.ForeColor = System.Drawing.Color.Black;
            this.detailCell5.Name = "detailCell5";
            this.detailCell5.OddStyleName = "oddStyle";
            this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell5.StylePriority.UseBorderColor = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell5.Weight = 0.8154918080222442D;

            this.detailCell6.BorderColor = System.Drawing.Color.Black;
            this.detailCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "") });
            this.detailCell6.EvenStyleName = "evenStyle";
            this.detailCell6.Font = new DXFont("Arial", 7F);
            this.detailCell6.ForeColor = System.Drawing.Color.Black;
            this.detailCell6.Name = "detailCell6";
            this.detailCell6.OddStyleName = "oddStyle";
            this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailCell6.StylePriority.UseBorderColor = false;
            this.detailCell6.StylePriority.UsePadding = false;
            this.detailCell6.StylePriority.UseTextAlignment = false;
            this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell6.Weight = 1.2951928838089404D;
            this.detailCell6.WordWrap = false;

            this.detailCell7.BorderColor = System.Drawing.Color.Black;
            this.detailCell7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.detailCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.detailCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.detailCell7.EvenStyleName = "evenStyle";
            this.detailCell7.Font = new DXFont("Arial", 7F);
            this.detailCell7.ForeColor = System.Drawing.Color.Black;
            this.detailCell7.Name = "detailCell7";
            this.detailCell7.OddStyleName = "oddStyle";
            this.detailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell7.StylePriority.UseBorderColor = false;
            this.detailCell7.StylePriority.UsePadding = false;
            this.detailCell7.StylePriority.UseTextAlignment = false;
            this.detailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell7.Weight = 0.6715814802446456D;

            this.TypeCol.BorderColor = System.Drawing.Color.Black;
            this.TypeCol.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TypeCol.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tCompType", "") });
            this.TypeCol.EvenStyleName = "evenStyle";
            this.TypeCol.Font = new DXFont("Arial", 7F);
            this.TypeCol.ForeColor = System.Drawing.Color.Black;
            this.TypeCol.Name = "TypeCol";
            this.TypeCol.OddStyleName = "oddStyle";
            this.TypeCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.TypeCol.StylePriority.UseBorderColor = false;
            this.TypeCol.StylePriority.UsePadding = false;
            this.TypeCol.StylePriority.UseTextAlignment = false;
            this.TypeCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TypeCol.Weight = 0.6427993872341377D;
            this.TypeCol.BeforePrint += this.TypeCol_BeforePrint;

            this.detailCell9.BorderColor = System.Drawing.Color.Black;
            this.detailCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.detailCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "", "") });
            this.detailCell9.EvenStyleName = "evenStyle";
            this.detailCell9.Font = new DXFont("Arial", 7F);
            this.detailCell9.ForeColor = System.Drawing.Color.Black;
            this.detailCell9.Name = "detailCell9";
            this.detailCell9.OddStyleName = "oddStyle";
            this.detailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.detailCell9.StylePriority.UseBorderColor = false;
            this.detailCell9.StylePriority.UsePadding = false;
            this.detailCell9.StylePriority.UseTextAlignment = false;
            this.detailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell9.Weight = 0.6004254840297141D;

            this.TopMargin.HeightF = 17F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.HeightF = 21.38132F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.titleLabel.BorderColor = System.Drawing.Color.Transparent;
            this.titleLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.titleParam, "Text", "") });
            this.titleLabel.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 18F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(590F, 23F);
            this.titleLabel.StyleName = "titleStyle";
            this.titleLabel.StylePriority.UseBorderColor = false;
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "titleLabel";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.titleParam.Description = "";
            this.titleParam.Name = "titleParam";
            this.titleParam.Visible = false;

            this.xrPageInfo1.Font = new DXFont("Arial", 8.25F);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(475.6667F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.79004F, 18F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.TextFormatString = "";

            this.headerLabel2.BorderColor = System.Drawing.Color.Transparent;
            this.headerLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.headerParam2, "Text", "") });
            this.headerLabel2.Font = new DXFont("Arial", 9F);
            this.headerLabel2.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 64F);
            this.headerLabel2.Name = "headerLabel2";
            this.headerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel2.SizeF = new System.Drawing.SizeF(279.8733F, 23.00001F);
            this.headerLabel2.StyleName = "titleStyle";
            this.headerLabel2.StylePriority.UseBorderColor = false;
            this.headerLabel2.StylePriority.UseFont = false;
            this.headerLabel2.StylePriority.UseTextAlignment = false;
            this.headerLabel2.Text = "headerLabel2";
            this.headerLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.headerParam2.Name = "headerParam2";
            this.headerParam2.Visible = false;

            this.headerLabel1.AutoWidth = true;
            this.headerLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.headerLabel1.CanGrow = false;
            this.headerLabel1.CanShrink = true;
            this.headerLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.headerParam1, "Text", "") });
            this.headerLabel1.Font = new DXFont("Arial", 9F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerLabel1.KeepTogether = true;
            this.headerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 41F);
            this.headerLabel1.Multiline = true;
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel1.SizeF = new System.Drawing.SizeF(279.8734F, 23F);
            this.headerLabel1.StyleName = "titleStyle";
            this.headerLabel1.StylePriority.UseBorderColor = false;
            this.headerLabel1.StylePriority.UseFont = false;
            this.headerLabel1.StylePriority.UseTextAlignment = false;
            this.headerLabel1.Text = "headerLabel1";
            this.headerLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerLabel1.WordWrap = false;

            this.headerParam1.Name = "headerParam1";
            this.headerParam1.Visible = false;

            this.xrLabel4.Font = new DXFont("Arial", 8.25F);
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(409.5834F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(66.08337F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrPageInfo2.Font = new DXFont("Arial", 8.25F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(78.63635F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(73.79062F, 18F);
            this.xrPageInfo2.StylePriority.UseBackColor = false;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UsePadding = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "";

            this.xrLabel1.Font = new DXFont("Arial", 8.25F);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(68.63636F, 18F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.pageNumberInfo.Font = new DXFont("Arial", 8.25F);
            this.pageNumberInfo.ForeColor = System.Drawing.Color.Black;
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(748.0895F, 0F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(51.49371F, 18F);
            this.pageNumberInfo.StylePriority.UseBackColor = false;
            this.pageNumberInfo.StylePriority.UseFont = false;
            this.pageNumberInfo.StylePriority.UseForeColor = false;
            this.pageNumberInfo.StylePriority.UsePadding = false;
            this.pageNumberInfo.StylePriority.UseTextAlignment = false;
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.pageLabel.Font = new DXFont("Arial", 8.25F);
            this.pageLabel.ForeColor = System.Drawing.Color.Black;
            this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(681.4195F, 0F);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageLabel.SizeF = new System.Drawing.SizeF(66.67F, 18F);
            this.pageLabel.StylePriority.UseBackColor = false;
            this.pageLabel.StylePriority.UseFont = false;
            this.pageLabel.StylePriority.UseForeColor = false;
            this.pageLabel.StylePriority.UseTextAlignment = false;
            this.pageLabel.Text = "";
            this.pageLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.headerTable });
            this.GroupHeader1.HeightF = 38.33334F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;

            this.headerTable.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerTable.BorderColor = System.Drawing.Color.Black;
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerTable.Font = new DXFont("Arial", 9.75F);
            this.headerTable.ForeColor = System.Drawing.Color.White;
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999973F, 0F);
            this.headerTable.Name = "headerTable";
            this.headerTable.Rows.AddRange(new XRTableRow[] { this.headerRow });
            this.headerTable.SizeF = new System.Drawing.SizeF(789.5833F, 38.33334F);
            this.headerTable.StylePriority.UseBackColor = false;
            this.headerTable.StylePriority.UseBorderColor = false;
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseFont = false;
            this.headerTable.StylePriority.UseForeColor = false;
            this.headerTable.StylePriority.UseTextAlignment = false;
            this.headerTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.headerRow.Cells.AddRange(new XRTableCell[] { this.headerCell1, this.headerCell2, this.headerCell3, this.headerCell4, this.headerCell5, this.headerCell6, this.headerCell7, this.headerCell8, this.headerCell9 });
            this.headerRow.Name = "headerRow";
            this.headerRow.Weight = 1D;

            this.headerCell1.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell1.BorderColor = System.Drawing.Color.Black;
            this.headerCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell1.Font = new DXFont("Arial", 8F);
            this.headerCell1.ForeColor = System.Drawing.Color.White;
            this.headerCell1.Name = "headerCell1";
            this.headerCell1.StyleName = "columnHeaderStyle";
            this.headerCell1.StylePriority.UseBorderColor = false;
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = "";
            this.headerCell1.Weight = 0.6500000007373414D;

            this.headerCell2.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell2.BorderColor = System.Drawing.Color.Black;
            this.headerCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell2.Font = new DXFont("Arial", 8F);
            this.headerCell2.ForeColor = System.Drawing.Color.White;
            this.headerCell2.Name = "headerCell2";
            this.headerCell2.StyleName = "columnHeaderStyle";
            this.headerCell2.StylePriority.UseBorderColor = false;
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = "";
            this.headerCell2.Weight = 2.1999999332163633D;

            this.headerCell3.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell3.Font = new DXFont("Arial", 8F);
            this.headerCell3.Name = "headerCell3";
            this.headerCell3.StyleName = "columnHeaderStyle";
            this.headerCell3.StylePriority.UseBorderColor = false;
            this.headerCell3.StylePriority.UsePadding = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = "";
            this.headerCell3.Weight = 0.4999999703105907D;

            this.headerCell4.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell4.BorderColor = System.Drawing.Color.Black;
            this.headerCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell4.Font = new DXFont("Arial", 8F);
            this.headerCell4.ForeColor = System.Drawing.Color.White;
            this.headerCell4.Name = "headerCell4";
            this.headerCell4.StyleName = "columnHeaderStyle";
            this.headerCell4.StylePriority.UseBorderColor = false;
            this.headerCell4.StylePriority.UsePadding = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = "";
            this.headerCell4.Weight = 0.3499999796050013D;

            this.headerCell5.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell5.BorderColor = System.Drawing.Color.Black;
            this.headerCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell5.Font = new DXFont("Arial", 8F);
            this.headerCell5.ForeColor = System.Drawing.Color.White;
            this.headerCell5.Name = "headerCell5";
            this.headerCell5.StyleName = "columnHeaderStyle";
            this.headerCell5.StylePriority.UseBorderColor = false;
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = "";
            this.headerCell5.Weight = 0.8499999576614912D;

            this.headerCell6.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell6.BorderColor = System.Drawing.Color.Black;
            this.headerCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell6.Font = new DXFont("Arial", 8F);
            this.headerCell6.ForeColor = System.Drawing.Color.White;
            this.headerCell6.Name = "headerCell6";
            this.headerCell6.StyleName = "columnHeaderStyle";
            this.headerCell6.StylePriority.UseBorderColor = false;
            this.headerCell6.StylePriority.UsePadding = false;
            this.headerCell6.StylePriority.UseTextAlignment = false;
            this.headerCell6.Text = "";
            this.headerCell6.Weight = 1.3499999526178235D;

            this.headerCell7.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell7.BorderColor = System.Drawing.Color.Black;
            this.headerCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell7.Font = new DXFont("Arial", 8F);
            this.headerCell7.ForeColor = System.Drawing.Color.White;
            this.headerCell7.Name = "headerCell7";
            this.headerCell7.StyleName = "columnHeaderStyle";
            this.headerCell7.StylePriority.UseBorderColor = false;
            this.headerCell7.StylePriority.UsePadding = false;
            this.headerCell7.StylePriority.UseTextAlignment = false;
            this.headerCell7.Text = "";
            this.headerCell7.Weight = 0.6999999566677332D;

            this.headerCell8.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell8.BorderColor = System.Drawing.Color.Black;
            this.headerCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell8.Font = new DXFont("Arial", 8F);
            this.headerCell8.ForeColor = System.Drawing.Color.White;
            this.headerCell8.Multiline = true;
            this.headerCell8.Name = "headerCell8";
            this.headerCell8.StyleName = "columnHeaderStyle";
            this.headerCell8.StylePriority.UseBorderColor = false;
            this.headerCell8.StylePriority.UsePadding = false;
            this.headerCell8.StylePriority.UseTextAlignment = false;
            this.headerCell8.Text = "";
            this.headerCell8.Weight = 0.6699999555778515D;

            this.headerCell9.BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
            this.headerCell9.BorderColor = System.Drawing.Color.Black;
            this.headerCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell9.Font = new DXFont("Arial", 8F);
            this.headerCell9.ForeColor = System.Drawing.Color.White;
            this.headerCell9.Name = "headerCell9";
            this.headerCell9.StyleName = "columnHeaderStyle";
            this.headerCell9.StylePriority.UseBorderColor = false;
            this.headerCell9.StylePriority.UsePadding = false;
            this.headerCell9.StylePriority.UseTextAlignment = false;
            this.headerCell9.Text = "";
            this.headerCell9.Weight = 0.6258324026718312D;

            this.criteriaCaptionLabel.BackColor = System.Drawing.Color.Silver;
            this.criteriaCaptionLabel.BorderColor = System.Drawing.Color.DarkGray;
            this.criteriaCaptionLabel.Font = new DXFont("Arial", 9.25F);
            this.criteriaCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.criteriaCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(300.29F, 87.00001F);
            this.criteriaCaptionLabel.Name = "criteriaCaptionLabel";
            this.criteriaCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.criteriaCaptionLabel.SizeF = new System.Drawing.SizeF(102.3729F, 23F);
            this.criteriaCaptionLabel.StyleName = "fieldCaptionStyle";
            this.criteriaCaptionLabel.StylePriority.UseBorderColor = false;
            this.criteriaCaptionLabel.StylePriority.UseFont = false;
            this.criteriaCaptionLabel.StylePriority.UsePadding = false;
            this.criteriaCaptionLabel.StylePriority.UseTextAlignment = false;
            this.criteriaCaptionLabel.Text = "";
            this.criteriaCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.secondCaptionLabel.BackColor = System.Drawing.Color.Silver;
            this.secondCaptionLabel.BorderColor = System.Drawing.Color.DarkGray;
            this.secondCaptionLabel.Font = new DXFont("Arial", 9.25F);
            this.secondCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.secondCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(573.3989F, 87.00001F);
            this.secondCaptionLabel.Name = "secondCaptionLabel";
            this.secondCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.secondCaptionLabel.SizeF = new System.Drawing.SizeF(59F, 23.00001F);
            this.secondCaptionLabel.StyleName = "fieldCaptionStyle";
            this.secondCaptionLabel.StylePriority.UseBorderColor = false;
            this.secondCaptionLabel.StylePriority.UseFont = false;
            this.secondCaptionLabel.StylePriority.UsePadding = false;
            this.secondCaptionLabel.StylePriority.UseTextAlignment = false;
            this.secondCaptionLabel.Text = "";
            this.secondCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.secondValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.secondValueLabel.BorderColor = System.Drawing.Color.Transparent;
            this.secondValueLabel.Font = new DXFont("Arial", 9.25F);
            this.secondValueLabel.ForeColor = System.Drawing.Color.Black;
            this.secondValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(632.3989F, 87.00002F);
            this.secondValueLabel.Name = "secondValueLabel";
            this.secondValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.secondValueLabel.SizeF = new System.Drawing.SizeF(33.99994F, 23F);
            this.secondValueLabel.StyleName = "pageInfoStyle";
            this.secondValueLabel.StylePriority.UseBorderColor = false;
            this.secondValueLabel.StylePriority.UseFont = false;
            this.secondValueLabel.StylePriority.UsePadding = false;
            this.secondValueLabel.StylePriority.UseTextAlignment = false;
            this.secondValueLabel.Text = "";
            this.secondValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.criteriaValueLabel.AutoWidth = true;
            this.criteriaValueLabel.BorderColor = System.Drawing.Color.Transparent;
            this.criteriaValueLabel.CanGrow = false;
            this.criteriaValueLabel.CanShrink = true;
            this.criteriaValueLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.criteriaParam, "Text", "") });
            this.criteriaValueLabel.Font = new DXFont("Arial", 9F);
            this.criteriaValueLabel.ForeColor = System.Drawing.Color.Black;
            this.criteriaValueLabel.KeepTogether = true;
            this.criteriaValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(402.6629F, 87.00001F);
            this.criteriaValueLabel.Multiline = true;
            this.criteriaValueLabel.Name = "criteriaValueLabel";
            this.criteriaValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 5, 0, 100F);
            this.criteriaValueLabel.SizeF = new System.Drawing.SizeF(137.63F, 23F);
            this.criteriaValueLabel.StyleName = "pageInfoStyle";
            this.criteriaValueLabel.StylePriority.UseBorderColor = false;
            this.criteriaValueLabel.StylePriority.UseFont = false;
            this.criteriaValueLabel.StylePriority.UsePadding = false;
            this.criteriaValueLabel.StylePriority.UseTextAlignment = false;
            this.criteriaValueLabel.Text = "criteriaValueLabel";
            this.criteriaValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.criteriaValueLabel.WordWrap = false;

            this.criteriaParam.Description = "";
            this.criteriaParam.Name = "criteriaParam";
            this.criteriaParam.Visible = false;

            this.extraParam.Name = "extraParam";
            this.extraParam.Visible = false;

            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.groupLine, this.groupTable });
            this.GroupHeader2.HeightF = 22F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;

            this.groupLine.ForeColor = System.Drawing.Color.Black;
            this.groupLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999983F, 20F);
            this.groupLine.Name = "groupLine";
            this.groupLine.SizeF = new System.Drawing.SizeF(790.08F, 2F);
            this.groupLine.StylePriority.UseBorderColor = false;
            this.groupLine.StylePriority.UseForeColor = false;
            this.groupLine.StylePriority.UsePadding = false;
            this.groupLine.StylePriority.UseTextAlignment = false;

            this.groupTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999973F, 0F);
            this.groupTable.Name = "groupTable";
            this.groupTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.groupTable.Rows.AddRange(new XRTableRow[] { this.groupRow });
            this.groupTable.SizeF = new System.Drawing.SizeF(790.0833F, 20F);
            this.groupTable.StylePriority.UsePadding = false;

            this.groupRow.Cells.AddRange(new XRTableCell[] { this.processGroupCaptionCell, this.processGroupCell, this.exchangeCaptionCell, this.exchangeCell, this.accountCaptionCell, this.accountCell });
            this.groupRow.Name = "groupRow";
            this.groupRow.Weight = 1D;

            this.processGroupCaptionCell.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold);
            this.processGroupCaptionCell.ForeColor = System.Drawing.Color.Maroon;
            this.processGroupCaptionCell.Name = "processGroupCaptionCell";
            this.processGroupCaptionCell.StyleName = "groupCaptionStyle";
            this.processGroupCaptionCell.StylePriority.UseFont = false;
            this.processGroupCaptionCell.StylePriority.UsePadding = false;
            this.processGroupCaptionCell.StylePriority.UseTextAlignment = false;
            this.processGroupCaptionCell.Text = "";
            this.processGroupCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.processGroupCaptionCell.Weight = 0.8293654654996917D;

            this.processGroupCell.BackColor = System.Drawing.Color.Transparent;
            this.processGroupCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tProcessGrp") });
            this.processGroupCell.Font = new DXFont("Arial", 8.25F);
            this.processGroupCell.ForeColor = System.Drawing.Color.Maroon;
            this.processGroupCell.Name = "processGroupCell";
            this.processGroupCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 2, 0, 100F);
            this.processGroupCell.StyleName = "groupDataStyle";
            this.processGroupCell.StylePriority.UseFont = false;
            this.processGroupCell.StylePriority.UsePadding = false;
            this.processGroupCell.StylePriority.UseTextAlignment = false;
            this.processGroupCell.Text = "processGroupCell";
            this.processGroupCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.processGroupCell.Weight = 2.0008424177399924D;

            this.exchangeCaptionCell.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold);
            this.exchangeCaptionCell.ForeColor = System.Drawing.Color.Maroon;
            this.exchangeCaptionCell.Name = "exchangeCaptionCell";
            this.exchangeCaptionCell.StyleName = "groupCaptionStyle";
            this.exchangeCaptionCell.StylePriority.UseFont = false;
            this.exchangeCaptionCell.StylePriority.UseTextAlignment = false;
            this.exchangeCaptionCell.Text = "";
            this.exchangeCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.exchangeCaptionCell.Weight = 0.9756429492013967D;

            this.exchangeCell.BackColor = System.Drawing.Color.Transparent;
            this.exchangeCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tExchg") });
            this.exchangeCell.Font = new DXFont("Arial", 8.25F);
            this.exchangeCell.ForeColor = System.Drawing.Color.Maroon;
            this.exchangeCell.Name = "exchangeCell";
            this.exchangeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 2, 0, 100F);
            this.exchangeCell.StyleName = "groupDataStyle";
            this.exchangeCell.StylePriority.UseFont = false;
            this.exchangeCell.StylePriority.UsePadding = false;
            this.exchangeCell.StylePriority.UseTextAlignment = false;
            this.exchangeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.exchangeCell.Weight = 2.5963868137155286D;

            this.accountCaptionCell.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold);
            this.accountCaptionCell.ForeColor = System.Drawing.Color.Maroon;
            this.accountCaptionCell.Name = "accountCaptionCell";
            this.accountCaptionCell.StyleName = "groupCaptionStyle";
            this.accountCaptionCell.StylePriority.UseFont = false;
            this.accountCaptionCell.StylePriority.UseTextAlignment = false;
            this.accountCaptionCell.Text = "";
            this.accountCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.accountCaptionCell.Weight = 0.9495708197821642D;

            this.accountCell.BackColor = System.Drawing.Color.Transparent;
            this.accountCell.BorderColor = System.Drawing.Color.Black;
            this.accountCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tAcctNum") });
            this.accountCell.Font = new DXFont("Arial", 8.25F);
            this.accountCell.ForeColor = System.Drawing.Color.Maroon;
            this.accountCell.Name = "accountCell";
            this.accountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 2, 0, 100F);
            this.accountCell.StyleName = "groupDataStyle";
            this.accountCell.StylePriority.UseBorderColor = false;
            this.accountCell.StylePriority.UseFont = false;
            this.accountCell.StylePriority.UsePadding = false;
            this.accountCell.StylePriority.UseTextAlignment = false;
            this.accountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.accountCell.Weight = 1.8021072281281352D;

            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.footerLine });
            this.GroupFooter1.HeightF = 5.621819F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;

            this.footerLine.ForeColor = System.Drawing.Color.Black;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(10.50006F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(790.08F, 2F);
            this.footerLine.StylePriority.UseForeColor = false;

            this.dataUniqueIdParam.Name = "dataUniqueId";
            this.dataUniqueIdParam.Visible = false;

            this.PageHeader.Controls.AddRange(new XRControl[] { this.secondValueLabel, this.secondCaptionLabel, this.criteriaValueLabel, this.criteriaCaptionLabel, this.reportNameLabel, this.picture, this.xrPageInfo2, this.xrLabel1, this.pageLabel, this.pageNumberInfo, this.titleLabel, this.headerLabel1, this.headerLabel2, this.xrLabel4, this.xrPageInfo1 });
            this.PageHeader.HeightF = 110.2427F;
            this.PageHeader.Name = "PageHeader";

            this.reportNameLabel.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.reportNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.reportNameLabel.BorderColor = System.Drawing.Color.Black;
            this.reportNameLabel.CanGrow = false;
            this.reportNameLabel.Font = new DXFont("Arial", 10F, DXFontStyle.Bold);
            this.reportNameLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.reportNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999967F, 87.00001F);
            this.reportNameLabel.Name = "reportNameLabel";
            this.reportNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.reportNameLabel.SizeF = new System.Drawing.SizeF(290.2901F, 23F);
            this.reportNameLabel.StyleName = "titleStyle";
            this.reportNameLabel.StylePriority.UseBorderColor = false;
            this.reportNameLabel.StylePriority.UseFont = false;
            this.reportNameLabel.StylePriority.UsePadding = false;
            this.reportNameLabel.StylePriority.UseTextAlignment = false;
            this.reportNameLabel.Text = "";
            this.reportNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.picture.LocationFloat = new DevExpress.Utils.PointFloat(645.5801F, 30.5F);
            this.picture.Name = "picture";
            this.picture.SizeF = new System.Drawing.SizeF(155F, 55F);
            this.picture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            this.titleStyle.ForeColor = System.Drawing.Color.FromArgb(68, 110, 162);
            this.titleStyle.Name = "titleStyle";

            this.fieldCaptionStyle.BackColor = System.Drawing.Color.White;
            this.fieldCaptionStyle.ForeColor = System.Drawing.Color.Black;
            this.fieldCaptionStyle.Name = "fieldCaptionStyle";

            this.pageInfoStyle.BackColor = System.Drawing.Color.White;
            this.pageInfoStyle.ForeColor = System.Drawing.Color.Black;
            this.pageInfoStyle.Name = "pageInfoStyle";

            this.groupCaptionStyle.BackColor = System.Drawing.Color.White;
            this.groupCaptionStyle.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.groupCaptionStyle.Name = "groupCaptionStyle";

            this.groupDataStyle.BackColor = System.Drawing.Color.White;
            this.groupDataStyle.ForeColor = System.Drawing.Color.Black;
            this.groupDataStyle.Name = "groupDataStyle";

            this.accentStyle.BackColor = System.Drawing.Color.FromArgb(243, 120, 0);
            this.accentStyle.ForeColor = System.Drawing.Color.Black;
            this.accentStyle.Name = "accentStyle";

            this.columnHeaderStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.columnHeaderStyle.Name = "columnHeaderStyle";

            this.highlightStyle.BackColor = System.Drawing.Color.Orange;
            this.highlightStyle.ForeColor = System.Drawing.Color.White;
            this.highlightStyle.Name = "highlightStyle";

            this.evenStyle.BackColor = System.Drawing.Color.White;
            this.evenStyle.ForeColor = System.Drawing.Color.Black;
            this.evenStyle.Name = "evenStyle";

            this.oddStyle.BackColor = System.Drawing.Color.FromArgb(229, 227, 216);
            this.oddStyle.ForeColor = System.Drawing.Color.Black;
            this.oddStyle.Name = "oddStyle";

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupHeader2, this.GroupFooter1, this.PageHeader });
            this.Margins = new DXMargins(2F, 2F, 17F, 21F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.titleParam, this.headerParam1, this.headerParam2, this.extraParam, this.dataUniqueIdParam, this.criteriaParam });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.titleStyle, this.fieldCaptionStyle, this.pageInfoStyle, this.groupCaptionStyle, this.groupDataStyle, this.accentStyle, this.columnHeaderStyle, this.highlightStyle, this.evenStyle, this.oddStyle });
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

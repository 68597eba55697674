/*
 * Builds an A4 report that lists rows read from an XML file in one eight-column table. The
 * constructor lays out the bands, takes the current user, hides the run date and time labels
 * according to that user's flags, and hooks the data-source request. When the report asks for
 * data, the handler sets the client logo, reads the file named by the filePath parameter into a
 * DataTable, and builds the heading from the reportTitle parameter. Each table row then prints as
 * one Detail band under column headings that repeat on every page.
 */
namespace SolvoRa.Report.Report.MISReports
{
    using BLL;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Web;
    using FenraTo.Web;
    using ExtensionMethods;

    /// <summary>
    /// Summary description for VARMarginRpt.
    /// </summary>
    public class VARMarginRpt : ReportBase
    {
        #region Fields

        MemoryStream _imgStream = null;
        string dataSource = "";
        int _i = 0;
        /// <summary>
        /// Dispose releases this container when it is set. InitializeComponent never assigns it, so
        /// it stays null unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors and Destructors

        public VARMarginRpt()
        {
            // This has to come first, because Parameters_BeforePrint sets Visible on labels that
            // exist only once InitializeComponent has created them; called earlier, those fields
            // would still be null.
            InitializeComponent();
            // CurrentUser has to be set before the visibility step below and before any data
            // request, since both read from it.
            CurrentUser = AppUser.GetUserObj();
            // Data loading waits until the report asks for its data source, so the parameters,
            // including filePath, are set by the caller before the file is read.
            DataSourceDemanded +=
                new EventHandler<EventArgs>(VARMarginRpt_DataSourceDemanded);

            // This must run after CurrentUser is assigned, because it reads the user's ShowRunDate
            // and ShowRunTime flags. Each flag controls both a value and its caption together, so
            // a label never shows without its title.
            Parameters_BeforePrint();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Despite its name, this is called only from the constructor, not from a print event. The
        /// user's flags are read once, so changing them after the report is built has no effect on
        /// it.
        /// </summary>
        private void Parameters_BeforePrint()
        {
            lblRunDate.Visible = lblRunDateTitle.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = lblRunTimeTitle.Visible = CurrentUser.ShowRunTime;
        }

        void VARMarginRpt_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo URL is looked up from the current user's firm number each time data is
            // demanded.
            var ClientLogoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the picture box as it was, so the logo is only
            // replaced when there is a real URL.
            if (!string.IsNullOrWhiteSpace(ClientLogoUrl))
                logoImg.ImageUrl = ClientLogoUrl;

            // A fresh table is built on each request, so a second demand replaces the earlier rows
            // instead of adding to them.
            var dt = new DataTable();
            // The file name from the filePath parameter is appended to the download folder with no
            // separator added. If the parameter is null, the null-conditional gives null, and the
            // concatenation then reads just the folder path.
            var res = dt.ReadXml(bllBase.getDownloadPath("", false) + Parameters["filePath"].Value?.ToString());

            // The table is named after the read, so the name from the XML is replaced. Bindings
            // use the column names Date, netSales, SalesDiff, MarginPer, PrevMarginPer,
            // MarginPerDiff, YoYPer and WTDYoYPer, so the XML must supply those columns.
            dt.TableName = "VARMargin";
            // Once this table is the data source, each of its rows produces one Detail band, and
            // the cell bindings read their columns from that row.
            DataSource = dt;
            // Convert.ToString returns an empty string for a null title, so the heading then reads
            // just "VAR#". This replaces the designer text "VAR Margin".
            xrLabel4.Text = "VAR#" + Convert.ToString(reportTitle.Value);
        }

        void VARMarginRpt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each call counts one more detail row. The loop only acts on its last pass, so the
            // counter decides the result. On the 31st call, i reaches 30, the Detail band gets a
            // page break before it, and the counter resets to 0. Calls 1 through 30 leave no
            // break. For example, the 31st, 62nd and 93rd rows each start a new page.
            _i++;
            for (int i = 0; i <= _i - 1; i++)
            {
                if (i == 30)
                {
                    Detail.PageBreak = PageBreak.BeforeBand;
                    // Resetting the counter also ends the loop, because the condition i <= -1
                    // fails on the next check. The next call then starts counting again from 1.
                    _i = 0;
                }
                else
                {
                    Detail.PageBreak = PageBreak.None;
                }
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class then releases the
            // report's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            detailTable = new DevExpress.XtraReports.UI.XRTable();
            detailTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            detailDate = new DevExpress.XtraReports.UI.XRTableCell();
            detailNetSales = new DevExpress.XtraReports.UI.XRTableCell();
            detailSalesDiff = new DevExpress.XtraReports.UI.XRTableCell();
            detailMarginPer = new DevExpress.XtraReports.UI.XRTableCell();
            detailPrevMarginPer = new DevExpress.XtraReports.UI.XRTableCell();
            detailMarginPerDiff = new DevExpress.XtraReports.UI.XRTableCell();
            detailYoYPer = new DevExpress.XtraReports.UI.XRTableCell();
            detailWTDYoYPer = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            XrLine5 = new DevExpress.XtraReports.UI.XRLine();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            reportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            companyName = new DevExpress.XtraReports.Parameters.Parameter();
            lblRunDateTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblRunTimeTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblPageTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblRunDate = new DevExpress.XtraReports.UI.XRPageInfo();
            lblRunTime = new DevExpress.XtraReports.UI.XRPageInfo();
            lblPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            logoImg = new DevExpress.XtraReports.UI.XRPictureBox();
            lblFirmName = new DevExpress.XtraReports.UI.XRLabel();
            firmNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            template = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            firmTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            firmParameter = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            importDatetimeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            cblDepartmentFilter = new DevExpress.XtraReports.UI.XRTableCell();
            departmentParameter = new DevExpress.XtraReports.Parameters.Parameter();
            filterTable = new DevExpress.XtraReports.UI.XRTable();
            filterTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            filterTitleCell = new DevExpress.XtraReports.UI.XRTableCell();
            lblFilterTitle = new DevExpress.XtraReports.UI.XRLabel();
            filterCell = new DevExpress.XtraReports.UI.XRTableCell();
            lblFilter = new DevExpress.XtraReports.UI.XRLabel();
            filterParameter = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            headerTable = new DevExpress.XtraReports.UI.XRTable();
            headerTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            headerDateCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerDate_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerNetSalesCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerNetSales_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerSalesDiffCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerSalesDiff_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerMarginPerCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerMarginPer_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerPrevMarginPerCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerPrevMarginPer_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerMarginPerDiffCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerMarginPerDiff_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerYoYPerCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerYoYPer_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            headerWTDYoYPerCol = new DevExpress.XtraReports.UI.XRTableCell();
            headerWTDYoYPer_lblCol = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            totalFilterCode = new DevExpress.XtraReports.Parameters.Parameter();
            totalFilterDescr = new DevExpress.XtraReports.Parameters.Parameter();
            filePath = new DevExpress.XtraReports.Parameters.Parameter();
            Field_Caption = new DevExpress.XtraReports.UI.XRControlStyle();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            Styles = new DevExpress.XtraReports.UI.XRControlStyle();
            back_Total = new DevExpress.XtraReports.UI.XRControlStyle();
            pagingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            labelOtherMonth = new DevExpress.XtraReports.UI.XRControlStyle();
            labelMonth = new DevExpress.XtraReports.UI.XRControlStyle();
            highlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            Even_Style = new DevExpress.XtraReports.UI.XRControlStyle();
            Odd_Style = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)detailTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)template).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filterTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)headerTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { detailTable });
            Detail.HeightF = 20f;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // detailTable
            //
            detailTable.EvenStyleName = "Even_Style";
            detailTable.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8f);
            detailTable.LocationFloat = new DevExpress.Utils.PointFloat(12.25381f, 0f);
            detailTable.Name = "detailTable";
            detailTable.OddStyleName = "Odd_Style";
            detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { detailTableRow });
            detailTable.SizeF = new SizeF(790.6458f, 20f);
            detailTable.StylePriority.UseFont = false;
            //
            // detailTableRow
            //
            detailTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { detailDate, detailNetSales, detailSalesDiff, detailMarginPer, detailPrevMarginPer, detailMarginPerDiff, detailYoYPer, detailWTDYoYPer });
            detailTableRow.Name = "detailTableRow";
            detailTableRow.Weight = 1d;
            //
            // detailDate
            //
            detailDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            detailDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Date", "{0:MM/dd/yyyy}") });
            detailDate.EvenStyleName = "Even_Style";
            detailDate.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailDate.Name = "detailDate";
            detailDate.OddStyleName = "Odd_Style";
            detailDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailDate.StylePriority.UseBorders = false;
            detailDate.StylePriority.UseFont = false;
            detailDate.StylePriority.UsePadding = false;
            detailDate.StylePriority.UseTextAlignment = false;
            detailDate.Text = "detailDate";
            detailDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            detailDate.Weight = 0.2896521151558985d;
            //
            // detailNetSales
            //
            detailNetSales.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailNetSales.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "netSales") });
            detailNetSales.EvenStyleName = "Even_Style";
            detailNetSales.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailNetSales.Name = "detailNetSales";
            detailNetSales.OddStyleName = "Odd_Style";
            detailNetSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailNetSales.StylePriority.UseBorders = false;
            detailNetSales.StylePriority.UseFont = false;
            detailNetSales.StylePriority.UsePadding = false;
            detailNetSales.Text = "detailNetSales";
            detailNetSales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            detailNetSales.Weight = 0.22647691523214153d;
            //
            // detailSalesDiff
            //
            detailSalesDiff.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailSalesDiff.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "SalesDiff") });
            detailSalesDiff.EvenStyleName = "Even_Style";
            detailSalesDiff.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailSalesDiff.Name = "detailSalesDiff";
            detailSalesDiff.OddStyleName = "Odd_Style";
            detailSalesDiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailSalesDiff.StylePriority.UseBorders = false;
            detailSalesDiff.StylePriority.UseFont = false;
            detailSalesDiff.StylePriority.UsePadding = false;
            detailSalesDiff.Text = "detailSalesDiff";
            detailSalesDiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            detailSalesDiff.Weight = 0.2800119837153182d;
            //
            // detailMarginPer
            //
            detailMarginPer.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailMarginPer.CanGrow = false;
            detailMarginPer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MarginPer") });
            detailMarginPer.EvenStyleName = "Even_Style";
            detailMarginPer.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailMarginPer.Name = "detailMarginPer";
            detailMarginPer.OddStyleName = "Odd_Style";
            detailMarginPer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailMarginPer.StylePriority.UseBorders = false;
            detailMarginPer.StylePriority.UseFont = false;
            detailMarginPer.StylePriority.UsePadding = false;
            detailMarginPer.Text = "detailMarginPer";
            detailMarginPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            detailMarginPer.Weight = 0.5687356971644647d;
            detailMarginPer.WordWrap = false;
            //
            // detailPrevMarginPer
            //
            detailPrevMarginPer.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailPrevMarginPer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrevMarginPer") });
            detailPrevMarginPer.EvenStyleName = "Even_Style";
            detailPrevMarginPer.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailPrevMarginPer.Name = "detailPrevMarginPer";
            detailPrevMarginPer.OddStyleName = "Odd_Style";
            detailPrevMarginPer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailPrevMarginPer.StylePriority.UseBorders = false;
            detailPrevMarginPer.StylePriority.UseFont = false;
            detailPrevMarginPer.StylePriority.UsePadding = false;
            detailPrevMarginPer.Text = "detailPrevMarginPer";
            detailPrevMarginPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            detailPrevMarginPer.Weight = 0.2799989402945241d;
            //
            // detailMarginPerDiff
            //
            detailMarginPerDiff.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailMarginPerDiff.CanGrow = false;
            detailMarginPerDiff.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MarginPerDiff") });
            detailMarginPerDiff.EvenStyleName = "Even_Style";
            detailMarginPerDiff.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailMarginPerDiff.Name = "detailMarginPerDiff";
            detailMarginPerDiff.OddStyleName = "Odd_Style";
            detailMarginPerDiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100f);
            detailMarginPerDiff.StylePriority.UseBorders = false;
            detailMarginPerDiff.StylePriority.UseFont = false;
            detailMarginPerDiff.StylePriority.UsePadding = false;
            detailMarginPerDiff.Text = "detailMarginPerDiff";
            detailMarginPerDiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            detailMarginPerDiff.Weight = 0.5671725446311079d;
            detailMarginPerDiff.WordWrap = false;
            //
            // detailYoYPer
            //
            detailYoYPer.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailYoYPer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "YoYPer") });
            detailYoYPer.EvenStyleName = "Even_Style";
            detailYoYPer.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailYoYPer.Name = "detailYoYPer";
            detailYoYPer.OddStyleName = "Odd_Style";
            detailYoYPer.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            detailYoYPer.StylePriority.UseBorders = false;
            detailYoYPer.StylePriority.UseFont = false;
            detailYoYPer.StylePriority.UsePadding = false;
            detailYoYPer.StylePriority.UseTextAlignment = false;
            detailYoYPer.Text = "detailYoYPer";
            detailYoYPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            detailYoYPer.Weight = 0.3949503034073589d;
            //
            // detailWTDYoYPer
            //
            detailWTDYoYPer.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            detailWTDYoYPer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "WTDYoYPer") });
            detailWTDYoYPer.EvenStyleName = "Even_Style";
            detailWTDYoYPer.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailWTDYoYPer.Name = "detailWTDYoYPer";
            detailWTDYoYPer.OddStyleName = "Odd_Style";
            detailWTDYoYPer.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100f);
            detailWTDYoYPer.StylePriority.UseBorders = false;
            detailWTDYoYPer.StylePriority.UseFont = false;
            detailWTDYoYPer.StylePriority.UsePadding = false;
            detailWTDYoYPer.Text = "detailWTDYoYPer";
            detailWTDYoYPer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            detailWTDYoYPer.Weight = 0.3968007300373634d;
            //
            // TopMargin
            //
            TopMargin.HeightF = 10f;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 10f;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // XrLine5
            //
            XrLine5.LocationFloat = new DevExpress.Utils.PointFloat(12.5f, 0f);
            XrLine5.Name = "XrLine5";
            XrLine5.SizeF = new SizeF(791.6459f, 2f);
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrLine1, lblTitle, xrLabel4, lblCompanyName, lblRunDateTitle, lblRunTimeTitle, lblPageTitle, lblRunDate, lblRunTime, lblPageInfo, logoImg, lblFirmName, template, xrLabel18, xrLine2, xrTable1, filterTable });
            PageHeader.HeightF = 133.25f;
            PageHeader.Name = "PageHeader";
            //
            // XrLine1
            //
            XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(11.25382f, 114.7499f);
            XrLine1.Name = "XrLine1";
            XrLine1.SizeF = new SizeF(791.646f, 2f);
            //
            // lblTitle
            //
            lblTitle.CanGrow = false;
            lblTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(reportTitle, "Text", "") });
            lblTitle.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(603.3572f, 29.50002f);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblTitle.SizeF = new SizeF(25.23932f, 25f);
            lblTitle.StyleName = "Field_Caption";
            lblTitle.StylePriority.UseFont = false;
            lblTitle.StylePriority.UseTextAlignment = false;
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblTitle.Visible = false;
            lblTitle.WordWrap = false;
            //
            // reportTitle
            //
            reportTitle.Name = "reportTitle";
            reportTitle.Visible = false;
            //
            // xrLabel4
            //
            xrLabel4.CanGrow = false;
            xrLabel4.CanShrink = true;
            xrLabel4.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel4.ForeColor = Color.FromArgb(84, 132, 213);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(11.25383f, 29.50002f);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel4.SizeF = new SizeF(592.1033f, 25f);
            xrLabel4.StyleName = "Field_Caption";
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "VAR Margin";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblCompanyName
            //
            lblCompanyName.BorderColor = Color.Black;
            lblCompanyName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(companyName, "Text", "") });
            lblCompanyName.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCompanyName.ForeColor = Color.FromArgb(243, 120, 0);
            lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(11.25403f, 56.24992f);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblCompanyName.SizeF = new SizeF(617.3425f, 22.5f);
            lblCompanyName.StyleName = "Field_Caption";
            lblCompanyName.StylePriority.UseBorderColor = false;
            lblCompanyName.StylePriority.UseFont = false;
            //
            // companyName
            //
            companyName.Name = "companyName";
            companyName.Visible = false;
            //
            // lblRunDateTitle
            //
            lblRunDateTitle.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunDateTitle.LocationFloat = new DevExpress.Utils.PointFloat(11.25382f, 3.000011f);
            lblRunDateTitle.Name = "lblRunDateTitle";
            lblRunDateTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunDateTitle.SizeF = new SizeF(66.22842f, 17.00001f);
            lblRunDateTitle.StylePriority.UseFont = false;
            lblRunDateTitle.StylePriority.UseTextAlignment = false;
            lblRunDateTitle.Text = "Run Date:";
            lblRunDateTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblRunTimeTitle
            //
            lblRunTimeTitle.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunTimeTitle.LocationFloat = new DevExpress.Utils.PointFloat(332.7322f, 3.000011f);
            lblRunTimeTitle.Name = "lblRunTimeTitle";
            lblRunTimeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunTimeTitle.SizeF = new SizeF(71.875f, 17.00001f);
            lblRunTimeTitle.StylePriority.UseFont = false;
            lblRunTimeTitle.StylePriority.UseTextAlignment = false;
            lblRunTimeTitle.Text = "Run Time:";
            lblRunTimeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblPageTitle
            //
            lblPageTitle.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPageTitle.LocationFloat = new DevExpress.Utils.PointFloat(667.3989f, 3.000011f);
            lblPageTitle.Name = "lblPageTitle";
            lblPageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblPageTitle.SizeF = new SizeF(67.70831f, 17.00001f);
            lblPageTitle.StylePriority.UseFont = false;
            lblPageTitle.StylePriority.UseTextAlignment = false;
            lblPageTitle.Text = "Page:";
            lblPageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblRunDate
            //
            lblRunDate.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunDate.LocationFloat = new DevExpress.Utils.PointFloat(77.48224f, 3.000021f);
            lblRunDate.Name = "lblRunDate";
            lblRunDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            lblRunDate.SizeF = new SizeF(107.2917f, 17f);
            lblRunDate.StylePriority.UseFont = false;
            lblRunDate.StylePriority.UseTextAlignment = false;
            lblRunDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblRunDate.TextFormatString = "{0:MM/dd/yyyy}";
            //
            // lblRunTime
            //
            lblRunTime.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRunTime.LocationFloat = new DevExpress.Utils.PointFloat(404.6072f, 3.000021f);
            lblRunTime.Name = "lblRunTime";
            lblRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            lblRunTime.SizeF = new SizeF(86.51642f, 17f);
            lblRunTime.StylePriority.UseFont = false;
            lblRunTime.StylePriority.UseTextAlignment = false;
            lblRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblRunTime.TextFormatString = "{0:hh:mm tt}";
            //
            // lblPageInfo
            //
            lblPageInfo.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(735.1072f, 3.000021f);
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblPageInfo.SizeF = new SizeF(64.79248f, 17f);
            lblPageInfo.StylePriority.UseFont = false;
            lblPageInfo.StylePriority.UseTextAlignment = false;
            lblPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // logoImg
            //
            logoImg.LocationFloat = new DevExpress.Utils.PointFloat(641.0518f, 29.50002f);
            logoImg.Name = "logoImg";
            logoImg.SizeF = new SizeF(155f, 55f);
            logoImg.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // lblFirmName
            //
            lblFirmName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(firmNameParameter, "Text", "") });
            lblFirmName.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f);
            lblFirmName.LocationFloat = new DevExpress.Utils.PointFloat(11.25403f, 78.74991f);
            lblFirmName.Name = "lblFirmName";
            lblFirmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblFirmName.SizeF = new SizeF(617.3425f, 18f);
            lblFirmName.StyleName = "Field_Caption";
            lblFirmName.StylePriority.UseFont = false;
            lblFirmName.StylePriority.UseTextAlignment = false;
            lblFirmName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // firmNameParameter
            //
            firmNameParameter.Name = "firmNameParameter";
            firmNameParameter.Visible = false;
            //
            // template
            //
            template.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            template.LocationFloat = new DevExpress.Utils.PointFloat(11.25382f, 116.7501f);
            template.Name = "template";
            template.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow7 });
            template.SizeF = new SizeF(188.5201f, 16.49984f);
            template.StylePriority.UseFont = false;
            template.StylePriority.UseTextAlignment = false;
            template.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell55, firmTableCell });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1d;
            //
            // xrTableCell55
            //
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.StyleName = "Title";
            xrTableCell55.StylePriority.UseBorderColor = false;
            xrTableCell55.StylePriority.UsePadding = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "Firm:";
            xrTableCell55.Weight = 0.4190970886613957d;
            //
            // firmTableCell
            //
            firmTableCell.BackColor = Color.Transparent;
            firmTableCell.BorderColor = Color.Transparent;
            firmTableCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            firmTableCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(firmParameter, "Text", "") });
            firmTableCell.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f);
            firmTableCell.Name = "firmTableCell";
            firmTableCell.StyleName = "Styles";
            firmTableCell.StylePriority.UseBorderColor = false;
            firmTableCell.StylePriority.UsePadding = false;
            firmTableCell.StylePriority.UseTextAlignment = false;
            firmTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            firmTableCell.Weight = 0.9132175663203991d;
            //
            // firmParameter
            //
            firmParameter.Name = "firmParameter";
            firmParameter.Visible = false;
            //
            // xrLabel18
            //
            xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(importDatetimeParameter, "Text", "") });
            xrLabel18.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(11.25382f, 96.74994f);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel18.SizeF = new SizeF(617.3427f, 18f);
            xrLabel18.StyleName = "Field_Caption";
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // importDatetimeParameter
            //
            importDatetimeParameter.Name = "importDatetimeParameter";
            importDatetimeParameter.Visible = false;
            //
            // xrLine2
            //
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(11.25382f, 20.50002f);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(786.65f, 2f);
            //
            // xrTable1
            //
            xrTable1.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(279.5656f, 116.7501f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(219.031f, 16.49987f);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, cblDepartmentFilter });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;
            //
            // xrTableCell1
            //
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StyleName = "Title";
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Department:";
            xrTableCell1.Weight = 0.7045452603426846d;
            //
            // cblDepartmentFilter
            //
            cblDepartmentFilter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(departmentParameter, "Text", "") });
            cblDepartmentFilter.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f);
            cblDepartmentFilter.Name = "cblDepartmentFilter";
            cblDepartmentFilter.StyleName = "Styles";
            cblDepartmentFilter.StylePriority.UseBorderColor = false;
            cblDepartmentFilter.StylePriority.UsePadding = false;
            cblDepartmentFilter.StylePriority.UseTextAlignment = false;
            cblDepartmentFilter.Weight = 1.6848842319218067d;
            //
            // departmentParameter
            //
            departmentParameter.Name = "departmentParameter";
            departmentParameter.Visible = false;
            //
            // filterTable
            //
            filterTable.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            filterTable.LocationFloat = new DevExpress.Utils.PointFloat(659.3988f, 116.7499f);
            filterTable.Name = "filterTable";
            filterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { filterTableRow });
            filterTable.SizeF = new SizeF(143.5009f, 16.49999f);
            filterTable.StylePriority.UseFont = false;
            filterTable.StylePriority.UseTextAlignment = false;
            filterTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // filterTableRow
            //
            filterTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { filterTitleCell, filterCell });
            filterTableRow.Name = "filterTableRow";
            filterTableRow.Weight = 1d;
            //
            // filterTitleCell
            //
            filterTitleCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblFilterTitle });
            filterTitleCell.Name = "filterTitleCell";
            filterTitleCell.Text = "filterTitleCell";
            filterTitleCell.Weight = 0.8385014258141481d;
            //
            // lblFilterTitle
            //
            lblFilterTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.275146f, 0f);
            lblFilterTitle.Name = "lblFilterTitle";
            lblFilterTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblFilterTitle.SizeF = new SizeF(79.28802f, 16.49999f);
            lblFilterTitle.StyleName = "Title";
            lblFilterTitle.StylePriority.UseBorderColor = false;
            lblFilterTitle.StylePriority.UsePadding = false;
            lblFilterTitle.StylePriority.UseTextAlignment = false;
            lblFilterTitle.Text = "Filter:";
            //
            // filterCell
            //
            filterCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblFilter });
            filterCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(filterParameter, "Text", "") });
            filterCell.Name = "filterCell";
            filterCell.Weight = 0.6161714554323614d;
            //
            // lblFilter
            //
            lblFilter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(filterParameter, "Text", "") });
            lblFilter.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            lblFilter.Name = "lblFilter";
            lblFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            lblFilter.SizeF = new SizeF(60.78418f, 16.5f);
            lblFilter.StyleName = "Styles";
            lblFilter.StylePriority.UseBorderColor = false;
            lblFilter.StylePriority.UsePadding = false;
            lblFilter.StylePriority.UseTextAlignment = false;
            //
            // filterParameter
            //
            filterParameter.Name = "filterParameter";
            filterParameter.Visible = false;
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerTable });
            GroupHeader1.HeightF = 36.04167f;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            //
            // HeaderTable
            //
            headerTable.Font = (DevExpress.Drawing.DXFont)new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerTable.LocationFloat = new DevExpress.Utils.PointFloat(12.5f, 0f);
            headerTable.Name = "headerTable";
            headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { headerTableRow });
            headerTable.SizeF = new SizeF(790.3997f, 36.04167f);
            headerTable.StylePriority.UseFont = false;
            //
            // HeaderTableRow
            //
            headerTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { headerDateCol, headerNetSalesCol, headerSalesDiffCol, headerMarginPerCol, headerPrevMarginPerCol, headerMarginPerDiffCol, headerYoYPerCol, headerWTDYoYPerCol });
            headerTableRow.Name = "headerTableRow";
            headerTableRow.Weight = 1d;
            //
            // headerDateCol
            //
            headerDateCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerDate_lblCol });
            headerDateCol.Name = "headerDateCol";
            headerDateCol.Text = "headerDateCol";
            headerDateCol.Weight = 0.2592134882622683d;
            //
            // headerDate_lblCol
            //
            headerDate_lblCol.BackColor = Color.CornflowerBlue;
            headerDate_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.All;
            headerDate_lblCol.CanGrow = false;
            headerDate_lblCol.ForeColor = Color.White;
            headerDate_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            headerDate_lblCol.Name = "headerDate_lblCol";
            headerDate_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerDate_lblCol.SizeF = new SizeF(75.99464f, 36.04167f);
            headerDate_lblCol.StyleName = "labelMonth";
            headerDate_lblCol.StylePriority.UseBorders = false;
            headerDate_lblCol.StylePriority.UseTextAlignment = false;
            headerDate_lblCol.Text = "Date";
            headerDate_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerDate_lblCol.WordWrap = false;
            //
            // HeaderNetSalesCol
            //
            headerNetSalesCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerNetSales_lblCol });
            headerNetSalesCol.Name = "headerNetSalesCol";
            headerNetSalesCol.Text = "headerNetSalesCol";
            headerNetSalesCol.Weight = 0.203334148803194d;
            //
            // HeaderNetSales_lblCol
            //
            headerNetSales_lblCol.BackColor = Color.CornflowerBlue;
            headerNetSales_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerNetSales_lblCol.CanGrow = false;
            headerNetSales_lblCol.ForeColor = Color.White;
            headerNetSales_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05f, 0f);
            headerNetSales_lblCol.Name = "headerNetSales_lblCol";
            headerNetSales_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerNetSales_lblCol.SizeF = new SizeF(59.61226f, 36.04166f);
            headerNetSales_lblCol.StyleName = "labelMonth";
            headerNetSales_lblCol.StylePriority.UseBorders = false;
            headerNetSales_lblCol.StylePriority.UseTextAlignment = false;
            headerNetSales_lblCol.Text = "Net Sales";
            headerNetSales_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerNetSales_lblCol.WordWrap = false;
            //
            // HeaderSalesDiffCol
            //
            headerSalesDiffCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerSalesDiff_lblCol });
            headerSalesDiffCol.Name = "headerSalesDiffCol";
            headerSalesDiffCol.Text = "headerSalesDiffCol";
            headerSalesDiffCol.Weight = 0.2513981373928494d;
            //
            // HeaderSalesDiff_lblCol
            //
            headerSalesDiff_lblCol.BackColor = Color.CornflowerBlue;
            headerSalesDiff_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerSalesDiff_lblCol.CanGrow = false;
            headerSalesDiff_lblCol.ForeColor = Color.White;
            headerSalesDiff_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(7.629395E-05f, 0f);
            headerSalesDiff_lblCol.Name = "headerSalesDiff_lblCol";
            headerSalesDiff_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerSalesDiff_lblCol.SizeF = new SizeF(73.70328f, 36.04f);
            headerSalesDiff_lblCol.StyleName = "labelMonth";
            headerSalesDiff_lblCol.StylePriority.UseBorders = false;
            headerSalesDiff_lblCol.StylePriority.UseTextAlignment = false;
            headerSalesDiff_lblCol.Text = "MTD Diff";
            headerSalesDiff_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerSalesDiff_lblCol.WordWrap = false;
            //
            // headerMarginPerCol
            //
            headerMarginPerCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerMarginPer_lblCol });
            headerMarginPerCol.Name = "headerMarginPerCol";
            headerMarginPerCol.Text = "headerMarginPerCol";
            headerMarginPerCol.Weight = 0.5106183906052213d;
            //
            // headerMarginPer_lblCol
            //
            headerMarginPer_lblCol.BackColor = Color.CornflowerBlue;
            headerMarginPer_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerMarginPer_lblCol.CanGrow = false;
            headerMarginPer_lblCol.ForeColor = Color.White;
            headerMarginPer_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05f, 0f);
            headerMarginPer_lblCol.Name = "headerMarginPer_lblCol";
            headerMarginPer_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            headerMarginPer_lblCol.SizeF = new SizeF(149.17f, 36.04f);
            headerMarginPer_lblCol.StyleName = "labelMonth";
            headerMarginPer_lblCol.StylePriority.UseBorders = false;
            headerMarginPer_lblCol.StylePriority.UsePadding = false;
            headerMarginPer_lblCol.StylePriority.UseTextAlignment = false;
            headerMarginPer_lblCol.Text = "Trading Margin (%)";
            headerMarginPer_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerMarginPer_lblCol.WordWrap = false;
            //
            // HeaderPrevMarginPerCol
            //
            headerPrevMarginPerCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerPrevMarginPer_lblCol });
            headerPrevMarginPerCol.Name = "headerPrevMarginPerCol";
            headerPrevMarginPerCol.Text = "headerPrevMarginPerCol";
            headerPrevMarginPerCol.Weight = 0.25138671862825474d;
            //
            // HeaderPrevMarginPer_lblCol
            //
            headerPrevMarginPer_lblCol.BackColor = Color.CornflowerBlue;
            headerPrevMarginPer_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerPrevMarginPer_lblCol.CanGrow = false;
            headerPrevMarginPer_lblCol.ForeColor = Color.White;
            headerPrevMarginPer_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            headerPrevMarginPer_lblCol.Name = "headerPrevMarginPer_lblCol";
            headerPrevMarginPer_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            headerPrevMarginPer_lblCol.SizeF = new SizeF(73.70001f, 36.04f);
            headerPrevMarginPer_lblCol.StyleName = "labelMonth";
            headerPrevMarginPer_lblCol.StylePriority.UseBorders = false;
            headerPrevMarginPer_lblCol.StylePriority.UsePadding = false;
            headerPrevMarginPer_lblCol.StylePriority.UseTextAlignment = false;
            headerPrevMarginPer_lblCol.Text = "TB% (YTD)";
            headerPrevMarginPer_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerPrevMarginPer_lblCol.WordWrap = false;
            //
            // HeaderMarginPerDiffCol
            //
            headerMarginPerDiffCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerMarginPerDiff_lblCol });
            headerMarginPerDiffCol.Name = "headerMarginPerDiffCol";
            headerMarginPerDiffCol.Text = "headerMarginPerDiffCol";
            headerMarginPerDiffCol.Weight = 0.5092144667648236d;
            //
            // HeaderMarginPerDiff_lblCol
            //
            headerMarginPerDiff_lblCol.BackColor = Color.CornflowerBlue;
            headerMarginPerDiff_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerMarginPerDiff_lblCol.CanGrow = false;
            headerMarginPerDiff_lblCol.ForeColor = Color.White;
            headerMarginPerDiff_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0.001684825f);
            headerMarginPerDiff_lblCol.Name = "headerMarginPerDiff_lblCol";
            headerMarginPerDiff_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerMarginPerDiff_lblCol.SizeF = new SizeF(149.17f, 36.04f);
            headerMarginPerDiff_lblCol.StyleName = "labelMonth";
            headerMarginPerDiff_lblCol.StylePriority.UseBorders = false;
            headerMarginPerDiff_lblCol.StylePriority.UseTextAlignment = false;
            headerMarginPerDiff_lblCol.Text = "Trading Margin (%) Diff";
            headerMarginPerDiff_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerMarginPerDiff_lblCol.WordWrap = false;
            //
            // headerYoYPerCol
            //
            headerYoYPerCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerYoYPer_lblCol });
            headerYoYPerCol.Name = "headerYoYPerCol";
            headerYoYPerCol.Text = "headerYoYPerCol";
            headerYoYPerCol.Weight = 0.3545919067585952d;
            //
            // headerYoYPer_lblCol
            //
            headerYoYPer_lblCol.BackColor = Color.CornflowerBlue;
            headerYoYPer_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerYoYPer_lblCol.CanGrow = false;
            headerYoYPer_lblCol.ForeColor = Color.White;
            headerYoYPer_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0.001684825f);
            headerYoYPer_lblCol.Name = "headerYoYPer_lblCol";
            headerYoYPer_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerYoYPer_lblCol.SizeF = new SizeF(103.9571f, 36.04f);
            headerYoYPer_lblCol.StyleName = "labelMonth";
            headerYoYPer_lblCol.StylePriority.UseBorders = false;
            headerYoYPer_lblCol.StylePriority.UseTextAlignment = false;
            headerYoYPer_lblCol.Text = "YoY %";
            headerYoYPer_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerYoYPer_lblCol.WordWrap = false;
            //
            // HeaderWTDYoYPerCol
            //
            headerWTDYoYPerCol.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { headerWTDYoYPer_lblCol });
            headerWTDYoYPerCol.Name = "headerWTDYoYPerCol";
            headerWTDYoYPerCol.Text = "headerWTDYoYPerCol";
            headerWTDYoYPerCol.Weight = 0.35625261887491744d;
            //
            // HeaderWTDYoYPer_lblCol
            //
            headerWTDYoYPer_lblCol.BackColor = Color.CornflowerBlue;
            headerWTDYoYPer_lblCol.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            headerWTDYoYPer_lblCol.CanGrow = false;
            headerWTDYoYPer_lblCol.ForeColor = Color.White;
            headerWTDYoYPer_lblCol.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            headerWTDYoYPer_lblCol.Name = "headerWTDYoYPer_lblCol";
            headerWTDYoYPer_lblCol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            headerWTDYoYPer_lblCol.SizeF = new SizeF(104.4439f, 36.04f);
            headerWTDYoYPer_lblCol.StyleName = "labelMonth";
            headerWTDYoYPer_lblCol.StylePriority.UseBorders = false;
            headerWTDYoYPer_lblCol.StylePriority.UseTextAlignment = false;
            headerWTDYoYPer_lblCol.Text = "WTD YoY %";
            headerWTDYoYPer_lblCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            headerWTDYoYPer_lblCol.WordWrap = false;
            //
            // PageFooter
            //
            PageFooter.HeightF = 13.54167f;
            PageFooter.Name = "PageFooter";
            //
            // totalFilterCode
            //
            totalFilterCode.Name = "totalFilterCode";
            totalFilterCode.Visible = false;
            //
            // totalFilterDescr
            //
            totalFilterDescr.Name = "totalFilterDescr";
            totalFilterDescr.Visible = false;
            //
            // filePath
            //
            filePath.Name = "filePath";
            filePath.Visible = false;
            //
            // Field_Caption
            //
            Field_Caption.ForeColor = Color.FromArgb(68, 110, 162);
            Field_Caption.Name = "Field_Caption";
            //
            // Title
            //
            Title.BackColor = Color.White;
            Title.ForeColor = Color.Black;
            Title.Name = "Title";
            //
            // Styles
            //
            Styles.BackColor = Color.White;
            Styles.ForeColor = Color.Black;
            Styles.Name = "Styles";
            //
            // back_Total
            //
            back_Total.BackColor = Color.White;
            back_Total.ForeColor = Color.FromArgb(31, 73, 125);
            back_Total.Name = "back_Total";
            //
            // PagingStyle
            //
            pagingStyle.BackColor = Color.White;
            pagingStyle.ForeColor = Color.Black;
            pagingStyle.Name = "PagingStyle";
            //
            // LabelOtherMonth
            //
            labelOtherMonth.BackColor = Color.FromArgb(243, 120, 0);
            labelOtherMonth.ForeColor = Color.Black;
            labelOtherMonth.Name = "LabelOtherMonth";
            //
            // LabelMonth
            //
            labelMonth.BackColor = Color.CornflowerBlue;
            labelMonth.ForeColor = Color.Black;
            labelMonth.Name = "labelMonth";
            //
            // highlightStyle
            //
            highlightStyle.BackColor = Color.Orange;
            highlightStyle.ForeColor = Color.White;
            highlightStyle.Name = "highlightStyle";
            //
            // Even_Style
            //
            Even_Style.BackColor = Color.White;
            Even_Style.ForeColor = Color.Black;
            Even_Style.Name = "Even_Style";
            //
            // Odd_Style
            //
            Odd_Style.BackColor = Color.FromArgb(229, 227, 216);
            Odd_Style.ForeColor = Color.Black;
            Odd_Style.Name = "Odd_Style";
            //
            // GroupFooter1
            //
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { XrLine5 });
            GroupFooter1.HeightF = 2f;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.RepeatEveryPage = true;
            //
            // VARMarginRpt
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, GroupHeader1, PageFooter, GroupFooter1 });
            Margins = (DevExpress.Drawing.DXMargins)new Margins(10, 10, 10, 10);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { reportTitle, totalFilterCode, totalFilterDescr, filePath, firmNameParameter, importDatetimeParameter, firmParameter, departmentParameter, filterParameter, companyName });
            RequestParameters = false;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Field_Caption, Title, Styles, back_Total, pagingStyle, labelOtherMonth, labelMonth, highlightStyle, Even_Style, Odd_Style });
            Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)detailTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)template).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)filterTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)headerTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion

        /// <summary>
        /// Holds only detailTable and is 20 units high, the same as the table, so rows sit directly
        /// under one another.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the run date, run time and page labels on the top line, then the heading, company,
        /// firm and import labels, the logo and the three filter tables. Its height is 133.25.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblRunDateTitle;
        private DevExpress.XtraReports.UI.XRLabel lblRunTimeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPageTitle;
        /// <summary>
        /// lblRunDate and lblRunTime both show PageInfo.DateTime. They differ only in their format
        /// strings, "MM/dd/yyyy" and "hh:mm tt".
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo lblRunDate;
        private DevExpress.XtraReports.UI.XRPageInfo lblRunTime;
        private DevExpress.XtraReports.UI.XRPageInfo lblPageInfo;
        /// <summary>
        /// Zooms the image to fit a 155 by 55 box. The data handler sets ImageUrl only when the URL
        /// is not blank.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox logoImg;
        private DevExpress.XtraReports.UI.XRLabel lblFirmName;
        /// <summary>
        /// A "Firm:" caption cell next to firmTableCell, which is bound to firmParameter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable template;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell firmTableCell;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Bound to departmentParameter, next to the "Department:" caption in xrTable1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cblDepartmentFilter;
        private DevExpress.XtraReports.UI.XRTable filterTable;
        private DevExpress.XtraReports.UI.XRTableRow filterTableRow;
        private DevExpress.XtraReports.UI.XRTableCell filterTitleCell;
        private DevExpress.XtraReports.UI.XRLabel lblFilterTitle;
        /// <summary>
        /// Both this cell and lblFilter inside it are bound to filterParameter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell filterCell;
        private DevExpress.XtraReports.UI.XRLabel lblFilter;
        /// <summary>
        /// RepeatEveryPage is set, so headerTable prints again at the top of each page that the
        /// detail rows run onto.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Its eight cells follow the same order as the cells in detailTableRow, so each heading
        /// sits over the column bound to the matching field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerTableRow;
        private DevExpress.XtraReports.UI.XRTableCell headerDateCol;
        private DevExpress.XtraReports.UI.XRLabel headerDate_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerNetSalesCol;
        private DevExpress.XtraReports.UI.XRLabel headerNetSales_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerSalesDiffCol;
        private DevExpress.XtraReports.UI.XRLabel headerSalesDiff_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerMarginPerCol;
        private DevExpress.XtraReports.UI.XRLabel headerMarginPer_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerPrevMarginPerCol;
        private DevExpress.XtraReports.UI.XRLabel headerPrevMarginPer_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerMarginPerDiffCol;
        private DevExpress.XtraReports.UI.XRLabel headerMarginPerDiff_lblCol;
        private DevExpress.XtraReports.UI.XRTableCell headerWTDYoYPerCol;
        private DevExpress.XtraReports.UI.XRLabel headerWTDYoYPer_lblCol;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTableCell headerYoYPerCol;
        private DevExpress.XtraReports.UI.XRLabel headerYoYPer_lblCol;
        /// <summary>
        /// Rows take Even_Style and Odd_Style in turn, so their backgrounds switch between white
        /// and the 229,227,216 shade.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailTableRow;
        /// <summary>
        /// Only this cell has a format string ("{0:MM/dd/yyyy}"). The other seven cells show their
        /// bound values without one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell detailDate;
        private DevExpress.XtraReports.UI.XRTableCell detailNetSales;
        private DevExpress.XtraReports.UI.XRTableCell detailSalesDiff;
        /// <summary>
        /// CanGrow and WordWrap are both off here and in detailMarginPerDiff, so a long value is
        /// cut off at the cell edge and the row stays 20 high.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell detailMarginPer;
        private DevExpress.XtraReports.UI.XRTableCell detailPrevMarginPer;
        private DevExpress.XtraReports.UI.XRTableCell detailMarginPerDiff;
        /// <summary>
        /// This cell and detailWTDYoYPer are right-aligned with 2 units of right padding. The other
        /// cells are left-aligned or centred, with 2 units of left padding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell detailYoYPer;
        private DevExpress.XtraReports.UI.XRTableCell detailWTDYoYPer;
        /// <summary>
        /// A hidden parameter. The data handler appends it to "VAR#" for xrLabel4, and it is also
        /// bound to lblTitle, which is never shown.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter reportTitle;
        private DevExpress.XtraReports.Parameters.Parameter totalFilterCode;
        private DevExpress.XtraReports.Parameters.Parameter totalFilterDescr;
        /// <summary>
        /// Holds the file name that the data handler appends to the download path.
        /// RequestParameters is false, so the user is never prompted for this value; it must be set
        /// in code.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter filePath;
        private DevExpress.XtraReports.Parameters.Parameter firmNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter importDatetimeParameter;
        private DevExpress.XtraReports.Parameters.Parameter firmParameter;
        private DevExpress.XtraReports.Parameters.Parameter departmentParameter;
        private DevExpress.XtraReports.Parameters.Parameter filterParameter;
        /// <summary>
        /// Bound to lblCompanyName, which shows it in 12 pt bold orange type under the heading.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter companyName;
        /// <summary>
        /// Sits in GroupFooter1, which is 2 units high and repeats on every page, so this line
        /// closes the table on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine XrLine5;
        private DevExpress.XtraReports.UI.XRControlStyle Field_Caption;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle Styles;
        private DevExpress.XtraReports.UI.XRControlStyle back_Total;
        private DevExpress.XtraReports.UI.XRControlStyle pagingStyle;
        private DevExpress.XtraReports.UI.XRControlStyle labelOtherMonth;
        /// <summary>
        /// Every header label uses this style, but each one also sets its own CornflowerBlue
        /// background and white text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle labelMonth;
        private DevExpress.XtraReports.UI.XRControlStyle highlightStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Even_Style;
        private DevExpress.XtraReports.UI.XRControlStyle Odd_Style;
        private DevExpress.XtraReports.UI.XRLine XrLine1;
        /// <summary>
        /// Hidden and only about 25 units wide. The visible heading is xrLabel4.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        /// <summary>
        /// This label is public, so outside code can reach the heading that the data step
        /// overwrites.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
    }
}
